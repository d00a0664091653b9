using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Attributes;
using Welririx.Core.Data;

namespace Welririx.CDR.Project 
{
	[System.CodeDom.Compiler.GeneratedCode("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public class AssociatedPropertyCollectionBase : ComponentCollection, IAssociatedPropertyCollectionBase {
		#region Constructors

		public AssociatedPropertyCollectionBase() {
			// Initialize table information
			m_sTableName = "PROJASSOCPROP";
			this.KeyColumns.Add(new DBRef(m_sTableName, "PROJASSOCPROPKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("APPROJKEY", "APPROJKEY", "PROJAPPL"));

			SetDefaultValues();
		}
		public AssociatedPropertyCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context) {
			// Initialize table information
			m_sTableName = "PROJASSOCPROP";
			this.KeyColumns.Add(new DBRef(m_sTableName, "PROJASSOCPROPKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("APPROJKEY", "APPROJKEY", "PROJAPPL"));

			SetDefaultValues();
		}
		#endregion

		#region Public Component Code

		/// <summary> 
		/// The name of the child moniker for the particular collection
		/// </summary>
		protected override string ChildMoniker {
			get {
				return "Welririx.CDR.Project.AssociatedProperty";
			}
		}
			
		/// <summary>
		/// The property, as an Integer, of Address which has database column ADDRKEY
		/// </summary>
		public virtual System.Int32 Address {
			get {
				if (CanAutoLoad("ADDRKEY")) { LoadByKey(); }
				return (_associatedPropertyBaseData.ADDRKEY);
			}
			set {
				if (CanAutoLoad("ADDRKEY")) { LoadByKey(); }
				bool boolPropertyChanged = false;
				if (_associatedPropertyBaseData.ADDRKEY != value ) {
					_associatedPropertyBaseData.SetDirty("ADDRKEY");
					boolPropertyChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_associatedPropertyBaseData.SetNull("ADDRKEY");
					_associatedPropertyBaseData.ADDRKEY = NullDefault.IntDefault;
				} else {
					_associatedPropertyBaseData.SetNotNull("ADDRKEY");
					_associatedPropertyBaseData.ADDRKEY = value;
				}
				if( boolPropertyChanged) {
					InternalOnPropertyChanged("ADDRKEY", _associatedPropertyBaseData.ADDRKEY);
				}
			}
		}

		/// <summary>
		/// The property, as an Integer, of Asset which has database column COMPKEY
		/// </summary>
		public virtual System.Int32 Asset {
			get {
				if (CanAutoLoad("COMPKEY")) { LoadByKey(); }
				return (_associatedPropertyBaseData.COMPKEY);
			}
			set {
				if (CanAutoLoad("COMPKEY")) { LoadByKey(); }
				bool boolPropertyChanged = false;
				if (_associatedPropertyBaseData.COMPKEY != value ) {
					_associatedPropertyBaseData.SetDirty("COMPKEY");
					boolPropertyChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_associatedPropertyBaseData.SetNull("COMPKEY");
					_associatedPropertyBaseData.COMPKEY = NullDefault.IntDefault;
				} else {
					_associatedPropertyBaseData.SetNotNull("COMPKEY");
					_associatedPropertyBaseData.COMPKEY = value;
				}
				if( boolPropertyChanged) {
					InternalOnPropertyChanged("COMPKEY", _associatedPropertyBaseData.COMPKEY);
				}
			}
		}
			
		/// <summary>
		/// The property, as an Integer, of AssociatedPropertyKey which has database column PROJASSOCPROPKEY
		/// </summary>
		public virtual System.Int32 AssociatedPropertyKey {
			get {
				return (_associatedPropertyBaseData.PROJASSOCPROPKEY);
			}
			set {
				bool boolIsLoadedChanged = false;
				bool boolPropertyChanged = false;
				if (_associatedPropertyBaseData.PROJASSOCPROPKEY != value ) {
					_associatedPropertyBaseData.SetDirty("PROJASSOCPROPKEY");
					boolPropertyChanged = true;
					IsValid = false;
					IsLoaded = false;
					boolIsLoadedChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_associatedPropertyBaseData.SetNull("PROJASSOCPROPKEY");
					_associatedPropertyBaseData.PROJASSOCPROPKEY = NullDefault.IntDefault;
				} else {
					_associatedPropertyBaseData.SetNotNull("PROJASSOCPROPKEY");
					_associatedPropertyBaseData.PROJASSOCPROPKEY = value;
				}
				if( boolIsLoadedChanged) {
					NotifyParent();
				}
				if( boolPropertyChanged) {
					InternalOnPropertyChanged("PROJASSOCPROPKEY", _associatedPropertyBaseData.PROJASSOCPROPKEY);
				}
			}
		}
			
		/// <summary>
		/// The property, as an Integer, of BuildingFloor which has database column BLDGFLOOR
		/// </summary>
		public virtual System.Int32 BuildingFloor {
			get {
				if (CanAutoLoad("BLDGFLOOR")) { LoadByKey(); }
				return (_associatedPropertyBaseData.BLDGFLOOR);
			}
			set {
				if (CanAutoLoad("BLDGFLOOR")) { LoadByKey(); }
				bool boolPropertyChanged = false;
				if (_associatedPropertyBaseData.BLDGFLOOR != value ) {
					_associatedPropertyBaseData.SetDirty("BLDGFLOOR");
					boolPropertyChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_associatedPropertyBaseData.SetNull("BLDGFLOOR");
					_associatedPropertyBaseData.BLDGFLOOR = NullDefault.IntDefault;
				} else {
					_associatedPropertyBaseData.SetNotNull("BLDGFLOOR");
					_associatedPropertyBaseData.BLDGFLOOR = value;
				}
				if( boolPropertyChanged) {
					InternalOnPropertyChanged("BLDGFLOOR", _associatedPropertyBaseData.BLDGFLOOR);
				}
			}
		}
		
		/// <summary>
		/// The property, as an Integer, of BuildingRoom which has database column BLDGROOM
		/// </summary>
		public virtual System.Int32 BuildingRoom {
			get {
				if (CanAutoLoad("BLDGROOM")) { LoadByKey(); }
				return (_associatedPropertyBaseData.BLDGROOM);
			}
			set {
				if (CanAutoLoad("BLDGROOM")) { LoadByKey(); }
				bool boolPropertyChanged = false;
				if (_associatedPropertyBaseData.BLDGROOM != value ) {
					_associatedPropertyBaseData.SetDirty("BLDGROOM");
					boolPropertyChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_associatedPropertyBaseData.SetNull("BLDGROOM");
					_associatedPropertyBaseData.BLDGROOM = NullDefault.IntDefault;
				} else {
					_associatedPropertyBaseData.SetNotNull("BLDGROOM");
					_associatedPropertyBaseData.BLDGROOM = value;
				}
				if( boolPropertyChanged) {
					InternalOnPropertyChanged("BLDGROOM", _associatedPropertyBaseData.BLDGROOM);
				}
			}
		}

		/// <summary>
		/// The property, as an Integer, of Parcel which has database column PRCLKEY
		/// </summary>
		public virtual System.Int32 Parcel {
			get {
				if (CanAutoLoad("PRCLKEY")) { LoadByKey(); }
				return (_associatedPropertyBaseData.PRCLKEY);
			}
			set {
				if (CanAutoLoad("PRCLKEY")) { LoadByKey(); }
				bool boolPropertyChanged = false;
				if (_associatedPropertyBaseData.PRCLKEY != value ) {
					_associatedPropertyBaseData.SetDirty("PRCLKEY");
					boolPropertyChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_associatedPropertyBaseData.SetNull("PRCLKEY");
					_associatedPropertyBaseData.PRCLKEY = NullDefault.IntDefault;
				} else {
					_associatedPropertyBaseData.SetNotNull("PRCLKEY");
					_associatedPropertyBaseData.PRCLKEY = value;
				}
				if( boolPropertyChanged) {
					InternalOnPropertyChanged("PRCLKEY", _associatedPropertyBaseData.PRCLKEY);
				}
			}
		}

		/// <summary>
		/// The property, as an Integer, of ProjectApplication which has database column APPROJKEY
		/// </summary>
		public virtual System.Int32 ProjectApplication {
			get {
				if (CanAutoLoad("APPROJKEY")) { LoadByKey(); }
				return (_associatedPropertyBaseData.APPROJKEY);
			}
			set {
				if (CanAutoLoad("APPROJKEY")) { LoadByKey(); }
				bool boolPropertyChanged = false;
				if (_associatedPropertyBaseData.APPROJKEY != value ) {
					_associatedPropertyBaseData.SetDirty("APPROJKEY");
					boolPropertyChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_associatedPropertyBaseData.SetNull("APPROJKEY");
					_associatedPropertyBaseData.APPROJKEY = NullDefault.IntDefault;
				} else {
					_associatedPropertyBaseData.SetNotNull("APPROJKEY");
					_associatedPropertyBaseData.APPROJKEY = value;
				}
				if( boolPropertyChanged) {
					InternalOnPropertyChanged("APPROJKEY", _associatedPropertyBaseData.APPROJKEY);
				}
			}
		}

		/// <summary>
		/// The property, as an Integer, of Property which has database column PROPKEY
		/// </summary>
		public virtual System.Int32 Property {
			get {
				if (CanAutoLoad("PROPKEY")) { LoadByKey(); }
				return (_associatedPropertyBaseData.PROPKEY);
			}
			set {
				if (CanAutoLoad("PROPKEY")) { LoadByKey(); }
				bool boolPropertyChanged = false;
				if (_associatedPropertyBaseData.PROPKEY != value ) {
					_associatedPropertyBaseData.SetDirty("PROPKEY");
					boolPropertyChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_associatedPropertyBaseData.SetNull("PROPKEY");
					_associatedPropertyBaseData.PROPKEY = NullDefault.IntDefault;
				} else {
					_associatedPropertyBaseData.SetNotNull("PROPKEY");
					_associatedPropertyBaseData.PROPKEY = value;
				}
				if( boolPropertyChanged) {
					InternalOnPropertyChanged("PROPKEY", _associatedPropertyBaseData.PROPKEY);
				}
			}
		}

		#endregion
		public override string SystemLicense {
			get {
				return "CDR Project";
			}
		}
		private AssociatedPropertyBase.AssociatedPropertyBaseData _associatedPropertyBaseData = new AssociatedPropertyBase.AssociatedPropertyBaseData();
		[ClientVisibility(ClientVisibility.VisibilityLevel.Medium)]
		public override IComponentData UnderlyingDataStore {
			get {
				return _associatedPropertyBaseData;
			}
		}
		public override object GetDataValue(string name) {
			object returnValue = null;
						switch (name.ToUpper()) {
				case "ADDRKEY":
					if (CanAutoLoad(name)) { LoadByKey(); }
					returnValue = _associatedPropertyBaseData.ADDRKEY;
					break;
				case "APPROJKEY":
					if (CanAutoLoad(name)) { LoadByKey(); }
					returnValue = _associatedPropertyBaseData.APPROJKEY;
					break;
				case "BLDGFLOOR":
					if (CanAutoLoad(name)) { LoadByKey(); }
					returnValue = _associatedPropertyBaseData.BLDGFLOOR;
					break;
				case "BLDGROOM":
					if (CanAutoLoad(name)) { LoadByKey(); }
					returnValue = _associatedPropertyBaseData.BLDGROOM;
					break;
				case "COMPKEY":
					if (CanAutoLoad(name)) { LoadByKey(); }
					returnValue = _associatedPropertyBaseData.COMPKEY;
					break;
				case "PRCLKEY":
					if (CanAutoLoad(name)) { LoadByKey(); }
					returnValue = _associatedPropertyBaseData.PRCLKEY;
					break;
				case "PROJASSOCPROPKEY":
					returnValue = _associatedPropertyBaseData.PROJASSOCPROPKEY;
					break;
				case "PROPKEY":
					if (CanAutoLoad(name)) { LoadByKey(); }
					returnValue = _associatedPropertyBaseData.PROPKEY;
					break;
				default:
					returnValue = base.GetDataValue(name);
					break;
			}
			return returnValue; 
		}
		#region GetSchemaTable
		public static Result GetSchemaTable(out SchemaTable oTable) {
			return AssociatedPropertyBase.GetSchemaTable(out oTable);
		}
		protected override Result GetTheSchemaTable(out SchemaTable oTable) {
			oTable = null;
			return AssociatedPropertyBase.GetSchemaTable(out oTable);
		}
		#endregion
		public override Result SetDataValue(string name, object value) {
			Result theResult = Result.Success;
						switch (name.ToUpper()) {
				case "ADDRKEY":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if( value is System.Int32 ) {
						if ((int)value != _associatedPropertyBaseData.ADDRKEY)
						{
							_associatedPropertyBaseData.SetDirty("ADDRKEY");
							_associatedPropertyBaseData.ADDRKEY = (System.Int32)value;
							InternalOnPropertyChanged("ADDRKEY", _associatedPropertyBaseData.ADDRKEY);
						}
						if (IsEmptyValue(value)) {
							_associatedPropertyBaseData.SetNull("ADDRKEY");
						} else {
							_associatedPropertyBaseData.SetNotNull("ADDRKEY");
						}
						break;
					} 
					theResult = new Result(28011, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", System.Convert.ToString(value)}));
					break;
				case "APPROJKEY":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if( value is System.Int32 ) {
						if ((int)value != _associatedPropertyBaseData.APPROJKEY)
						{
							_associatedPropertyBaseData.SetDirty("APPROJKEY");
							_associatedPropertyBaseData.APPROJKEY = (System.Int32)value;
							InternalOnPropertyChanged("APPROJKEY", _associatedPropertyBaseData.APPROJKEY);
						}
						if (IsEmptyValue(value)) {
							_associatedPropertyBaseData.SetNull("APPROJKEY");
						} else {
							_associatedPropertyBaseData.SetNotNull("APPROJKEY");
						}
						break;
					} 
					theResult = new Result(28011, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", System.Convert.ToString(value)}));
					break;
				case "BLDGFLOOR":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if( value is System.Int32 ) {
						if ((int)value != _associatedPropertyBaseData.BLDGFLOOR)
						{
							_associatedPropertyBaseData.SetDirty("BLDGFLOOR");
							_associatedPropertyBaseData.BLDGFLOOR = (System.Int32)value;
							InternalOnPropertyChanged("BLDGFLOOR", _associatedPropertyBaseData.BLDGFLOOR);
						}
						if (IsEmptyValue(value)) {
							_associatedPropertyBaseData.SetNull("BLDGFLOOR");
						} else {
							_associatedPropertyBaseData.SetNotNull("BLDGFLOOR");
						}
						break;
					} 
					theResult = new Result(28011, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", System.Convert.ToString(value)}));
					break;
				case "BLDGROOM":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if( value is System.Int32 ) {
						if ((int)value != _associatedPropertyBaseData.BLDGROOM)
						{
							_associatedPropertyBaseData.SetDirty("BLDGROOM");
							_associatedPropertyBaseData.BLDGROOM = (System.Int32)value;
							InternalOnPropertyChanged("BLDGROOM", _associatedPropertyBaseData.BLDGROOM);
						}
						if (IsEmptyValue(value)) {
							_associatedPropertyBaseData.SetNull("BLDGROOM");
						} else {
							_associatedPropertyBaseData.SetNotNull("BLDGROOM");
						}
						break;
					} 
					theResult = new Result(28011, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", System.Convert.ToString(value)}));
					break;
				case "COMPKEY":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if( value is System.Int32 ) {
						if ((int)value != _associatedPropertyBaseData.COMPKEY)
						{
							_associatedPropertyBaseData.SetDirty("COMPKEY");
							_associatedPropertyBaseData.COMPKEY = (System.Int32)value;
							InternalOnPropertyChanged("COMPKEY", _associatedPropertyBaseData.COMPKEY);
						}
						if (IsEmptyValue(value)) {
							_associatedPropertyBaseData.SetNull("COMPKEY");
						} else {
							_associatedPropertyBaseData.SetNotNull("COMPKEY");
						}
						break;
					} 
					theResult = new Result(28011, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", System.Convert.ToString(value)}));
					break;
				case "PRCLKEY":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if( value is System.Int32 ) {
						if ((int)value != _associatedPropertyBaseData.PRCLKEY)
						{
							_associatedPropertyBaseData.SetDirty("PRCLKEY");
							_associatedPropertyBaseData.PRCLKEY = (System.Int32)value;
							InternalOnPropertyChanged("PRCLKEY", _associatedPropertyBaseData.PRCLKEY);
						}
						if (IsEmptyValue(value)) {
							_associatedPropertyBaseData.SetNull("PRCLKEY");
						} else {
							_associatedPropertyBaseData.SetNotNull("PRCLKEY");
						}
						break;
					} 
					theResult = new Result(28011, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", System.Convert.ToString(value)}));
					break;
				case "PROJASSOCPROPKEY":
					if (value is System.Int32 ) {
						if ((int)value != _associatedPropertyBaseData.PROJASSOCPROPKEY)
						{
							_associatedPropertyBaseData.SetDirty("PROJASSOCPROPKEY");
							IsValid = false;
							IsLoaded = false;
							_associatedPropertyBaseData.PROJASSOCPROPKEY = (System.Int32)value;
							NotifyParent();
							InternalOnPropertyChanged("PROJASSOCPROPKEY", _associatedPropertyBaseData.PROJASSOCPROPKEY);
						}
						if (IsEmptyValue(value)) {
							_associatedPropertyBaseData.SetNull("PROJASSOCPROPKEY");
						} else {
							_associatedPropertyBaseData.SetNotNull("PROJASSOCPROPKEY");
						}
						break;
					} 
					theResult = new Result(28011, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", System.Convert.ToString(value)}));
					break;
				case "PROPKEY":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if( value is System.Int32 ) {
						if ((int)value != _associatedPropertyBaseData.PROPKEY)
						{
							_associatedPropertyBaseData.SetDirty("PROPKEY");
							_associatedPropertyBaseData.PROPKEY = (System.Int32)value;
							InternalOnPropertyChanged("PROPKEY", _associatedPropertyBaseData.PROPKEY);
						}
						if (IsEmptyValue(value)) {
							_associatedPropertyBaseData.SetNull("PROPKEY");
						} else {
							_associatedPropertyBaseData.SetNotNull("PROPKEY");
						}
						break;
					} 
					theResult = new Result(28011, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", System.Convert.ToString(value)}));
					break;
				default:
					theResult = base.SetDataValue(name,value); 
					break;
			}
			return theResult; 
		}
		
		public override void SetDefaultValues() {
			_associatedPropertyBaseData.ADDBY = NullDefault.StringDefault;
			_associatedPropertyBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_associatedPropertyBaseData.ADDRKEY = NullDefault.IntDefault;
			_associatedPropertyBaseData.APPROJKEY = NullDefault.IntDefault;
			_associatedPropertyBaseData.BLDGFLOOR = NullDefault.IntDefault;
			_associatedPropertyBaseData.BLDGROOM = NullDefault.IntDefault;
			_associatedPropertyBaseData.COMMENTS = NullDefault.StringDefault;
			_associatedPropertyBaseData.COMPKEY = NullDefault.IntDefault;
			_associatedPropertyBaseData.ENDDTTM = NullDefault.DateTimeDefault;
			_associatedPropertyBaseData.LINEARFROMFT = 0;
			_associatedPropertyBaseData.LINEARFROMM = 0;
			_associatedPropertyBaseData.LINEARTOFT = 0;
			_associatedPropertyBaseData.LINEARTOM = 0;
			_associatedPropertyBaseData.LINKEDLOCFLAG = "N";
			_associatedPropertyBaseData.MODBY = NullDefault.StringDefault;
			_associatedPropertyBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_associatedPropertyBaseData.PRCLKEY = NullDefault.IntDefault;
			_associatedPropertyBaseData.PROJASSOCPROPKEY = NullDefault.IntDefault;
			_associatedPropertyBaseData.PROPKEY = NullDefault.IntDefault;
			_associatedPropertyBaseData.SITERELATIONSHIP = NullDefault.StringDefault;
			_associatedPropertyBaseData.SITESTATUS = NullDefault.StringDefault;
			_associatedPropertyBaseData.STARTDTTM = NullDefault.DateTimeDefault;
			_associatedPropertyBaseData.TYPE = (System.Int16)1;
			base.SetDefaultValues();
		}
	}
}
