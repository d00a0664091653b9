using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Resources;

namespace Welririx.CDR.Project
{
    /// <summary>
    /// Part of the 'CDR.Project.Condition' business component.  See <see cref="Project.Condition">Condition</see>.
    /// </summary>
    /// <generator>CSharpClassGenerator.cst</generator>
    [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public abstract class ConditionBase : Component, IConditionBase
    {
        protected static SchemaTable m_SchemaTable;
        private static object m_SchemaTableSync = new object();

        #region Constructors

        /// <summary>
        /// This constructor is used by the .NET Serialization FrameWork.
        /// </summary>
        /// <param name="info">Serialization information</param>
        /// <param name="context">Streaming context</param>
        public ConditionBase(SerializationInfo info, StreamingContext context) : base(info, context)
	{
            this.m_sTableName = "PROJCOND";
            this.KeyColumns.Add(new DBRef(this.m_sTableName, "APPROJCONDKEY"));
            this.ParentLinkages.Add(new DBParentLinkage("APPROJKEY", "APPROJKEY", "PROJAPPL"));
            SetDefaultValues();
	}

        /// <summary>
        /// Default constructor.
        /// </summary>
        /// <remarks>Creates an uninitialized component.  <see cref="IComponent.InitNew"/> should be called to initialize the component for use.</remarks>
        public ConditionBase()
	{
            this.m_sTableName = "PROJCOND";
            this.KeyColumns.Add(new DBRef(this.m_sTableName, "APPROJCONDKEY"));
            this.ParentLinkages.Add(new DBParentLinkage("APPROJKEY", "APPROJKEY", "PROJAPPL"));
            SetDefaultValues();
	}

        #endregion //Constructors

        #region Properties

        /// <summary>
        /// Stores a pointer to the default data storage for this component.
        /// </summary>
        private ConditionBaseData _conditionBaseData = new ConditionBaseData();

        /// <summary>
        /// The UNDERLYING employee responsible for applying the code/condition.
		/// This is equivalent to <see cref="AppliedBy"/>, but does not return with a Result code.
        /// </summary>
        /// <value>See <see cref="Welririx.Resources.Employee"/> for related documentation.</value>
	    /// <generator>DotNetComponentProperty.cst</generator>
         public virtual IEmployee AppliedBy
        {
            get 
            {
                if (CanAutoLoad("APPLDBY"))
                    LoadByKey();
                
                Result oResult = null;
                IComponent oChild = null;
                
                if (_conditionBaseData.APPLDBY == NullDefault.StringDefault) { _conditionBaseData.APPLDBY = " "; _conditionBaseData.SetNotNull("APPLDBY"); }
                
                oResult = GetChild("Welririx.Resources.Employee", "AppliedBy", ref oChild, true);
                if (oResult[0].Code == Result.DB_NO_RECORDS)
                {
                     ((IEmployeeBase)oChild).EmployeeID = _conditionBaseData.APPLDBY;
                }
                else if (oChild != null)
                   {
                        _conditionBaseData.APPLDBY = ((IEmployeeBase)oChild).EmployeeID;
                        this.InternalOnPropertyChanged("APPLDBY", _conditionBaseData.APPLDBY);
                    }
                return (IEmployee)oChild;
            }
            
            set
            {
                if (CanAutoLoad("APPLDBY"))
                    LoadByKey();
                
                bool bPropertyValueChanged = false;
                if ((value == null && _conditionBaseData.APPLDBY != NullDefault.StringDefault) ||
                    (value != null && _conditionBaseData.APPLDBY != value.EmployeeID))
                {
                    _conditionBaseData.SetDirty("APPLDBY");
                    bPropertyValueChanged = true;
                }
                if (value == null || value.EmployeeID == "")
                {
                    this.RemoveChild("Welririx.Resources.Employee", "AppliedBy");
                    _conditionBaseData.APPLDBY = " ";
                }
                else
                {
                    this.SetChild("Welririx.Resources.Employee", "AppliedBy", value);
                    _conditionBaseData.APPLDBY = value.EmployeeID;
                }
                _conditionBaseData.SetNotNull("APPLDBY");
                if (bPropertyValueChanged)
                    InternalOnPropertyChanged("APPLDBY", _conditionBaseData.APPLDBY);
            }
        }  


        /// <summary>
        /// The date and time when the condition was applied.
        /// </summary>
        /// <value>The value is specified in error description: Unhandled datatype: System.DateTime.</value>
	    /// <generator>DotNetComponentProperty.cst</generator>
         public virtual System.DateTime AppliedDateTime
        {
            get 
            {
                if (CanAutoLoad("APPLDDTTM"))
                    LoadByKey();
                
                return _conditionBaseData.APPLDDTTM; 
            }
                
            set
            {
                if (CanAutoLoad("APPLDDTTM"))
                    LoadByKey();
                
                bool bPropertyValueChanged = false;
                if( _conditionBaseData.APPLDDTTM != value )
                {
                    _conditionBaseData.SetDirty("APPLDDTTM");
                    bPropertyValueChanged = true;
                }
                if( IsEmptyValue(value))
                {
                    _conditionBaseData.SetNull("APPLDDTTM");
                    _conditionBaseData.APPLDDTTM = NullDefault.DateTimeDefault;
                }
                else
                {
                    _conditionBaseData.SetNotNull("APPLDDTTM");
                    _conditionBaseData.APPLDDTTM = value;
                }
                if (bPropertyValueChanged)
                    InternalOnPropertyChanged("APPLDDTTM", _conditionBaseData.APPLDDTTM);
            }
        }  


        /// <summary>
        /// The UNDERLYING condition approval type
		/// This is equivalent to <see cref="ApprovalCode"/>, but does not return with a Result code.
        /// </summary>
        /// <value>See <see cref="Welririx.CDR.Project.ConditionApproval"/> for related documentation.</value>
	    /// <generator>DotNetComponentProperty.cst</generator>
         public virtual IConditionApproval ApprovalCode
        {
            get 
            {
                if (CanAutoLoad("APRV"))
                    LoadByKey();
                
                Result oResult = null;
                IComponent oChild = null;
                
                if (_conditionBaseData.APRV == NullDefault.StringDefault) { _conditionBaseData.APRV = " "; _conditionBaseData.SetNotNull("APRV"); }
                
                oResult = GetChild("Welririx.CDR.Project.ConditionApproval", "ApprovalCode", ref oChild, true);
                if (oResult[0].Code == Result.DB_NO_RECORDS)
                {
                     ((IComponentCode)oChild).Code = _conditionBaseData.APRV;
                }
                else if (oChild != null)
                   {
                        _conditionBaseData.APRV = ((IComponentCode)oChild).Code;
                        this.InternalOnPropertyChanged("APRV", _conditionBaseData.APRV);
                    }
                return (IConditionApproval)oChild;
            }
            
            set
            {
                if (CanAutoLoad("APRV"))
                    LoadByKey();
                
                bool bPropertyValueChanged = false;
                if ((value == null && _conditionBaseData.APRV != NullDefault.StringDefault) ||
                    (value != null && _conditionBaseData.APRV != value.Code))
                {
                    _conditionBaseData.SetDirty("APRV");
                    bPropertyValueChanged = true;
                }
                if (value == null || value.Code == "")
                {
                    this.RemoveChild("Welririx.CDR.Project.ConditionApproval", "ApprovalCode");
                    _conditionBaseData.APRV = " ";
                }
                else
                {
                    this.SetChild("Welririx.CDR.Project.ConditionApproval", "ApprovalCode", value);
                    _conditionBaseData.APRV = value.Code;
                }
                _conditionBaseData.SetNotNull("APRV");
                if (bPropertyValueChanged)
                    InternalOnPropertyChanged("APRV", _conditionBaseData.APRV);
            }
        }  


        /// <summary>
        /// The UNDERLYING employee who approved the condition.
		/// This is equivalent to <see cref="ApprovedBy"/>, but does not return with a Result code.
        /// </summary>
        /// <value>See <see cref="Welririx.Resources.Employee"/> for related documentation.</value>
	    /// <generator>DotNetComponentProperty.cst</generator>
         public virtual IEmployee ApprovedBy
        {
            get 
            {
                if (CanAutoLoad("APRVBY"))
                    LoadByKey();
                
                Result oResult = null;
                IComponent oChild = null;
                
                if (_conditionBaseData.APRVBY == NullDefault.StringDefault) { _conditionBaseData.APRVBY = " "; _conditionBaseData.SetNotNull("APRVBY"); }
                
                oResult = GetChild("Welririx.Resources.Employee", "ApprovedBy", ref oChild, true);
                if (oResult[0].Code == Result.DB_NO_RECORDS)
                {
                     ((IEmployeeBase)oChild).EmployeeID = _conditionBaseData.APRVBY;
                }
                else if (oChild != null)
                   {
                        _conditionBaseData.APRVBY = ((IEmployeeBase)oChild).EmployeeID;
                        this.InternalOnPropertyChanged("APRVBY", _conditionBaseData.APRVBY);
                    }
                return (IEmployee)oChild;
            }
            
            set
            {
                if (CanAutoLoad("APRVBY"))
                    LoadByKey();
                
                bool bPropertyValueChanged = false;
                if ((value == null && _conditionBaseData.APRVBY != NullDefault.StringDefault) ||
                    (value != null && _conditionBaseData.APRVBY != value.EmployeeID))
                {
                    _conditionBaseData.SetDirty("APRVBY");
                    bPropertyValueChanged = true;
                }
                if (value == null || value.EmployeeID == "")
                {
                    this.RemoveChild("Welririx.Resources.Employee", "ApprovedBy");
                    _conditionBaseData.APRVBY = " ";
                }
                else
                {
                    this.SetChild("Welririx.Resources.Employee", "ApprovedBy", value);
                    _conditionBaseData.APRVBY = value.EmployeeID;
                }
                _conditionBaseData.SetNotNull("APRVBY");
                if (bPropertyValueChanged)
                    InternalOnPropertyChanged("APRVBY", _conditionBaseData.APRVBY);
            }
        }  


        /// <summary>
        /// The date and time when the condition was approved.
        /// </summary>
        /// <value>The value is specified in error description: Unhandled datatype: System.DateTime.</value>
	    /// <generator>DotNetComponentProperty.cst</generator>
         public virtual System.DateTime ApprovedDateTime
        {
            get 
            {
                if (CanAutoLoad("APRVDTTM"))
                    LoadByKey();
                
                return _conditionBaseData.APRVDTTM; 
            }
                
            set
            {
                if (CanAutoLoad("APRVDTTM"))
                    LoadByKey();
                
                bool bPropertyValueChanged = false;
                if( _conditionBaseData.APRVDTTM != value )
                {
                    _conditionBaseData.SetDirty("APRVDTTM");
                    bPropertyValueChanged = true;
                }
                if( IsEmptyValue(value))
                {
                    _conditionBaseData.SetNull("APRVDTTM");
                    _conditionBaseData.APRVDTTM = NullDefault.DateTimeDefault;
                }
                else
                {
                    _conditionBaseData.SetNotNull("APRVDTTM");
                    _conditionBaseData.APRVDTTM = value;
                }
                if (bPropertyValueChanged)
                    InternalOnPropertyChanged("APRVDTTM", _conditionBaseData.APRVDTTM);
            }
        }  


        /// <summary>
        /// The UNDERLYING employee assigned to take care of the condition.
		/// This is equivalent to <see cref="AssignedTo"/>, but does not return with a Result code.
        /// </summary>
        /// <value>See <see cref="Welririx.Resources.Employee"/> for related documentation.</value>
	    /// <generator>DotNetComponentProperty.cst</generator>
         public virtual IEmployee AssignedTo
        {
            get 
            {
                if (CanAutoLoad("ASSIGNED"))
                    LoadByKey();
                
                Result oResult = null;
                IComponent oChild = null;
                
                if (_conditionBaseData.ASSIGNED == NullDefault.StringDefault) { _conditionBaseData.ASSIGNED = " "; _conditionBaseData.SetNotNull("ASSIGNED"); }
                
                oResult = GetChild("Welririx.Resources.Employee", "AssignedTo", ref oChild, true);
                if (oResult[0].Code == Result.DB_NO_RECORDS)
                {
                     ((IEmployeeBase)oChild).EmployeeID = _conditionBaseData.ASSIGNED;
                }
                else if (oChild != null)
                   {
                        _conditionBaseData.ASSIGNED = ((IEmployeeBase)oChild).EmployeeID;
                        this.InternalOnPropertyChanged("ASSIGNED", _conditionBaseData.ASSIGNED);
                    }
                return (IEmployee)oChild;
            }
            
            set
            {
                if (CanAutoLoad("ASSIGNED"))
                    LoadByKey();
                
                bool bPropertyValueChanged = false;
                if ((value == null && _conditionBaseData.ASSIGNED != NullDefault.StringDefault) ||
                    (value != null && _conditionBaseData.ASSIGNED != value.EmployeeID))
                {
                    _conditionBaseData.SetDirty("ASSIGNED");
                    bPropertyValueChanged = true;
                }
                if (value == null || value.EmployeeID == "")
                {
                    this.RemoveChild("Welririx.Resources.Employee", "AssignedTo");
                    _conditionBaseData.ASSIGNED = " ";
                }
                else
                {
                    this.SetChild("Welririx.Resources.Employee", "AssignedTo", value);
                    _conditionBaseData.ASSIGNED = value.EmployeeID;
                }
                _conditionBaseData.SetNotNull("ASSIGNED");
                if (bPropertyValueChanged)
                    InternalOnPropertyChanged("ASSIGNED", _conditionBaseData.ASSIGNED);
            }
        }  


        /// <summary>
        /// Comments.
        /// </summary>
        /// <value>This is a variable length text argument with a maximum length of n characters.</value>
	    /// <generator>DotNetComponentProperty.cst</generator>
         public virtual string Comments
        {
            get 
            {
                if (CanAutoLoad("COMMENTS"))
                    LoadByKey();
                
                return _conditionBaseData.COMMENTS; 
            }
                
            set
            {
                if (CanAutoLoad("COMMENTS"))
                    LoadByKey();
                
                bool bPropertyValueChanged = false;
                if( _conditionBaseData.COMMENTS != value )
                {
                    _conditionBaseData.SetDirty("COMMENTS");
                    bPropertyValueChanged = true;
                }
                if( IsEmptyValue(value))
                {
                    _conditionBaseData.SetNull("COMMENTS");
                    _conditionBaseData.COMMENTS = NullDefault.StringDefault;
                }
                else
                {
                    _conditionBaseData.SetNotNull("COMMENTS");
                    _conditionBaseData.COMMENTS = value;
                }
                if (bPropertyValueChanged)
                    InternalOnPropertyChanged("COMMENTS", _conditionBaseData.COMMENTS);
            }
        }  


        /// <summary>
        /// System-assigned primary key.
        /// </summary>
        /// <value>The value is specified in error description: Unhandled datatype: System.Int32.</value>
	    /// <generator>DotNetComponentProperty.cst</generator>
         public virtual int ConditionKey
        {
            get 
            {
                return _conditionBaseData.APPROJCONDKEY; 
            }
                
            set
            {
                bool bNotifyParent = false;
                bool bPropertyValueChanged = false;
                if( _conditionBaseData.APPROJCONDKEY != value )
                {
                    _conditionBaseData.SetDirty("APPROJCONDKEY");
                    bPropertyValueChanged = true;
                    this.IsValid = false;
                    this.IsLoaded = false;
                    bNotifyParent = true;
                }
                if( IsEmptyValue(value))
                {
                    _conditionBaseData.SetNull("APPROJCONDKEY");
                    _conditionBaseData.APPROJCONDKEY = NullDefault.IntDefault;
                }
                else
                {
                    _conditionBaseData.SetNotNull("APPROJCONDKEY");
                    _conditionBaseData.APPROJCONDKEY = value;
                }
                if (bNotifyParent)
                    NotifyParent();
                if (bPropertyValueChanged)
                    InternalOnPropertyChanged("APPROJCONDKEY", _conditionBaseData.APPROJCONDKEY);
            }
        }  


        /// <summary>
        /// The UNDERLYING condition type.
		/// This is equivalent to <see cref="ConditionType"/>, but does not return with a Result code.
        /// </summary>
        /// <value>See <see cref="Welririx.CDR.Project.ConditionType"/> for related documentation.</value>
	    /// <generator>DotNetComponentProperty.cst</generator>
         public virtual IConditionType ConditionType
        {
            get 
            {
                if (CanAutoLoad("APPROJCONDTYPEKEY"))
                    LoadByKey();
                
                Result oResult = null;
                IComponent oChild = null;
                
                if (_conditionBaseData.APPROJCONDTYPEKEY == NullDefault.IntDefault) { _conditionBaseData.APPROJCONDTYPEKEY = 1; _conditionBaseData.SetNotNull("APPROJCONDTYPEKEY"); }
                
                oResult = GetChild("Welririx.CDR.Project.ConditionType", "ConditionType", ref oChild, true);
                if (oResult[0].Code == Result.DB_NO_RECORDS)
                {
                     ((IConditionTypeBase)oChild).ConditionTypeKey = _conditionBaseData.APPROJCONDTYPEKEY;
                }
                else if (oChild != null)
                   {
                        _conditionBaseData.APPROJCONDTYPEKEY = ((IConditionTypeBase)oChild).ConditionTypeKey;
                        this.InternalOnPropertyChanged("APPROJCONDTYPEKEY", _conditionBaseData.APPROJCONDTYPEKEY);
                    }
                return (IConditionType)oChild;
            }
            
            set
            {
                if (CanAutoLoad("APPROJCONDTYPEKEY"))
                    LoadByKey();
                
                bool bPropertyValueChanged = false;
                if ((value == null && _conditionBaseData.APPROJCONDTYPEKEY != NullDefault.IntDefault) ||
                    (value != null && _conditionBaseData.APPROJCONDTYPEKEY != value.ConditionTypeKey))
                {
                    _conditionBaseData.SetDirty("APPROJCONDTYPEKEY");
                    bPropertyValueChanged = true;
                }
                if (value == null || value.ConditionTypeKey == 0)
                {
                    this.RemoveChild("Welririx.CDR.Project.ConditionType", "ConditionType");
                    _conditionBaseData.APPROJCONDTYPEKEY = 1;
                }
                else
                {
                    this.SetChild("Welririx.CDR.Project.ConditionType", "ConditionType", value);
                    _conditionBaseData.APPROJCONDTYPEKEY = value.ConditionTypeKey;
                }
                _conditionBaseData.SetNotNull("APPROJCONDTYPEKEY");
                if (bPropertyValueChanged)
                    InternalOnPropertyChanged("APPROJCONDTYPEKEY", _conditionBaseData.APPROJCONDTYPEKEY);
            }
        }  


        /// <summary>
        /// Is the condition approved.
        /// </summary>
        /// <value>This is a restricted text string having one of the following values - Y,N</value>
	    /// <generator>DotNetComponentProperty.cst</generator>
         public virtual bool IsApproved
        {
            get 
            {
                if (CanAutoLoad("APRVED"))
                    LoadByKey();
                
                return _conditionBaseData.APRVED == "Y"; 
            }
                
            set
            {
                if (CanAutoLoad("APRVED"))
                    LoadByKey();
                
                bool bPropertyValueChanged = false;
                if( _conditionBaseData.APRVED != (value ? "Y" : "N") )
                {
                    _conditionBaseData.SetDirty("APRVED");
                    bPropertyValueChanged = true;
                }
                if( IsEmptyValue(value))
                {
                    _conditionBaseData.SetNull("APRVED");
                    _conditionBaseData.APRVED = "N";
                }
                else
                {
                    _conditionBaseData.SetNotNull("APRVED");
                    _conditionBaseData.APRVED = value ? "Y" : "N";
                }
                if (bPropertyValueChanged)
                    InternalOnPropertyChanged("APRVED", _conditionBaseData.APRVED);
            }
        }  


        /// <summary>
        /// Is the condition computer generated.
        /// </summary>
        /// <value>This is a restricted text string having one of the following values - Y,N</value>
	    /// <generator>DotNetComponentProperty.cst</generator>
         public virtual bool IsComputerGenerated
        {
            get 
            {
                if (CanAutoLoad("CMPTRGEN"))
                    LoadByKey();
                
                return _conditionBaseData.CMPTRGEN == "Y"; 
            }
                
            set
            {
                if (CanAutoLoad("CMPTRGEN"))
                    LoadByKey();
                
                bool bPropertyValueChanged = false;
                if( _conditionBaseData.CMPTRGEN != (value ? "Y" : "N") )
                {
                    _conditionBaseData.SetDirty("CMPTRGEN");
                    bPropertyValueChanged = true;
                }
                if( IsEmptyValue(value))
                {
                    _conditionBaseData.SetNull("CMPTRGEN");
                    _conditionBaseData.CMPTRGEN = "N";
                }
                else
                {
                    _conditionBaseData.SetNotNull("CMPTRGEN");
                    _conditionBaseData.CMPTRGEN = value ? "Y" : "N";
                }
                if (bPropertyValueChanged)
                    InternalOnPropertyChanged("CMPTRGEN", _conditionBaseData.CMPTRGEN);
            }
        }  


        /// <summary>
        /// Is the condition a supervisor required condition.
        /// </summary>
        /// <value>This is a restricted text string having one of the following values - Y,N</value>
	    /// <generator>DotNetComponentProperty.cst</generator>
         public virtual bool IsSupervisorRequired
        {
            get 
            {
                if (CanAutoLoad("SUPREQD"))
                    LoadByKey();
                
                return _conditionBaseData.SUPREQD == "Y"; 
            }
                
            set
            {
                if (CanAutoLoad("SUPREQD"))
                    LoadByKey();
                
                bool bPropertyValueChanged = false;
                if( _conditionBaseData.SUPREQD != (value ? "Y" : "N") )
                {
                    _conditionBaseData.SetDirty("SUPREQD");
                    bPropertyValueChanged = true;
                }
                if( IsEmptyValue(value))
                {
                    _conditionBaseData.SetNull("SUPREQD");
                    _conditionBaseData.SUPREQD = "N";
                }
                else
                {
                    _conditionBaseData.SetNotNull("SUPREQD");
                    _conditionBaseData.SUPREQD = value ? "Y" : "N";
                }
                if (bPropertyValueChanged)
                    InternalOnPropertyChanged("SUPREQD", _conditionBaseData.SUPREQD);
            }
        }  


        /// <summary>
        /// The UNDERLYING project application for this condition.
		/// This is equivalent to <see cref="ProjectApplication"/>, but does not return with a Result code.
        /// </summary>
        /// <value>See <see cref="Welririx.CDR.Project.ProjectApplication"/> for related documentation.</value>
	    /// <generator>DotNetComponentProperty.cst</generator>
         public virtual IProjectApplication ProjectApplication
        {
            get 
            {
                if (CanAutoLoad("APPROJKEY"))
                    LoadByKey();
                
                Result oResult = null;
                IComponent oChild = null;
                
                if (_conditionBaseData.APPROJKEY == NullDefault.IntDefault) { _conditionBaseData.APPROJKEY = 1; _conditionBaseData.SetNotNull("APPROJKEY"); }
                
                oResult = GetChild("Welririx.CDR.Project.ProjectApplication", "ProjectApplication", ref oChild, true);
                if (oResult[0].Code == Result.DB_NO_RECORDS)
                {
                     ((IProjectApplicationBase)oChild).ProjectApplicationKey = _conditionBaseData.APPROJKEY;
                }
                else if (oChild != null)
                   {
                        _conditionBaseData.APPROJKEY = ((IProjectApplicationBase)oChild).ProjectApplicationKey;
                        this.InternalOnPropertyChanged("APPROJKEY", _conditionBaseData.APPROJKEY);
                    }
                return (IProjectApplication)oChild;
            }
            
            set
            {
                if (CanAutoLoad("APPROJKEY"))
                    LoadByKey();
                
                bool bPropertyValueChanged = false;
                if ((value == null && _conditionBaseData.APPROJKEY != NullDefault.IntDefault) ||
                    (value != null && _conditionBaseData.APPROJKEY != value.ProjectApplicationKey))
                {
                    _conditionBaseData.SetDirty("APPROJKEY");
                    bPropertyValueChanged = true;
                }
                if (value == null || value.ProjectApplicationKey == 0)
                {
                    this.RemoveChild("Welririx.CDR.Project.ProjectApplication", "ProjectApplication");
                    _conditionBaseData.APPROJKEY = 1;
                }
                else
                {
                    this.SetChild("Welririx.CDR.Project.ProjectApplication", "ProjectApplication", value);
                    _conditionBaseData.APPROJKEY = value.ProjectApplicationKey;
                }
                _conditionBaseData.SetNotNull("APPROJKEY");
                if (bPropertyValueChanged)
                    InternalOnPropertyChanged("APPROJKEY", _conditionBaseData.APPROJKEY);
            }
        }  


        #region Component Properties

        /// <summary>
        /// The CDR License associated with this component.
        /// </summary>
        public override string SystemLicense
        {
            get { return "CDR Project"; }
        }
        
        /// <summary>
        /// Gets the underlying data storage for this component.
        /// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.VisibleToAllClientApps)] 
        public override IComponentData UnderlyingDataStore
        {
            get { return _conditionBaseData; }
        }

        #endregion //Component Properties

        #endregion //Properties

        #region Methods

        /// <summary>
        /// Checks that all required properties have values.
        /// </summary>
        /// <seealso cref="Component.CheckAllRequired">Component.CheckAllRequired</seealso>
	    /// <generator>DotNetComponentMethod.cst</generator>
        protected override Result CheckAllRequired()
        {
            Result oResult = Result.Success;
            Result oChkReqId = Result.Success;
            

            oResult = base.CheckAllRequired();

            if (IsNull("APPROJCONDKEY") && this.ComponentStatus != ComponentProcessStatus.New)
                oResult = oResult.Add(new Result(3598001L, ResultSeverity.Fatal, LoadLocalString("Component_ErrorRequired", "ConditionKey", "Condition")));
            
            if (this.ProjectApplication != null)
                oChkReqId = ((IComponent)this.ProjectApplication).CheckRequiredIDs();

            if (((IComponent)this.ProjectApplication).IsNullRec || IsNull("APPROJKEY")||!oChkReqId.IsSuccess)
            {
                oResult = oResult.Add(oChkReqId);
                oResult = oResult.Add(new Result(3598003L, ResultSeverity.Fatal, LoadLocalString("Component_ErrorRequired", "ProjectApplication", "Condition")));
            }

            return oResult;
        }

        /// <summary>
        /// Checks that the child properties return valid references.
        /// </summary>
        /// <remarks>Only actually checks properties that are DBRef child types.  If an invalid reference is returned, a result list will be constructed with the results joined to the result of the base's CheckChildrenInDatabase call.</remarks> 
        /// <seealso cref="Component.CheckChildrenInDatabase">Component.CheckChildrenInDatabase</seealso>
	    /// <generator>DotNetComponentMethod.cst</generator>
        protected override Result CheckChildrenInDatabase()
        {
            Result oResult = Result.Success;
            Result oChkChildRes = Result.Success;
            
            oResult = base.CheckChildrenInDatabase();
             if (AppliedBy != null)
            {
                oChkChildRes = ((IComponent)AppliedBy).CheckInDatabase();
                if (!oChkChildRes.IsSuccess)
                {
                    oResult = oResult.Add(new Result(3598000L, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidRecord", "AppliedBy")));
                    oResult = oResult.Add(oChkChildRes);
                }
                else
                {
                    if (IsDirty("APPLDBY") && !((IComponent)AppliedBy).IsEffective && ((IReadOnlyComponent)AppliedBy).IsLoaded)
                        oResult = oResult.Add(new Result(Result.COMPONENT_CHILD_NOT_EFFECTIVE, ResultSeverity.Fatal, LoadLocalString("Component_ErrorNotEffective", "AppliedBy")));
                   else
                       AppliedBy = AppliedBy; // call the property to set the appropriate row data values
                }
            }
             if (ApprovalCode != null)
            {
                oChkChildRes = ((IComponent)ApprovalCode).CheckInDatabase();
                if (!oChkChildRes.IsSuccess)
                {
                    oResult = oResult.Add(new Result(3598005L, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidRecord", "ApprovalCode")));
                    oResult = oResult.Add(oChkChildRes);
                }
                else
                {
                    if (IsDirty("APRV") && !((IComponent)ApprovalCode).IsEffective && ((IReadOnlyComponent)ApprovalCode).IsLoaded)
                        oResult = oResult.Add(new Result(Result.COMPONENT_CHILD_NOT_EFFECTIVE, ResultSeverity.Fatal, LoadLocalString("Component_ErrorNotEffective", "ApprovalCode")));
                   else
                       ApprovalCode = ApprovalCode; // call the property to set the appropriate row data values
                }
            }
             if (ApprovedBy != null)
            {
                oChkChildRes = ((IComponent)ApprovedBy).CheckInDatabase();
                if (!oChkChildRes.IsSuccess)
                {
                    oResult = oResult.Add(new Result(3598006L, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidRecord", "ApprovedBy")));
                    oResult = oResult.Add(oChkChildRes);
                }
                else
                {
                    if (IsDirty("APRVBY") && !((IComponent)ApprovedBy).IsEffective && ((IReadOnlyComponent)ApprovedBy).IsLoaded)
                        oResult = oResult.Add(new Result(Result.COMPONENT_CHILD_NOT_EFFECTIVE, ResultSeverity.Fatal, LoadLocalString("Component_ErrorNotEffective", "ApprovedBy")));
                   else
                       ApprovedBy = ApprovedBy; // call the property to set the appropriate row data values
                }
            }
             if (AssignedTo != null)
            {
                oChkChildRes = ((IComponent)AssignedTo).CheckInDatabase();
                if (!oChkChildRes.IsSuccess)
                {
                    oResult = oResult.Add(new Result(3598007L, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidRecord", "AssignedTo")));
                    oResult = oResult.Add(oChkChildRes);
                }
                else
                {
                    if (IsDirty("ASSIGNED") && !((IComponent)AssignedTo).IsEffective && ((IReadOnlyComponent)AssignedTo).IsLoaded)
                        oResult = oResult.Add(new Result(Result.COMPONENT_CHILD_NOT_EFFECTIVE, ResultSeverity.Fatal, LoadLocalString("Component_ErrorNotEffective", "AssignedTo")));
                   else
                       AssignedTo = AssignedTo; // call the property to set the appropriate row data values
                }
            }
             if (this.ConditionType != null)
            {
                oChkChildRes = ((IComponent)this.ConditionType).CheckInDatabase();
                if (!oChkChildRes.IsSuccess)
                {
                    oResult = oResult.Add(new Result(3598002L, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidRecord", "ConditionType")));
                    oResult = oResult.Add(oChkChildRes);
                }
                else
                {
                    if (IsDirty("APPROJCONDTYPEKEY") && !((IComponent)this.ConditionType).IsEffective && ((IReadOnlyComponent)this.ConditionType).IsLoaded)
                        oResult = oResult.Add(new Result(Result.COMPONENT_CHILD_NOT_EFFECTIVE, ResultSeverity.Fatal, LoadLocalString("Component_ErrorNotEffective", "ConditionType")));
                   else
                       this.ConditionType = this.ConditionType; // call the property to set the appropriate row data values
                }
            }
             if (this.ProjectApplication != null)
            {
                oChkChildRes = ((IComponent)this.ProjectApplication).CheckInDatabase();
                if (!oChkChildRes.IsSuccess)
                {
                    oResult = oResult.Add(new Result(3598004L, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidRecord", "ProjectApplication")));
                    oResult = oResult.Add(oChkChildRes);
                }
                else
                {
                    if (IsDirty("APPROJKEY") && !((IComponent)this.ProjectApplication).IsEffective && ((IReadOnlyComponent)this.ProjectApplication).IsLoaded)
                        oResult = oResult.Add(new Result(Result.COMPONENT_CHILD_NOT_EFFECTIVE, ResultSeverity.Fatal, LoadLocalString("Component_ErrorNotEffective", "ProjectApplication")));
                   else
                       this.ProjectApplication = this.ProjectApplication; // call the property to set the appropriate row data values
                }
            }
             
			return oResult;
        } 

        /// <summary>
        /// This function is used by the client tier to get a specific data value from a Component object
        /// </summary>
        /// <param name="name">The name of the property to retrieve the value from.</param>
        /// <returns>The value of the property.</returns>
        /// <remarks>
        /// Call the base Component class for properties/methods not supported in this class.<br />
        /// Not all properties are available through Value object.
        /// </remarks>
        /// <seealso cref="Component">Component</seealso>
	    /// <generator>DotNetComponentMethod.cst</generator>
        public override object GetDataValue(string name)
        {
            object oValue = null;

            switch(name.ToUpper())
            {
                case "ADDBY":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    
                    oValue = _conditionBaseData.ADDBY;
                    break;
                
                case "ADDDTTM":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    
                    oValue = _conditionBaseData.ADDDTTM;
                    break;
                
                case "APPLDBY":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    
                    oValue = _conditionBaseData.APPLDBY;
                    break;
                
                case "APPLDDTTM":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    
                    oValue = _conditionBaseData.APPLDDTTM;
                    break;
                
                case "APPROJCONDKEY":
                    oValue = _conditionBaseData.APPROJCONDKEY;
                    break;
                
                case "APPROJCONDTYPEKEY":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    
                    oValue = _conditionBaseData.APPROJCONDTYPEKEY;
                    break;
                
                case "APPROJKEY":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    
                    oValue = _conditionBaseData.APPROJKEY;
                    break;
                
                case "APRV":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    
                    oValue = _conditionBaseData.APRV;
                    break;
                
                case "APRVBY":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    
                    oValue = _conditionBaseData.APRVBY;
                    break;
                
                case "APRVDTTM":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    
                    oValue = _conditionBaseData.APRVDTTM;
                    break;
                
                case "APRVED":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    
                    oValue = _conditionBaseData.APRVED;
                    break;
                
                case "ASSIGNED":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    
                    oValue = _conditionBaseData.ASSIGNED;
                    break;
                
                case "CMPTRGEN":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    
                    oValue = _conditionBaseData.CMPTRGEN;
                    break;
                
                case "COMMENTS":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    
                    oValue = _conditionBaseData.COMMENTS;
                    break;

                case "COMMENTS_SEARCH":
                    oValue = _conditionBaseData.COMMENTS_SEARCH;
                    break;
                
                case "MODBY":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    
                    oValue = _conditionBaseData.MODBY;
                    break;
                
                case "MODDTTM":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    
                    oValue = _conditionBaseData.MODDTTM;
                    break;
                
                case "SUPREQD":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    
                    oValue = _conditionBaseData.SUPREQD;
                    break;
                
                default:
                    oValue = base.GetDataValue(name);
                    break;
            }

            return oValue;
        }
       
        /// <summary>
        /// This function is called by the client tier to retrieve the values for the Foreign Key Relationships.
        /// </summary>
        /// <param name="oFKRelationships">A data structure containing the data FKRelationships.</param>
        /// <returns>Result code - call Result.IsSuccess to test for successful retrieval of data.</returns>
	    /// <generator>StandardComponentFunction.cst</generator>
	    /// <generator>ComponentFKRelationships.cst</generator>
        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
            Result oResult = Result.Success;
            if (!oFKRelationships.ContainsKey("FK_PROJCOND_APPLDBY1"))
            {
                CRelation cRel = new CRelation();
                cRel.Name = "FK_PROJCOND_APPLDBY"; 
                cRel.FromProdFamAndTable = "CDR.Project.PROJCOND";
                cRel.FromKey = "APPLDBY";
                cRel.ToProdFamAndTable = "Resources.EMPLOYEE";
                cRel.ToKey = "EMPID";
                cRel.CommonID = "Conditions";
                oFKRelationships.Add("FK_PROJCOND_APPLDBY1", cRel);
            }
            if (!oFKRelationships.ContainsKey("FK_PROJCOND_APRV1"))
            {
                CRelation cRel = new CRelation();
                cRel.Name = "FK_PROJCOND_APRV"; 
                cRel.FromProdFamAndTable = "CDR.Project.PROJCOND";
                cRel.FromKey = "APRV";
                cRel.ToProdFamAndTable = "CDR.Project.PROJCONDAPPROVAL";
                cRel.ToKey = "CODE";
                cRel.CommonID = "Conditions";
                oFKRelationships.Add("FK_PROJCOND_APRV1", cRel);
            }
            if (!oFKRelationships.ContainsKey("FK_PROJCOND_APRVBY1"))
            {
                CRelation cRel = new CRelation();
                cRel.Name = "FK_PROJCOND_APRVBY"; 
                cRel.FromProdFamAndTable = "CDR.Project.PROJCOND";
                cRel.FromKey = "APRVBY";
                cRel.ToProdFamAndTable = "Resources.EMPLOYEE";
                cRel.ToKey = "EMPID";
                cRel.CommonID = "Conditions";
                oFKRelationships.Add("FK_PROJCOND_APRVBY1", cRel);
            }
            if (!oFKRelationships.ContainsKey("FK_PROJCOND_ASSIGNED1"))
            {
                CRelation cRel = new CRelation();
                cRel.Name = "FK_PROJCOND_ASSIGNED"; 
                cRel.FromProdFamAndTable = "CDR.Project.PROJCOND";
                cRel.FromKey = "ASSIGNED";
                cRel.ToProdFamAndTable = "Resources.EMPLOYEE";
                cRel.ToKey = "EMPID";
                cRel.CommonID = "Conditions";
                oFKRelationships.Add("FK_PROJCOND_ASSIGNED1", cRel);
            }
            if (!oFKRelationships.ContainsKey("FK_PROJCOND_APPROJCONDTYPEKEY1"))
            {
                CRelation cRel = new CRelation();
                cRel.Name = "FK_PROJCOND_APPROJCONDTYPEKEY"; 
                cRel.FromProdFamAndTable = "CDR.Project.PROJCOND";
                cRel.FromKey = "APPROJCONDTYPEKEY";
                cRel.ToProdFamAndTable = "CDR.Project.PROJCONDTYPE";
                cRel.ToKey = "APPROJCONDTYPEKEY";
                cRel.CommonID = "Conditions";
                oFKRelationships.Add("FK_PROJCOND_APPROJCONDTYPEKEY1", cRel);
            }
            if (!oFKRelationships.ContainsKey("FK_PROJCOND_APPROJKEY1"))
            {
                CRelation cRel = new CRelation();
                cRel.Name = "FK_PROJCOND_APPROJKEY"; 
                cRel.FromProdFamAndTable = "CDR.Project.PROJCOND";
                cRel.FromKey = "APPROJKEY";
                cRel.ToProdFamAndTable = "CDR.Project.PROJAPPL";
                cRel.ToKey = "APPROJKEY";
                cRel.CommonID = "Conditions";
                oFKRelationships.Add("FK_PROJCOND_APPROJKEY1", cRel);
            }
			return oResult;
        }
        
        /// <summary>
        /// Retrieves the parent class object for the parent
        /// class of the current class and adds
        /// all the columns in a schema form that consitute
        /// the business columns of this class.
        /// </summary>
        /// <param name="oTable">The Schema table containing the specific schema for this class</param>
        /// <returns>
        /// A <see cref="Result"/> code - call Result.IsSuccess to test for successful retrieval of data.
        /// </returns>
	    /// <generator>StandardComponentFunction.cst</generator>
	    /// <generator>ComponentSchema.cst</generator>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            Result oResult = Result.Success;
            
            if( m_SchemaTable == null )
            {
    		    lock(m_SchemaTableSync )
    		    {
                    if( m_SchemaTable == null )
                    {
	                       oTable = new SchemaTable();
				        oTable.Name= "PROJCOND";
				        oTable.Owner= "CDR_Project";
				        oTable.CommonID= "Condition";
				        oTable.ProductFamily= "CDR.Project";
				        oTable.HasNullRec= true;
				        oTable.Moniker= "Welririx.CDR.Project.Condition";
				        oTable.TableType = TableType.TABLE;  
                        {
                            SchemaColumn oColumn = new SchemaColumn();
                            oColumn.Name = "ADDBY";
                            oColumn.CommonID = "AddedBy";
                            oColumn.DataType = "V";
                            oColumn.ParentObject = oTable;
                            oColumn.Length = 30;
                            oColumn.UseSearchOrder = 0;
                            oColumn.ShowSearchOrder = 0;
                            oColumn.DefaultValue = "";
                            oColumn.HasCheckConstraint = false;
                            oTable.Columns.Add("ADDBY", oColumn);
                        }
                        {
                            SchemaColumn oColumn = new SchemaColumn();
                            oColumn.Name = "ADDDTTM";
                            oColumn.CommonID = "AddedDateTime";
                            oColumn.DataType = "T";
                            oColumn.ParentObject = oTable;
                            oColumn.Length = 0;
                            oColumn.UseSearchOrder = 0;
                            oColumn.ShowSearchOrder = 0;
                            oColumn.DefaultValue = "GETDATE()";
                            oColumn.HasCheckConstraint = false;
                            oTable.Columns.Add("ADDDTTM", oColumn);
                        }
                        {
                            SchemaColumn oColumn = new SchemaColumn();
                            oColumn.Name = "APPLDBY";
                            oColumn.CommonID = "AppliedBy";
                            oColumn.DataType = "V";
                            oColumn.ParentObject = oTable;
                            oColumn.Length = 12;
                            oColumn.UseSearchOrder = 0;
                            oColumn.ShowSearchOrder = 0;
                            oColumn.DefaultValue = " ";
                            oColumn.HasCheckConstraint = false;
                            oColumn.FKey = "Resources.EMPLOYEE";
                            oColumn.FKeyAsCommonID = "Resources.Employee";
                            oColumn.FKeyColName = "EMPID";
                            oTable.Columns.Add("APPLDBY", oColumn);
                        }
                        {
                            SchemaColumn oColumn = new SchemaColumn();
                            oColumn.Name = "APPLDDTTM";
                            oColumn.CommonID = "AppliedDateTime";
                            oColumn.DataType = "T";
                            oColumn.ParentObject = oTable;
                            oColumn.Length = 0;
                            oColumn.UseSearchOrder = 0;
                            oColumn.ShowSearchOrder = 0;
                            oColumn.DefaultValue = "";
                            oColumn.HasCheckConstraint = false;
                            oTable.Columns.Add("APPLDDTTM", oColumn);
                        }
                        {
                            SchemaColumn oColumn = new SchemaColumn();
                            oColumn.Name = "APRV";
                            oColumn.CommonID = "ApprovalCode";
                            oColumn.DataType = "V";
                            oColumn.ParentObject = oTable;
                            oColumn.Length = 10;
                            oColumn.UseSearchOrder = 0;
                            oColumn.ShowSearchOrder = 0;
                            oColumn.DefaultValue = " ";
                            oColumn.HasCheckConstraint = false;
                            oColumn.FKey = "CDR.Project.PROJCONDAPPROVAL";
                            oColumn.FKeyAsCommonID = "CDR.Project.ConditionApproval";
                            oColumn.FKeyColName = "CODE";
                            oTable.Columns.Add("APRV", oColumn);
                        }
                        {
                            SchemaColumn oColumn = new SchemaColumn();
                            oColumn.Name = "APRVBY";
                            oColumn.CommonID = "ApprovedBy";
                            oColumn.DataType = "V";
                            oColumn.ParentObject = oTable;
                            oColumn.Length = 12;
                            oColumn.UseSearchOrder = 0;
                            oColumn.ShowSearchOrder = 0;
                            oColumn.DefaultValue = " ";
                            oColumn.HasCheckConstraint = false;
                            oColumn.FKey = "Resources.EMPLOYEE";
                            oColumn.FKeyAsCommonID = "Resources.Employee";
                            oColumn.FKeyColName = "EMPID";
                            oTable.Columns.Add("APRVBY", oColumn);
                        }
                        {
                            SchemaColumn oColumn = new SchemaColumn();
                            oColumn.Name = "APRVDTTM";
                            oColumn.CommonID = "ApprovedDateTime";
                            oColumn.DataType = "T";
                            oColumn.ParentObject = oTable;
                            oColumn.Length = 0;
                            oColumn.UseSearchOrder = 0;
                            oColumn.ShowSearchOrder = 0;
                            oColumn.DefaultValue = "";
                            oColumn.HasCheckConstraint = false;
                            oTable.Columns.Add("APRVDTTM", oColumn);
                        }
                        {
                            SchemaColumn oColumn = new SchemaColumn();
                            oColumn.Name = "ASSIGNED";
                            oColumn.CommonID = "AssignedTo";
                            oColumn.DataType = "V";
                            oColumn.ParentObject = oTable;
                            oColumn.Length = 12;
                            oColumn.UseSearchOrder = 0;
                            oColumn.ShowSearchOrder = 0;
                            oColumn.DefaultValue = " ";
                            oColumn.HasCheckConstraint = false;
                            oColumn.FKey = "Resources.EMPLOYEE";
                            oColumn.FKeyAsCommonID = "Resources.Employee";
                            oColumn.FKeyColName = "EMPID";
                            oTable.Columns.Add("ASSIGNED", oColumn);
                        }
                        {
                            SchemaColumn oColumn = new SchemaColumn();
                            oColumn.Name = "COMMENTS";
                            oColumn.CommonID = "Comments";
                            oColumn.DataType = "L";
                            oColumn.ParentObject = oTable;
                            oColumn.Length = 0;
                            oColumn.UseSearchOrder = 0;
                            oColumn.ShowSearchOrder = 0;
                            oColumn.DefaultValue = "";
                            oColumn.HasCheckConstraint = false;
                            oTable.Columns.Add("COMMENTS", oColumn);
                        }
                        {
                            SchemaColumn oColumn = new SchemaColumn();
                            oColumn.Name = "COMMENTS_SEARCH";
                            oColumn.CommonID = "";
                            oColumn.DataType = "V";
                            oColumn.ParentObject = oTable;
                            oColumn.Length = 2000;
                            oColumn.UseSearchOrder = 0;
                            oColumn.ShowSearchOrder = 0;
                            oColumn.DefaultValue = "";
                            oColumn.HasCheckConstraint = false;
                            oTable.Columns.Add("COMMENTS_SEARCH", oColumn);
                        }
                        {
                            SchemaColumn oColumn = new SchemaColumn();
                            oColumn.Name = "APPROJCONDKEY";
                            oColumn.CommonID = "ConditionKey";
                            oColumn.DataType = "I";
                            oColumn.ParentObject = oTable;
                            oColumn.Length = 0;
                            oColumn.UseSearchOrder = 0;
                            oColumn.ShowSearchOrder = 0;
                            oColumn.DefaultValue = "";
                            oColumn.HasCheckConstraint = false;
                            oColumn.Key = "PRIMARY";
                            oColumn.RefTable = "ZEQ_PROJCOND";
                            oTable.PrimaryKeyColl.Add( "APPROJCONDKEY");
                            oTable.Columns.Add("APPROJCONDKEY", oColumn);
                        }
                        {
                            SchemaColumn oColumn = new SchemaColumn();
                            oColumn.Name = "APPROJCONDTYPEKEY";
                            oColumn.CommonID = "ConditionType";
                            oColumn.DataType = "I";
                            oColumn.ParentObject = oTable;
                            oColumn.Length = 0;
                            oColumn.UseSearchOrder = 0;
                            oColumn.ShowSearchOrder = 0;
                            oColumn.DefaultValue = "1";
                            oColumn.HasCheckConstraint = false;
                            oColumn.FKey = "CDR.Project.PROJCONDTYPE";
                            oColumn.FKeyAsCommonID = "CDR.Project.ConditionType";
                            oColumn.FKeyColName = "APPROJCONDTYPEKEY";
                            oTable.Columns.Add("APPROJCONDTYPEKEY", oColumn);
                        }
                        {
                            SchemaColumn oColumn = new SchemaColumn();
                            oColumn.Name = "APRVED";
                            oColumn.CommonID = "IsApproved";
                            oColumn.DataType = "V";
                            oColumn.ParentObject = oTable;
                            oColumn.Length = 1;
                            oColumn.UseSearchOrder = 0;
                            oColumn.ShowSearchOrder = 0;
                            oColumn.DefaultValue = "";
                            oColumn.HasCheckConstraint = true;
                            oTable.Columns.Add("APRVED", oColumn);
                        }
                        {
                            SchemaColumn oColumn = new SchemaColumn();
                            oColumn.Name = "CMPTRGEN";
                            oColumn.CommonID = "IsComputerGenerated";
                            oColumn.DataType = "V";
                            oColumn.ParentObject = oTable;
                            oColumn.Length = 1;
                            oColumn.UseSearchOrder = 0;
                            oColumn.ShowSearchOrder = 0;
                            oColumn.DefaultValue = "";
                            oColumn.HasCheckConstraint = true;
                            oTable.Columns.Add("CMPTRGEN", oColumn);
                        }
                        {
                            SchemaColumn oColumn = new SchemaColumn();
                            oColumn.Name = "SUPREQD";
                            oColumn.CommonID = "IsSupervisorRequired";
                            oColumn.DataType = "V";
                            oColumn.ParentObject = oTable;
                            oColumn.Length = 1;
                            oColumn.UseSearchOrder = 0;
                            oColumn.ShowSearchOrder = 0;
                            oColumn.DefaultValue = "";
                            oColumn.HasCheckConstraint = true;
                            oTable.Columns.Add("SUPREQD", oColumn);
                        }
                        {
                            SchemaColumn oColumn = new SchemaColumn();
                            oColumn.Name = "MODBY";
                            oColumn.CommonID = "LastModifiedBy";
                            oColumn.DataType = "V";
                            oColumn.ParentObject = oTable;
                            oColumn.Length = 30;
                            oColumn.UseSearchOrder = 0;
                            oColumn.ShowSearchOrder = 0;
                            oColumn.DefaultValue = "";
                            oColumn.HasCheckConstraint = false;
                            oTable.Columns.Add("MODBY", oColumn);
                        }
                        {
                            SchemaColumn oColumn = new SchemaColumn();
                            oColumn.Name = "MODDTTM";
                            oColumn.CommonID = "LastModifiedDateTime";
                            oColumn.DataType = "T";
                            oColumn.ParentObject = oTable;
                            oColumn.Length = 0;
                            oColumn.UseSearchOrder = 0;
                            oColumn.ShowSearchOrder = 0;
                            oColumn.DefaultValue = "";
                            oColumn.HasCheckConstraint = false;
                            oTable.Columns.Add("MODDTTM", oColumn);
                        }
                        {
                            SchemaColumn oColumn = new SchemaColumn();
                            oColumn.Name = "APPROJKEY";
                            oColumn.CommonID = "ProjectApplication";
                            oColumn.DataType = "I";
                            oColumn.ParentObject = oTable;
                            oColumn.Length = 0;
                            oColumn.UseSearchOrder = 0;
                            oColumn.ShowSearchOrder = 0;
                            oColumn.DefaultValue = "1";
                            oColumn.HasCheckConstraint = false;
                            oColumn.FKey = "CDR.Project.PROJAPPL";
                            oColumn.FKeyAsCommonID = "CDR.Project.ProjectApplication";
                            oColumn.FKeyColName = "APPROJKEY";
                            oTable.Columns.Add("APPROJKEY", oColumn);
                        }
                        m_SchemaTable = oTable;
                    }
                }
            }
            oTable = m_SchemaTable;
            return oResult;
        }
        
        /// <summary>
        /// Gets the name of the table that holds the data for the component's child collection, given the child's CommonID.
        /// </summary>
        /// <param name="sFKCommonID">The CommonID of the child collection.</param>
        /// <returns>Returns null if the component doesn't contain a collection of children with the specified CommonID.</returns>
	    /// <generator>StandardComponentFunction.cst</generator>
	    /// <generator>ComponentGetTableNameOfChildMethod.cst</generator>
	    /// <generator>StandardComponentFunction.cst</generator>
        /// <generator>ComponentGetTableNameOfChildMethod.cst</generator>
        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
            switch (sFKCommonID)
            {
            default:
                return null;
            }
        }
        

		/// <summary>
        /// Retrieves the parent class object for the parent
        /// class of the current class and adds
        /// all the columns in a schema form that consitute
        /// the business columns of this class.
        /// </summary>
        /// <remarks>Required override for each class that returns the property value for the col param passed.
        /// It is called by .NET to set the schema table so the caller doesn't have to.</remarks>
        /// <param name="oTable">The Schema table containing the specific schema for this class</param>
        /// <returns>Returns a Result indicating success failure etc.</returns>
	    /// <generator>DotNetComponentMethod.cst</generator>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            Result oResult = Result.Success;
            oTable = null;
            oResult = GetSchemaTable(out oTable);
            if (oResult.IsSuccess)
                oResult = AppendParentClassColumnsToSchema(ref oTable);
            return oResult;
        }

        /// <summary>
        /// Stores the value of the specified property. Available through the Value object.
        /// </summary>
        /// <param name="name">The name of the property to set - case insensitive.</param>
        /// <param name="value">The value for the specified property.</param>
        /// <returns>Result code - call Result.IsSuccess to test for successful retrieval of data.</returns>
	    /// <generator>DotNetComponentMethod.cst</generator>
        public override Result SetDataValue(string name, Object value)
        {
            Result oResult = Result.Success;
            switch(name.ToUpper())
            {
                case "ADDBY":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    
                    if (value is System.String)
                    {
                        if ((string)value != _conditionBaseData.ADDBY)
                        {
                            _conditionBaseData.SetDirty("ADDBY");
                            _conditionBaseData.ADDBY = (string)value;
                            InternalOnPropertyChanged("ADDBY", _conditionBaseData.ADDBY);
                        }
                        if( IsEmptyValue(value))
                            _conditionBaseData.SetNull("ADDBY");
                        else
                            _conditionBaseData.SetNotNull("ADDBY");
                    }
                    else
                        oResult = new Result((long)OperationException.INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String",Convert.ToString(value)));
                    break;
                
                case "ADDDTTM":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    
                    if (value is System.DateTime)
                    {
                        if ((DateTime)value != _conditionBaseData.ADDDTTM)
                        {
                            _conditionBaseData.SetDirty("ADDDTTM");
                            _conditionBaseData.ADDDTTM = (DateTime)value;
                            InternalOnPropertyChanged("ADDDTTM", _conditionBaseData.ADDDTTM);
                        }
                        if( IsEmptyValue(value))
                            _conditionBaseData.SetNull("ADDDTTM");
                        else
                            _conditionBaseData.SetNotNull("ADDDTTM");
                    }
                    else
                        oResult = new Result((long)OperationException.INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime",Convert.ToString(value)));
                    break;
                
                case "APPLDBY":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    
                    if (value is System.String)
                    {
                        if ((string)value != _conditionBaseData.APPLDBY)
                        {
                            _conditionBaseData.SetDirty("APPLDBY");
                            _conditionBaseData.APPLDBY = (string)value;
                            InternalOnPropertyChanged("APPLDBY", _conditionBaseData.APPLDBY);
                        }
                        if( IsEmptyValue(value))
                            _conditionBaseData.SetNull("APPLDBY");
                        else
                            _conditionBaseData.SetNotNull("APPLDBY");
                    }
                    else
                        oResult = new Result((long)OperationException.INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String",Convert.ToString(value)));
                    break;
                
                case "APPLDDTTM":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    
                    if (value is System.DateTime)
                    {
                        if ((DateTime)value != _conditionBaseData.APPLDDTTM)
                        {
                            _conditionBaseData.SetDirty("APPLDDTTM");
                            _conditionBaseData.APPLDDTTM = (DateTime)value;
                            InternalOnPropertyChanged("APPLDDTTM", _conditionBaseData.APPLDDTTM);
                        }
                        if( IsEmptyValue(value))
                            _conditionBaseData.SetNull("APPLDDTTM");
                        else
                            _conditionBaseData.SetNotNull("APPLDDTTM");
                    }
                    else
                        oResult = new Result((long)OperationException.INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime",Convert.ToString(value)));
                    break;
                
                case "APPROJCONDKEY":
                    if (value is System.Int32)
                    {
                        if ((int)value != _conditionBaseData.APPROJCONDKEY)
                        {
                            _conditionBaseData.SetDirty("APPROJCONDKEY");
                            this.IsValid = false;
                            this.IsLoaded = false;
                            _conditionBaseData.APPROJCONDKEY = (int)value;
                            NotifyParent();
                            InternalOnPropertyChanged("APPROJCONDKEY", _conditionBaseData.APPROJCONDKEY);
                        }
                        if( IsEmptyValue(value))
                            _conditionBaseData.SetNull("APPROJCONDKEY");
                        else
                            _conditionBaseData.SetNotNull("APPROJCONDKEY");
                    }
                    else
                        oResult = new Result((long)OperationException.INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32",Convert.ToString(value)));
                    break;
                
                case "APPROJCONDTYPEKEY":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    
                    if (value is System.Int32)
                    {
                        if ((int)value != _conditionBaseData.APPROJCONDTYPEKEY)
                        {
                            _conditionBaseData.SetDirty("APPROJCONDTYPEKEY");
                            _conditionBaseData.APPROJCONDTYPEKEY = (int)value;
                            InternalOnPropertyChanged("APPROJCONDTYPEKEY", _conditionBaseData.APPROJCONDTYPEKEY);
                        }
                        if( IsEmptyValue(value))
                            _conditionBaseData.SetNull("APPROJCONDTYPEKEY");
                        else
                            _conditionBaseData.SetNotNull("APPROJCONDTYPEKEY");
                    }
                    else
                        oResult = new Result((long)OperationException.INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32",Convert.ToString(value)));
                    break;
                
                case "APPROJKEY":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    
                    if (value is System.Int32)
                    {
                        if ((int)value != _conditionBaseData.APPROJKEY)
                        {
                            _conditionBaseData.SetDirty("APPROJKEY");
                            _conditionBaseData.APPROJKEY = (int)value;
                            InternalOnPropertyChanged("APPROJKEY", _conditionBaseData.APPROJKEY);
                        }
                        if( IsEmptyValue(value))
                            _conditionBaseData.SetNull("APPROJKEY");
                        else
                            _conditionBaseData.SetNotNull("APPROJKEY");
                    }
                    else
                        oResult = new Result((long)OperationException.INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32",Convert.ToString(value)));
                    break;
                
                case "APRV":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    
                    if (value is System.String)
                    {
                        if ((string)value != _conditionBaseData.APRV)
                        {
                            _conditionBaseData.SetDirty("APRV");
                            _conditionBaseData.APRV = (string)value;
                            InternalOnPropertyChanged("APRV", _conditionBaseData.APRV);
                        }
                        if( IsEmptyValue(value))
                            _conditionBaseData.SetNull("APRV");
                        else
                            _conditionBaseData.SetNotNull("APRV");
                    }
                    else
                        oResult = new Result((long)OperationException.INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String",Convert.ToString(value)));
                    break;
                
                case "APRVBY":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    
                    if (value is System.String)
                    {
                        if ((string)value != _conditionBaseData.APRVBY)
                        {
                            _conditionBaseData.SetDirty("APRVBY");
                            _conditionBaseData.APRVBY = (string)value;
                            InternalOnPropertyChanged("APRVBY", _conditionBaseData.APRVBY);
                        }
                        if( IsEmptyValue(value))
                            _conditionBaseData.SetNull("APRVBY");
                        else
                            _conditionBaseData.SetNotNull("APRVBY");
                    }
                    else
                        oResult = new Result((long)OperationException.INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String",Convert.ToString(value)));
                    break;
                
                case "APRVDTTM":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    
                    if (value is System.DateTime)
                    {
                        if ((DateTime)value != _conditionBaseData.APRVDTTM)
                        {
                            _conditionBaseData.SetDirty("APRVDTTM");
                            _conditionBaseData.APRVDTTM = (DateTime)value;
                            InternalOnPropertyChanged("APRVDTTM", _conditionBaseData.APRVDTTM);
                        }
                        if( IsEmptyValue(value))
                            _conditionBaseData.SetNull("APRVDTTM");
                        else
                            _conditionBaseData.SetNotNull("APRVDTTM");
                    }
                    else
                        oResult = new Result((long)OperationException.INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime",Convert.ToString(value)));
                    break;
                
                case "APRVED":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    
                    if (value is System.String)
                    {
                        if ((string)value != _conditionBaseData.APRVED)
                        {
                            _conditionBaseData.SetDirty("APRVED");
                            _conditionBaseData.APRVED = (string)value;
                            InternalOnPropertyChanged("APRVED", _conditionBaseData.APRVED);
                        }
                        if( IsEmptyValue(value))
                            _conditionBaseData.SetNull("APRVED");
                        else
                            _conditionBaseData.SetNotNull("APRVED");
                    }
                    else
                        oResult = new Result((long)OperationException.INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String",Convert.ToString(value)));
                    break;
                
                case "ASSIGNED":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    
                    if (value is System.String)
                    {
                        if ((string)value != _conditionBaseData.ASSIGNED)
                        {
                            _conditionBaseData.SetDirty("ASSIGNED");
                            _conditionBaseData.ASSIGNED = (string)value;
                            InternalOnPropertyChanged("ASSIGNED", _conditionBaseData.ASSIGNED);
                        }
                        if( IsEmptyValue(value))
                            _conditionBaseData.SetNull("ASSIGNED");
                        else
                            _conditionBaseData.SetNotNull("ASSIGNED");
                    }
                    else
                        oResult = new Result((long)OperationException.INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String",Convert.ToString(value)));
                    break;
                
                case "CMPTRGEN":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    
                    if (value is System.String)
                    {
                        if ((string)value != _conditionBaseData.CMPTRGEN)
                        {
                            _conditionBaseData.SetDirty("CMPTRGEN");
                            _conditionBaseData.CMPTRGEN = (string)value;
                            InternalOnPropertyChanged("CMPTRGEN", _conditionBaseData.CMPTRGEN);
                        }
                        if( IsEmptyValue(value))
                            _conditionBaseData.SetNull("CMPTRGEN");
                        else
                            _conditionBaseData.SetNotNull("CMPTRGEN");
                    }
                    else
                        oResult = new Result((long)OperationException.INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String",Convert.ToString(value)));
                    break;
                
                case "COMMENTS":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    
                    if (value is System.String)
                    {
                        if ((string)value != _conditionBaseData.COMMENTS)
                        {
                            _conditionBaseData.SetDirty("COMMENTS");
                            _conditionBaseData.COMMENTS = (string)value;
                            InternalOnPropertyChanged("COMMENTS", _conditionBaseData.COMMENTS);
                        }
                        if( IsEmptyValue(value))
                            _conditionBaseData.SetNull("COMMENTS");
                        else
                            _conditionBaseData.SetNotNull("COMMENTS");
                    }
                    else
                        oResult = new Result((long)OperationException.INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String",Convert.ToString(value)));
                    break;

                case "COMMENTS_SEARCH":
                    if (value is System.String)
                    {
                        if ((string)value != _conditionBaseData.COMMENTS_SEARCH)
                        {
                            _conditionBaseData.SetDirty("COMMENTS_SEARCH");
                            _conditionBaseData.COMMENTS_SEARCH = (string)value;
                            InternalOnPropertyChanged("COMMENTS", _conditionBaseData.COMMENTS);
                        }
                        if( IsEmptyValue(value))
                            _conditionBaseData.SetNull("COMMENTS_SEARCH");
                        else
                            _conditionBaseData.SetNotNull("COMMENTS_SEARCH");
                    }
                    else
                        oResult = new Result((long)OperationException.INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String",Convert.ToString(value)));
                    break;
                
                case "MODBY":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    
                    if (value is System.String)
                    {
                        if ((string)value != _conditionBaseData.MODBY)
                        {
                            _conditionBaseData.SetDirty("MODBY");
                            _conditionBaseData.MODBY = (string)value;
                            InternalOnPropertyChanged("MODBY", _conditionBaseData.MODBY);
                        }
                        if( IsEmptyValue(value))
                            _conditionBaseData.SetNull("MODBY");
                        else
                            _conditionBaseData.SetNotNull("MODBY");
                    }
                    else
                        oResult = new Result((long)OperationException.INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String",Convert.ToString(value)));
                    break;
                
                case "MODDTTM":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    
                    if (value is System.DateTime)
                    {
                        if ((DateTime)value != _conditionBaseData.MODDTTM)
                        {
                            _conditionBaseData.SetDirty("MODDTTM");
                            _conditionBaseData.MODDTTM = (DateTime)value;
                            InternalOnPropertyChanged("MODDTTM", _conditionBaseData.MODDTTM);
                        }
                        if( IsEmptyValue(value))
                            _conditionBaseData.SetNull("MODDTTM");
                        else
                            _conditionBaseData.SetNotNull("MODDTTM");
                    }
                    else
                        oResult = new Result((long)OperationException.INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime",Convert.ToString(value)));
                    break;
                
                case "SUPREQD":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    
                    if (value is System.String)
                    {
                        if ((string)value != _conditionBaseData.SUPREQD)
                        {
                            _conditionBaseData.SetDirty("SUPREQD");
                            _conditionBaseData.SUPREQD = (string)value;
                            InternalOnPropertyChanged("SUPREQD", _conditionBaseData.SUPREQD);
                        }
                        if( IsEmptyValue(value))
                            _conditionBaseData.SetNull("SUPREQD");
                        else
                            _conditionBaseData.SetNotNull("SUPREQD");
                    }
                    else
                        oResult = new Result((long)OperationException.INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String",Convert.ToString(value)));
                    break;
                default:
                    oResult = base.SetDataValue(name, value);
                    break;
            }

            return oResult;
        }

        /// <summary>
        /// The Component Templating framework calls this method to set each of the default values for a Component.
        /// </summary>
        /// <seealso cref="Component.SetDefaultValues">Component.SetDefaultValues</seealso>
	    /// <generator>DotNetComponentMethod.cst</generator>
        public override void SetDefaultValues()
        {
            _conditionBaseData.ADDBY = NullDefault.StringDefault;
            _conditionBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _conditionBaseData.APPLDBY = NullDefault.StringDefault;
            _conditionBaseData.APPLDDTTM = NullDefault.DateTimeDefault;
            _conditionBaseData.APPROJCONDKEY = NullDefault.IntDefault;
            _conditionBaseData.APPROJCONDTYPEKEY = NullDefault.IntDefault;
            _conditionBaseData.APPROJKEY = NullDefault.IntDefault;
            _conditionBaseData.APRV = NullDefault.StringDefault;
            _conditionBaseData.APRVBY = NullDefault.StringDefault;
            _conditionBaseData.APRVDTTM = NullDefault.DateTimeDefault;
            _conditionBaseData.APRVED = NullDefault.StringDefault;
            _conditionBaseData.ASSIGNED = NullDefault.StringDefault;
            _conditionBaseData.CMPTRGEN = NullDefault.StringDefault;
            _conditionBaseData.COMMENTS = NullDefault.StringDefault;
            _conditionBaseData.MODBY = NullDefault.StringDefault;
            _conditionBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _conditionBaseData.SUPREQD = NullDefault.StringDefault;

            base.SetDefaultValues();
        }
        #endregion // Methods

#region Class Data
        /// <summary>
        /// A class for transporting Condition data.
        /// </summary>
	    /// <generator>CSharpComponentDataClass.cst</generator>
        [global::System.Serializable()]
        [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class ConditionBaseData : ComponentData<ConditionBaseData>
        {

        #region Public Instance Fields

            // <summary>The added by.<summary>
            // <remarks>This property may be temporarily out-of-date unless the <see cref="ConditionBase.Refresh"/> is called first.</remarks>
            // <value>This is a variable length text argument with a maximum length of 30 characters.</value>
            public string ADDBY;
            // <summary>The added date time.<summary>
            // <remarks>This property may be temporarily out-of-date unless the <see cref="ConditionBase.Refresh"/> is called first.</remarks>
            public System.DateTime ADDDTTM;
            // <summary>The applied by.<summary>
            // <remarks>This property may be temporarily out-of-date unless the <see cref="ConditionBase.Refresh"/> is called first.</remarks>
            // <value>This is a variable length text argument with a maximum length of 12 characters.</value>
            public string APPLDBY;
            // <summary>The applied date time.<summary>
            // <remarks>This property may be temporarily out-of-date unless the <see cref="ConditionBase.Refresh"/> is called first.</remarks>
            public System.DateTime APPLDDTTM;
            // <summary>The condition key.<summary>
            // <remarks>This property may be temporarily out-of-date unless the <see cref="ConditionBase.Refresh"/> is called first.</remarks>
            public int APPROJCONDKEY;
            // <summary>The condition type key.<summary>
            // <remarks>This property may be temporarily out-of-date unless the <see cref="ConditionBase.Refresh"/> is called first.</remarks>
            public int APPROJCONDTYPEKEY;
            // <summary>The project application key.<summary>
            // <remarks>This property may be temporarily out-of-date unless the <see cref="ConditionBase.Refresh"/> is called first.</remarks>
            public int APPROJKEY;
            // <summary>The approval code.<summary>
            // <remarks>This property may be temporarily out-of-date unless the <see cref="ConditionBase.Refresh"/> is called first.</remarks>
            // <value>This is a variable length text argument with a maximum length of 10 characters.</value>
            public string APRV;
            // <summary>The approved by.<summary>
            // <remarks>This property may be temporarily out-of-date unless the <see cref="ConditionBase.Refresh"/> is called first.</remarks>
            // <value>This is a variable length text argument with a maximum length of 12 characters.</value>
            public string APRVBY;
            // <summary>The approved date time.<summary>
            // <remarks>This property may be temporarily out-of-date unless the <see cref="ConditionBase.Refresh"/> is called first.</remarks>
            public System.DateTime APRVDTTM;
            // <summary>The is approved.<summary>
            // <remarks>This property may be temporarily out-of-date unless the <see cref="ConditionBase.Refresh"/> is called first.</remarks>
            // <value>This is a restricted dbvarchar string having one of the following values - Y,N</value>
            public string APRVED;
            // <summary>The assigned.<summary>
            // <remarks>This property may be temporarily out-of-date unless the <see cref="ConditionBase.Refresh"/> is called first.</remarks>
            // <value>This is a variable length text argument with a maximum length of 12 characters.</value>
            public string ASSIGNED;
            // <summary>The is computer generated.<summary>
            // <remarks>This property may be temporarily out-of-date unless the <see cref="ConditionBase.Refresh"/> is called first.</remarks>
            // <value>This is a restricted dbvarchar string having one of the following values - Y,N</value>
            public string CMPTRGEN;
            // <summary>The comments.<summary>
            // <remarks>This property may be temporarily out-of-date unless the <see cref="ConditionBase.Refresh"/> is called first.</remarks>
            public string COMMENTS;
            public string COMMENTS_SEARCH;
            // <summary>The last modified by.<summary>
            // <remarks>This property may be temporarily out-of-date unless the <see cref="ConditionBase.Refresh"/> is called first.</remarks>
            // <value>This is a variable length text argument with a maximum length of 30 characters.</value>
            public string MODBY;
            // <summary>The last modified date time.<summary>
            // <remarks>This property may be temporarily out-of-date unless the <see cref="ConditionBase.Refresh"/> is called first.</remarks>
            public System.DateTime MODDTTM;
            // <summary>The is supervisor required.<summary>
            // <remarks>This property may be temporarily out-of-date unless the <see cref="ConditionBase.Refresh"/> is called first.</remarks>
            // <value>This is a restricted dbvarchar string having one of the following values - Y,N</value>
            public string SUPREQD;
        #endregion
            #region Constructors
            public ConditionBaseData() : base(18) { }
            #endregion // Constructors
            /// <summary>
            /// Get the column index given the column name.
            /// </summary>
            /// <param name="name">The column name.</param>
            /// <returns>The column index.  -1 if the column name is not a part of this record.</returns>
            public override int GetColumnIndex(string name)
            {
                int iIndex = -1;
                switch (name.ToUpper())
                {
                    case "ADDBY":
                        iIndex = 0;
                        break;
                    case "ADDDTTM":
                        iIndex = 1;
                        break;
                    case "APPLDBY":
                        iIndex = 2;
                        break;
                    case "APPLDDTTM":
                        iIndex = 3;
                        break;
                    case "APPROJCONDKEY":
                        iIndex = 4;
                        break;
                    case "APPROJCONDTYPEKEY":
                        iIndex = 5;
                        break;
                    case "APPROJKEY":
                        iIndex = 6;
                        break;
                    case "APRV":
                        iIndex = 7;
                        break;
                    case "APRVBY":
                        iIndex = 8;
                        break;
                    case "APRVDTTM":
                        iIndex = 9;
                        break;
                    case "APRVED":
                        iIndex = 10;
                        break;
                    case "ASSIGNED":
                        iIndex = 11;
                        break;
                    case "CMPTRGEN":
                        iIndex = 12;
                        break;
                    case "COMMENTS":
                        iIndex = 13;
                        break;
                    case "COMMENTS_SEARCH":
                        iIndex = 14;
                        break;
                    case "MODBY":
                        iIndex = 15;
                        break;
                    case "MODDTTM":
                        iIndex = 16;
                        break;
                    case "SUPREQD":
                        iIndex = 17;
                        break;
                }
                return iIndex;
            }
            /// <summary>
            /// Copy data from one <see cref="ConditionBaseData"/> instances to another.
            /// </summary>
            /// <param name="from">The instance to copy from.</param>
            /// <param name="to">the instance to copy to.</param> 
            protected override void Copy(ConditionBaseData from, ConditionBaseData to)
            {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.APPLDBY = from.APPLDBY;
                to.APPLDDTTM = from.APPLDDTTM;
                to.APPROJCONDKEY = from.APPROJCONDKEY;
                to.APPROJCONDTYPEKEY = from.APPROJCONDTYPEKEY;
                to.APPROJKEY = from.APPROJKEY;
                to.APRV = from.APRV;
                to.APRVBY = from.APRVBY;
                to.APRVDTTM = from.APRVDTTM;
                to.APRVED = from.APRVED;
                to.ASSIGNED = from.ASSIGNED;
                to.CMPTRGEN = from.CMPTRGEN;
                to.COMMENTS = from.COMMENTS;
                to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.SUPREQD = from.SUPREQD;
            }
        }
#endregion // Class Data
    }
}
