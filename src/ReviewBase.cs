using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attributes;
namespace Welririx.CDR.Project
{
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class ReviewBase : Component, IReviewBase
	{
		#region Member Variables

		protected static SchemaTable m_SchemaTable;

		private static object m_SchemaTableSync = new object();

		#endregion

		#region Constructors

		public ReviewBase()
		{
			m_sTableName = "PROJREVIEW";
			KeyColumns.Add(new DBRef(m_sTableName, "APPROJREVIEWKEY"));
			ParentLinkages.Add(new DBParentLinkage("APPROJKEY", "APPROJKEY", "PROJAPPL"));
			SetDefaultValues();
		}

		public ReviewBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info,context)
		{
			m_sTableName = "PROJREVIEW";
			KeyColumns.Add(new DBRef(m_sTableName, "APPROJREVIEWKEY"));
			ParentLinkages.Add(new DBParentLinkage("APPROJKEY", "APPROJKEY", "PROJAPPL"));
			SetDefaultValues();
		}
		#endregion

		#region Public Properties

		public virtual double ActualTime
		{
			get
			{
				if(CanAutoLoad("ACTLTM"))
					this.LoadByKey();
				return _reviewBaseData.ACTLTM;
			}
			set
			{
				if(CanAutoLoad("ACTLTM"))
					this.LoadByKey();
				bool bChanged = false;
				if(_reviewBaseData.ACTLTM != value)
				{
					_reviewBaseData.SetDirty("ACTLTM");
					bChanged = true;
				}
				if(Component.IsEmptyValue(value))
				{
					_reviewBaseData.SetNull("ACTLTM");
					_reviewBaseData.ACTLTM = NullDefault.DoubleDefault;
				}
				else
				{
					_reviewBaseData.SetNotNull("ACTLTM");
					_reviewBaseData.ACTLTM = value;
				}
				if(bChanged)
					InternalOnPropertyChanged("ACTLTM", _reviewBaseData.ACTLTM);
			}
		}

		public virtual Welririx.Resources.IEmployee AssignedTo
		{
			get
			{
				if(CanAutoLoad("ASSIGNTO"))
					this.LoadByKey();
				Result result = null;
				IComponent component = null;
				// Set this for 604 requirement that 'default' be set for new component classes
				if (_reviewBaseData.ASSIGNTO == NullDefault.StringDefault)
				{
					_reviewBaseData.ASSIGNTO = " ";
					_reviewBaseData.SetNotNull("ASSIGNTO");
				}
				result = GetChild("Welririx.Resources.Employee", "AssignedTo", ref component, true);
				if( result[0].Code == 30 )
					((Welririx.Resources.IEmployeeBase)(Welririx.Resources.IEmployee)component).EmployeeID = _reviewBaseData.ASSIGNTO;
				else
				if((object)component != null)
				{
					_reviewBaseData.ASSIGNTO = ((Welririx.Resources.IEmployeeBase)(Welririx.Resources.IEmployee)component).EmployeeID;
					InternalOnPropertyChanged("ASSIGNTO", _reviewBaseData.ASSIGNTO);
				}
				return (Welririx.Resources.IEmployee)component;
			}
			set
			{
				if(CanAutoLoad("ASSIGNTO"))
					this.LoadByKey();
				bool bChanged = false;
				if(((object)value == null && _reviewBaseData.ASSIGNTO != NullDefault.StringDefault) ||
					((object)value != null && _reviewBaseData.ASSIGNTO != ((Welririx.Resources.IEmployeeBase)value).EmployeeID))
				{
					_reviewBaseData.SetDirty("ASSIGNTO");
					bChanged = true;
				}
				if((object)value == null || ((Welririx.Resources.IEmployeeBase)value).EmployeeID == "")
				{
					RemoveChild("Welririx.Resources.Employee", "AssignedTo");
					_reviewBaseData.ASSIGNTO = " ";
				}
				else
				{
					SetChild("Welririx.Resources.Employee", "AssignedTo", value);
					_reviewBaseData.ASSIGNTO = ((Welririx.Resources.IEmployeeBase)value).EmployeeID;
				}
				_reviewBaseData.SetNotNull("ASSIGNTO");
				if(bChanged)
					InternalOnPropertyChanged("ASSIGNTO", _reviewBaseData.ASSIGNTO);
			}
		}

		public virtual string AddedBy
		{
			get { return (string)GetDataValue("ADDBY"); }
			set { SetDataValue("ADDBY", value ?? NullDefault.StringDefault); }
		}

		public virtual System.DateTime AddedDateTime
		{
			get { return (System.DateTime)GetDataValue("ADDDTTM"); }
			set { SetDataValue("ADDDTTM", value); }
		}

		public virtual string LastModifiedBy
		{
			get { return (string)GetDataValue("MODBY"); }
			set { SetDataValue("MODBY", value ?? NullDefault.StringDefault); }
		}

		public virtual System.DateTime LastModifiedDateTime
		{
			get { return (System.DateTime)GetDataValue("MODDTTM"); }
			set { SetDataValue("MODDTTM", value); }
		}

		public virtual string Comments
		{
			get
			{
				if(CanAutoLoad("COMMENTS"))
					this.LoadByKey();
				return _reviewBaseData.COMMENTS;
			}
			set
			{
				if(CanAutoLoad("COMMENTS"))
					this.LoadByKey();
				bool bChanged = false;
				if(_reviewBaseData.COMMENTS != value)
				{
					_reviewBaseData.SetDirty("COMMENTS");
					bChanged = true;
				}
				if(Component.IsEmptyValue(value))
				{
					_reviewBaseData.SetNull("COMMENTS");
					_reviewBaseData.COMMENTS = NullDefault.StringDefault;
				}
				else
				{
					_reviewBaseData.SetNotNull("COMMENTS");
					_reviewBaseData.COMMENTS = value;
				}
				if(bChanged)
					InternalOnPropertyChanged("COMMENTS", _reviewBaseData.COMMENTS);
			}
		}

		public virtual Welririx.Resources.IEmployee CompletedBy
		{
			get
			{
				if(CanAutoLoad("COMPBY"))
					this.LoadByKey();
				Result result = null;
				IComponent component = null;
				// Set this for 604 requirement that 'default' be set for new component classes
				if (_reviewBaseData.COMPBY == NullDefault.StringDefault)
				{
					_reviewBaseData.COMPBY = " ";
					_reviewBaseData.SetNotNull("COMPBY");
				}
				result = GetChild("Welririx.Resources.Employee", "CompletedBy", ref component, true);
				if( result[0].Code == 30 )
					((Welririx.Resources.IEmployeeBase)(Welririx.Resources.IEmployee)component).EmployeeID = _reviewBaseData.COMPBY;
				else
				if((object)component != null)
				{
					_reviewBaseData.COMPBY = ((Welririx.Resources.IEmployeeBase)(Welririx.Resources.IEmployee)component).EmployeeID;
					InternalOnPropertyChanged("COMPBY", _reviewBaseData.COMPBY);
				}
				return (Welririx.Resources.IEmployee)component;
			}
			set
			{
				if(CanAutoLoad("COMPBY"))
					this.LoadByKey();
				bool bChanged = false;
				if(((object)value == null && _reviewBaseData.COMPBY != NullDefault.StringDefault) ||
					((object)value != null && _reviewBaseData.COMPBY != ((Welririx.Resources.IEmployeeBase)value).EmployeeID))
				{
					_reviewBaseData.SetDirty("COMPBY");
					bChanged = true;
				}
				if((object)value == null || ((Welririx.Resources.IEmployeeBase)value).EmployeeID == "")
				{
					RemoveChild("Welririx.Resources.Employee", "CompletedBy");
					_reviewBaseData.COMPBY = " ";
				}
				else
				{
					SetChild("Welririx.Resources.Employee", "CompletedBy", value);
					_reviewBaseData.COMPBY = ((Welririx.Resources.IEmployeeBase)value).EmployeeID;
				}
				_reviewBaseData.SetNotNull("COMPBY");
				if(bChanged)
					InternalOnPropertyChanged("COMPBY", _reviewBaseData.COMPBY);
			}
		}

		public virtual System.DateTime CompletedDateTime
		{
			get
			{
				if(CanAutoLoad("COMPDTTM"))
					this.LoadByKey();
				return _reviewBaseData.COMPDTTM;
			}
			set
			{
				if(CanAutoLoad("COMPDTTM"))
					this.LoadByKey();
				bool bChanged = false;
				if(_reviewBaseData.COMPDTTM != value)
				{
					_reviewBaseData.SetDirty("COMPDTTM");
					bChanged = true;
				}
				if(Component.IsEmptyValue(value))
				{
					_reviewBaseData.SetNull("COMPDTTM");
					_reviewBaseData.COMPDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
					_reviewBaseData.SetNotNull("COMPDTTM");
					_reviewBaseData.COMPDTTM = value;
				}
				if(bChanged)
					InternalOnPropertyChanged("COMPDTTM", _reviewBaseData.COMPDTTM);
			}
		}

		public virtual Welririx.CDR.Project.IDepartment Department
		{
			get
			{
				if(CanAutoLoad("DEPT"))
					this.LoadByKey();
				Result result = null;
				IComponent component = null;
				// Set this for 604 requirement that 'default' be set for new component classes
				if (_reviewBaseData.DEPT == NullDefault.StringDefault)
				{
					_reviewBaseData.DEPT = " ";
					_reviewBaseData.SetNotNull("DEPT");
				}
				result = GetChild("Welririx.CDR.Project.Department", "Department", ref component, true);
				if( result[0].Code == 30 )
					((Welririx.Core.Business.IComponentCode)(IDepartment)component).Code = _reviewBaseData.DEPT;
				else
				if((object)component != null)
				{
					_reviewBaseData.DEPT = ((Welririx.Core.Business.IComponentCode)(IDepartment)component).Code;
					InternalOnPropertyChanged("DEPT", _reviewBaseData.DEPT);
				}
				return (IDepartment)component;
			}
			set
			{
				if(CanAutoLoad("DEPT"))
					this.LoadByKey();
				bool bChanged = false;
				if(((object)value == null && _reviewBaseData.DEPT != NullDefault.StringDefault) ||
					((object)value != null && _reviewBaseData.DEPT != ((Welririx.Core.Business.IComponentCode)value).Code))
				{
					_reviewBaseData.SetDirty("DEPT");
					bChanged = true;
				}
				if((object)value == null || ((Welririx.Core.Business.IComponentCode)value).Code == "")
				{
					RemoveChild("Welririx.CDR.Project.Department", "Department");
					_reviewBaseData.DEPT = " ";
				}
				else
				{
					SetChild("Welririx.CDR.Project.Department", "Department", value);
					_reviewBaseData.DEPT = ((Welririx.Core.Business.IComponentCode)value).Code;
				}
				_reviewBaseData.SetNotNull("DEPT");
				if(bChanged)
					InternalOnPropertyChanged("DEPT", _reviewBaseData.DEPT);
			}
		}

		public virtual System.DateTime DueDate
		{
			get
			{
				if(CanAutoLoad("SUSPDT"))
					this.LoadByKey();
				return _reviewBaseData.SUSPDT;
			}
			set
			{
				if(CanAutoLoad("SUSPDT"))
					this.LoadByKey();
				bool bChanged = false;
				if(_reviewBaseData.SUSPDT != value)
				{
					_reviewBaseData.SetDirty("SUSPDT");
					bChanged = true;
				}
				if(Component.IsEmptyValue(value))
				{
					_reviewBaseData.SetNull("SUSPDT");
					_reviewBaseData.SUSPDT = NullDefault.DateTimeDefault;
				}
				else
				{
					_reviewBaseData.SetNotNull("SUSPDT");
					_reviewBaseData.SUSPDT = value;
				}
				if(bChanged)
					InternalOnPropertyChanged("SUSPDT", _reviewBaseData.SUSPDT);
			}
		}

		public virtual bool IsAssigned
		{
			get
			{
				if(CanAutoLoad("ASSIGNED"))
					this.LoadByKey();
				return (_reviewBaseData.ASSIGNED == "Y");
			}
			set
			{
				if(CanAutoLoad("ASSIGNED"))
					this.LoadByKey();
				bool bChanged = false;
				if(_reviewBaseData.ASSIGNED != (value ? "Y" : "N"))
				{
					_reviewBaseData.SetDirty("ASSIGNED");
					bChanged = true;
				}
				if(Component.IsEmptyValue(value))
				{
					_reviewBaseData.SetNull("ASSIGNED");
					_reviewBaseData.ASSIGNED = "N";
				}
				else
				{
					_reviewBaseData.SetNotNull("ASSIGNED");
					_reviewBaseData.ASSIGNED = value ? "Y" : "N";
				}
				if(bChanged)
					InternalOnPropertyChanged("ASSIGNED", _reviewBaseData.ASSIGNED);
			}
		}

		public virtual bool IsComplete
		{
			get
			{
				if(CanAutoLoad("COMP"))
					this.LoadByKey();
				return (_reviewBaseData.COMP == "Y");
			}
			set
			{
				if(CanAutoLoad("COMP"))
					this.LoadByKey();
				bool bChanged = false;
				if(_reviewBaseData.COMP != (value ? "Y" : "N"))
				{
					_reviewBaseData.SetDirty("COMP");
					bChanged = true;
				}
				if(Component.IsEmptyValue(value))
				{
					_reviewBaseData.SetNull("COMP");
					_reviewBaseData.COMP = "N";
				}
				else
				{
					_reviewBaseData.SetNotNull("COMP");
					_reviewBaseData.COMP = value ? "Y" : "N";
				}
				if(bChanged)
					InternalOnPropertyChanged("COMP", _reviewBaseData.COMP);
			}
		}

