namespace Welririx.CDR.Project
{
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.Serialization;
    using Welririx.Core;
    using Welririx.Core.Attributes;
    using Welririx.Core.Business;
    using Welririx.Core.Data;
    using Welririx.Resources;
    
    
    /// <summary>
    /// Represents a record in the table PROJSTATUSLOG.
    /// To use StatusLogBase base class to work with rows in the database, use properties to read and write PROJSTATUSLOG column values,
    /// and use methods, such as LoadByKey, Save, Remove and SaveChildren to manage the record in the database.
    /// </summary>
    [GeneratedCode("Fabrikam Generator Rev 8.4.0.0", "8.4.0.0")]
    public abstract class StatusLogBase : Component, IStatusLogBase
    {
        
        /// <summary>
        /// Defines structure of the table PROJSTATUSLOG.
        /// It contains information about Product Family, Module, Table Name, Common ID, Column Definition, and Column Length for table PROJSTATUSLOG.
        /// </summary>
        protected static SchemaTable m_SchemaTable;
        
        private static object m_SchemaTableSync = new Object();
        
        private StatusLogBaseData _statusLogBaseData = new StatusLogBaseData();
        
        /// <summary>
        /// Initializes a new instance of the StatusLogBase class.
        /// </summary>
        public StatusLogBase()
        {
            this.m_sTableName = "PROJSTATUSLOG";
            this.KeyColumns.Add(new DBRef(this.m_sTableName, "APPROJSTATLOGKEY"));
            this.ParentLinkages.Add(new DBParentLinkage("APPROJKEY", "APPROJKEY", "PROJAPPL"));
            this.SetDefaultValues();
        }
        
        public StatusLogBase(SerializationInfo info, StreamingContext context) : 
                base(info, context)
        {
            this.m_sTableName = "PROJSTATUSLOG";
            this.KeyColumns.Add(new DBRef(this.m_sTableName, "APPROJSTATLOGKEY"));
            this.ParentLinkages.Add(new DBParentLinkage("APPROJKEY", "APPROJKEY", "PROJAPPL"));
            this.SetDefaultValues();
        }
        
