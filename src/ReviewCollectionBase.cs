using System;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;


namespace Welririx.CDR.Project {
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class ReviewCollectionBase : Welririx.Core.Business.ComponentCollection, IReviewCollectionBase {

		private ReviewBase.ReviewBaseData _reviewBaseData = new ReviewBase.ReviewBaseData();
		#region Constructors

		public ReviewCollectionBase() {
			m_sTableName = "PROJREVIEW";
			this.KeyColumns.Add(new DBRef(m_sTableName, "APPROJREVIEWKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("APPROJKEY", "APPROJKEY", "PROJAPPL"));
			SetDefaultValues();
		}

		public ReviewCollectionBase(SerializationInfo info, StreamingContext context)
				: base(info, context) {
			m_sTableName = "PROJREVIEW";
			this.KeyColumns.Add(new DBRef(m_sTableName, "APPROJREVIEWKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("APPROJKEY", "APPROJKEY", "PROJAPPL"));
			SetDefaultValues();
		}

		#endregion

		protected override string ChildMoniker {
			get { return "Welririx.CDR.Project.Review"; }
		}

		public virtual string AssignedTo {
			get {
				if (this.CanAutoLoad("ASSIGNTO")) this.LoadByKey();
				return (_reviewBaseData.ASSIGNTO);
			}
			set {
				if (this.CanAutoLoad("ASSIGNTO")) this.LoadByKey();
				bool raiseChangedEvent = false;
				if (_reviewBaseData.ASSIGNTO != value) {
					_reviewBaseData.SetDirty("ASSIGNTO");
					raiseChangedEvent = true;
				}
				if (Component.IsEmptyValue(value)) {
					_reviewBaseData.SetNull("ASSIGNTO");
					_reviewBaseData.ASSIGNTO = NullDefault.StringDefault;
				} else {
					_reviewBaseData.SetNotNull("ASSIGNTO");
					_reviewBaseData.ASSIGNTO = value;
				}
				if (raiseChangedEvent) InternalOnPropertyChanged("ASSIGNTO", _reviewBaseData.ASSIGNTO);
			}
		}

		public virtual string CompletedBy {
			get {
				if (this.CanAutoLoad("COMPBY")) this.LoadByKey();
				return (_reviewBaseData.COMPBY);
			}
			set {
				if (this.CanAutoLoad("COMPBY")) this.LoadByKey();
				bool raiseChangedEvent = false;
				if (_reviewBaseData.COMPBY != value) {
					_reviewBaseData.SetDirty("COMPBY");
					raiseChangedEvent = true;
				}
				if (Component.IsEmptyValue(value)) {
					_reviewBaseData.SetNull("COMPBY");
					_reviewBaseData.COMPBY = NullDefault.StringDefault;
				} else {
					_reviewBaseData.SetNotNull("COMPBY");
					_reviewBaseData.COMPBY = value;
				}
				if (raiseChangedEvent) InternalOnPropertyChanged("COMPBY", _reviewBaseData.COMPBY);
			}
		}

		public virtual string Department {
			get {
				if (this.CanAutoLoad("DEPT")) this.LoadByKey();
				return (_reviewBaseData.DEPT);
			}
			set {
				if (this.CanAutoLoad("DEPT")) this.LoadByKey();
				bool raiseChangedEvent = false;
				if (_reviewBaseData.DEPT != value) {
					_reviewBaseData.SetDirty("DEPT");
					raiseChangedEvent = true;
				}
				if (Component.IsEmptyValue(value)) {
					_reviewBaseData.SetNull("DEPT");
					_reviewBaseData.DEPT = NullDefault.StringDefault;
				} else {
					_reviewBaseData.SetNotNull("DEPT");
					_reviewBaseData.DEPT = value;
				}
				if (raiseChangedEvent) InternalOnPropertyChanged("DEPT", _reviewBaseData.DEPT);
			}
		}

		public virtual string IssuedBy {
			get {
				if (this.CanAutoLoad("ISSBY")) this.LoadByKey();
				return (_reviewBaseData.ISSBY);
			}
			set {
				if (this.CanAutoLoad("ISSBY")) this.LoadByKey();
				bool raiseChangedEvent = false;
				if (_reviewBaseData.ISSBY != value) {
					_reviewBaseData.SetDirty("ISSBY");
					raiseChangedEvent = true;
				}
				if (Component.IsEmptyValue(value)) {
					_reviewBaseData.SetNull("ISSBY");
					_reviewBaseData.ISSBY = NullDefault.StringDefault;
				} else {
					_reviewBaseData.SetNotNull("ISSBY");
					_reviewBaseData.ISSBY = value;
				}
				if (raiseChangedEvent) InternalOnPropertyChanged("ISSBY", _reviewBaseData.ISSBY);
			}
		}

		public virtual int ProjectApplication {
			get {
				if (this.CanAutoLoad("APPROJKEY")) this.LoadByKey();
				return (_reviewBaseData.APPROJKEY);
			}
			set {
				if (this.CanAutoLoad("APPROJKEY")) this.LoadByKey();
				bool raiseChangedEvent = false;
				if (_reviewBaseData.APPROJKEY != value) {
					_reviewBaseData.SetDirty("APPROJKEY");
					raiseChangedEvent = true;
				}
				if (Component.IsEmptyValue(value)) {
					_reviewBaseData.SetNull("APPROJKEY");
					_reviewBaseData.APPROJKEY = NullDefault.IntDefault;
				} else {
					_reviewBaseData.SetNotNull("APPROJKEY");
					_reviewBaseData.APPROJKEY = value;
				}
				if (raiseChangedEvent) InternalOnPropertyChanged("APPROJKEY", _reviewBaseData.APPROJKEY);
			}
		}

		public virtual string ResultBy {
			get {
				if (this.CanAutoLoad("RESULTBY")) this.LoadByKey();
				return (_reviewBaseData.RESULTBY);
			}
			set {
				if (this.CanAutoLoad("RESULTBY")) this.LoadByKey();
				bool raiseChangedEvent = false;
				if (_reviewBaseData.RESULTBY != value) {
					_reviewBaseData.SetDirty("RESULTBY");
					raiseChangedEvent = true;
				}
				if (Component.IsEmptyValue(value)) {
					_reviewBaseData.SetNull("RESULTBY");
					_reviewBaseData.RESULTBY = NullDefault.StringDefault;
				} else {
					_reviewBaseData.SetNotNull("RESULTBY");
					_reviewBaseData.RESULTBY = value;
				}
				if (raiseChangedEvent) InternalOnPropertyChanged("RESULTBY", _reviewBaseData.RESULTBY);
			}
		}

		public virtual int ReviewKey {
			get {
				return (_reviewBaseData.APPROJREVIEWKEY);
			}
			set {
				bool notifyParent = false;
				bool raiseChangedEvent = false;
				if (_reviewBaseData.APPROJREVIEWKEY != value) {
					_reviewBaseData.SetDirty("APPROJREVIEWKEY");
					raiseChangedEvent = true;
					IsValid = false;
					IsLoaded = false;
					notifyParent = true;
				}
				if (Component.IsEmptyValue(value)) {
					_reviewBaseData.SetNull("APPROJREVIEWKEY");
					_reviewBaseData.APPROJREVIEWKEY = NullDefault.IntDefault;
				} else {
					_reviewBaseData.SetNotNull("APPROJREVIEWKEY");
					_reviewBaseData.APPROJREVIEWKEY = value;
				}
				if (notifyParent) NotifyParent();
				if (raiseChangedEvent) InternalOnPropertyChanged("APPROJREVIEWKEY", _reviewBaseData.APPROJREVIEWKEY);
			}
		}

		public virtual string ReviewResult {
			get {
				if (this.CanAutoLoad("RESULT")) this.LoadByKey();
				return (_reviewBaseData.RESULT);
			}
			set {
				if (this.CanAutoLoad("RESULT")) this.LoadByKey();
				bool raiseChangedEvent = false;
				if (_reviewBaseData.RESULT != value) {
					_reviewBaseData.SetDirty("RESULT");
					raiseChangedEvent = true;
				}
				if (Component.IsEmptyValue(value)) {
					_reviewBaseData.SetNull("RESULT");
					_reviewBaseData.RESULT = NullDefault.StringDefault;
				} else {
					_reviewBaseData.SetNotNull("RESULT");
					_reviewBaseData.RESULT = value;
				}
				if (raiseChangedEvent) InternalOnPropertyChanged("RESULT", _reviewBaseData.RESULT);
			}
		}

		public virtual int ReviewType {
			get {
				if (this.CanAutoLoad("APPROJREVIEWTYPEKEY")) this.LoadByKey();
				return (_reviewBaseData.APPROJREVIEWTYPEKEY);
			}
			set {
				if (this.CanAutoLoad("APPROJREVIEWTYPEKEY")) this.LoadByKey();
				bool raiseChangedEvent = false;
				if (_reviewBaseData.APPROJREVIEWTYPEKEY != value) {
					_reviewBaseData.SetDirty("APPROJREVIEWTYPEKEY");
					raiseChangedEvent = true;
				}
				if (Component.IsEmptyValue(value)) {
					_reviewBaseData.SetNull("APPROJREVIEWTYPEKEY");
					_reviewBaseData.APPROJREVIEWTYPEKEY = NullDefault.IntDefault;
				} else {
					_reviewBaseData.SetNotNull("APPROJREVIEWTYPEKEY");
					_reviewBaseData.APPROJREVIEWTYPEKEY = value;
				}
				if (raiseChangedEvent) InternalOnPropertyChanged("APPROJREVIEWTYPEKEY", _reviewBaseData.APPROJREVIEWTYPEKEY);
			}
		}

		public virtual string ScheduledBy {
			get {
				if (this.CanAutoLoad("SCHEDBY")) this.LoadByKey();
				return (_reviewBaseData.SCHEDBY);
			}
			set {
				if (this.CanAutoLoad("SCHEDBY")) this.LoadByKey();
				bool raiseChangedEvent = false;
				if (_reviewBaseData.SCHEDBY != value) {
					_reviewBaseData.SetDirty("SCHEDBY");
					raiseChangedEvent = true;
				}
				if (Component.IsEmptyValue(value)) {
					_reviewBaseData.SetNull("SCHEDBY");
					_reviewBaseData.SCHEDBY = NullDefault.StringDefault;
				} else {
					_reviewBaseData.SetNotNull("SCHEDBY");
					_reviewBaseData.SCHEDBY = value;
				}
				if (raiseChangedEvent) InternalOnPropertyChanged("SCHEDBY", _reviewBaseData.SCHEDBY);
			}
		}

		public virtual string StartedBy {
			get {
				if (this.CanAutoLoad("STARTBY")) this.LoadByKey();
				return (_reviewBaseData.STARTBY);
			}
			set {
				if (this.CanAutoLoad("STARTBY")) this.LoadByKey();
				bool raiseChangedEvent = false;
				if (_reviewBaseData.STARTBY != value) {
					_reviewBaseData.SetDirty("STARTBY");
					raiseChangedEvent = true;
				}
				if (Component.IsEmptyValue(value)) {
					_reviewBaseData.SetNull("STARTBY");
					_reviewBaseData.STARTBY = NullDefault.StringDefault;
				} else {
					_reviewBaseData.SetNotNull("STARTBY");
					_reviewBaseData.STARTBY = value;
				}
				if (raiseChangedEvent) InternalOnPropertyChanged("STARTBY", _reviewBaseData.STARTBY);
			}
		}

		public override string SystemLicense {
			get { return ("CDR Project"); }
		}

		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Internal)]
		public override IComponentData UnderlyingDataStore {
			get { return (_reviewBaseData); }
		}

		public override object GetDataValue(string name) {
		object returnValue = null;
			switch (name.ToUpper()) {
				case "APPROJKEY":
					if (this.CanAutoLoad(name)) this.LoadByKey();
					returnValue = _reviewBaseData.APPROJKEY;
					break;
				case "APPROJREVIEWKEY":
					returnValue = _reviewBaseData.APPROJREVIEWKEY;
					break;
				case "APPROJREVIEWTYPEKEY":
					if (this.CanAutoLoad(name)) this.LoadByKey();
					returnValue = _reviewBaseData.APPROJREVIEWTYPEKEY;
					break;
				case "ASSIGNTO":
					if (this.CanAutoLoad(name)) this.LoadByKey();
					returnValue = _reviewBaseData.ASSIGNTO;
					break;
				case "COMPBY":
					if (this.CanAutoLoad(name)) this.LoadByKey();
					returnValue = _reviewBaseData.COMPBY;
					break;
				case "DEPT":
					if (this.CanAutoLoad(name)) this.LoadByKey();
					returnValue = _reviewBaseData.DEPT;
					break;
				case "ISSBY":
					if (this.CanAutoLoad(name)) this.LoadByKey();
					returnValue = _reviewBaseData.ISSBY;
					break;
				case "RESULT":
					if (this.CanAutoLoad(name)) this.LoadByKey();
					returnValue = _reviewBaseData.RESULT;
					break;
				case "RESULTBY":
					if (this.CanAutoLoad(name)) this.LoadByKey();
					returnValue = _reviewBaseData.RESULTBY;
					break;
				case "SCHEDBY":
					if (this.CanAutoLoad(name)) this.LoadByKey();
					returnValue = _reviewBaseData.SCHEDBY;
					break;
				case "STARTBY":
					if (this.CanAutoLoad(name)) this.LoadByKey();
					returnValue = _reviewBaseData.STARTBY;
					break;
				default:
					returnValue = base.GetDataValue(name);
					break;
			}
			return (returnValue);
		}

        public static Result GetSchemaTable(out SchemaTable oTable) {
			return(ReviewBase.GetSchemaTable(out oTable));
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable) {
			oTable = null;
			return(ReviewBase.GetSchemaTable(out oTable));
		}

		public override Result SetDataValue(string name, object value) {
			Result result = Result.Success;
			switch (name.ToUpper()) {
				case "APPROJKEY":
					if (this.CanAutoLoad(name)) this.LoadByKey();
					if (value is int) {
						if ((int)value != _reviewBaseData.APPROJKEY) {
							_reviewBaseData.SetDirty("APPROJKEY");
							_reviewBaseData.APPROJKEY = (int)value;
							InternalOnPropertyChanged("APPROJKEY", _reviewBaseData.APPROJKEY);
						}
						if (Component.IsEmptyValue(value)) {
							_reviewBaseData.SetNull("APPROJKEY");
						}else {
							_reviewBaseData.SetNotNull("APPROJKEY");
						}
					}else result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					break;
				case "APPROJREVIEWKEY":
					if (value is int) {
						if ((int)value != _reviewBaseData.APPROJREVIEWKEY) {
							_reviewBaseData.SetDirty("APPROJREVIEWKEY");
							IsValid = false;
							IsLoaded = false;
							_reviewBaseData.APPROJREVIEWKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("APPROJREVIEWKEY", _reviewBaseData.APPROJREVIEWKEY);
						}
						if (Component.IsEmptyValue(value)) {
							_reviewBaseData.SetNull("APPROJREVIEWKEY");
						}else {
							_reviewBaseData.SetNotNull("APPROJREVIEWKEY");
						}
					}else result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					break;
				case "APPROJREVIEWTYPEKEY":
					if (this.CanAutoLoad(name)) this.LoadByKey();
					if (value is int) {
						if ((int)value != _reviewBaseData.APPROJREVIEWTYPEKEY) {
							_reviewBaseData.SetDirty("APPROJREVIEWTYPEKEY");
							_reviewBaseData.APPROJREVIEWTYPEKEY = (int)value;
							InternalOnPropertyChanged("APPROJREVIEWTYPEKEY", _reviewBaseData.APPROJREVIEWTYPEKEY);
						}
						if (Component.IsEmptyValue(value)) {
							_reviewBaseData.SetNull("APPROJREVIEWTYPEKEY");
						}else {
							_reviewBaseData.SetNotNull("APPROJREVIEWTYPEKEY");
						}
					}else result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					break;
				case "ASSIGNTO":
					if (this.CanAutoLoad(name)) this.LoadByKey();
					if (value is string) {
						if ((string)value != _reviewBaseData.ASSIGNTO) {
							_reviewBaseData.SetDirty("ASSIGNTO");
							_reviewBaseData.ASSIGNTO = (string)value;
							InternalOnPropertyChanged("ASSIGNTO", _reviewBaseData.ASSIGNTO);
						}
						if (Component.IsEmptyValue(value)) {
							_reviewBaseData.SetNull("ASSIGNTO");
						}else {
							_reviewBaseData.SetNotNull("ASSIGNTO");
						}
					}else result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				case "COMPBY":
					if (this.CanAutoLoad(name)) this.LoadByKey();
					if (value is string) {
						if ((string)value != _reviewBaseData.COMPBY) {
							_reviewBaseData.SetDirty("COMPBY");
							_reviewBaseData.COMPBY = (string)value;
							InternalOnPropertyChanged("COMPBY", _reviewBaseData.COMPBY);
						}
						if (Component.IsEmptyValue(value)) {
							_reviewBaseData.SetNull("COMPBY");
						}else {
							_reviewBaseData.SetNotNull("COMPBY");
						}
					}else result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				case "DEPT":
					if (this.CanAutoLoad(name)) this.LoadByKey();
					if (value is string) {
						if ((string)value != _reviewBaseData.DEPT) {
							_reviewBaseData.SetDirty("DEPT");
							_reviewBaseData.DEPT = (string)value;
							InternalOnPropertyChanged("DEPT", _reviewBaseData.DEPT);
						}
						if (Component.IsEmptyValue(value)) {
							_reviewBaseData.SetNull("DEPT");
						}else {
							_reviewBaseData.SetNotNull("DEPT");
						}
					}else result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				case "ISSBY":
					if (this.CanAutoLoad(name)) this.LoadByKey();
					if (value is string) {
						if ((string)value != _reviewBaseData.ISSBY) {
							_reviewBaseData.SetDirty("ISSBY");
							_reviewBaseData.ISSBY = (string)value;
							InternalOnPropertyChanged("ISSBY", _reviewBaseData.ISSBY);
						}
						if (Component.IsEmptyValue(value)) {
							_reviewBaseData.SetNull("ISSBY");
						}else {
							_reviewBaseData.SetNotNull("ISSBY");
						}
					}else result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				case "RESULT":
					if (this.CanAutoLoad(name)) this.LoadByKey();
					if (value is string) {
						if ((string)value != _reviewBaseData.RESULT) {
							_reviewBaseData.SetDirty("RESULT");
							_reviewBaseData.RESULT = (string)value;
							InternalOnPropertyChanged("RESULT", _reviewBaseData.RESULT);
						}
						if (Component.IsEmptyValue(value)) {
							_reviewBaseData.SetNull("RESULT");
						}else {
							_reviewBaseData.SetNotNull("RESULT");
						}
					}else result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				case "RESULTBY":
					if (this.CanAutoLoad(name)) this.LoadByKey();
					if (value is string) {
						if ((string)value != _reviewBaseData.RESULTBY) {
							_reviewBaseData.SetDirty("RESULTBY");
							_reviewBaseData.RESULTBY = (string)value;
							InternalOnPropertyChanged("RESULTBY", _reviewBaseData.RESULTBY);
						}
						if (Component.IsEmptyValue(value)) {
							_reviewBaseData.SetNull("RESULTBY");
						}else {
							_reviewBaseData.SetNotNull("RESULTBY");
						}
					}else result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				case "SCHEDBY":
					if (this.CanAutoLoad(name)) this.LoadByKey();
					if (value is string) {
						if ((string)value != _reviewBaseData.SCHEDBY) {
							_reviewBaseData.SetDirty("SCHEDBY");
							_reviewBaseData.SCHEDBY = (string)value;
							InternalOnPropertyChanged("SCHEDBY", _reviewBaseData.SCHEDBY);
						}
						if (Component.IsEmptyValue(value)) {
							_reviewBaseData.SetNull("SCHEDBY");
						}else {
							_reviewBaseData.SetNotNull("SCHEDBY");
						}
					}else result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				case "STARTBY":
					if (this.CanAutoLoad(name)) this.LoadByKey();
					if (value is string) {
						if ((string)value != _reviewBaseData.STARTBY) {
							_reviewBaseData.SetDirty("STARTBY");
							_reviewBaseData.STARTBY = (string)value;
							InternalOnPropertyChanged("STARTBY", _reviewBaseData.STARTBY);
						}
						if (Component.IsEmptyValue(value)) {
							_reviewBaseData.SetNull("STARTBY");
						}else {
							_reviewBaseData.SetNotNull("STARTBY");
						}
					}else result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				default:
					result = base.SetDataValue(name, value);
					break;
			}
			return(result);
		}

		public override void SetDefaultValues() {
			_reviewBaseData.ACTLTM = NullDefault.DoubleDefault;
			_reviewBaseData.ADDBY = NullDefault.StringDefault;
			_reviewBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_reviewBaseData.APPROJKEY = NullDefault.IntDefault;
			_reviewBaseData.APPROJREVIEWKEY = NullDefault.IntDefault;
			_reviewBaseData.APPROJREVIEWTYPEKEY = NullDefault.IntDefault;
			_reviewBaseData.ASSIGNED = NullDefault.StringDefault;
			_reviewBaseData.ASSIGNTO = NullDefault.StringDefault;
			_reviewBaseData.CMPTRGEN = NullDefault.StringDefault;
			_reviewBaseData.COMMENTS = NullDefault.StringDefault;
			_reviewBaseData.COMP = NullDefault.StringDefault;
			_reviewBaseData.COMPBY = NullDefault.StringDefault;
			_reviewBaseData.COMPDTTM = NullDefault.DateTimeDefault;
			_reviewBaseData.DEPT = NullDefault.StringDefault;
			_reviewBaseData.ISSBY = NullDefault.StringDefault;
			_reviewBaseData.ISSDTTM = NullDefault.DateTimeDefault;
			_reviewBaseData.MODBY = NullDefault.StringDefault;
			_reviewBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_reviewBaseData.RELEVANTREVIEW = NullDefault.StringDefault;
			_reviewBaseData.RESULT = NullDefault.StringDefault;
			_reviewBaseData.RESULTBY = NullDefault.StringDefault;
			_reviewBaseData.RESULTDTTM = NullDefault.DateTimeDefault;
			_reviewBaseData.RESULTGEN = NullDefault.StringDefault;
			_reviewBaseData.SCHEDBY = NullDefault.StringDefault;
			_reviewBaseData.SCHEDDTTM = NullDefault.DateTimeDefault;
			_reviewBaseData.STARTBY = NullDefault.StringDefault;
			_reviewBaseData.STARTDTTM = NullDefault.DateTimeDefault;
			_reviewBaseData.STARTED = NullDefault.StringDefault;
			_reviewBaseData.SUSPDT = NullDefault.DateTimeDefault;
			_reviewBaseData.TYPENO = NullDefault.IntDefault;
			base.SetDefaultValues();
		}
	}

	[Serializable()]
	public class ReviewCollection : ReviewCollectionBase, IReviewCollection {

		#region Constructors

		public ReviewCollection(SerializationInfo info, StreamingContext context)
				: base(info, context) {
		}

		public ReviewCollection()
				: base() {
		}

		#endregion
	}
}