		public virtual bool IsComputerGenerated
		{
			get
			{
				if(CanAutoLoad("CMPTRGEN"))
					this.LoadByKey();
				return (_reviewBaseData.CMPTRGEN == "Y");
			}
			set
			{
				if(CanAutoLoad("CMPTRGEN"))
					this.LoadByKey();
				bool bChanged = false;
				if(_reviewBaseData.CMPTRGEN != (value ? "Y" : "N"))
				{
					_reviewBaseData.SetDirty("CMPTRGEN");
					bChanged = true;
				}
				if(Component.IsEmptyValue(value))
				{
					_reviewBaseData.SetNull("CMPTRGEN");
					_reviewBaseData.CMPTRGEN = "N";
				}
				else
				{
					_reviewBaseData.SetNotNull("CMPTRGEN");
					_reviewBaseData.CMPTRGEN = value ? "Y" : "N";
				}
				if(bChanged)
					InternalOnPropertyChanged("CMPTRGEN", _reviewBaseData.CMPTRGEN);
			}
		}

		public virtual bool IsGeneratedBasedOnResult
		{
			get
			{
				if(CanAutoLoad("RESULTGEN"))
					this.LoadByKey();
				return (_reviewBaseData.RESULTGEN == "Y");
			}
			set
			{
				if(CanAutoLoad("RESULTGEN"))
					this.LoadByKey();
				bool bChanged = false;
				if(_reviewBaseData.RESULTGEN != (value ? "Y" : "N"))
				{
					_reviewBaseData.SetDirty("RESULTGEN");
					bChanged = true;
				}
				if(Component.IsEmptyValue(value))
				{
					_reviewBaseData.SetNull("RESULTGEN");
					_reviewBaseData.RESULTGEN = "N";
				}
				else
				{
					_reviewBaseData.SetNotNull("RESULTGEN");
					_reviewBaseData.RESULTGEN = value ? "Y" : "N";
				}
				if(bChanged)
					InternalOnPropertyChanged("RESULTGEN", _reviewBaseData.RESULTGEN);
			}
		}

		public virtual bool IsRelevantReview
		{
			get
			{
				if(CanAutoLoad("RELEVANTREVIEW"))
					this.LoadByKey();
				return (_reviewBaseData.RELEVANTREVIEW == "Y");
			}
			set
			{
				if(CanAutoLoad("RELEVANTREVIEW"))
					this.LoadByKey();
				bool bChanged = false;
				if(_reviewBaseData.RELEVANTREVIEW != (value ? "Y" : "N"))
				{
					_reviewBaseData.SetDirty("RELEVANTREVIEW");
					bChanged = true;
				}
				if(Component.IsEmptyValue(value))
				{
					_reviewBaseData.SetNull("RELEVANTREVIEW");
					_reviewBaseData.RELEVANTREVIEW = "N";
				}
				else
				{
					_reviewBaseData.SetNotNull("RELEVANTREVIEW");
					_reviewBaseData.RELEVANTREVIEW = value ? "Y" : "N";
				}
				if(bChanged)
					InternalOnPropertyChanged("RELEVANTREVIEW", _reviewBaseData.RELEVANTREVIEW);
			}
		}

		public virtual bool IsReviewStarted
		{
			get
			{
				if(CanAutoLoad("STARTED"))
					this.LoadByKey();
				return (_reviewBaseData.STARTED == "Y");
			}
			set
			{
				if(CanAutoLoad("STARTED"))
					this.LoadByKey();
				bool bChanged = false;
				if(_reviewBaseData.STARTED != (value ? "Y" : "N"))
				{
					_reviewBaseData.SetDirty("STARTED");
					bChanged = true;
				}
				if(Component.IsEmptyValue(value))
				{
					_reviewBaseData.SetNull("STARTED");
					_reviewBaseData.STARTED = "N";
				}
				else
				{
					_reviewBaseData.SetNotNull("STARTED");
					_reviewBaseData.STARTED = value ? "Y" : "N";
				}
				if(bChanged)
					InternalOnPropertyChanged("STARTED", _reviewBaseData.STARTED);
			}
		}

		public virtual Welririx.Resources.IEmployee IssuedBy
		{
			get
			{
				if(CanAutoLoad("ISSBY"))
					this.LoadByKey();
				Result result = null;
				IComponent component = null;
				// Set this for 604 requirement that 'default' be set for new component classes
				if (_reviewBaseData.ISSBY == NullDefault.StringDefault)
				{
					_reviewBaseData.ISSBY = " ";
					_reviewBaseData.SetNotNull("ISSBY");
				}
				result = GetChild("Welririx.Resources.Employee", "IssuedBy", ref component, true);
				if( result[0].Code == 30 )
					((Welririx.Resources.IEmployeeBase)(Welririx.Resources.IEmployee)component).EmployeeID = _reviewBaseData.ISSBY;
				else
				if((object)component != null)
				{
					_reviewBaseData.ISSBY = ((Welririx.Resources.IEmployeeBase)(Welririx.Resources.IEmployee)component).EmployeeID;
					InternalOnPropertyChanged("ISSBY", _reviewBaseData.ISSBY);
				}
				return (Welririx.Resources.IEmployee)component;
			}
			set
			{
				if(CanAutoLoad("ISSBY"))
					this.LoadByKey();
				bool bChanged = false;
				if(((object)value == null && _reviewBaseData.ISSBY != NullDefault.StringDefault) ||
					((object)value != null && _reviewBaseData.ISSBY != ((Welririx.Resources.IEmployeeBase)value).EmployeeID))
				{
					_reviewBaseData.SetDirty("ISSBY");
					bChanged = true;
				}
				if((object)value == null || ((Welririx.Resources.IEmployeeBase)value).EmployeeID == "")
				{
					RemoveChild("Welririx.Resources.Employee", "IssuedBy");
					_reviewBaseData.ISSBY = " ";
				}
				else
				{
					SetChild("Welririx.Resources.Employee", "IssuedBy", value);
					_reviewBaseData.ISSBY = ((Welririx.Resources.IEmployeeBase)value).EmployeeID;
				}
				_reviewBaseData.SetNotNull("ISSBY");
				if(bChanged)
					InternalOnPropertyChanged("ISSBY", _reviewBaseData.ISSBY);
			}
		}

		public virtual System.DateTime IssuedDateTime
		{
			get
			{
				if(CanAutoLoad("ISSDTTM"))
					this.LoadByKey();
				return _reviewBaseData.ISSDTTM;
			}
			set
			{
				if(CanAutoLoad("ISSDTTM"))
					this.LoadByKey();
				bool bChanged = false;
				if(_reviewBaseData.ISSDTTM != value)
				{
					_reviewBaseData.SetDirty("ISSDTTM");
					bChanged = true;
				}
				if(Component.IsEmptyValue(value))
				{
					_reviewBaseData.SetNull("ISSDTTM");
					_reviewBaseData.ISSDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
					_reviewBaseData.SetNotNull("ISSDTTM");
					_reviewBaseData.ISSDTTM = value;
				}
				if(bChanged)
					InternalOnPropertyChanged("ISSDTTM", _reviewBaseData.ISSDTTM);
			}
		}

		public virtual Welririx.CDR.Project.ILogCollection Log
		{
			get
			{
				IComponent component = null;
				Result result = GetChild("Welririx.CDR.Project.LogCollection", "Log", out component);
				if( result[0].Code == 30 )
					((Welririx.CDR.Project.ILogCollectionBase)(ILogCollection)component).Review = _reviewBaseData.APPROJREVIEWKEY;
				return (ILogCollection)component;
			}
		}

		public virtual Welririx.CDR.Project.IProjectApplication ProjectApplication
		{
			get
			{
				if(CanAutoLoad("APPROJKEY"))
					this.LoadByKey();
				Result result = null;
				IComponent component = null;
				// Set this for 604 requirement that 'default' be set for new component classes
				if (_reviewBaseData.APPROJKEY == NullDefault.IntDefault)
				{
					_reviewBaseData.APPROJKEY = 1;
					_reviewBaseData.SetNotNull("APPROJKEY");
				}
				result = GetChild("Welririx.CDR.Project.ProjectApplication", "ProjectApplication", ref component, true);
				if( result[0].Code == 30 )
					((Welririx.CDR.Project.IProjectApplicationBase)(IProjectApplication)component).ProjectApplicationKey = _reviewBaseData.APPROJKEY;
				else
				if((object)component != null)
				{
					_reviewBaseData.APPROJKEY = ((Welririx.CDR.Project.IProjectApplicationBase)(IProjectApplication)component).ProjectApplicationKey;
					InternalOnPropertyChanged("APPROJKEY", _reviewBaseData.APPROJKEY);
				}
				return (IProjectApplication)component;
			}
			set
			{
				if(CanAutoLoad("APPROJKEY"))
					this.LoadByKey();
				bool bChanged = false;
				if(((object)value == null && _reviewBaseData.APPROJKEY != NullDefault.IntDefault) ||
					((object)value != null && _reviewBaseData.APPROJKEY != ((Welririx.CDR.Project.IProjectApplicationBase)value).ProjectApplicationKey))
				{
					_reviewBaseData.SetDirty("APPROJKEY");
					bChanged = true;
				}
				if((object)value == null || ((Welririx.CDR.Project.IProjectApplicationBase)value).ProjectApplicationKey == 0)
				{
					RemoveChild("Welririx.CDR.Project.ProjectApplication", "ProjectApplication");
					_reviewBaseData.APPROJKEY = 1;
				}
				else
				{
					SetChild("Welririx.CDR.Project.ProjectApplication", "ProjectApplication", value);
					_reviewBaseData.APPROJKEY = ((Welririx.CDR.Project.IProjectApplicationBase)value).ProjectApplicationKey;
				}
				_reviewBaseData.SetNotNull("APPROJKEY");
				if(bChanged)
					InternalOnPropertyChanged("APPROJKEY", _reviewBaseData.APPROJKEY);
			}
		}

		public virtual Welririx.Resources.IEmployee ResultBy
		{
			get
			{
				if(CanAutoLoad("RESULTBY"))
					this.LoadByKey();
				Result result = null;
				IComponent component = null;
				// Set this for 604 requirement that 'default' be set for new component classes
				if (_reviewBaseData.RESULTBY == NullDefault.StringDefault)
				{
					_reviewBaseData.RESULTBY = " ";
					_reviewBaseData.SetNotNull("RESULTBY");
				}
				result = GetChild("Welririx.Resources.Employee", "ResultBy", ref component, true);
				if( result[0].Code == 30 )
					((Welririx.Resources.IEmployeeBase)(Welririx.Resources.IEmployee)component).EmployeeID = _reviewBaseData.RESULTBY;
				else
				if((object)component != null)
				{
					_reviewBaseData.RESULTBY = ((Welririx.Resources.IEmployeeBase)(Welririx.Resources.IEmployee)component).EmployeeID;
					InternalOnPropertyChanged("RESULTBY", _reviewBaseData.RESULTBY);
				}
				return (Welririx.Resources.IEmployee)component;
			}
			set
			{
				if(CanAutoLoad("RESULTBY"))
					this.LoadByKey();
				bool bChanged = false;
				if(((object)value == null && _reviewBaseData.RESULTBY != NullDefault.StringDefault) ||
					((object)value != null && _reviewBaseData.RESULTBY != ((Welririx.Resources.IEmployeeBase)value).EmployeeID))
				{
					_reviewBaseData.SetDirty("RESULTBY");
					bChanged = true;
				}
				if((object)value == null || ((Welririx.Resources.IEmployeeBase)value).EmployeeID == "")
				{
					RemoveChild("Welririx.Resources.Employee", "ResultBy");
					_reviewBaseData.RESULTBY = " ";
				}
				else
				{
					SetChild("Welririx.Resources.Employee", "ResultBy", value);
					_reviewBaseData.RESULTBY = ((Welririx.Resources.IEmployeeBase)value).EmployeeID;
				}
				_reviewBaseData.SetNotNull("RESULTBY");
				if(bChanged)
					InternalOnPropertyChanged("RESULTBY", _reviewBaseData.RESULTBY);
			}
		}

		public virtual System.DateTime ResultDateTime
		{
			get
			{
				if(CanAutoLoad("RESULTDTTM"))
					this.LoadByKey();
				return _reviewBaseData.RESULTDTTM;
			}
			set
			{
				if(CanAutoLoad("RESULTDTTM"))
					this.LoadByKey();
				bool bChanged = false;
				if(_reviewBaseData.RESULTDTTM != value)
				{
					_reviewBaseData.SetDirty("RESULTDTTM");
					bChanged = true;
				}
				if(Component.IsEmptyValue(value))
				{
					_reviewBaseData.SetNull("RESULTDTTM");
					_reviewBaseData.RESULTDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
					_reviewBaseData.SetNotNull("RESULTDTTM");
					_reviewBaseData.RESULTDTTM = value;
				}
				if(bChanged)
					InternalOnPropertyChanged("RESULTDTTM", _reviewBaseData.RESULTDTTM);
			}
		}

		public virtual Welririx.CDR.Project.IReviewAttachmentCollection ReviewAttachments
		{
			get
			{
				IComponent component = null;
				Result result = GetChild("Welririx.CDR.Project.ReviewAttachmentCollection", "ReviewAttachments", out component);
				if( result[0].Code == 30 )
					((Welririx.CDR.Project.IReviewAttachmentCollectionBase)(IReviewAttachmentCollection)component).Review = _reviewBaseData.APPROJREVIEWKEY;
				return (IReviewAttachmentCollection)component;
			}
		}

		public virtual Welririx.CDR.Project.IReviewDetailCollection ReviewDetails
		{
			get
			{
				IComponent component = null;
				Result result = GetChild("Welririx.CDR.Project.ReviewDetailCollection", "ReviewDetails", out component);
				if( result[0].Code == 30 )
					((Welririx.CDR.Project.IReviewDetailCollectionBase)(IReviewDetailCollection)component).Review = _reviewBaseData.APPROJREVIEWKEY;
				return (IReviewDetailCollection)component;
			}
		}