        /// <summary>
        /// Gets or sets the value of ApplicationStatus in the row.
        /// </summary>
        /// <value>
        /// Reads and modifies the value in column STAT.
        /// </value>
        public virtual ApplicationStatus ApplicationStatus
        {
            get
            {
                if (CanAutoLoad("STAT"))
                {
                    LoadByKey();
                }
                char itemChar;
                string stringValue = _statusLogBaseData.STAT;
                if (stringValue.Length == 0)
                {
                    return ApplicationStatus.IN_PROGRESS;
                }
                itemChar = stringValue[0];
                return ((ApplicationStatus)(itemChar));
            }
            set
            {
                bool propChanged = false;
                if (CanAutoLoad("STAT"))
                {
                    LoadByKey();
                }
                if (_statusLogBaseData.STAT != ((Char)(int)value).ToString())
                {
                    _statusLogBaseData.SetDirty("STAT");
                    propChanged = true;
                }
                if ((value == ApplicationStatus.IN_PROGRESS))
                {
                    _statusLogBaseData.SetNull("STAT");
                    _statusLogBaseData.STAT = NullDefault.StringDefault;
                }
                else
                {
                    _statusLogBaseData.SetNotNull("STAT");
                    _statusLogBaseData.STAT = ((Char)(int)value).ToString();
                }
                if (propChanged)
                {
                    this.InternalOnPropertyChanged("STAT", _statusLogBaseData.STAT);
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the value of Comments in the row.
        /// </summary>
        /// <value>
        /// Reads and modifies the value in column COMMENTS.
        /// </value>
        public virtual string Comments
        {
            get
            {
                if (this.CanAutoLoad("COMMENTS"))
                {
                    this.LoadByKey();
                }
                return (this._statusLogBaseData.COMMENTS);
            }
            set
            {
                if (this.CanAutoLoad("COMMENTS"))
                {
                    this.LoadByKey();
                }
                bool propChanged = false;
                if (this._statusLogBaseData.COMMENTS != value)
                {
                    this._statusLogBaseData.SetDirty("COMMENTS");
                    propChanged = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    this._statusLogBaseData.SetNull("COMMENTS");
                    this._statusLogBaseData.COMMENTS = NullDefault.StringDefault;
                }
                else
                {
                    this._statusLogBaseData.SetNotNull("COMMENTS");
                    this._statusLogBaseData.COMMENTS = value;
                }
                if (propChanged)
                {
                    this.InternalOnPropertyChanged("COMMENTS", this._statusLogBaseData.COMMENTS);
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the value of IsComputerGenerated in the row.
        /// </summary>
        /// <value>
        /// Reads and modifies the value in column CMPTRGEN.
        /// </value>
        public virtual bool IsComputerGenerated
        {
            get
            {
                if (this.CanAutoLoad("CMPTRGEN"))
                {
                    this.LoadByKey();
                }
                return (this._statusLogBaseData.CMPTRGEN == "Y");
            }
            set
            {
                if (this.CanAutoLoad("CMPTRGEN"))
                {
                    this.LoadByKey();
                }
                bool propChanged = false;
                if (this._statusLogBaseData.CMPTRGEN != ((bool)(value) ? "Y" : "N"))
                {
                    this._statusLogBaseData.SetDirty("CMPTRGEN");
                    propChanged = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    this._statusLogBaseData.SetNull("CMPTRGEN");
                    this._statusLogBaseData.CMPTRGEN = "N";
                }
                else
                {
                    this._statusLogBaseData.SetNotNull("CMPTRGEN");
                    this._statusLogBaseData.CMPTRGEN = ((bool)(value) ? "Y" : "N");
                }
                if (propChanged)
                {
                    this.InternalOnPropertyChanged("CMPTRGEN", this._statusLogBaseData.CMPTRGEN);
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the value of ProcessState in the row.
        /// </summary>
        /// <value>
        /// Reads and modifies the value in column APPROJPROCESSSTATEKEY.
        /// </value>
        public virtual IApplicationProcessState ProcessState
        {
            get
            {
                if (this.CanAutoLoad("APPROJPROCESSSTATEKEY"))
                {
                    this.LoadByKey();
                }
                Result getChildResult = null;
                IComponent applicationProcessStateChild = null;
                if (this._statusLogBaseData.APPROJPROCESSSTATEKEY == NullDefault.IntDefault)
                {
                    this._statusLogBaseData.APPROJPROCESSSTATEKEY = 1;
                    this._statusLogBaseData.SetNotNull("APPROJPROCESSSTATEKEY");
                }
                getChildResult = this.GetChild("Welririx.CDR.Project.ApplicationProcessState", "ProcessState", ref applicationProcessStateChild, true);
                if (getChildResult[0].Code == 30L)
                {
                    ((IApplicationProcessStateBase)(((IApplicationProcessState)(applicationProcessStateChild)))).ProcessStateKey = this._statusLogBaseData.APPROJPROCESSSTATEKEY;
                }
                else if (applicationProcessStateChild != null)
                {
                    this._statusLogBaseData.APPROJPROCESSSTATEKEY = ((IApplicationProcessStateBase)(((IApplicationProcessState)(applicationProcessStateChild)))).ProcessStateKey;
                    this.InternalOnPropertyChanged("APPROJPROCESSSTATEKEY", this._statusLogBaseData.APPROJPROCESSSTATEKEY);
                }
                return ((IApplicationProcessState)(applicationProcessStateChild));
            }
            set
            {
                if (this.CanAutoLoad("APPROJPROCESSSTATEKEY"))
                {
                    this.LoadByKey();
                }
                bool propChanged = false;
                if (((value == null)
                            && (this._statusLogBaseData.APPROJPROCESSSTATEKEY != NullDefault.IntDefault))
                            || ((value != null)
                            && (this._statusLogBaseData.APPROJPROCESSSTATEKEY != ((IApplicationProcessStateBase)(value)).ProcessStateKey)))
                {
                    this._statusLogBaseData.SetDirty("APPROJPROCESSSTATEKEY");
                    propChanged = true;
                }
                if (((value == null)
                            || (((IApplicationProcessStateBase)(value)).ProcessStateKey == 0)))
                {
                    this.RemoveChild("Welririx.CDR.Project.ApplicationProcessState", "ProcessState");
                    this._statusLogBaseData.APPROJPROCESSSTATEKEY = 1;
                }
                else
                {
                    this.SetChild("Welririx.CDR.Project.ApplicationProcessState", "ProcessState", (IComponent)value);
                    this._statusLogBaseData.APPROJPROCESSSTATEKEY = ((IApplicationProcessStateBase)(value)).ProcessStateKey;
                }
                this._statusLogBaseData.SetNotNull("APPROJPROCESSSTATEKEY");
                if (propChanged)
                {
                    this.InternalOnPropertyChanged("APPROJPROCESSSTATEKEY", this._statusLogBaseData.APPROJPROCESSSTATEKEY);
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the value of ProjectApplication in the row.
        /// </summary>
        /// <value>
        /// Reads and modifies the value in column APPROJKEY.
        /// </value>
        public virtual IProjectApplication ProjectApplication
        {
            get
            {
                if (this.CanAutoLoad("APPROJKEY"))
                {
                    this.LoadByKey();
                }
                Result getChildResult = null;
                IComponent projectApplicationChild = null;
                if (this._statusLogBaseData.APPROJKEY == NullDefault.IntDefault)
                {
                    this._statusLogBaseData.APPROJKEY = 1;
                    this._statusLogBaseData.SetNotNull("APPROJKEY");
                }
                getChildResult = this.GetChild("Welririx.CDR.Project.ProjectApplication", "ProjectApplication", ref projectApplicationChild, true);
                if (getChildResult[0].Code == 30L)
                {
                    ((IProjectApplicationBase)(((IProjectApplication)(projectApplicationChild)))).ProjectApplicationKey = this._statusLogBaseData.APPROJKEY;
                }
                else if (projectApplicationChild != null)
                {
                    this._statusLogBaseData.APPROJKEY = ((IProjectApplicationBase)(((IProjectApplication)(projectApplicationChild)))).ProjectApplicationKey;
                    this.InternalOnPropertyChanged("APPROJKEY", this._statusLogBaseData.APPROJKEY);
                }
                return ((IProjectApplication)(projectApplicationChild));
            }
            set
            {
                if (this.CanAutoLoad("APPROJKEY"))
                {
                    this.LoadByKey();
                }
                bool propChanged = false;
                if (((value == null)
                            && (this._statusLogBaseData.APPROJKEY != NullDefault.IntDefault))
                            || ((value != null)
                            && (this._statusLogBaseData.APPROJKEY != ((IProjectApplicationBase)(value)).ProjectApplicationKey)))
                {
                    this._statusLogBaseData.SetDirty("APPROJKEY");
                    propChanged = true;
                }
                if (((value == null)
                            || (((IProjectApplicationBase)(value)).ProjectApplicationKey == 0)))
                {
                    this.RemoveChild("Welririx.CDR.Project.ProjectApplication", "ProjectApplication");
                    this._statusLogBaseData.APPROJKEY = 1;
                }
                else
                {
                    this.SetChild("Welririx.CDR.Project.ProjectApplication", "ProjectApplication", (IComponent)value);
                    this._statusLogBaseData.APPROJKEY = ((IProjectApplicationBase)(value)).ProjectApplicationKey;
                }
                this._statusLogBaseData.SetNotNull("APPROJKEY");
                if (propChanged)
                {
                    this.InternalOnPropertyChanged("APPROJKEY", this._statusLogBaseData.APPROJKEY);
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the value of ProjectApplicationStatus in the row.
        /// </summary>
        /// <value>
        /// Reads and modifies the value in column PROJAPPLICATIONSTATUS.
        /// </value>
        public virtual IProjectStatusCode ProjectApplicationStatus
        {
            get
            {
                if (this.CanAutoLoad("PROJAPPLICATIONSTATUS"))
                {
                    this.LoadByKey();
                }
                Result getChildResult = null;
                IComponent projectStatusCodeChild = null;
                if (this._statusLogBaseData.PROJAPPLICATIONSTATUS == NullDefault.StringDefault)
                {
                    this._statusLogBaseData.PROJAPPLICATIONSTATUS = " ";
                    this._statusLogBaseData.SetNotNull("PROJAPPLICATIONSTATUS");
                }
                getChildResult = this.GetChild("Welririx.CDR.Project.ProjectStatusCode", "ProjectApplicationStatus", ref projectStatusCodeChild, true);
                if (getChildResult[0].Code == 30L)
                {
                    ((IComponentCode)(((IProjectStatusCode)(projectStatusCodeChild)))).Code = this._statusLogBaseData.PROJAPPLICATIONSTATUS;
                }
                else if (projectStatusCodeChild != null)
                {
                    this._statusLogBaseData.PROJAPPLICATIONSTATUS = ((IComponentCode)(((IProjectStatusCode)(projectStatusCodeChild)))).Code;
                    this.InternalOnPropertyChanged("PROJAPPLICATIONSTATUS", this._statusLogBaseData.PROJAPPLICATIONSTATUS);
                }
                return ((IProjectStatusCode)(projectStatusCodeChild));
            }
            set
            {
                if (this.CanAutoLoad("PROJAPPLICATIONSTATUS"))
                {
                    this.LoadByKey();
                }
                bool propChanged = false;
                if (((value == null)
                            && (this._statusLogBaseData.PROJAPPLICATIONSTATUS != NullDefault.StringDefault))
                            || ((value != null)
                            && (this._statusLogBaseData.PROJAPPLICATIONSTATUS != ((IComponentCode)(value)).Code)))
                {
                    this._statusLogBaseData.SetDirty("PROJAPPLICATIONSTATUS");
                    propChanged = true;
                }
                if (((value == null)
                            || (((IComponentCode)(value)).Code == "")))
                {
                    this.RemoveChild("Welririx.CDR.Project.ProjectStatusCode", "ProjectApplicationStatus");
                    this._statusLogBaseData.PROJAPPLICATIONSTATUS = " ";
                }
                else
                {
                    this.SetChild("Welririx.CDR.Project.ProjectStatusCode", "ProjectApplicationStatus", (IComponent)value);
                    this._statusLogBaseData.PROJAPPLICATIONSTATUS = ((IComponentCode)(value)).Code;
                }
                this._statusLogBaseData.SetNotNull("PROJAPPLICATIONSTATUS");
                if (propChanged)
                {
                    this.InternalOnPropertyChanged("PROJAPPLICATIONSTATUS", this._statusLogBaseData.PROJAPPLICATIONSTATUS);
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the value of StatusBy in the row.
        /// </summary>
        /// <value>
        /// Reads and modifies the value in column STATUSBY.
        /// </value>
        public virtual IEmployee StatusBy
        {
            get
            {
                if (this.CanAutoLoad("STATUSBY"))
                {
                    this.LoadByKey();
                }
                Result getChildResult = null;
                IComponent employeeChild = null;
                if (this._statusLogBaseData.STATUSBY == NullDefault.StringDefault)
                {
                    this._statusLogBaseData.STATUSBY = " ";
                    this._statusLogBaseData.SetNotNull("STATUSBY");
                }
                getChildResult = this.GetChild("Welririx.Resources.Employee", "StatusBy", ref employeeChild, true);
                if (getChildResult[0].Code == 30L)
                {
                    ((IEmployeeBase)(((IEmployee)(employeeChild)))).EmployeeID = this._statusLogBaseData.STATUSBY;
                }
                else if (employeeChild != null)
                {
                    this._statusLogBaseData.STATUSBY = ((IEmployeeBase)(((IEmployee)(employeeChild)))).EmployeeID;
                    this.InternalOnPropertyChanged("STATUSBY", this._statusLogBaseData.STATUSBY);
                }
                return ((IEmployee)(employeeChild));
            }
            set
            {
                if (this.CanAutoLoad("STATUSBY"))
                {
                    this.LoadByKey();
                }
                bool propChanged = false;
                if (((value == null)
                            && (this._statusLogBaseData.STATUSBY != NullDefault.StringDefault))
                            || ((value != null)
                            && (this._statusLogBaseData.STATUSBY != ((IEmployeeBase)(value)).EmployeeID)))
                {
                    this._statusLogBaseData.SetDirty("STATUSBY");
                    propChanged = true;
                }
                if (((value == null)
                            || (((IEmployeeBase)(value)).EmployeeID == "")))
                {
                    this.RemoveChild("Welririx.Resources.Employee", "StatusBy");
                    this._statusLogBaseData.STATUSBY = " ";
                }
                else
                {
                    this.SetChild("Welririx.Resources.Employee", "StatusBy", (IComponent)value);
                    this._statusLogBaseData.STATUSBY = ((IEmployeeBase)(value)).EmployeeID;
                }
                this._statusLogBaseData.SetNotNull("STATUSBY");
                if (propChanged)
                {
                    this.InternalOnPropertyChanged("STATUSBY", this._statusLogBaseData.STATUSBY);
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the value of StatusDateTime in the row.
        /// </summary>
        /// <value>
        /// Reads and modifies the value in column STATUSDTTM.
        /// </value>
        public virtual System.DateTime StatusDateTime
        {
            get
            {
                if (this.CanAutoLoad("STATUSDTTM"))
                {
                    this.LoadByKey();
                }
                return (this._statusLogBaseData.STATUSDTTM);
            }
            set
            {
                if (this.CanAutoLoad("STATUSDTTM"))
                {
                    this.LoadByKey();
                }
                bool propChanged = false;
                if (this._statusLogBaseData.STATUSDTTM != value)
                {
                    this._statusLogBaseData.SetDirty("STATUSDTTM");
                    propChanged = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    this._statusLogBaseData.SetNull("STATUSDTTM");
                    this._statusLogBaseData.STATUSDTTM = NullDefault.DateTimeDefault;
                }
                else
                {
                    this._statusLogBaseData.SetNotNull("STATUSDTTM");
                    this._statusLogBaseData.STATUSDTTM = value;
                }
                if (propChanged)
                {
                    this.InternalOnPropertyChanged("STATUSDTTM", this._statusLogBaseData.STATUSDTTM);
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the value of StatusLogKey in the row.
        /// </summary>
        /// <value>
        /// Reads and modifies the value in column APPROJSTATLOGKEY.
        /// </value>
        public virtual int StatusLogKey
        {
            get
            {
                return (this._statusLogBaseData.APPROJSTATLOGKEY);
            }
            set
            {
                bool changeStatusChanged = false;
                bool propChanged = false;
                if (this._statusLogBaseData.APPROJSTATLOGKEY != value)
                {
                    this._statusLogBaseData.SetDirty("APPROJSTATLOGKEY");
                    propChanged = true;
                    this.IsValid = false;
                    this.IsLoaded = false;
                    changeStatusChanged = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    this._statusLogBaseData.SetNull("APPROJSTATLOGKEY");
                    this._statusLogBaseData.APPROJSTATLOGKEY = NullDefault.IntDefault;
                }
                else
                {
                    this._statusLogBaseData.SetNotNull("APPROJSTATLOGKEY");
                    this._statusLogBaseData.APPROJSTATLOGKEY = value;
                }
                if (changeStatusChanged)
                {
                    this.NotifyParent();
                }
                if (propChanged)
                {
                    this.InternalOnPropertyChanged("APPROJSTATLOGKEY", this._statusLogBaseData.APPROJSTATLOGKEY);
                }
            }
        }
        
        /// <summary>
        /// Gets the value of SystemLicense for this module
        /// </summary>
        /// <value>
        /// Indicates the value of SystemLicense for this module
        /// </value>
        public override string SystemLicense
        {
            get
            {
                return ("CDR Project");
            }
        }
        
        /// <summary>
        /// Gets the underlying StatusLogBaseData class that stores record values.
        /// This is mainly used by the client/server framework.
        /// </summary>
        /// <value>
        /// Indicates the underlying StatusLogBaseData class.
        /// </value>
        [ClientVisibility(ClientVisibility.VisibilityLevel.ProtectedVisibility)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return (this._statusLogBaseData);
            }
        }
        
        /// <summary>
        /// Checks that all required fields have been supplied.
        /// </summary>
        protected override Result CheckAllRequired()
        {
            Result result = Result.Success;
            Result localResult = Result.Success;
            result = base.CheckAllRequired();
            if ((this.ProjectApplication != null))
            {
                localResult = ((IComponent)(this.ProjectApplication)).CheckRequiredIDs();
            }
            if ((((IComponent)(this.ProjectApplication)).IsNullRec || this.IsNull("APPROJKEY")) || !localResult.IsSuccess)
            {
                result = result.Add(localResult);
                result = result.Add(new Result(3626000L, ResultSeverity.Fatal, this.LoadLocalString("Component_ErrorRequired", new string [] {
                                    "ProjectApplication",
                                    "StatusLog"})));
            }
            if ((this.IsNull("APPROJSTATLOGKEY") && (this.ComponentStatus != ComponentProcessStatus.New)))
            {
                result = result.Add(new Result(3626003L, ResultSeverity.Fatal, this.LoadLocalString("Component_ErrorRequired", new string [] {
                                    "StatusLogKey",
                                    "StatusLog"})));
            }
            return (result);
        }
        
        /// <summary>
        /// Make sure the child components are in the database.
        /// </summary>
        /// <returns>
        /// Returns a Result indicating success or failure.
        /// </returns>
        protected override Result CheckChildrenInDatabase()
        {
            Result result = Result.Success;
            Result localResult = Result.Success;
            result = base.CheckChildrenInDatabase();
            if ((this.ProcessState != null))
            {
                localResult = ((IComponent)(this.ProcessState)).CheckInDatabase();
                if (!localResult.IsSuccess)
                {
                    result = result.Add(new Result(3626002L, ResultSeverity.Fatal, this.LoadLocalString("Component_ErrorInvalidRecord", new string [] {
                                        "ProcessState"})));
                    result = result.Add(localResult);
                }
                else if ((this.IsDirty("APPROJPROCESSSTATEKEY") && (!((IComponent)(this.ProcessState)).IsEffective && ((IReadOnlyComponent)(this.ProcessState)).IsLoaded)))
                {
                    result = result.Add(new Result(2029L, ResultSeverity.Fatal, this.LoadLocalString("Component_ErrorNotEffective", new string [] {
                                        "ProcessState"})));
                }
                else
                {
                    this.ProcessState = this.ProcessState;
                }
            }
            if ((this.ProjectApplication != null))
            {
                localResult = ((IComponent)(this.ProjectApplication)).CheckInDatabase();
                if (!localResult.IsSuccess)
                {
                    result = result.Add(new Result(3626001L, ResultSeverity.Fatal, this.LoadLocalString("Component_ErrorInvalidRecord", new string [] {
                                        "ProjectApplication"})));
                    result = result.Add(localResult);
                }
                else if ((this.IsDirty("APPROJKEY") && (!((IComponent)(this.ProjectApplication)).IsEffective && ((IReadOnlyComponent)(this.ProjectApplication)).IsLoaded)))
                {
                    result = result.Add(new Result(2029L, ResultSeverity.Fatal, this.LoadLocalString("Component_ErrorNotEffective", new string [] {
                                        "ProjectApplication"})));
                }
                else
                {
                    this.ProjectApplication = this.ProjectApplication;
                }
            }
            if ((this.ProjectApplicationStatus != null))
            {
                localResult = ((IComponent)(this.ProjectApplicationStatus)).CheckInDatabase();
                if (!localResult.IsSuccess)
                {
                    result = result.Add(new Result(3626004L, ResultSeverity.Fatal, this.LoadLocalString("Component_ErrorInvalidRecord", new string [] {
                                        "ProjectApplicationStatus"})));
                    result = result.Add(localResult);
                }
                else if ((this.IsDirty("PROJAPPLICATIONSTATUS") && (!((IComponent)(this.ProjectApplicationStatus)).IsEffective && ((IReadOnlyComponent)(this.ProjectApplicationStatus)).IsLoaded)))
                {
                    result = result.Add(new Result(2029L, ResultSeverity.Fatal, this.LoadLocalString("Component_ErrorNotEffective", new string [] {
                                        "ProjectApplicationStatus"})));
                }
                else
                {
                    this.ProjectApplicationStatus = this.ProjectApplicationStatus;
                }
            }
            if ((this.StatusBy != null))
            {
                localResult = ((IComponent)(this.StatusBy)).CheckInDatabase();
                if (!localResult.IsSuccess)
                {
                    result = result.Add(new Result(3626005L, ResultSeverity.Fatal, this.LoadLocalString("Component_ErrorInvalidRecord", new string [] {
                                        "StatusBy"})));
                    result = result.Add(localResult);
                }
                else if ((this.IsDirty("STATUSBY") && (!((IComponent)(this.StatusBy)).IsEffective && ((IReadOnlyComponent)(this.StatusBy)).IsLoaded)))
                {
                    result = result.Add(new Result(2029L, ResultSeverity.Fatal, this.LoadLocalString("Component_ErrorNotEffective", new string [] {
                                        "StatusBy"})));
                }
                else
                {
                    this.StatusBy = this.StatusBy;
                }
            }
            return (result);
        }
        
        /// <summary>
        /// Get the value of one field of the StatusLogBase class.
        /// </summary>
        /// <param name="name">Name of the field to retrieve</param>
        public override object GetDataValue(string name)
        {
            object retval = null;
            switch (name.ToUpper())
            {
                case "ADDBY":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    retval = this._statusLogBaseData.ADDBY;
                    break;
                case "ADDDTTM":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    retval = this._statusLogBaseData.ADDDTTM;
                    break;
                case "APPROJKEY":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    retval = this._statusLogBaseData.APPROJKEY;
                    break;
                case "APPROJPROCESSSTATEKEY":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    retval = this._statusLogBaseData.APPROJPROCESSSTATEKEY;
                    break;
                case "APPROJSTATLOGKEY":
                    retval = this._statusLogBaseData.APPROJSTATLOGKEY;
                    break;
                case "CMPTRGEN":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    retval = this._statusLogBaseData.CMPTRGEN;
                    break;
                case "COMMENTS":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    retval = this._statusLogBaseData.COMMENTS;
                    break;
                case "COMMENTS_SEARCH":
                    retval = this._statusLogBaseData.COMMENTS_SEARCH;
                    break;
                case "MODBY":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    retval = this._statusLogBaseData.MODBY;
                    break;
                case "MODDTTM":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    retval = this._statusLogBaseData.MODDTTM;
                    break;
                case "PROJAPPLICATIONSTATUS":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    retval = this._statusLogBaseData.PROJAPPLICATIONSTATUS;
                    break;
                case "STAT":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    retval = this._statusLogBaseData.STAT;
                    break;
                case "STATUSBY":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    retval = this._statusLogBaseData.STATUSBY;
                    break;
                case "STATUSDTTM":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    retval = this._statusLogBaseData.STATUSDTTM;
                    break;
                default:
                    retval = base.GetDataValue(name);
                    break;
            }
            return (retval);
        }
        
        /// <summary>
        /// Retrieves key relationships between tables.
        /// </summary>
        /// <param name="oFKRelationships">Foreign key relationship</param>
        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
            Result oResult = Result.Success;
            if (!(oFKRelationships.ContainsKey("FK_PROJSTATUSLOG_PROCSTATEKEY1")))
            {
                CRelation oRelation = new CRelation();
                oRelation.Name = "FK_PROJSTATUSLOG_PROCSTATEKEY";
                oRelation.FromProdFamAndTable = "CDR.Project.PROJSTATUSLOG";
                oRelation.FromKey = "APPROJPROCESSSTATEKEY";
                oRelation.ToProdFamAndTable = "CDR.Project.PROJPROCESSSTATE";
                oRelation.ToKey = "APPROJPROCESSSTATEKEY";
                oRelation.CommonID = "StatusLog";
                oFKRelationships.Add("FK_PROJSTATUSLOG_PROCSTATEKEY1", oRelation);
            }
            if (!(oFKRelationships.ContainsKey("FK_PROJSTATUSLOG_APPROJKEY1")))
            {
                CRelation oRelation = new CRelation();
                oRelation.Name = "FK_PROJSTATUSLOG_APPROJKEY";
                oRelation.FromProdFamAndTable = "CDR.Project.PROJSTATUSLOG";
                oRelation.FromKey = "APPROJKEY";
                oRelation.ToProdFamAndTable = "CDR.Project.PROJAPPL";
                oRelation.ToKey = "APPROJKEY";
                oRelation.CommonID = "StatusLog";
                oFKRelationships.Add("FK_PROJSTATUSLOG_APPROJKEY1", oRelation);
            }
            if (!(oFKRelationships.ContainsKey("FK_PROJSTATUSLOG_STATUS1")))
            {
                CRelation oRelation = new CRelation();
                oRelation.Name = "FK_PROJSTATUSLOG_STATUS";
                oRelation.FromProdFamAndTable = "CDR.Project.PROJSTATUSLOG";
                oRelation.FromKey = "PROJAPPLICATIONSTATUS";
                oRelation.ToProdFamAndTable = "CDR.Project.PROJSTATUSCODE";
                oRelation.ToKey = "CODE";
                oRelation.CommonID = "PlanApplicationStatus";
                oFKRelationships.Add("FK_PROJSTATUSLOG_STATUS1", oRelation);
            }
            if (!(oFKRelationships.ContainsKey("FK_PROJSTATUSLOG_STATUSBY1")))
            {
                CRelation oRelation = new CRelation();
                oRelation.Name = "FK_PROJSTATUSLOG_STATUSBY";
                oRelation.FromProdFamAndTable = "CDR.Project.PROJSTATUSLOG";
                oRelation.FromKey = "STATUSBY";
                oRelation.ToProdFamAndTable = "Resources.EMPLOYEE";
                oRelation.ToKey = "EMPID";
                oRelation.CommonID = "StatusLog";
                oFKRelationships.Add("FK_PROJSTATUSLOG_STATUSBY1", oRelation);
            }
            return oResult;
        }
        
        /// <summary>
        /// Retrieves the SchemaTable object that defines the PROJSTATUSLOG table.
        /// </summary>
        /// <param name="oTable">The SchemaTable object (containing table and column definition) to retrieve</param>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            Result oResult = Result.Success;
            if ((m_SchemaTable == null))
            {
                lock (m_SchemaTableSync)
                {
                    if ((m_SchemaTable == null))
                    {
                        oTable = new SchemaTable();
                        oTable.Name = "PROJSTATUSLOG";
                        oTable.Owner = "CDR_Project";
                        oTable.CommonID = "StatusLog";
                        oTable.ProductFamily = "CDR.Project";
                        oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.CDR.Project.StatusLog";
                        oTable.TableType = TableType.Table;
                        SchemaColumn oSchemaCol;
                        oSchemaCol = new SchemaColumn();
                        oSchemaCol.Name = "ADDBY";
                        oSchemaCol.CommonID = "AddedBy";
                        oSchemaCol.DataType = "V";
                        oSchemaCol.ParentObject = oTable;
                        oSchemaCol.Length = 30;
                        oSchemaCol.UseSearchOrder = 0;
                        oSchemaCol.ShowSearchOrder = 0;
                        oSchemaCol.DefaultValue = "";
                        oSchemaCol.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDBY", oSchemaCol);
                        oSchemaCol = new SchemaColumn();
                        oSchemaCol.Name = "ADDDTTM";
                        oSchemaCol.CommonID = "AddedDateTime";
                        oSchemaCol.DataType = "T";
                        oSchemaCol.ParentObject = oTable;
                        oSchemaCol.Length = 0;
                        oSchemaCol.UseSearchOrder = 0;
                        oSchemaCol.ShowSearchOrder = 0;
                        oSchemaCol.DefaultValue = "GETDATE()";
                        oSchemaCol.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDDTTM", oSchemaCol);
                        oSchemaCol = new SchemaColumn();
                        oSchemaCol.Name = "STAT";
                        oSchemaCol.CommonID = "ApplicationStatus";
                        oSchemaCol.DataType = "V";
                        oSchemaCol.ParentObject = oTable;
                        oSchemaCol.Length = 1;
                        oSchemaCol.UseSearchOrder = 0;
                        oSchemaCol.ShowSearchOrder = 0;
                        oSchemaCol.DefaultValue = "";
                        oSchemaCol.HasCheckConstraint = true;
                        oTable.Columns.Add("STAT", oSchemaCol);
                        oSchemaCol = new SchemaColumn();
                        oSchemaCol.Name = "COMMENTS";
                        oSchemaCol.CommonID = "Comments";
                        oSchemaCol.DataType = "L";
                        oSchemaCol.ParentObject = oTable;
                        oSchemaCol.Length = 0;
                        oSchemaCol.UseSearchOrder = 0;
                        oSchemaCol.ShowSearchOrder = 0;
                        oSchemaCol.DefaultValue = "";
                        oSchemaCol.HasCheckConstraint = false;
                        oTable.Columns.Add("COMMENTS", oSchemaCol);
                        oSchemaCol = new SchemaColumn();
                        oSchemaCol.Name = "COMMENTS_SEARCH";
                        oSchemaCol.CommonID = "";
                        oSchemaCol.DataType = "V";
                        oSchemaCol.ParentObject = oTable;
                        oSchemaCol.Length = 2000;
                        oSchemaCol.UseSearchOrder = 0;
                        oSchemaCol.ShowSearchOrder = 0;
                        oSchemaCol.DefaultValue = "";
                        oSchemaCol.HasCheckConstraint = false;
                        oTable.Columns.Add("COMMENTS_SEARCH", oSchemaCol);
                        oSchemaCol = new SchemaColumn();
                        oSchemaCol.Name = "CMPTRGEN";
                        oSchemaCol.CommonID = "IsComputerGenerated";
                        oSchemaCol.DataType = "V";
                        oSchemaCol.ParentObject = oTable;
                        oSchemaCol.Length = 1;
                        oSchemaCol.UseSearchOrder = 0;
                        oSchemaCol.ShowSearchOrder = 0;
                        oSchemaCol.DefaultValue = "";
                        oSchemaCol.HasCheckConstraint = true;
                        oTable.Columns.Add("CMPTRGEN", oSchemaCol);
                        oSchemaCol = new SchemaColumn();
                        oSchemaCol.Name = "MODBY";
                        oSchemaCol.CommonID = "LastModifiedBy";
                        oSchemaCol.DataType = "V";
                        oSchemaCol.ParentObject = oTable;
                        oSchemaCol.Length = 30;
                        oSchemaCol.UseSearchOrder = 0;
                        oSchemaCol.ShowSearchOrder = 0;
                        oSchemaCol.DefaultValue = "";
                        oSchemaCol.HasCheckConstraint = false;
                        oTable.Columns.Add("MODBY", oSchemaCol);
                        oSchemaCol = new SchemaColumn();
                        oSchemaCol.Name = "MODDTTM";
                        oSchemaCol.CommonID = "LastModifiedDateTime";
                        oSchemaCol.DataType = "T";
                        oSchemaCol.ParentObject = oTable;
                        oSchemaCol.Length = 0;
                        oSchemaCol.UseSearchOrder = 0;
                        oSchemaCol.ShowSearchOrder = 0;
                        oSchemaCol.DefaultValue = "";
                        oSchemaCol.HasCheckConstraint = false;
                        oTable.Columns.Add("MODDTTM", oSchemaCol);
                        oSchemaCol = new SchemaColumn();
                        oSchemaCol.Name = "APPROJPROCESSSTATEKEY";
                        oSchemaCol.CommonID = "ProcessState";
                        oSchemaCol.DataType = "I";
                        oSchemaCol.ParentObject = oTable;
                        oSchemaCol.Length = 0;
                        oSchemaCol.UseSearchOrder = 0;
                        oSchemaCol.ShowSearchOrder = 0;
                        oSchemaCol.DefaultValue = "1";
                        oSchemaCol.HasCheckConstraint = false;
                        oSchemaCol.FKey = "CDR.Project.PROJPROCESSSTATE";
                        oSchemaCol.FKeyAsCommonID = "CDR.Project.ApplicationProcessState";
                        oSchemaCol.FKeyColName = "APPROJPROCESSSTATEKEY";
                        oTable.Columns.Add("APPROJPROCESSSTATEKEY", oSchemaCol);
                        oSchemaCol = new SchemaColumn();
                        oSchemaCol.Name = "APPROJKEY";
                        oSchemaCol.CommonID = "ProjectApplication";
                        oSchemaCol.DataType = "I";
                        oSchemaCol.ParentObject = oTable;
                        oSchemaCol.Length = 0;
                        oSchemaCol.UseSearchOrder = 0;
                        oSchemaCol.ShowSearchOrder = 0;
                        oSchemaCol.DefaultValue = "1";
                        oSchemaCol.HasCheckConstraint = false;
                        oSchemaCol.FKey = "CDR.Project.PROJAPPL";
                        oSchemaCol.FKeyAsCommonID = "CDR.Project.ProjectApplication";
                        oSchemaCol.FKeyColName = "APPROJKEY";
                        oTable.Columns.Add("APPROJKEY", oSchemaCol);
                        oSchemaCol = new SchemaColumn();
                        oSchemaCol.Name = "PROJAPPLICATIONSTATUS";
                        oSchemaCol.CommonID = "ProjectApplicationStatus";
                        oSchemaCol.DataType = "V";
                        oSchemaCol.ParentObject = oTable;
                        oSchemaCol.Length = 10;
                        oSchemaCol.UseSearchOrder = 0;
                        oSchemaCol.ShowSearchOrder = 0;
                        oSchemaCol.DefaultValue = " ";
                        oSchemaCol.HasCheckConstraint = false;
                        oSchemaCol.FKey = "CDR.Project.PROJSTATUSCODE";
                        oSchemaCol.FKeyAsCommonID = "CDR.Project.ProjectStatusCode";
                        oSchemaCol.FKeyColName = "CODE";
                        oTable.Columns.Add("PROJAPPLICATIONSTATUS", oSchemaCol);
                        oSchemaCol = new SchemaColumn();
                        oSchemaCol.Name = "STATUSBY";
                        oSchemaCol.CommonID = "StatusBy";
                        oSchemaCol.DataType = "V";
                        oSchemaCol.ParentObject = oTable;
                        oSchemaCol.Length = 12;
                        oSchemaCol.UseSearchOrder = 0;
                        oSchemaCol.ShowSearchOrder = 0;
                        oSchemaCol.DefaultValue = " ";
                        oSchemaCol.HasCheckConstraint = false;
                        oSchemaCol.FKey = "Resources.EMPLOYEE";
                        oSchemaCol.FKeyAsCommonID = "Resources.Employee";
                        oSchemaCol.FKeyColName = "EMPID";
                        oTable.Columns.Add("STATUSBY", oSchemaCol);
                        oSchemaCol = new SchemaColumn();
                        oSchemaCol.Name = "STATUSDTTM";
                        oSchemaCol.CommonID = "StatusDateTime";
                        oSchemaCol.DataType = "T";
                        oSchemaCol.ParentObject = oTable;
                        oSchemaCol.Length = 0;
                        oSchemaCol.UseSearchOrder = 0;
                        oSchemaCol.ShowSearchOrder = 0;
                        oSchemaCol.DefaultValue = "";
                        oSchemaCol.HasCheckConstraint = false;
                        oTable.Columns.Add("STATUSDTTM", oSchemaCol);
                        oSchemaCol = new SchemaColumn();
                        oSchemaCol.Name = "APPROJSTATLOGKEY";
                        oSchemaCol.CommonID = "StatusLogKey";
                        oSchemaCol.DataType = "I";
                        oSchemaCol.ParentObject = oTable;
                        oSchemaCol.Length = 0;
                        oSchemaCol.UseSearchOrder = 0;
                        oSchemaCol.ShowSearchOrder = 0;
                        oSchemaCol.DefaultValue = "";
                        oSchemaCol.HasCheckConstraint = false;
                        oSchemaCol.Key = "PRIMARY";
                        oSchemaCol.RefTable = "ZEQ_PROJSTATUSLOG";
                        oTable.PrimaryKeyColl.Add("APPROJSTATLOGKEY");
                        oTable.Columns.Add("APPROJSTATLOGKEY", oSchemaCol);
                        m_SchemaTable = oTable;
                    }
                }
            }
            oTable = m_SchemaTable;
            return oResult;
        }
        
        /// <summary>
        /// Get the name of the table which contains the specified collection column.
        /// </summary>
        /// <param name="sFKCommonID">Common id of the collection column</param>
        /// <returns>
        /// Returns the table name, or null when there is no such table.
        /// </returns>
        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
            return null;
        }
        
        /// <summary>
        /// Get the SchemaTable describing the current table
        /// </summary>
        /// <param name="oTable">The schema table retrieved from the database.</param>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            Result oResult = Result.Success;
            oTable = null;
            oResult = GetSchemaTable(out oTable);
            if (oResult.IsSuccess)
            {
                oResult = AppendParentClassColumnsToSchema(ref oTable);
            }
            return oResult;
        }
        
        /// <summary>
        /// Sets the value of one field of the StatusLogBase class.
        /// </summary>
        /// <param name="name">Name of the field to set</param>
        /// <param name="value">Value for the field</param>
        public override Result SetDataValue(string name, object value)
        {
            Result result = Result.Success;
            switch (name.ToUpper())
            {
                case "ADDBY":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is string)
                    {
                        if (((string)(value) != this._statusLogBaseData.ADDBY))
                        {
                            this._statusLogBaseData.SetDirty("ADDBY");
                            this._statusLogBaseData.ADDBY = ((string)(value));
                            this.InternalOnPropertyChanged("ADDBY", this._statusLogBaseData.ADDBY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._statusLogBaseData.SetNull("ADDBY");
                        }
                        else
                        {
                            this._statusLogBaseData.SetNotNull("ADDBY");
                        }
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string [] {
                                        name,
                                        "System.String",
                                        Convert.ToString(value)}));
                    }
                    break;
                case "ADDDTTM":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is System.DateTime)
                    {
                        if (((System.DateTime)(value) != this._statusLogBaseData.ADDDTTM))
                        {
                            this._statusLogBaseData.SetDirty("ADDDTTM");
                            this._statusLogBaseData.ADDDTTM = ((System.DateTime)(value));
                            this.InternalOnPropertyChanged("ADDDTTM", this._statusLogBaseData.ADDDTTM);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._statusLogBaseData.SetNull("ADDDTTM");
                        }
                        else
                        {
                            this._statusLogBaseData.SetNotNull("ADDDTTM");
                        }
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string [] {
                                        name,
                                        "System.DateTime",
                                        Convert.ToString(value)}));
                    }
                    break;
                case "APPROJKEY":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is int)
                    {
                        if (((int)(value) != this._statusLogBaseData.APPROJKEY))
                        {
                            this._statusLogBaseData.SetDirty("APPROJKEY");
                            this._statusLogBaseData.APPROJKEY = ((int)(value));
                            this.InternalOnPropertyChanged("APPROJKEY", this._statusLogBaseData.APPROJKEY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._statusLogBaseData.SetNull("APPROJKEY");
                        }
                        else
                        {
                            this._statusLogBaseData.SetNotNull("APPROJKEY");
                        }
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string [] {
                                        name,
                                        "System.Int32",
                                        Convert.ToString(value)}));
                    }
                    break;
                case "APPROJPROCESSSTATEKEY":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is int)
                    {
                        if (((int)(value) != this._statusLogBaseData.APPROJPROCESSSTATEKEY))
                        {
                            this._statusLogBaseData.SetDirty("APPROJPROCESSSTATEKEY");
                            this._statusLogBaseData.APPROJPROCESSSTATEKEY = ((int)(value));
                            this.InternalOnPropertyChanged("APPROJPROCESSSTATEKEY", this._statusLogBaseData.APPROJPROCESSSTATEKEY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._statusLogBaseData.SetNull("APPROJPROCESSSTATEKEY");
                        }
                        else
                        {
                            this._statusLogBaseData.SetNotNull("APPROJPROCESSSTATEKEY");
                        }
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string [] {
                                        name,
                                        "System.Int32",
                                        Convert.ToString(value)}));
                    }
                    break;
                case "APPROJSTATLOGKEY":
                    if (value is int)
                    {
                        if (((int)(value) != this._statusLogBaseData.APPROJSTATLOGKEY))
                        {
                            this._statusLogBaseData.SetDirty("APPROJSTATLOGKEY");
                            this.IsValid = false;
                            this.IsLoaded = false;
                            this._statusLogBaseData.APPROJSTATLOGKEY = ((int)(value));
                            this.NotifyParent();
                            this.InternalOnPropertyChanged("APPROJSTATLOGKEY", this._statusLogBaseData.APPROJSTATLOGKEY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._statusLogBaseData.SetNull("APPROJSTATLOGKEY");
                        }
                        else
                        {
                            this._statusLogBaseData.SetNotNull("APPROJSTATLOGKEY");
                        }
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string [] {
                                        name,
                                        "System.Int32",
                                        Convert.ToString(value)}));
                    }
                    break;
                case "CMPTRGEN":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is string)
                    {
                        if (((string)(value) != this._statusLogBaseData.CMPTRGEN))
                        {
                            this._statusLogBaseData.SetDirty("CMPTRGEN");
                            this._statusLogBaseData.CMPTRGEN = ((string)(value));
                            this.InternalOnPropertyChanged("CMPTRGEN", this._statusLogBaseData.CMPTRGEN);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._statusLogBaseData.SetNull("CMPTRGEN");
                        }
                        else
                        {
                            this._statusLogBaseData.SetNotNull("CMPTRGEN");
                        }
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string [] {
                                        name,
                                        "System.String",
                                        Convert.ToString(value)}));
                    }
                    break;
                case "COMMENTS":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is string)
                    {
                        if (((string)(value) != this._statusLogBaseData.COMMENTS))
                        {
                            this._statusLogBaseData.SetDirty("COMMENTS");
                            this._statusLogBaseData.COMMENTS = ((string)(value));
                            this.InternalOnPropertyChanged("COMMENTS", this._statusLogBaseData.COMMENTS);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._statusLogBaseData.SetNull("COMMENTS");
                        }
                        else
                        {
                            this._statusLogBaseData.SetNotNull("COMMENTS");
                        }
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string [] {
                                        name,
                                        "System.String",
                                        Convert.ToString(value)}));
                    }
                    break;
                case "COMMENTS_SEARCH":
                    if (value is string)
                    {
                        if (((string)(value) != this._statusLogBaseData.COMMENTS_SEARCH))
                        {
                            this._statusLogBaseData.SetDirty("COMMENTS_SEARCH");
                            this._statusLogBaseData.COMMENTS_SEARCH = ((string)(value));
                            this.InternalOnPropertyChanged("COMMENTS", this._statusLogBaseData.COMMENTS);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._statusLogBaseData.SetNull("COMMENTS_SEARCH");
                        }
                        else
                        {
                            this._statusLogBaseData.SetNotNull("COMMENTS_SEARCH");
                        }
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string [] {
                                        name,
                                        "System.String",
                                        Convert.ToString(value)}));
                    }
                    break;
                case "MODBY":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is string)
                    {
                        if (((string)(value) != this._statusLogBaseData.MODBY))
                        {
                            this._statusLogBaseData.SetDirty("MODBY");
                            this._statusLogBaseData.MODBY = ((string)(value));
                            this.InternalOnPropertyChanged("MODBY", this._statusLogBaseData.MODBY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._statusLogBaseData.SetNull("MODBY");
                        }
                        else
                        {
                            this._statusLogBaseData.SetNotNull("MODBY");
                        }
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string [] {
                                        name,
                                        "System.String",
                                        Convert.ToString(value)}));
                    }
                    break;
                case "MODDTTM":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is System.DateTime)
                    {
                        if (((System.DateTime)(value) != this._statusLogBaseData.MODDTTM))
                        {
                            this._statusLogBaseData.SetDirty("MODDTTM");
                            this._statusLogBaseData.MODDTTM = ((System.DateTime)(value));
                            this.InternalOnPropertyChanged("MODDTTM", this._statusLogBaseData.MODDTTM);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._statusLogBaseData.SetNull("MODDTTM");
                        }
                        else
                        {
                            this._statusLogBaseData.SetNotNull("MODDTTM");
                        }
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string [] {
                                        name,
                                        "System.DateTime",
                                        Convert.ToString(value)}));
                    }
                    break;
                case "PROJAPPLICATIONSTATUS":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is string)
                    {
                        if (((string)(value) != this._statusLogBaseData.PROJAPPLICATIONSTATUS))
                        {
                            this._statusLogBaseData.SetDirty("PROJAPPLICATIONSTATUS");
                            this._statusLogBaseData.PROJAPPLICATIONSTATUS = ((string)(value));
                            this.InternalOnPropertyChanged("PROJAPPLICATIONSTATUS", this._statusLogBaseData.PROJAPPLICATIONSTATUS);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._statusLogBaseData.SetNull("PROJAPPLICATIONSTATUS");
                        }
                        else
                        {
                            this._statusLogBaseData.SetNotNull("PROJAPPLICATIONSTATUS");
                        }
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string [] {
                                        name,
                                        "System.String",
                                        Convert.ToString(value)}));
                    }
                    break;
                case "STAT":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if ((value is Welririx.CDR.Project.ApplicationStatus))
                    {
                        this.SetProperty("ApplicationStatus", value);
                    }
                    else if (value is string)
                    {
                        if (((string)(value) != this._statusLogBaseData.STAT))
                        {
                            this._statusLogBaseData.SetDirty("STAT");
                            this._statusLogBaseData.STAT = ((string)(value));
                            this.InternalOnPropertyChanged("STAT", this._statusLogBaseData.STAT);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._statusLogBaseData.SetNull("STAT");
                        }
                        else
                        {
                            this._statusLogBaseData.SetNotNull("STAT");
                        }
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string [] {
                                        name,
                                        "System.String",
                                        Convert.ToString(value)}));
                    }
                    break;
                case "STATUSBY":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is string)
                    {
                        if (((string)(value) != this._statusLogBaseData.STATUSBY))
                        {
                            this._statusLogBaseData.SetDirty("STATUSBY");
                            this._statusLogBaseData.STATUSBY = ((string)(value));
                            this.InternalOnPropertyChanged("STATUSBY", this._statusLogBaseData.STATUSBY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._statusLogBaseData.SetNull("STATUSBY");
                        }
                        else
                        {
                            this._statusLogBaseData.SetNotNull("STATUSBY");
                        }
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string [] {
                                        name,
                                        "System.String",
                                        Convert.ToString(value)}));
                    }
                    break;
                case "STATUSDTTM":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is System.DateTime)
                    {
                        if (((System.DateTime)(value) != this._statusLogBaseData.STATUSDTTM))
                        {
                            this._statusLogBaseData.SetDirty("STATUSDTTM");
                            this._statusLogBaseData.STATUSDTTM = ((System.DateTime)(value));
                            this.InternalOnPropertyChanged("STATUSDTTM", this._statusLogBaseData.STATUSDTTM);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._statusLogBaseData.SetNull("STATUSDTTM");
                        }
                        else
                        {
                            this._statusLogBaseData.SetNotNull("STATUSDTTM");
                        }
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string [] {
                                        name,
                                        "System.DateTime",
                                        Convert.ToString(value)}));
                    }
                    break;
                default:
                    result = base.SetDataValue(name, value);
                    break;
            }
            return result;
        }
        
        /// <summary>
        /// Function to set default values.
        /// </summary>
        /// <remarks>
        /// By default the StatusLogBase class will not
        /// only set the default value for each field to be non-null, but
        /// also call the SetDefaultValues function of the parent class.
        /// Subclasses can override this function to provide different
        /// functionality.
        /// </remarks>
        public override void SetDefaultValues()
        {
            this._statusLogBaseData.ADDBY = NullDefault.StringDefault;
            this._statusLogBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            this._statusLogBaseData.APPROJKEY = NullDefault.IntDefault;
            this._statusLogBaseData.APPROJPROCESSSTATEKEY = NullDefault.IntDefault;
            this._statusLogBaseData.APPROJSTATLOGKEY = NullDefault.IntDefault;
            this._statusLogBaseData.CMPTRGEN = NullDefault.StringDefault;
            this._statusLogBaseData.COMMENTS = NullDefault.StringDefault;
            this._statusLogBaseData.MODBY = NullDefault.StringDefault;
            this._statusLogBaseData.MODDTTM = NullDefault.DateTimeDefault;
            this._statusLogBaseData.PROJAPPLICATIONSTATUS = NullDefault.StringDefault;
            this._statusLogBaseData.STAT = NullDefault.StringDefault;
            this._statusLogBaseData.STATUSBY = NullDefault.StringDefault;
            this._statusLogBaseData.STATUSDTTM = NullDefault.DateTimeDefault;
            base.SetDefaultValues();
        }
        
        /// <summary>
        /// The underlying data structure that stores record values.
        /// This is the class that is serialized in and out of the client/server framework
        /// Allows serialization and cloning of underlying data and metadata.
        /// </summary>
        [GeneratedCode("Fabrikam Generator Rev 8.4.0.0", "8.4.0.0")]
        public class StatusLogBaseData : ComponentData<StatusLogBaseData>
        {
            
            public string ADDBY;
            
            public DateTime ADDDTTM;
            
            public int APPROJKEY;
            
            public int APPROJPROCESSSTATEKEY;
            
            public int APPROJSTATLOGKEY;
            
            public string CMPTRGEN;
            
            public string COMMENTS;
            
            public string COMMENTS_SEARCH;
            
            public string MODBY;
            
            public DateTime MODDTTM;
            
            public string PROJAPPLICATIONSTATUS;
            
            public string STAT;
            
            public string STATUSBY;
            
            public DateTime STATUSDTTM;
            
            /// <summary>
            /// Initializes a new instance of the StatusLogBaseData class.
            /// </summary>
            public StatusLogBaseData() : 
                    base(14)
            {
            }
            
            /// <summary>
            /// Function to retrieving the column index of a specified column name
            /// </summary>
            /// <remarks>
            /// The function will return the corresponding column
            /// index if the column name is defined in the record
            /// or return -1 if the column name is not found.
            /// </remarks>
            /// <param name="name">The specified column name (case insensitive)</param>
            public override int GetColumnIndex(string name)
            {
                int retval = -1;
                switch (name.ToUpper())
                {
                    case "ADDBY":
                        retval = 0;
                        break;
                    case "ADDDTTM":
                        retval = 1;
                        break;
                    case "APPROJKEY":
                        retval = 2;
                        break;
                    case "APPROJPROCESSSTATEKEY":
                        retval = 3;
                        break;
                    case "APPROJSTATLOGKEY":
                        retval = 4;
                        break;
                    case "CMPTRGEN":
                        retval = 5;
                        break;
                    case "COMMENTS":
                        retval = 6;
                        break;
                    case "COMMENTS_SEARCH":
                        retval = 7;
                        break;
                    case "MODBY":
                        retval = 8;
                        break;
                    case "MODDTTM":
                        retval = 9;
                        break;
                    case "PROJAPPLICATIONSTATUS":
                        retval = 10;
                        break;
                    case "STAT":
                        retval = 11;
                        break;
                    case "STATUSBY":
                        retval = 12;
                        break;
                    case "STATUSDTTM":
                        retval = 13;
                        break;
                }
                return (retval);
            }
            
            /// <summary>
            /// Function to copy the column values from one StatusLogBaseData instance to another
            /// </summary>
            /// <param name="from">The column values are copied from this record object to the other</param>
            /// <param name="to">The column values are copied into this record object from the other</param>
            protected override void Copy(StatusLogBaseData from, StatusLogBaseData to)
            {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.APPROJKEY = from.APPROJKEY;
                to.APPROJPROCESSSTATEKEY = from.APPROJPROCESSSTATEKEY;
                to.APPROJSTATLOGKEY = from.APPROJSTATLOGKEY;
                to.CMPTRGEN = from.CMPTRGEN;
                to.COMMENTS = from.COMMENTS;
                to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.PROJAPPLICATIONSTATUS = from.PROJAPPLICATIONSTATUS;
                to.STAT = from.STAT;
                to.STATUSBY = from.STATUSBY;
                to.STATUSDTTM = from.STATUSDTTM;
            }
        }
    }
}