		public virtual int ReviewKey
		{
			get
			{
				return _reviewBaseData.APPROJREVIEWKEY;
			}
			set
			{
				bool bChanged = false;
				bool bKeyChanged = false;
				if(_reviewBaseData.APPROJREVIEWKEY != value)
				{
					_reviewBaseData.SetDirty("APPROJREVIEWKEY");
					bKeyChanged = true;
					IsValid = false;
					IsLoaded = false;
					bChanged = true;
				}
				if(Component.IsEmptyValue(value))
				{
					_reviewBaseData.SetNull("APPROJREVIEWKEY");
					_reviewBaseData.APPROJREVIEWKEY = NullDefault.IntDefault;
				}
				else
				{
					_reviewBaseData.SetNotNull("APPROJREVIEWKEY");
					_reviewBaseData.APPROJREVIEWKEY = value;
				}
				if(bChanged)
					NotifyParent();
				if(bKeyChanged)
					InternalOnPropertyChanged("APPROJREVIEWKEY", _reviewBaseData.APPROJREVIEWKEY);
			}
		}

		public virtual Welririx.CDR.Project.IReviewProblemCollection ReviewProblems
		{
			get
			{
				IComponent component = null;
				Result result = GetChild("Welririx.CDR.Project.ReviewProblemCollection", "ReviewProblems", out component);
				if( result[0].Code == 30 )
					((Welririx.CDR.Project.IReviewProblemCollectionBase)(IReviewProblemCollection)component).Review = _reviewBaseData.APPROJREVIEWKEY;
				return (IReviewProblemCollection)component;
			}
		}

		public virtual Welririx.CDR.Project.IReviewResult ReviewResult
		{
			get
			{
				if(CanAutoLoad("RESULT"))
					this.LoadByKey();
				Result result = null;
				IComponent component = null;
				// Set this for 604 requirement that 'default' be set for new component classes
				if (_reviewBaseData.RESULT == NullDefault.StringDefault)
				{
					_reviewBaseData.RESULT = " ";
					_reviewBaseData.SetNotNull("RESULT");
				}
				result = GetChild("Welririx.CDR.Project.ReviewResult", "ReviewResult", ref component, true);
				if( result[0].Code == 30 )
					((Welririx.Core.Business.IComponentCode)(IReviewResult)component).Code = _reviewBaseData.RESULT;
				else
				if((object)component != null)
				{
					_reviewBaseData.RESULT = ((Welririx.Core.Business.IComponentCode)(IReviewResult)component).Code;
					InternalOnPropertyChanged("RESULT", _reviewBaseData.RESULT);
				}
				return (IReviewResult)component;
			}
			set
			{
				if(CanAutoLoad("RESULT"))
					this.LoadByKey();
				bool bChanged = false;
				if(((object)value == null && _reviewBaseData.RESULT != NullDefault.StringDefault) ||
					((object)value != null && _reviewBaseData.RESULT != ((Welririx.Core.Business.IComponentCode)value).Code))
				{
					_reviewBaseData.SetDirty("RESULT");
					bChanged = true;
				}
				if((object)value == null || ((Welririx.Core.Business.IComponentCode)value).Code == "")
				{
					RemoveChild("Welririx.CDR.Project.ReviewResult", "ReviewResult");
					_reviewBaseData.RESULT = " ";
				}
				else
				{
					SetChild("Welririx.CDR.Project.ReviewResult", "ReviewResult", value);
					_reviewBaseData.RESULT = ((Welririx.Core.Business.IComponentCode)value).Code;
				}
				_reviewBaseData.SetNotNull("RESULT");
				if(bChanged)
					InternalOnPropertyChanged("RESULT", _reviewBaseData.RESULT);
			}
		}

		public virtual Welririx.CDR.Project.IReviewType ReviewType
		{
			get
			{
				if(CanAutoLoad("APPROJREVIEWTYPEKEY"))
					this.LoadByKey();
				Result result = null;
				IComponent component = null;
				// Set this for 604 requirement that 'default' be set for new component classes
				if (_reviewBaseData.APPROJREVIEWTYPEKEY == NullDefault.IntDefault)
				{
					_reviewBaseData.APPROJREVIEWTYPEKEY = 1;
					_reviewBaseData.SetNotNull("APPROJREVIEWTYPEKEY");
				}
				result = GetChild("Welririx.CDR.Project.ReviewType", "ReviewType", ref component, true);
				if( result[0].Code == 30 )
					((Welririx.CDR.Project.IReviewTypeBase)(IReviewType)component).ReviewTypeKey = _reviewBaseData.APPROJREVIEWTYPEKEY;
				else
				if((object)component != null)
				{
					_reviewBaseData.APPROJREVIEWTYPEKEY = ((Welririx.CDR.Project.IReviewTypeBase)(IReviewType)component).ReviewTypeKey;
					InternalOnPropertyChanged("APPROJREVIEWTYPEKEY", _reviewBaseData.APPROJREVIEWTYPEKEY);
				}
				return (IReviewType)component;
			}
			set
			{
				if(CanAutoLoad("APPROJREVIEWTYPEKEY"))
					this.LoadByKey();
				bool bChanged = false;
				if(((object)value == null && _reviewBaseData.APPROJREVIEWTYPEKEY != NullDefault.IntDefault) ||
					((object)value != null && _reviewBaseData.APPROJREVIEWTYPEKEY != ((Welririx.CDR.Project.IReviewTypeBase)value).ReviewTypeKey))
				{
					_reviewBaseData.SetDirty("APPROJREVIEWTYPEKEY");
					bChanged = true;
				}
				if((object)value == null || ((Welririx.CDR.Project.IReviewTypeBase)value).ReviewTypeKey == 0)
				{
					RemoveChild("Welririx.CDR.Project.ReviewType", "ReviewType");
					_reviewBaseData.APPROJREVIEWTYPEKEY = 1;
				}
				else
				{
					SetChild("Welririx.CDR.Project.ReviewType", "ReviewType", value);
					_reviewBaseData.APPROJREVIEWTYPEKEY = ((Welririx.CDR.Project.IReviewTypeBase)value).ReviewTypeKey;
				}
				_reviewBaseData.SetNotNull("APPROJREVIEWTYPEKEY");
				if(bChanged)
					InternalOnPropertyChanged("APPROJREVIEWTYPEKEY", _reviewBaseData.APPROJREVIEWTYPEKEY);
			}
		}

		public virtual int ReviewTypeNumber
		{
			get
			{
				if(CanAutoLoad("TYPENO"))
					this.LoadByKey();
				return _reviewBaseData.TYPENO;
			}
			set
			{
				if(CanAutoLoad("TYPENO"))
					this.LoadByKey();
				bool bChanged = false;
				if(_reviewBaseData.TYPENO != value)
				{
					_reviewBaseData.SetDirty("TYPENO");
					bChanged = true;
				}
				if(Component.IsEmptyValue(value))
				{
					_reviewBaseData.SetNull("TYPENO");
					_reviewBaseData.TYPENO = NullDefault.IntDefault;
				}
				else
				{
					_reviewBaseData.SetNotNull("TYPENO");
					_reviewBaseData.TYPENO = value;
				}
				if(bChanged)
					InternalOnPropertyChanged("TYPENO", _reviewBaseData.TYPENO);
			}
		}

		public virtual Welririx.Resources.IEmployee ScheduledBy
		{
			get
			{
				if(CanAutoLoad("SCHEDBY"))
					this.LoadByKey();
				Result result = null;
				IComponent component = null;
				// Set this for 604 requirement that 'default' be set for new component classes
				if (_reviewBaseData.SCHEDBY == NullDefault.StringDefault)
				{
					_reviewBaseData.SCHEDBY = " ";
					_reviewBaseData.SetNotNull("SCHEDBY");
				}
				result = GetChild("Welririx.Resources.Employee", "ScheduledBy", ref component, true);
				if( result[0].Code == 30 )
					((Welririx.Resources.IEmployeeBase)(Welririx.Resources.IEmployee)component).EmployeeID = _reviewBaseData.SCHEDBY;
				else
				if((object)component != null)
				{
					_reviewBaseData.SCHEDBY = ((Welririx.Resources.IEmployeeBase)(Welririx.Resources.IEmployee)component).EmployeeID;
					InternalOnPropertyChanged("SCHEDBY", _reviewBaseData.SCHEDBY);
				}
				return (Welririx.Resources.IEmployee)component;
			}
			set
			{
				if(CanAutoLoad("SCHEDBY"))
					this.LoadByKey();
				bool bChanged = false;
				if(((object)value == null && _reviewBaseData.SCHEDBY != NullDefault.StringDefault) ||
					((object)value != null && _reviewBaseData.SCHEDBY != ((Welririx.Resources.IEmployeeBase)value).EmployeeID))
				{
					_reviewBaseData.SetDirty("SCHEDBY");
					bChanged = true;
				}
				if((object)value == null || ((Welririx.Resources.IEmployeeBase)value).EmployeeID == "")
				{
					RemoveChild("Welririx.Resources.Employee", "ScheduledBy");
					_reviewBaseData.SCHEDBY = " ";
				}
				else
				{
					SetChild("Welririx.Resources.Employee", "ScheduledBy", value);
					_reviewBaseData.SCHEDBY = ((Welririx.Resources.IEmployeeBase)value).EmployeeID;
				}
				_reviewBaseData.SetNotNull("SCHEDBY");
				if(bChanged)
					InternalOnPropertyChanged("SCHEDBY", _reviewBaseData.SCHEDBY);
			}
		}

		public virtual System.DateTime ScheduledDateTime
		{
			get
			{
				if(CanAutoLoad("SCHEDDTTM"))
					this.LoadByKey();
				return _reviewBaseData.SCHEDDTTM;
			}
			set
			{
				if(CanAutoLoad("SCHEDDTTM"))
					this.LoadByKey();
				bool bChanged = false;
				if(_reviewBaseData.SCHEDDTTM != value)
				{
					_reviewBaseData.SetDirty("SCHEDDTTM");
					bChanged = true;
				}
				if(Component.IsEmptyValue(value))
				{
					_reviewBaseData.SetNull("SCHEDDTTM");
					_reviewBaseData.SCHEDDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
					_reviewBaseData.SetNotNull("SCHEDDTTM");
					_reviewBaseData.SCHEDDTTM = value;
				}
				if(bChanged)
					InternalOnPropertyChanged("SCHEDDTTM", _reviewBaseData.SCHEDDTTM);
			}
		}

		public virtual System.DateTime StartDateTime
		{
			get
			{
				if(CanAutoLoad("STARTDTTM"))
					this.LoadByKey();
				return _reviewBaseData.STARTDTTM;
			}
			set
			{
				if(CanAutoLoad("STARTDTTM"))
					this.LoadByKey();
				bool bChanged = false;
				if(_reviewBaseData.STARTDTTM != value)
				{
					_reviewBaseData.SetDirty("STARTDTTM");
					bChanged = true;
				}
				if(Component.IsEmptyValue(value))
				{
					_reviewBaseData.SetNull("STARTDTTM");
					_reviewBaseData.STARTDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
					_reviewBaseData.SetNotNull("STARTDTTM");
					_reviewBaseData.STARTDTTM = value;
				}
				if(bChanged)
					InternalOnPropertyChanged("STARTDTTM", _reviewBaseData.STARTDTTM);
			}
		}

		public virtual Welririx.Resources.IEmployee StartedBy
		{
			get
			{
				if(CanAutoLoad("STARTBY"))
					this.LoadByKey();
				Result result = null;
				IComponent component = null;
				// Set this for 604 requirement that 'default' be set for new component classes
				if (_reviewBaseData.STARTBY == NullDefault.StringDefault)
				{
					_reviewBaseData.STARTBY = " ";
					_reviewBaseData.SetNotNull("STARTBY");
				}
				result = GetChild("Welririx.Resources.Employee", "StartedBy", ref component, true);
				if( result[0].Code == 30 )
					((Welririx.Resources.IEmployeeBase)(Welririx.Resources.IEmployee)component).EmployeeID = _reviewBaseData.STARTBY;
				else
				if((object)component != null)
				{
					_reviewBaseData.STARTBY = ((Welririx.Resources.IEmployeeBase)(Welririx.Resources.IEmployee)component).EmployeeID;
					InternalOnPropertyChanged("STARTBY", _reviewBaseData.STARTBY);
				}
				return (Welririx.Resources.IEmployee)component;
			}
			set
			{
				if(CanAutoLoad("STARTBY"))
					this.LoadByKey();
				bool bChanged = false;
				if(((object)value == null && _reviewBaseData.STARTBY != NullDefault.StringDefault) ||
					((object)value != null && _reviewBaseData.STARTBY != ((Welririx.Resources.IEmployeeBase)value).EmployeeID))
				{
					_reviewBaseData.SetDirty("STARTBY");
					bChanged = true;
				}
				if((object)value == null || ((Welririx.Resources.IEmployeeBase)value).EmployeeID == "")
				{
					RemoveChild("Welririx.Resources.Employee", "StartedBy");
					_reviewBaseData.STARTBY = " ";
				}
				else
				{
					SetChild("Welririx.Resources.Employee", "StartedBy", value);
					_reviewBaseData.STARTBY = ((Welririx.Resources.IEmployeeBase)value).EmployeeID;
				}
				_reviewBaseData.SetNotNull("STARTBY");
				if(bChanged)
					InternalOnPropertyChanged("STARTBY", _reviewBaseData.STARTBY);
			}
		}

		public override string SystemLicense
		{
			get { return "CDR Project"; }
		}

		[ClientVisibility(ClientVisibility.VisibilityLevel.ClientSerialized)]
		public override IComponentData UnderlyingDataStore
		{
			get { return _reviewBaseData; }
		}



		#endregion

		#region Member Methods

		protected override Result CheckAllRequired()
		{
			Result result = Result.Success;
			Result tempResult = Result.Success;
			result = base.CheckAllRequired();

			if(ProjectApplication != null)
			tempResult = ProjectApplication.CheckRequiredIDs();
			if(ProjectApplication.IsNullRec || IsNull("APPROJKEY") || !tempResult.IsSuccess)
			{
				result = result.Add(tempResult);
				result = result.Add(new Result(3622000L, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[]{"ProjectApplication", "Review"})));
			}
			
			if(IsNull("APPROJREVIEWKEY") && ( this.ComponentStatus != ComponentProcessStatus.Creating ) )
				result = result.Add(new Result(3622002L, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[]{"ReviewKey", "Review"})));
			
			if(ReviewType != null)
			tempResult = ReviewType.CheckRequiredIDs();
			if(ReviewType.IsNullRec || IsNull("APPROJREVIEWTYPEKEY") || !tempResult.IsSuccess)
			{
				result = result.Add(tempResult);
				result = result.Add(new Result(3622003L, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[]{"ReviewType", "Review"})));
			}
			
			return result;
		}

		protected override Result CheckChildrenInDatabase()
		{
			Result result = Result.Success;
			Result tempResult = Result.Success;
			result = base.CheckChildrenInDatabase();		
			if(AssignedTo != null)
			{
				tempResult = AssignedTo.CheckInDatabase();
				if(!tempResult.IsSuccess)
				{
					result = result.Add(new Result(3622005L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"AssignedTo"})));
					result = result.Add(tempResult);
				}
				else
				if(IsDirty("ASSIGNTO") && !AssignedTo.IsEffective && ((IReadOnlyComponent)AssignedTo).IsLoaded)
					result = result.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[]{"AssignedTo"})));
				else
					AssignedTo = AssignedTo;
			}

			if(CompletedBy != null)
			{
				tempResult = CompletedBy.CheckInDatabase();
				if(!tempResult.IsSuccess)
				{
					result = result.Add(new Result(3622006L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"CompletedBy"})));
					result = result.Add(tempResult);
				}
				else
				if(IsDirty("COMPBY") && !CompletedBy.IsEffective && ((IReadOnlyComponent)CompletedBy).IsLoaded)
					result = result.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[]{"CompletedBy"})));
				else
					CompletedBy = CompletedBy;
			}

			if(Department != null)
			{
				tempResult = Department.CheckInDatabase();
				if(!tempResult.IsSuccess)
				{
					result = result.Add(new Result(3622007L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"Department"})));
					result = result.Add(tempResult);
				}
				else
				if(IsDirty("DEPT") && !Department.IsEffective && ((IReadOnlyComponent)Department).IsLoaded)
					result = result.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[]{"Department"})));
				else
					Department = Department;
			}

			if(IssuedBy != null)
			{
				tempResult = IssuedBy.CheckInDatabase();
				if(!tempResult.IsSuccess)
				{
					result = result.Add(new Result(3622008L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"IssuedBy"})));
					result = result.Add(tempResult);
				}
				else
				if(IsDirty("ISSBY") && !IssuedBy.IsEffective && ((IReadOnlyComponent)IssuedBy).IsLoaded)
					result = result.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[]{"IssuedBy"})));
				else
					IssuedBy = IssuedBy;
			}

			if(ProjectApplication != null)
			{
				tempResult = ProjectApplication.CheckInDatabase();
				if(!tempResult.IsSuccess)
				{
					result = result.Add(new Result(3622001L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"ProjectApplication"})));
					result = result.Add(tempResult);
				}
				else
				if(IsDirty("APPROJKEY") && !ProjectApplication.IsEffective && ((IReadOnlyComponent)ProjectApplication).IsLoaded)
					result = result.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[]{"ProjectApplication"})));
				else
					ProjectApplication = ProjectApplication;
			}

			if(ResultBy != null)
			{
				tempResult = ResultBy.CheckInDatabase();
				if(!tempResult.IsSuccess)
				{
					result = result.Add(new Result(3622010L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"ResultBy"})));
					result = result.Add(tempResult);
				}
				else
				if(IsDirty("RESULTBY") && !ResultBy.IsEffective && ((IReadOnlyComponent)ResultBy).IsLoaded)
					result = result.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[]{"ResultBy"})));
				else
					ResultBy = ResultBy;
			}

			if(ReviewResult != null)
			{
				tempResult = ReviewResult.CheckInDatabase();
				if(!tempResult.IsSuccess)
				{
					result = result.Add(new Result(3622009L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"ReviewResult"})));
					result = result.Add(tempResult);
				}
				else
				if(IsDirty("RESULT") && !ReviewResult.IsEffective && ((IReadOnlyComponent)ReviewResult).IsLoaded)
					result = result.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[]{"ReviewResult"})));
				else
					ReviewResult = ReviewResult;
			}

			if(ReviewType != null)
			{
				tempResult = ReviewType.CheckInDatabase();
				if(!tempResult.IsSuccess)
				{
					result = result.Add(new Result(3622004L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"ReviewType"})));
					result = result.Add(tempResult);
				}
				else
				if(IsDirty("APPROJREVIEWTYPEKEY") && !ReviewType.IsEffective && ((IReadOnlyComponent)ReviewType).IsLoaded)
					result = result.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[]{"ReviewType"})));
				else
					ReviewType = ReviewType;
			}

			if(ScheduledBy != null)
			{
				tempResult = ScheduledBy.CheckInDatabase();
				if(!tempResult.IsSuccess)
				{
					result = result.Add(new Result(320691372945745L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"ScheduledBy"})));
					result = result.Add(tempResult);
				}
				else
				if(IsDirty("SCHEDBY") && !ScheduledBy.IsEffective && ((IReadOnlyComponent)ScheduledBy).IsLoaded)
					result = result.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[]{"ScheduledBy"})));
				else
					ScheduledBy = ScheduledBy;
			}

			if(StartedBy != null)
			{
				tempResult = StartedBy.CheckInDatabase();
				if(!tempResult.IsSuccess)
				{
					result = result.Add(new Result(3622011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"StartedBy"})));
					result = result.Add(tempResult);
				}
				else
				if(IsDirty("STARTBY") && !StartedBy.IsEffective && ((IReadOnlyComponent)StartedBy).IsLoaded)
					result = result.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[]{"StartedBy"})));
				else
					StartedBy = StartedBy;
			}

			return result;
		}


		public override object GetDataValue(string name)
		{
			object oReturn = null;
		
			switch(name.ToUpper())
			{
				case "ACTLTM":
					if(CanAutoLoad(name))
						this.LoadByKey();
					oReturn = _reviewBaseData.ACTLTM;
					break;
				case "ADDBY":
					if(CanAutoLoad(name))
						this.LoadByKey();
					oReturn = _reviewBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if(CanAutoLoad(name))
						this.LoadByKey();
					oReturn = _reviewBaseData.ADDDTTM;
					break;
				case "APPROJKEY":
					if(CanAutoLoad(name))
						this.LoadByKey();
					oReturn = _reviewBaseData.APPROJKEY;
					break;
				case "APPROJREVIEWKEY":
					oReturn = _reviewBaseData.APPROJREVIEWKEY;
					break;
				case "APPROJREVIEWTYPEKEY":
					if(CanAutoLoad(name))
						this.LoadByKey();
					oReturn = _reviewBaseData.APPROJREVIEWTYPEKEY;
					break;
				case "ASSIGNED":
					if(CanAutoLoad(name))
						this.LoadByKey();
					oReturn = _reviewBaseData.ASSIGNED;
					break;
				case "ASSIGNTO":
					if(CanAutoLoad(name))
						this.LoadByKey();
					oReturn = _reviewBaseData.ASSIGNTO;
					break;
				case "CMPTRGEN":
					if(CanAutoLoad(name))
						this.LoadByKey();
					oReturn = _reviewBaseData.CMPTRGEN;
					break;
				case "COMMENTS":
					if(CanAutoLoad(name))
						this.LoadByKey();
					oReturn = _reviewBaseData.COMMENTS;
					break;
				case "COMMENTS_SEARCH":
					oReturn = _reviewBaseData.COMMENTS_SEARCH;
					break;
				case "COMP":
					if(CanAutoLoad(name))
						this.LoadByKey();
					oReturn = _reviewBaseData.COMP;
					break;
				case "COMPBY":
					if(CanAutoLoad(name))
						this.LoadByKey();
					oReturn = _reviewBaseData.COMPBY;
					break;
				case "COMPDTTM":
					if(CanAutoLoad(name))
						this.LoadByKey();
					oReturn = _reviewBaseData.COMPDTTM;
					break;
				case "DEPT":
					if(CanAutoLoad(name))
						this.LoadByKey();
					oReturn = _reviewBaseData.DEPT;
					break;
				case "ISSBY":
					if(CanAutoLoad(name))
						this.LoadByKey();
					oReturn = _reviewBaseData.ISSBY;
					break;
				case "ISSDTTM":
					if(CanAutoLoad(name))
						this.LoadByKey();
					oReturn = _reviewBaseData.ISSDTTM;
					break;
				case "MODBY":
					if(CanAutoLoad(name))
						this.LoadByKey();
					oReturn = _reviewBaseData.MODBY;
					break;
				case "MODDTTM":
					if(CanAutoLoad(name))
						this.LoadByKey();
					oReturn = _reviewBaseData.MODDTTM;
					break;
				case "RELEVANTREVIEW":
					if(CanAutoLoad(name))
						this.LoadByKey();
					oReturn = _reviewBaseData.RELEVANTREVIEW;
					break;
				case "RESULT":
					if(CanAutoLoad(name))
						this.LoadByKey();
					oReturn = _reviewBaseData.RESULT;
					break;
				case "RESULTBY":
					if(CanAutoLoad(name))
						this.LoadByKey();
					oReturn = _reviewBaseData.RESULTBY;
					break;
				case "RESULTDTTM":
					if(CanAutoLoad(name))
						this.LoadByKey();
					oReturn = _reviewBaseData.RESULTDTTM;
					break;
				case "RESULTGEN":
					if(CanAutoLoad(name))
						this.LoadByKey();
					oReturn = _reviewBaseData.RESULTGEN;
					break;
				case "SCHEDBY":
					if(CanAutoLoad(name))
						this.LoadByKey();
					oReturn = _reviewBaseData.SCHEDBY;
					break;
				case "SCHEDDTTM":
					if(CanAutoLoad(name))
						this.LoadByKey();
					oReturn = _reviewBaseData.SCHEDDTTM;
					break;
				case "STARTBY":
					if(CanAutoLoad(name))
						this.LoadByKey();
					oReturn = _reviewBaseData.STARTBY;
					break;
				case "STARTDTTM":
					if(CanAutoLoad(name))
						this.LoadByKey();
					oReturn = _reviewBaseData.STARTDTTM;
					break;
				case "STARTED":
					if(CanAutoLoad(name))
						this.LoadByKey();
					oReturn = _reviewBaseData.STARTED;
					break;
				case "SUSPDT":
					if(CanAutoLoad(name))
						this.LoadByKey();
					oReturn = _reviewBaseData.SUSPDT;
					break;
				case "TYPENO":
					if(CanAutoLoad(name))
						this.LoadByKey();
					oReturn = _reviewBaseData.TYPENO;
					break;
				default:
					oReturn = base.GetDataValue(name);
					break;
			}
			return oReturn;
		}

		public static Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships)
		{
			Result oFKResult = Result.Success;

			if(!oFKRelationships.ContainsKey("FK_PROJREVIEW_ASSIGNTO1"))
			{
				CRelation oPRS_FK_PROJREVIEW_ASSIGNTO = new CRelation();
				oPRS_FK_PROJREVIEW_ASSIGNTO.Name = "FK_PROJREVIEW_ASSIGNTO";
				oPRS_FK_PROJREVIEW_ASSIGNTO.FromProdFamAndTable = "CDR.Project.PROJREVIEW";
				oPRS_FK_PROJREVIEW_ASSIGNTO.FromKey = "ASSIGNTO";
				oPRS_FK_PROJREVIEW_ASSIGNTO.ToProdFamAndTable = "Resources.EMPLOYEE";
				oPRS_FK_PROJREVIEW_ASSIGNTO.ToKey = "EMPID";
				oPRS_FK_PROJREVIEW_ASSIGNTO.CommonID = "Reviews";
				oFKRelationships.Add("FK_PROJREVIEW_ASSIGNTO1", oPRS_FK_PROJREVIEW_ASSIGNTO);
			}

			if(!oFKRelationships.ContainsKey("FK_PROJREVIEW_COMPBY1"))
			{
				CRelation oPRS_FK_PROJREVIEW_COMPBY = new CRelation();
				oPRS_FK_PROJREVIEW_COMPBY.Name = "FK_PROJREVIEW_COMPBY";
				oPRS_FK_PROJREVIEW_COMPBY.FromProdFamAndTable = "CDR.Project.PROJREVIEW";
				oPRS_FK_PROJREVIEW_COMPBY.FromKey = "COMPBY";
				oPRS_FK_PROJREVIEW_COMPBY.ToProdFamAndTable = "Resources.EMPLOYEE";
				oPRS_FK_PROJREVIEW_COMPBY.ToKey = "EMPID";
				oPRS_FK_PROJREVIEW_COMPBY.CommonID = "Reviews";
				oFKRelationships.Add("FK_PROJREVIEW_COMPBY1", oPRS_FK_PROJREVIEW_COMPBY);
			}

			if(!oFKRelationships.ContainsKey("FK_PROJREVIEW_DEPT1"))
			{
				CRelation oPRS_FK_PROJREVIEW_DEPT = new CRelation();
				oPRS_FK_PROJREVIEW_DEPT.Name = "FK_PROJREVIEW_DEPT";
				oPRS_FK_PROJREVIEW_DEPT.FromProdFamAndTable = "CDR.Project.PROJREVIEW";
				oPRS_FK_PROJREVIEW_DEPT.FromKey = "DEPT";
				oPRS_FK_PROJREVIEW_DEPT.ToProdFamAndTable = "CDR.Project.PROJDEPTCODE";
				oPRS_FK_PROJREVIEW_DEPT.ToKey = "CODE";
				oPRS_FK_PROJREVIEW_DEPT.CommonID = "Reviews";
				oFKRelationships.Add("FK_PROJREVIEW_DEPT1", oPRS_FK_PROJREVIEW_DEPT);
			}

			if(!oFKRelationships.ContainsKey("FK_PROJREVIEW_ISSBY1"))
			{
				CRelation oPRS_FK_PROJREVIEW_ISSBY = new CRelation();
				oPRS_FK_PROJREVIEW_ISSBY.Name = "FK_PROJREVIEW_ISSBY";
				oPRS_FK_PROJREVIEW_ISSBY.FromProdFamAndTable = "CDR.Project.PROJREVIEW";
				oPRS_FK_PROJREVIEW_ISSBY.FromKey = "ISSBY";
				oPRS_FK_PROJREVIEW_ISSBY.ToProdFamAndTable = "Resources.EMPLOYEE";
				oPRS_FK_PROJREVIEW_ISSBY.ToKey = "EMPID";
				oPRS_FK_PROJREVIEW_ISSBY.CommonID = "Reviews";
				oFKRelationships.Add("FK_PROJREVIEW_ISSBY1", oPRS_FK_PROJREVIEW_ISSBY);
			}

			if(!oFKRelationships.ContainsKey("FK_PROJREVIEW_APPROJKEY1"))
			{
				CRelation oPRS_FK_PROJREVIEW_APPROJKEY = new CRelation();
				oPRS_FK_PROJREVIEW_APPROJKEY.Name = "FK_PROJREVIEW_APPROJKEY";
				oPRS_FK_PROJREVIEW_APPROJKEY.FromProdFamAndTable = "CDR.Project.PROJREVIEW";
				oPRS_FK_PROJREVIEW_APPROJKEY.FromKey = "APPROJKEY";
				oPRS_FK_PROJREVIEW_APPROJKEY.ToProdFamAndTable = "CDR.Project.PROJAPPL";
				oPRS_FK_PROJREVIEW_APPROJKEY.ToKey = "APPROJKEY";
				oPRS_FK_PROJREVIEW_APPROJKEY.CommonID = "Reviews";
				oFKRelationships.Add("FK_PROJREVIEW_APPROJKEY1", oPRS_FK_PROJREVIEW_APPROJKEY);
			}

			if(!oFKRelationships.ContainsKey("FK_PROJREVIEW_RESULTBY1"))
			{
				CRelation oPRS_FK_PROJREVIEW_RESULTBY = new CRelation();
				oPRS_FK_PROJREVIEW_RESULTBY.Name = "FK_PROJREVIEW_RESULTBY";
				oPRS_FK_PROJREVIEW_RESULTBY.FromProdFamAndTable = "CDR.Project.PROJREVIEW";
				oPRS_FK_PROJREVIEW_RESULTBY.FromKey = "RESULTBY";
				oPRS_FK_PROJREVIEW_RESULTBY.ToProdFamAndTable = "Resources.EMPLOYEE";
				oPRS_FK_PROJREVIEW_RESULTBY.ToKey = "EMPID";
				oPRS_FK_PROJREVIEW_RESULTBY.CommonID = "Reviews";
				oFKRelationships.Add("FK_PROJREVIEW_RESULTBY1", oPRS_FK_PROJREVIEW_RESULTBY);
			}

			if(!oFKRelationships.ContainsKey("FK_PROJREVIEW_RESULT1"))
			{
				CRelation oPRS_FK_PROJREVIEW_RESULT = new CRelation();
				oPRS_FK_PROJREVIEW_RESULT.Name = "FK_PROJREVIEW_RESULT";
				oPRS_FK_PROJREVIEW_RESULT.FromProdFamAndTable = "CDR.Project.PROJREVIEW";
				oPRS_FK_PROJREVIEW_RESULT.FromKey = "RESULT";
				oPRS_FK_PROJREVIEW_RESULT.ToProdFamAndTable = "CDR.Project.PROJREVIEWRESULT";
				oPRS_FK_PROJREVIEW_RESULT.ToKey = "CODE";
				oPRS_FK_PROJREVIEW_RESULT.CommonID = "Reviews";
				oFKRelationships.Add("FK_PROJREVIEW_RESULT1", oPRS_FK_PROJREVIEW_RESULT);
			}

			if(!oFKRelationships.ContainsKey("FK_PROJREVIEW_PLANREVIEWTYPEKY1"))
			{
				CRelation oPRS_FK_PROJREVIEW_PLANREVIEWTYPEKY = new CRelation();
				oPRS_FK_PROJREVIEW_PLANREVIEWTYPEKY.Name = "FK_PROJREVIEW_PLANREVIEWTYPEKY";
				oPRS_FK_PROJREVIEW_PLANREVIEWTYPEKY.FromProdFamAndTable = "CDR.Project.PROJREVIEW";
				oPRS_FK_PROJREVIEW_PLANREVIEWTYPEKY.FromKey = "APPROJREVIEWTYPEKEY";
				oPRS_FK_PROJREVIEW_PLANREVIEWTYPEKY.ToProdFamAndTable = "CDR.Project.PROJREVIEWTYPE";
				oPRS_FK_PROJREVIEW_PLANREVIEWTYPEKY.ToKey = "APPROJREVIEWTYPEKEY";
				oPRS_FK_PROJREVIEW_PLANREVIEWTYPEKY.CommonID = "Reviews";
				oFKRelationships.Add("FK_PROJREVIEW_PLANREVIEWTYPEKY1", oPRS_FK_PROJREVIEW_PLANREVIEWTYPEKY);
			}

			if(!oFKRelationships.ContainsKey("FK_PROJREVIEW_SCHEDBY1"))
			{
				CRelation oPRS_FK_PROJREVIEW_SCHEDBY = new CRelation();
				oPRS_FK_PROJREVIEW_SCHEDBY.Name = "FK_PROJREVIEW_SCHEDBY";
				oPRS_FK_PROJREVIEW_SCHEDBY.FromProdFamAndTable = "CDR.Project.PROJREVIEW";
				oPRS_FK_PROJREVIEW_SCHEDBY.FromKey = "SCHEDBY";
				oPRS_FK_PROJREVIEW_SCHEDBY.ToProdFamAndTable = "Resources.EMPLOYEE";
				oPRS_FK_PROJREVIEW_SCHEDBY.ToKey = "EMPID";
				oPRS_FK_PROJREVIEW_SCHEDBY.CommonID = "Review";
				oFKRelationships.Add("FK_PROJREVIEW_SCHEDBY1", oPRS_FK_PROJREVIEW_SCHEDBY);
			}

			if(!oFKRelationships.ContainsKey("FK_PROJREVIEW_STARTBY1"))
			{
				CRelation oPRS_FK_PROJREVIEW_STARTBY = new CRelation();
				oPRS_FK_PROJREVIEW_STARTBY.Name = "FK_PROJREVIEW_STARTBY";
				oPRS_FK_PROJREVIEW_STARTBY.FromProdFamAndTable = "CDR.Project.PROJREVIEW";
				oPRS_FK_PROJREVIEW_STARTBY.FromKey = "STARTBY";
				oPRS_FK_PROJREVIEW_STARTBY.ToProdFamAndTable = "Resources.EMPLOYEE";
				oPRS_FK_PROJREVIEW_STARTBY.ToKey = "EMPID";
				oPRS_FK_PROJREVIEW_STARTBY.CommonID = "Reviews";
				oFKRelationships.Add("FK_PROJREVIEW_STARTBY1", oPRS_FK_PROJREVIEW_STARTBY);
			}

			return oFKResult;
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;
			SchemaColumn scTempColumn;

			if(m_SchemaTable == null)
			{
				lock(m_SchemaTableSync)
				{
					if(m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name = "PROJREVIEW";
						oTable.Owner = "CDR_Project";
						oTable.CommonID = "Review";
						oTable.ProductFamily = "CDR.Project";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.CDR.Project.Review";
						oTable.TableType = TableType.StandardHarmony;

						#region ACTLTM - ActualTime - F - 0 - N - 
						scTempColumn = new SchemaColumn();
						scTempColumn.Name = "ACTLTM";
						scTempColumn.CommonID = "ActualTime";
						scTempColumn.DataType = "F";
						scTempColumn.ParentObject = oTable;
						scTempColumn.Length = 0;
						scTempColumn.UseSearchOrder = 0;
						scTempColumn.ShowSearchOrder = 0;
						scTempColumn.DefaultValue = "";
						scTempColumn.HasCheckConstraint = false;
						oTable.Columns.Add("ACTLTM", scTempColumn);
						#endregion

						#region ADDBY - AddedBy - V - 30 - N - GETUSERID()
						scTempColumn = new SchemaColumn();
						scTempColumn.Name = "ADDBY";
						scTempColumn.CommonID = "AddedBy";
						scTempColumn.DataType = "V";
						scTempColumn.ParentObject = oTable;
						scTempColumn.Length = 30;
						scTempColumn.UseSearchOrder = 0;
						scTempColumn.ShowSearchOrder = 0;
						scTempColumn.DefaultValue = "";
						scTempColumn.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", scTempColumn);
						#endregion

						#region ADDDTTM - AddedDateTime - T - 0 - N - GETDATE()
						scTempColumn = new SchemaColumn();
						scTempColumn.Name = "ADDDTTM";
						scTempColumn.CommonID = "AddedDateTime";
						scTempColumn.DataType = "T";
						scTempColumn.ParentObject = oTable;
						scTempColumn.Length = 0;
						scTempColumn.UseSearchOrder = 0;
						scTempColumn.ShowSearchOrder = 0;
						scTempColumn.DefaultValue = "GETDATE()";
						scTempColumn.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", scTempColumn);
						#endregion

						#region ASSIGNTO - AssignedTo - V - 12 - N - 
						scTempColumn = new SchemaColumn();
						scTempColumn.Name = "ASSIGNTO";
						scTempColumn.CommonID = "AssignedTo";
						scTempColumn.DataType = "V";
						scTempColumn.ParentObject = oTable;
						scTempColumn.Length = 12;
						scTempColumn.UseSearchOrder = 0;
						scTempColumn.ShowSearchOrder = 0;
						scTempColumn.DefaultValue = " ";
						scTempColumn.HasCheckConstraint = false;
						scTempColumn.FKey = "Resources.EMPLOYEE";
						scTempColumn.FKeyAsCommonID = "Resources.Employee";
						scTempColumn.FKeyColName = "EMPID";
						oTable.Columns.Add("ASSIGNTO", scTempColumn);
						#endregion

						#region COMMENTS - Comments - L - 0 - N - 
						scTempColumn = new SchemaColumn();
						scTempColumn.Name = "COMMENTS";
						scTempColumn.CommonID = "Comments";
						scTempColumn.DataType = "L";
						scTempColumn.ParentObject = oTable;
						scTempColumn.Length = 0;
						scTempColumn.UseSearchOrder = 0;
						scTempColumn.ShowSearchOrder = 0;
						scTempColumn.DefaultValue = "";
						scTempColumn.HasCheckConstraint = false;
						oTable.Columns.Add("COMMENTS", scTempColumn);
						#endregion

						#region COMMENTS_SEARCH - COMMENTS_SEARCH - V - 2000 - N - 
						scTempColumn = new SchemaColumn();
						scTempColumn.Name = "COMMENTS_SEARCH";
						scTempColumn.CommonID = "";
						scTempColumn.DataType = "V";
						scTempColumn.ParentObject = oTable;
						scTempColumn.Length = 2000;
						scTempColumn.UseSearchOrder = 0;
						scTempColumn.ShowSearchOrder = 0;
						scTempColumn.DefaultValue = "";
						scTempColumn.HasCheckConstraint = false;
						oTable.Columns.Add("COMMENTS_SEARCH", scTempColumn);
						#endregion

						#region COMPBY - CompletedBy - V - 12 - N - 
						scTempColumn = new SchemaColumn();
						scTempColumn.Name = "COMPBY";
						scTempColumn.CommonID = "CompletedBy";
						scTempColumn.DataType = "V";
						scTempColumn.ParentObject = oTable;
						scTempColumn.Length = 12;
						scTempColumn.UseSearchOrder = 0;
						scTempColumn.ShowSearchOrder = 0;
						scTempColumn.DefaultValue = " ";
						scTempColumn.HasCheckConstraint = false;
						scTempColumn.FKey = "Resources.EMPLOYEE";
						scTempColumn.FKeyAsCommonID = "Resources.Employee";
						scTempColumn.FKeyColName = "EMPID";
						oTable.Columns.Add("COMPBY", scTempColumn);
						#endregion

						#region COMPDTTM - CompletedDateTime - T - 0 - N - 
						scTempColumn = new SchemaColumn();
						scTempColumn.Name = "COMPDTTM";
						scTempColumn.CommonID = "CompletedDateTime";
						scTempColumn.DataType = "T";
						scTempColumn.ParentObject = oTable;
						scTempColumn.Length = 0;
						scTempColumn.UseSearchOrder = 0;
						scTempColumn.ShowSearchOrder = 0;
						scTempColumn.DefaultValue = "";
						scTempColumn.HasCheckConstraint = false;
						oTable.Columns.Add("COMPDTTM", scTempColumn);
						#endregion

						#region DEPT - Department - V - 10 - N -  
						scTempColumn = new SchemaColumn();
						scTempColumn.Name = "DEPT";
						scTempColumn.CommonID = "Department";
						scTempColumn.DataType = "V";
						scTempColumn.ParentObject = oTable;
						scTempColumn.Length = 10;
						scTempColumn.UseSearchOrder = 0;
						scTempColumn.ShowSearchOrder = 0;
						scTempColumn.DefaultValue = " ";
						scTempColumn.HasCheckConstraint = false;
						scTempColumn.FKey = "CDR.Project.PROJDEPTCODE";
						scTempColumn.FKeyAsCommonID = "CDR.Project.Department";
						scTempColumn.FKeyColName = "CODE";
						oTable.Columns.Add("DEPT", scTempColumn);
						#endregion

						#region SUSPDT - DueDate - T - 0 - N - 
						scTempColumn = new SchemaColumn();
						scTempColumn.Name = "SUSPDT";
						scTempColumn.CommonID = "DueDate";
						scTempColumn.DataType = "T";
						scTempColumn.ParentObject = oTable;
						scTempColumn.Length = 0;
						scTempColumn.UseSearchOrder = 0;
						scTempColumn.ShowSearchOrder = 0;
						scTempColumn.DefaultValue = "";
						scTempColumn.HasCheckConstraint = false;
						oTable.Columns.Add("SUSPDT", scTempColumn);
						#endregion

						#region ASSIGNED - IsAssigned - V - 1 - N - 
						scTempColumn = new SchemaColumn();
						scTempColumn.Name = "ASSIGNED";
						scTempColumn.CommonID = "IsAssigned";
						scTempColumn.DataType = "V";
						scTempColumn.ParentObject = oTable;
						scTempColumn.Length = 1;
						scTempColumn.UseSearchOrder = 0;
						scTempColumn.ShowSearchOrder = 0;
						scTempColumn.DefaultValue = "";
						scTempColumn.HasCheckConstraint = true;
						oTable.Columns.Add("ASSIGNED", scTempColumn);
						#endregion

						#region COMP - IsComplete - V - 1 - N - 
						scTempColumn = new SchemaColumn();
						scTempColumn.Name = "COMP";
						scTempColumn.CommonID = "IsComplete";
						scTempColumn.DataType = "V";
						scTempColumn.ParentObject = oTable;
						scTempColumn.Length = 1;
						scTempColumn.UseSearchOrder = 0;
						scTempColumn.ShowSearchOrder = 0;
						scTempColumn.DefaultValue = "";
						scTempColumn.HasCheckConstraint = true;
						oTable.Columns.Add("COMP", scTempColumn);
						#endregion

						#region CMPTRGEN - IsComputerGenerated - V - 1 - N - 
						scTempColumn = new SchemaColumn();
						scTempColumn.Name = "CMPTRGEN";
						scTempColumn.CommonID = "IsComputerGenerated";
						scTempColumn.DataType = "V";
						scTempColumn.ParentObject = oTable;
						scTempColumn.Length = 1;
						scTempColumn.UseSearchOrder = 0;
						scTempColumn.ShowSearchOrder = 0;
						scTempColumn.DefaultValue = "";
						scTempColumn.HasCheckConstraint = true;
						oTable.Columns.Add("CMPTRGEN", scTempColumn);
						#endregion

						#region RESULTGEN - IsGeneratedBasedOnResult - V - 1 - N - 
						scTempColumn = new SchemaColumn();
						scTempColumn.Name = "RESULTGEN";
						scTempColumn.CommonID = "IsGeneratedBasedOnResult";
						scTempColumn.DataType = "V";
						scTempColumn.ParentObject = oTable;
						scTempColumn.Length = 1;
						scTempColumn.UseSearchOrder = 0;
						scTempColumn.ShowSearchOrder = 0;
						scTempColumn.DefaultValue = "";
						scTempColumn.HasCheckConstraint = true;
						oTable.Columns.Add("RESULTGEN", scTempColumn);
						#endregion

						#region RELEVANTREVIEW - IsRelevantReview - V - 1 - N - 
						scTempColumn = new SchemaColumn();
						scTempColumn.Name = "RELEVANTREVIEW";
						scTempColumn.CommonID = "IsRelevantReview";
						scTempColumn.DataType = "V";
						scTempColumn.ParentObject = oTable;
						scTempColumn.Length = 1;
						scTempColumn.UseSearchOrder = 0;
						scTempColumn.ShowSearchOrder = 0;
						scTempColumn.DefaultValue = "";
						scTempColumn.HasCheckConstraint = true;
						oTable.Columns.Add("RELEVANTREVIEW", scTempColumn);
						#endregion

						#region STARTED - IsReviewStarted - V - 1 - N - 
						scTempColumn = new SchemaColumn();
						scTempColumn.Name = "STARTED";
						scTempColumn.CommonID = "IsReviewStarted";
						scTempColumn.DataType = "V";
						scTempColumn.ParentObject = oTable;
						scTempColumn.Length = 1;
						scTempColumn.UseSearchOrder = 0;
						scTempColumn.ShowSearchOrder = 0;
						scTempColumn.DefaultValue = "";
						scTempColumn.HasCheckConstraint = true;
						oTable.Columns.Add("STARTED", scTempColumn);
						#endregion

						#region ISSBY - IssuedBy - V - 12 - N - 
						scTempColumn = new SchemaColumn();
						scTempColumn.Name = "ISSBY";
						scTempColumn.CommonID = "IssuedBy";
						scTempColumn.DataType = "V";
						scTempColumn.ParentObject = oTable;
						scTempColumn.Length = 12;
						scTempColumn.UseSearchOrder = 0;
						scTempColumn.ShowSearchOrder = 0;
						scTempColumn.DefaultValue = " ";
						scTempColumn.HasCheckConstraint = false;
						scTempColumn.FKey = "Resources.EMPLOYEE";
						scTempColumn.FKeyAsCommonID = "Resources.Employee";
						scTempColumn.FKeyColName = "EMPID";
						oTable.Columns.Add("ISSBY", scTempColumn);
						#endregion

						#region ISSDTTM - IssuedDateTime - T - 0 - N - 
						scTempColumn = new SchemaColumn();
						scTempColumn.Name = "ISSDTTM";
						scTempColumn.CommonID = "IssuedDateTime";
						scTempColumn.DataType = "T";
						scTempColumn.ParentObject = oTable;
						scTempColumn.Length = 0;
						scTempColumn.UseSearchOrder = 0;
						scTempColumn.ShowSearchOrder = 0;
						scTempColumn.DefaultValue = "";
						scTempColumn.HasCheckConstraint = false;
						oTable.Columns.Add("ISSDTTM", scTempColumn);
						#endregion

						#region MODBY - LastModifiedBy - V - 30 - N - GETUSERID()
						scTempColumn = new SchemaColumn();
						scTempColumn.Name = "MODBY";
						scTempColumn.CommonID = "LastModifiedBy";
						scTempColumn.DataType = "V";
						scTempColumn.ParentObject = oTable;
						scTempColumn.Length = 30;
						scTempColumn.UseSearchOrder = 0;
						scTempColumn.ShowSearchOrder = 0;
						scTempColumn.DefaultValue = "";
						scTempColumn.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", scTempColumn);
						#endregion

						#region MODDTTM - LastModifiedDateTime - T - 0 - N - GETDATE()
						scTempColumn = new SchemaColumn();
						scTempColumn.Name = "MODDTTM";
						scTempColumn.CommonID = "LastModifiedDateTime";
						scTempColumn.DataType = "T";
						scTempColumn.ParentObject = oTable;
						scTempColumn.Length = 0;
						scTempColumn.UseSearchOrder = 0;
						scTempColumn.ShowSearchOrder = 0;
						scTempColumn.DefaultValue = "";
						scTempColumn.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", scTempColumn);
						#endregion

						#region APPROJKEY - ProjectApplication - I - 0 - N -  
						scTempColumn = new SchemaColumn();
						scTempColumn.Name = "APPROJKEY";
						scTempColumn.CommonID = "ProjectApplication";
						scTempColumn.DataType = "I";
						scTempColumn.ParentObject = oTable;
						scTempColumn.Length = 0;
						scTempColumn.UseSearchOrder = 0;
						scTempColumn.ShowSearchOrder = 0;
						scTempColumn.DefaultValue = "1";
						scTempColumn.HasCheckConstraint = false;
						scTempColumn.FKey = "CDR.Project.PROJAPPL";
						scTempColumn.FKeyAsCommonID = "CDR.Project.ProjectApplication";
						scTempColumn.FKeyColName = "APPROJKEY";
						oTable.Columns.Add("APPROJKEY", scTempColumn);
						#endregion

						#region RESULTBY - ResultBy - V - 12 - N - 
						scTempColumn = new SchemaColumn();
						scTempColumn.Name = "RESULTBY";
						scTempColumn.CommonID = "ResultBy";
						scTempColumn.DataType = "V";
						scTempColumn.ParentObject = oTable;
						scTempColumn.Length = 12;
						scTempColumn.UseSearchOrder = 0;
						scTempColumn.ShowSearchOrder = 0;
						scTempColumn.DefaultValue = " ";
						scTempColumn.HasCheckConstraint = false;
						scTempColumn.FKey = "Resources.EMPLOYEE";
						scTempColumn.FKeyAsCommonID = "Resources.Employee";
						scTempColumn.FKeyColName = "EMPID";
						oTable.Columns.Add("RESULTBY", scTempColumn);
						#endregion

						#region RESULTDTTM - ResultDateTime - T - 0 - N - 
						scTempColumn = new SchemaColumn();
						scTempColumn.Name = "RESULTDTTM";
						scTempColumn.CommonID = "ResultDateTime";
						scTempColumn.DataType = "T";
						scTempColumn.ParentObject = oTable;
						scTempColumn.Length = 0;
						scTempColumn.UseSearchOrder = 0;
						scTempColumn.ShowSearchOrder = 0;
						scTempColumn.DefaultValue = "";
						scTempColumn.HasCheckConstraint = false;
						oTable.Columns.Add("RESULTDTTM", scTempColumn);
						#endregion

						#region APPROJREVIEWKEY - ReviewKey - I - 0 - N - 
						scTempColumn = new SchemaColumn();
						scTempColumn.Name = "APPROJREVIEWKEY";
						scTempColumn.CommonID = "ReviewKey";
						scTempColumn.DataType = "I";
						scTempColumn.ParentObject = oTable;
						scTempColumn.Length = 0;
						scTempColumn.UseSearchOrder = 0;
						scTempColumn.ShowSearchOrder = 0;
						scTempColumn.DefaultValue = "";
						scTempColumn.HasCheckConstraint = false;
						scTempColumn.Key = "PRIMARY";
						scTempColumn.RefTable = "ZEQ_PROJREVIEW";
						oTable.PrimaryKeyColl.Add("APPROJREVIEWKEY");
						oTable.Columns.Add("APPROJREVIEWKEY", scTempColumn);
						#endregion

						#region RESULT - ReviewResult - V - 10 - N -  
						scTempColumn = new SchemaColumn();
						scTempColumn.Name = "RESULT";
						scTempColumn.CommonID = "ReviewResult";
						scTempColumn.DataType = "V";
						scTempColumn.ParentObject = oTable;
						scTempColumn.Length = 10;
						scTempColumn.UseSearchOrder = 0;
						scTempColumn.ShowSearchOrder = 0;
						scTempColumn.DefaultValue = " ";
						scTempColumn.HasCheckConstraint = false;
						scTempColumn.FKey = "CDR.Project.PROJREVIEWRESULT";
						scTempColumn.FKeyAsCommonID = "CDR.Project.ReviewResult";
						scTempColumn.FKeyColName = "CODE";
						oTable.Columns.Add("RESULT", scTempColumn);
						#endregion

						#region APPROJREVIEWTYPEKEY - ReviewType - I - 0 - N -  
						scTempColumn = new SchemaColumn();
						scTempColumn.Name = "APPROJREVIEWTYPEKEY";
						scTempColumn.CommonID = "ReviewType";
						scTempColumn.DataType = "I";
						scTempColumn.ParentObject = oTable;
						scTempColumn.Length = 0;
						scTempColumn.UseSearchOrder = 0;
						scTempColumn.ShowSearchOrder = 0;
						scTempColumn.DefaultValue = "1";
						scTempColumn.HasCheckConstraint = false;
						scTempColumn.FKey = "CDR.Project.PROJREVIEWTYPE";
						scTempColumn.FKeyAsCommonID = "CDR.Project.ReviewType";
						scTempColumn.FKeyColName = "APPROJREVIEWTYPEKEY";
						oTable.Columns.Add("APPROJREVIEWTYPEKEY", scTempColumn);
						#endregion

						#region TYPENO - ReviewTypeNumber - I - 0 - N - 
						scTempColumn = new SchemaColumn();
						scTempColumn.Name = "TYPENO";
						scTempColumn.CommonID = "ReviewTypeNumber";
						scTempColumn.DataType = "I";
						scTempColumn.ParentObject = oTable;
						scTempColumn.Length = 0;
						scTempColumn.UseSearchOrder = 0;
						scTempColumn.ShowSearchOrder = 0;
						scTempColumn.DefaultValue = "";
						scTempColumn.HasCheckConstraint = false;
						oTable.Columns.Add("TYPENO", scTempColumn);
						#endregion

						#region SCHEDBY - ScheduledBy - V - 12 - N - 
						scTempColumn = new SchemaColumn();
						scTempColumn.Name = "SCHEDBY";
						scTempColumn.CommonID = "ScheduledBy";
						scTempColumn.DataType = "V";
						scTempColumn.ParentObject = oTable;
						scTempColumn.Length = 12;
						scTempColumn.UseSearchOrder = 0;
						scTempColumn.ShowSearchOrder = 0;
						scTempColumn.DefaultValue = " ";
						scTempColumn.HasCheckConstraint = false;
						scTempColumn.FKey = "Resources.EMPLOYEE";
						scTempColumn.FKeyAsCommonID = "Resources.Employee";
						scTempColumn.FKeyColName = "EMPID";
						oTable.Columns.Add("SCHEDBY", scTempColumn);
						#endregion

						#region SCHEDDTTM - ScheduledDateTime - T - 0 - N - 
						scTempColumn = new SchemaColumn();
						scTempColumn.Name = "SCHEDDTTM";
						scTempColumn.CommonID = "ScheduledDateTime";
						scTempColumn.DataType = "T";
						scTempColumn.ParentObject = oTable;
						scTempColumn.Length = 0;
						scTempColumn.UseSearchOrder = 0;
						scTempColumn.ShowSearchOrder = 0;
						scTempColumn.DefaultValue = "";
						scTempColumn.HasCheckConstraint = false;
						oTable.Columns.Add("SCHEDDTTM", scTempColumn);
						#endregion

						#region STARTDTTM - StartDateTime - T - 0 - N - 
						scTempColumn = new SchemaColumn();
						scTempColumn.Name = "STARTDTTM";
						scTempColumn.CommonID = "StartDateTime";
						scTempColumn.DataType = "T";
						scTempColumn.ParentObject = oTable;
						scTempColumn.Length = 0;
						scTempColumn.UseSearchOrder = 0;
						scTempColumn.ShowSearchOrder = 0;
						scTempColumn.DefaultValue = "";
						scTempColumn.HasCheckConstraint = false;
						oTable.Columns.Add("STARTDTTM", scTempColumn);
						#endregion

						#region STARTBY - StartedBy - V - 12 - N - 
						scTempColumn = new SchemaColumn();
						scTempColumn.Name = "STARTBY";
						scTempColumn.CommonID = "StartedBy";
						scTempColumn.DataType = "V";
						scTempColumn.ParentObject = oTable;
						scTempColumn.Length = 12;
						scTempColumn.UseSearchOrder = 0;
						scTempColumn.ShowSearchOrder = 0;
						scTempColumn.DefaultValue = " ";
						scTempColumn.HasCheckConstraint = false;
						scTempColumn.FKey = "Resources.EMPLOYEE";
						scTempColumn.FKeyAsCommonID = "Resources.Employee";
						scTempColumn.FKeyColName = "EMPID";
						oTable.Columns.Add("STARTBY", scTempColumn);
						#endregion

						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return oResult;
		}


		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			switch(sFKCommonID)
			{
				case "Log":
					return "CDR.Project.Log";
				case "ReviewAttachments":
					return "CDR.Project.ReviewAttachment";
				case "ReviewDetails":
					return "CDR.Project.ReviewDetail";
				case "ReviewProblems":
					return "CDR.Project.ReviewProblem";

				default:
					return null;
			}
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;
			oTable = null;
			oResult = ReviewBase.GetSchemaTable(out oTable);
			if(oResult.IsSuccess)
				oResult = AppendParentClassColumnsToSchema(ref oTable);
			return oResult;
		}

		public override Result SetDataValue(string name, object value)
		{
			Result oReturn = Result.Success;
			
			switch(name.ToUpper())
			{
				case "ACTLTM":
					if(CanAutoLoad(name))
						this.LoadByKey();
					if(value is System.Double)
					{
						if((double)value != _reviewBaseData.ACTLTM)
						{
							_reviewBaseData.SetDirty("ACTLTM");
							_reviewBaseData.ACTLTM = (double)value;
							InternalOnPropertyChanged("ACTLTM", _reviewBaseData.ACTLTM);
						}
						if(Component.IsEmptyValue(value))
							_reviewBaseData.SetNull("ACTLTM");
						else
							_reviewBaseData.SetNotNull("ACTLTM");
					}
					else
						oReturn = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new string[]{name, "System.Double", System.Convert.ToString(value) }));
					break;
				case "ADDBY":
					if(CanAutoLoad(name))
						this.LoadByKey();
					if(value is System.String)
					{
						if((string)value != _reviewBaseData.ADDBY)
						{
							_reviewBaseData.SetDirty("ADDBY");
							_reviewBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", _reviewBaseData.ADDBY);
						}
						if(Component.IsEmptyValue(value))
							_reviewBaseData.SetNull("ADDBY");
						else
							_reviewBaseData.SetNotNull("ADDBY");
					}
					else
						oReturn = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new string[]{name, "System.String", System.Convert.ToString(value) }));
					break;
				case "ADDDTTM":
					if(CanAutoLoad(name))
						this.LoadByKey();
					if(value is System.DateTime)
					{
						if((System.DateTime)value != _reviewBaseData.ADDDTTM)
						{
							_reviewBaseData.SetDirty("ADDDTTM");
							_reviewBaseData.ADDDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _reviewBaseData.ADDDTTM);
						}
						if(Component.IsEmptyValue(value))
							_reviewBaseData.SetNull("ADDDTTM");
						else
							_reviewBaseData.SetNotNull("ADDDTTM");
					}
					else
						oReturn = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new string[]{name, "System.DateTime", System.Convert.ToString(value) }));
					break;
				case "APPROJKEY":
					if(CanAutoLoad(name))
						this.LoadByKey();
					if(value is System.Int32)
					{
						if((int)value != _reviewBaseData.APPROJKEY)
						{
							_reviewBaseData.SetDirty("APPROJKEY");
							_reviewBaseData.APPROJKEY = (int)value;
							InternalOnPropertyChanged("APPROJKEY", _reviewBaseData.APPROJKEY);
						}
						if(Component.IsEmptyValue(value))
							_reviewBaseData.SetNull("APPROJKEY");
						else
							_reviewBaseData.SetNotNull("APPROJKEY");
					}
					else
						oReturn = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new string[]{name, "System.Int32", System.Convert.ToString(value) }));
					break;
				case "APPROJREVIEWKEY":
					if(value is System.Int32)
					{
						if((int)value != _reviewBaseData.APPROJREVIEWKEY)
						{
							_reviewBaseData.SetDirty("APPROJREVIEWKEY");
							IsValid = false;
							IsLoaded = false;
							_reviewBaseData.APPROJREVIEWKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("APPROJREVIEWKEY", _reviewBaseData.APPROJREVIEWKEY);
						}
						if(Component.IsEmptyValue(value))
							_reviewBaseData.SetNull("APPROJREVIEWKEY");
						else
							_reviewBaseData.SetNotNull("APPROJREVIEWKEY");
					}
					else
						oReturn = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new string[]{name, "System.Int32", System.Convert.ToString(value) }));
					break;
				case "APPROJREVIEWTYPEKEY":
					if(CanAutoLoad(name))
						this.LoadByKey();
					if(value is System.Int32)
					{
						if((int)value != _reviewBaseData.APPROJREVIEWTYPEKEY)
						{
							_reviewBaseData.SetDirty("APPROJREVIEWTYPEKEY");
							_reviewBaseData.APPROJREVIEWTYPEKEY = (int)value;
							InternalOnPropertyChanged("APPROJREVIEWTYPEKEY", _reviewBaseData.APPROJREVIEWTYPEKEY);
						}
						if(Component.IsEmptyValue(value))
							_reviewBaseData.SetNull("APPROJREVIEWTYPEKEY");
						else
							_reviewBaseData.SetNotNull("APPROJREVIEWTYPEKEY");
					}
					else
						oReturn = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new string[]{name, "System.Int32", System.Convert.ToString(value) }));
					break;
				case "ASSIGNED":
					if(CanAutoLoad(name))
						this.LoadByKey();
					if(value is System.String)
					{
						if((string)value != _reviewBaseData.ASSIGNED)
						{
							_reviewBaseData.SetDirty("ASSIGNED");
							_reviewBaseData.ASSIGNED = (string)value;
							InternalOnPropertyChanged("ASSIGNED", _reviewBaseData.ASSIGNED);
						}
						if(Component.IsEmptyValue(value))
							_reviewBaseData.SetNull("ASSIGNED");
						else
							_reviewBaseData.SetNotNull("ASSIGNED");
					}
					else
						oReturn = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new string[]{name, "System.String", System.Convert.ToString(value) }));
					break;
				case "ASSIGNTO":
					if(CanAutoLoad(name))
						this.LoadByKey();
					if(value is System.String)
					{
						if((string)value != _reviewBaseData.ASSIGNTO)
						{
							_reviewBaseData.SetDirty("ASSIGNTO");
							_reviewBaseData.ASSIGNTO = (string)value;
							InternalOnPropertyChanged("ASSIGNTO", _reviewBaseData.ASSIGNTO);
						}
						if(Component.IsEmptyValue(value))
							_reviewBaseData.SetNull("ASSIGNTO");
						else
							_reviewBaseData.SetNotNull("ASSIGNTO");
					}
					else
						oReturn = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new string[]{name, "System.String", System.Convert.ToString(value) }));
					break;
				case "CMPTRGEN":
					if(CanAutoLoad(name))
						this.LoadByKey();
					if(value is System.String)
					{
						if((string)value != _reviewBaseData.CMPTRGEN)
						{
							_reviewBaseData.SetDirty("CMPTRGEN");
							_reviewBaseData.CMPTRGEN = (string)value;
							InternalOnPropertyChanged("CMPTRGEN", _reviewBaseData.CMPTRGEN);
						}
						if(Component.IsEmptyValue(value))
							_reviewBaseData.SetNull("CMPTRGEN");
						else
							_reviewBaseData.SetNotNull("CMPTRGEN");
					}
					else
						oReturn = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new string[]{name, "System.String", System.Convert.ToString(value) }));
					break;
				case "COMMENTS":
					if(CanAutoLoad(name))
						this.LoadByKey();
					if(value is System.String)
					{
						if((string)value != _reviewBaseData.COMMENTS)
						{
							_reviewBaseData.SetDirty("COMMENTS");
							_reviewBaseData.COMMENTS = (string)value;
							InternalOnPropertyChanged("COMMENTS", _reviewBaseData.COMMENTS);
						}
						if(Component.IsEmptyValue(value))
							_reviewBaseData.SetNull("COMMENTS");
						else
							_reviewBaseData.SetNotNull("COMMENTS");
					}
					else
						oReturn = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new string[]{name, "System.String", System.Convert.ToString(value) }));
					break;
				case "COMMENTS_SEARCH":
					if(value is System.String)
					{
						if((string)value != _reviewBaseData.COMMENTS_SEARCH)
						{
							_reviewBaseData.SetDirty("COMMENTS_SEARCH");
							_reviewBaseData.COMMENTS_SEARCH = (string)value;
							InternalOnPropertyChanged("COMMENTS", _reviewBaseData.COMMENTS);
						}
						if(Component.IsEmptyValue(value))
							_reviewBaseData.SetNull("COMMENTS_SEARCH");
						else
							_reviewBaseData.SetNotNull("COMMENTS_SEARCH");
					}
					else
						oReturn = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new string[]{name, "System.String", System.Convert.ToString(value) }));
					break;
				case "COMP":
					if(CanAutoLoad(name))
						this.LoadByKey();
					if(value is System.String)
					{
						if((string)value != _reviewBaseData.COMP)
						{
							_reviewBaseData.SetDirty("COMP");
							_reviewBaseData.COMP = (string)value;
							InternalOnPropertyChanged("COMP", _reviewBaseData.COMP);
						}
						if(Component.IsEmptyValue(value))
							_reviewBaseData.SetNull("COMP");
						else
							_reviewBaseData.SetNotNull("COMP");
					}
					else
						oReturn = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new string[]{name, "System.String", System.Convert.ToString(value) }));
					break;
				case "COMPBY":
					if(CanAutoLoad(name))
						this.LoadByKey();
					if(value is System.String)
					{
						if((string)value != _reviewBaseData.COMPBY)
						{
							_reviewBaseData.SetDirty("COMPBY");
							_reviewBaseData.COMPBY = (string)value;
							InternalOnPropertyChanged("COMPBY", _reviewBaseData.COMPBY);
						}
						if(Component.IsEmptyValue(value))
							_reviewBaseData.SetNull("COMPBY");
						else
							_reviewBaseData.SetNotNull("COMPBY");
					}
					else
						oReturn = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new string[]{name, "System.String", System.Convert.ToString(value) }));
					break;
				case "COMPDTTM":
					if(CanAutoLoad(name))
						this.LoadByKey();
					if(value is System.DateTime)
					{
						if((System.DateTime)value != _reviewBaseData.COMPDTTM)
						{
							_reviewBaseData.SetDirty("COMPDTTM");
							_reviewBaseData.COMPDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("COMPDTTM", _reviewBaseData.COMPDTTM);
						}
						if(Component.IsEmptyValue(value))
							_reviewBaseData.SetNull("COMPDTTM");
						else
							_reviewBaseData.SetNotNull("COMPDTTM");
					}
					else
						oReturn = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new string[]{name, "System.DateTime", System.Convert.ToString(value) }));
					break;
				case "DEPT":
					if(CanAutoLoad(name))
						this.LoadByKey();
					if(value is System.String)
					{
						if((string)value != _reviewBaseData.DEPT)
						{
							_reviewBaseData.SetDirty("DEPT");
							_reviewBaseData.DEPT = (string)value;
							InternalOnPropertyChanged("DEPT", _reviewBaseData.DEPT);
						}
						if(Component.IsEmptyValue(value))
							_reviewBaseData.SetNull("DEPT");
						else
							_reviewBaseData.SetNotNull("DEPT");
					}
					else
						oReturn = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new string[]{name, "System.String", System.Convert.ToString(value) }));
					break;
				case "ISSBY":
					if(CanAutoLoad(name))
						this.LoadByKey();
					if(value is System.String)
					{
						if((string)value != _reviewBaseData.ISSBY)
						{
							_reviewBaseData.SetDirty("ISSBY");
							_reviewBaseData.ISSBY = (string)value;
							InternalOnPropertyChanged("ISSBY", _reviewBaseData.ISSBY);
						}
						if(Component.IsEmptyValue(value))
							_reviewBaseData.SetNull("ISSBY");
						else
							_reviewBaseData.SetNotNull("ISSBY");
					}
					else
						oReturn = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new string[]{name, "System.String", System.Convert.ToString(value) }));
					break;
				case "ISSDTTM":
					if(CanAutoLoad(name))
						this.LoadByKey();
					if(value is System.DateTime)
					{
						if((System.DateTime)value != _reviewBaseData.ISSDTTM)
						{
							_reviewBaseData.SetDirty("ISSDTTM");
							_reviewBaseData.ISSDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("ISSDTTM", _reviewBaseData.ISSDTTM);
						}
						if(Component.IsEmptyValue(value))
							_reviewBaseData.SetNull("ISSDTTM");
						else
							_reviewBaseData.SetNotNull("ISSDTTM");
					}
					else
						oReturn = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new string[]{name, "System.DateTime", System.Convert.ToString(value) }));
					break;
				case "MODBY":
					if(CanAutoLoad(name))
						this.LoadByKey();
					if(value is System.String)
					{
						if((string)value != _reviewBaseData.MODBY)
						{
							_reviewBaseData.SetDirty("MODBY");
							_reviewBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", _reviewBaseData.MODBY);
						}
						if(Component.IsEmptyValue(value))
							_reviewBaseData.SetNull("MODBY");
						else
							_reviewBaseData.SetNotNull("MODBY");
					}
					else
						oReturn = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new string[]{name, "System.String", System.Convert.ToString(value) }));
					break;
				case "MODDTTM":
					if(CanAutoLoad(name))
						this.LoadByKey();
					if(value is System.DateTime)
					{
						if((System.DateTime)value != _reviewBaseData.MODDTTM)
						{
							_reviewBaseData.SetDirty("MODDTTM");
							_reviewBaseData.MODDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _reviewBaseData.MODDTTM);
						}
						if(Component.IsEmptyValue(value))
							_reviewBaseData.SetNull("MODDTTM");
						else
							_reviewBaseData.SetNotNull("MODDTTM");
					}
					else
						oReturn = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new string[]{name, "System.DateTime", System.Convert.ToString(value) }));
					break;
				case "RELEVANTREVIEW":
					if(CanAutoLoad(name))
						this.LoadByKey();
					if(value is System.String)
					{
						if((string)value != _reviewBaseData.RELEVANTREVIEW)
						{
							_reviewBaseData.SetDirty("RELEVANTREVIEW");
							_reviewBaseData.RELEVANTREVIEW = (string)value;
							InternalOnPropertyChanged("RELEVANTREVIEW", _reviewBaseData.RELEVANTREVIEW);
						}
						if(Component.IsEmptyValue(value))
							_reviewBaseData.SetNull("RELEVANTREVIEW");
						else
							_reviewBaseData.SetNotNull("RELEVANTREVIEW");
					}
					else
						oReturn = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new string[]{name, "System.String", System.Convert.ToString(value) }));
					break;
				case "RESULT":
					if(CanAutoLoad(name))
						this.LoadByKey();
					if(value is System.String)
					{
						if((string)value != _reviewBaseData.RESULT)
						{
							_reviewBaseData.SetDirty("RESULT");
							_reviewBaseData.RESULT = (string)value;
							InternalOnPropertyChanged("RESULT", _reviewBaseData.RESULT);
						}
						if(Component.IsEmptyValue(value))
							_reviewBaseData.SetNull("RESULT");
						else
							_reviewBaseData.SetNotNull("RESULT");
					}
					else
						oReturn = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new string[]{name, "System.String", System.Convert.ToString(value) }));
					break;
				case "RESULTBY":
					if(CanAutoLoad(name))
						this.LoadByKey();
					if(value is System.String)
					{
						if((string)value != _reviewBaseData.RESULTBY)
						{
							_reviewBaseData.SetDirty("RESULTBY");
							_reviewBaseData.RESULTBY = (string)value;
							InternalOnPropertyChanged("RESULTBY", _reviewBaseData.RESULTBY);
						}
						if(Component.IsEmptyValue(value))
							_reviewBaseData.SetNull("RESULTBY");
						else
							_reviewBaseData.SetNotNull("RESULTBY");
					}
					else
						oReturn = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new string[]{name, "System.String", System.Convert.ToString(value) }));
					break;
				case "RESULTDTTM":
					if(CanAutoLoad(name))
						this.LoadByKey();
					if(value is System.DateTime)
					{
						if((System.DateTime)value != _reviewBaseData.RESULTDTTM)
						{
							_reviewBaseData.SetDirty("RESULTDTTM");
							_reviewBaseData.RESULTDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("RESULTDTTM", _reviewBaseData.RESULTDTTM);
						}
						if(Component.IsEmptyValue(value))
							_reviewBaseData.SetNull("RESULTDTTM");
						else
							_reviewBaseData.SetNotNull("RESULTDTTM");
					}
					else
						oReturn = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new string[]{name, "System.DateTime", System.Convert.ToString(value) }));
					break;
				case "RESULTGEN":
					if(CanAutoLoad(name))
						this.LoadByKey();
					if(value is System.String)
					{
						if((string)value != _reviewBaseData.RESULTGEN)
						{
							_reviewBaseData.SetDirty("RESULTGEN");
							_reviewBaseData.RESULTGEN = (string)value;
							InternalOnPropertyChanged("RESULTGEN", _reviewBaseData.RESULTGEN);
						}
						if(Component.IsEmptyValue(value))
							_reviewBaseData.SetNull("RESULTGEN");
						else
							_reviewBaseData.SetNotNull("RESULTGEN");
					}
					else
						oReturn = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new string[]{name, "System.String", System.Convert.ToString(value) }));
					break;
				case "SCHEDBY":
					if(CanAutoLoad(name))
						this.LoadByKey();
					if(value is System.String)
					{
						if((string)value != _reviewBaseData.SCHEDBY)
						{
							_reviewBaseData.SetDirty("SCHEDBY");
							_reviewBaseData.SCHEDBY = (string)value;
							InternalOnPropertyChanged("SCHEDBY", _reviewBaseData.SCHEDBY);
						}
						if(Component.IsEmptyValue(value))
							_reviewBaseData.SetNull("SCHEDBY");
						else
							_reviewBaseData.SetNotNull("SCHEDBY");
					}
					else
						oReturn = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new string[]{name, "System.String", System.Convert.ToString(value) }));
					break;
				case "SCHEDDTTM":
					if(CanAutoLoad(name))
						this.LoadByKey();
					if(value is System.DateTime)
					{
						if((System.DateTime)value != _reviewBaseData.SCHEDDTTM)
						{
							_reviewBaseData.SetDirty("SCHEDDTTM");
							_reviewBaseData.SCHEDDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("SCHEDDTTM", _reviewBaseData.SCHEDDTTM);
						}
						if(Component.IsEmptyValue(value))
							_reviewBaseData.SetNull("SCHEDDTTM");
						else
							_reviewBaseData.SetNotNull("SCHEDDTTM");
					}
					else
						oReturn = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new string[]{name, "System.DateTime", System.Convert.ToString(value) }));
					break;
				case "STARTBY":
					if(CanAutoLoad(name))
						this.LoadByKey();
					if(value is System.String)
					{
						if((string)value != _reviewBaseData.STARTBY)
						{
							_reviewBaseData.SetDirty("STARTBY");
							_reviewBaseData.STARTBY = (string)value;
							InternalOnPropertyChanged("STARTBY", _reviewBaseData.STARTBY);
						}
						if(Component.IsEmptyValue(value))
							_reviewBaseData.SetNull("STARTBY");
						else
							_reviewBaseData.SetNotNull("STARTBY");
					}
					else
						oReturn = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new string[]{name, "System.String", System.Convert.ToString(value) }));
					break;
				case "STARTDTTM":
					if(CanAutoLoad(name))
						this.LoadByKey();
					if(value is System.DateTime)
					{
						if((System.DateTime)value != _reviewBaseData.STARTDTTM)
						{
							_reviewBaseData.SetDirty("STARTDTTM");
							_reviewBaseData.STARTDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("STARTDTTM", _reviewBaseData.STARTDTTM);
						}
						if(Component.IsEmptyValue(value))
							_reviewBaseData.SetNull("STARTDTTM");
						else
							_reviewBaseData.SetNotNull("STARTDTTM");
					}
					else
						oReturn = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new string[]{name, "System.DateTime", System.Convert.ToString(value) }));
					break;
				case "STARTED":
					if(CanAutoLoad(name))
						this.LoadByKey();
					if(value is System.String)
					{
						if((string)value != _reviewBaseData.STARTED)
						{
							_reviewBaseData.SetDirty("STARTED");
							_reviewBaseData.STARTED = (string)value;
							InternalOnPropertyChanged("STARTED", _reviewBaseData.STARTED);
						}
						if(Component.IsEmptyValue(value))
							_reviewBaseData.SetNull("STARTED");
						else
							_reviewBaseData.SetNotNull("STARTED");
					}
					else
						oReturn = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new string[]{name, "System.String", System.Convert.ToString(value) }));
					break;
				case "SUSPDT":
					if(CanAutoLoad(name))
						this.LoadByKey();
					if(value is System.DateTime)
					{
						if((System.DateTime)value != _reviewBaseData.SUSPDT)
						{
							_reviewBaseData.SetDirty("SUSPDT");
							_reviewBaseData.SUSPDT = (System.DateTime)value;
							InternalOnPropertyChanged("SUSPDT", _reviewBaseData.SUSPDT);
						}
						if(Component.IsEmptyValue(value))
							_reviewBaseData.SetNull("SUSPDT");
						else
							_reviewBaseData.SetNotNull("SUSPDT");
					}
					else
						oReturn = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new string[]{name, "System.DateTime", System.Convert.ToString(value) }));
					break;
				case "TYPENO":
					if(CanAutoLoad(name))
						this.LoadByKey();
					if(value is System.Int32)
					{
						if((int)value != _reviewBaseData.TYPENO)
						{
							_reviewBaseData.SetDirty("TYPENO");
							_reviewBaseData.TYPENO = (int)value;
							InternalOnPropertyChanged("TYPENO", _reviewBaseData.TYPENO);
						}
						if(Component.IsEmptyValue(value))
							_reviewBaseData.SetNull("TYPENO");
						else
							_reviewBaseData.SetNotNull("TYPENO");
					}
					else
						oReturn = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new string[]{name, "System.Int32", System.Convert.ToString(value) }));
					break;
				default:
					oReturn = base.SetDataValue(name, value);
					break;
			}
			return oReturn;
		}

		public override void SetDefaultValues()
		{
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
		#endregion

		#region Member Variables

		private ReviewBaseData _reviewBaseData = new ReviewBaseData();
		#endregion
		#region Internal Class -- ReviewBaseData

		[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class ReviewBaseData : ComponentData<ReviewBaseData>
		{
			#region Member Variables

			public double ACTLTM;
			public string ADDBY;
			public System.DateTime ADDDTTM;
			public int APPROJKEY;
			public int APPROJREVIEWKEY;
			public int APPROJREVIEWTYPEKEY;
			public string ASSIGNED;
			public string ASSIGNTO;
			public string CMPTRGEN;
			public string COMMENTS;
			public string COMMENTS_SEARCH;
			public string COMP;
			public string COMPBY;
			public System.DateTime COMPDTTM;
			public string DEPT;
			public string ISSBY;
			public System.DateTime ISSDTTM;
			public string MODBY;
			public System.DateTime MODDTTM;
			public string RELEVANTREVIEW;
			public string RESULT;
			public string RESULTBY;
			public System.DateTime RESULTDTTM;
			public string RESULTGEN;
			public string SCHEDBY;
			public System.DateTime SCHEDDTTM;
			public string STARTBY;
			public System.DateTime STARTDTTM;
			public string STARTED;
			public System.DateTime SUSPDT;
			public int TYPENO;

			#endregion

			#region Constructor -- ComponentData

			public ReviewBaseData() : base(31)
			{
			}
			#endregion

			#region Member methods

			public override int GetColumnIndex(string name)
			{
				int icolIndex = -1;
				switch (name.ToUpper())
				{
					case "ACTLTM":
						icolIndex = 0;
						break;
					case "ADDBY":
						icolIndex = 1;
						break;
					case "ADDDTTM":
						icolIndex = 2;
						break;
					case "APPROJKEY":
						icolIndex = 3;
						break;
					case "APPROJREVIEWKEY":
						icolIndex = 4;
						break;
					case "APPROJREVIEWTYPEKEY":
						icolIndex = 5;
						break;
					case "ASSIGNED":
						icolIndex = 6;
						break;
					case "ASSIGNTO":
						icolIndex = 7;
						break;
					case "CMPTRGEN":
						icolIndex = 8;
						break;
					case "COMMENTS":
						icolIndex = 9;
						break;
					case "COMMENTS_SEARCH":
						icolIndex = 10;
						break;
					case "COMP":
						icolIndex = 11;
						break;
					case "COMPBY":
						icolIndex = 12;
						break;
					case "COMPDTTM":
						icolIndex = 13;
						break;
					case "DEPT":
						icolIndex = 14;
						break;
					case "ISSBY":
						icolIndex = 15;
						break;
					case "ISSDTTM":
						icolIndex = 16;
						break;
					case "MODBY":
						icolIndex = 17;
						break;
					case "MODDTTM":
						icolIndex = 18;
						break;
					case "RELEVANTREVIEW":
						icolIndex = 19;
						break;
					case "RESULT":
						icolIndex = 20;
						break;
					case "RESULTBY":
						icolIndex = 21;
						break;
					case "RESULTDTTM":
						icolIndex = 22;
						break;
					case "RESULTGEN":
						icolIndex = 23;
						break;
					case "SCHEDBY":
						icolIndex = 24;
						break;
					case "SCHEDDTTM":
						icolIndex = 25;
						break;
					case "STARTBY":
						icolIndex = 26;
						break;
					case "STARTDTTM":
						icolIndex = 27;
						break;
					case "STARTED":
						icolIndex = 28;
						break;
					case "SUSPDT":
						icolIndex = 29;
						break;
					case "TYPENO":
						icolIndex = 30;
						break;
				}
				return icolIndex;
			}

			protected override void Copy(ReviewBaseData from, ReviewBaseData to)
			{
				to.ACTLTM = from.ACTLTM;
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.APPROJKEY = from.APPROJKEY;
				to.APPROJREVIEWKEY = from.APPROJREVIEWKEY;
				to.APPROJREVIEWTYPEKEY = from.APPROJREVIEWTYPEKEY;
				to.ASSIGNED = from.ASSIGNED;
				to.ASSIGNTO = from.ASSIGNTO;
				to.CMPTRGEN = from.CMPTRGEN;
				to.COMMENTS = from.COMMENTS;
				to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
				to.COMP = from.COMP;
				to.COMPBY = from.COMPBY;
				to.COMPDTTM = from.COMPDTTM;
				to.DEPT = from.DEPT;
				to.ISSBY = from.ISSBY;
				to.ISSDTTM = from.ISSDTTM;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.RELEVANTREVIEW = from.RELEVANTREVIEW;
				to.RESULT = from.RESULT;
				to.RESULTBY = from.RESULTBY;
				to.RESULTDTTM = from.RESULTDTTM;
				to.RESULTGEN = from.RESULTGEN;
				to.SCHEDBY = from.SCHEDBY;
				to.SCHEDDTTM = from.SCHEDDTTM;
				to.STARTBY = from.STARTBY;
				to.STARTDTTM = from.STARTDTTM;
				to.STARTED = from.STARTED;
				to.SUSPDT = from.SUSPDT;
				to.TYPENO = from.TYPENO;
			}
			#endregion

		}
		#endregion
	}
}
