using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Data;

using Welririx.Core.Business;



using Welririx.Resources;

namespace Welririx.CDR.Project
{
    #region LogBase

    /// <summary>
    /// An object representation of the 'CDR_Project.PROJLOG' table.
    /// </summary>
    /// <summary>
    /// When working with Component class instances that contain other components, be 
    /// aware that the default behavior when cloning the top level component is to NOT 
    /// clone the subcomponents, but just copy the references to the subcomponents. If 
    /// you truly want to clone the subcomponents also, then you need to set the 'CloneChildren'
    /// property on the parent component to true. In this case, if the parent component 
    /// contains children or grandchildren or other such levels, that whole structure will 
    /// be cloned.
    /// </summary>
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public abstract class LogBase : Component, ILogBase
    {
        private LogBaseData _logBaseData = new LogBaseData();

        #region Constructors

        public LogBase()
        {
            m_sTableName = "PROJLOG";
            this.KeyColumns.Add(new DBRef("PROJLOG", "APPROJLOGKEY"));
            this.ParentLinkages.Add(new DBParentLinkage("APPROJINSPKEY", "APPROJINSPKEY", "PROJINSP"));
            this.ParentLinkages.Add(new DBParentLinkage("APPROJKEY", "APPROJKEY", "PROJAPPL"));
            this.ParentLinkages.Add(new DBParentLinkage("APPROJREVIEWKEY", "APPROJREVIEWKEY", "PROJREVIEW"));

            this.SetDefaultValues();
        }

        #region Constructors

        public LogBase(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            m_sTableName = "PROJLOG";
            this.KeyColumns.Add(new DBRef("PROJLOG", "APPROJLOGKEY"));
            this.ParentLinkages.Add(new DBParentLinkage("APPROJINSPKEY", "APPROJINSPKEY", "PROJINSP"));
            this.ParentLinkages.Add(new DBParentLinkage("APPROJKEY", "APPROJKEY", "PROJAPPL"));
            this.ParentLinkages.Add(new DBParentLinkage("APPROJREVIEWKEY", "APPROJREVIEWKEY", "PROJREVIEW"));

            this.SetDefaultValues();
        }

        #endregion

        #endregion

        #region Public Properties

        /// <summary>
        /// CDR Admin - Log - Comments
        /// </summary>
        public virtual String Comments
        {
            get
            {
                if (CanAutoLoad("COMMENTS"))
                {
                    LoadByKey();
                }
                return _logBaseData.COMMENTS;
            }
            set
            {
                if (CanAutoLoad("COMMENTS"))
                {
                    LoadByKey();
                }
                bool modified = false;
                if (_logBaseData.COMMENTS != value)
                {
                    _logBaseData.SetDirty("COMMENTS");
                    modified = true;
                }
                if (IsEmptyValue(value))
                {
                    _logBaseData.SetNull("COMMENTS");
                    _logBaseData.COMMENTS = NullDefault.StringDefault;

                }
                else
                {
                    _logBaseData.SetNotNull("COMMENTS");
                    _logBaseData.COMMENTS = value;
                }
                if (modified) 
                {
                    InternalOnPropertyChanged("COMMENTS", _logBaseData.COMMENTS);
                }
            }
        }

        /// <summary>
        /// CDR Admin - Log - Inspection
        /// </summary>
        public virtual IInspection Inspection
        {
            get
            {
                if (CanAutoLoad("APPROJINSPKEY"))
                {
                    LoadByKey();
                }
                Result result = null;
                IComponent component = null;

                if (_logBaseData.APPROJINSPKEY == NullDefault.IntDefault) 
                {
                    _logBaseData.APPROJINSPKEY = 1;
                    _logBaseData.SetNotNull("APPROJINSPKEY");
                }

                result = GetChild("Welririx.CDR.Project.Inspection", "Inspection", ref component,true);

                if (result[0].Code == 30)
                {
                    ((IInspectionBase) component).InspectionKey = _logBaseData.APPROJINSPKEY;
                }

                else if (component != null)
                {
                    _logBaseData.APPROJINSPKEY = ((IInspectionBase) component).InspectionKey;
                    InternalOnPropertyChanged("APPROJINSPKEY", _logBaseData.APPROJINSPKEY);
                }

                return (IInspection) component;
            }
            set
            {
                if (CanAutoLoad("APPROJINSPKEY"))
                {
                    LoadByKey();
                }
                bool modified = false;
                if ((value == null && _logBaseData.APPROJINSPKEY != NullDefault.IntDefault) 
                    || (value != null && _logBaseData.APPROJINSPKEY != ((IInspectionBase) value).InspectionKey))
                {
                    _logBaseData.SetDirty("APPROJINSPKEY");
                    modified = true;
                }
                if (value == null || ((IInspectionBase) value).InspectionKey == 0 )
                {
                    RemoveChild("Welririx.CDR.Project.Inspection", "Inspection");
                    _logBaseData.APPROJINSPKEY = 1;
                }
                else
                {
                    SetChild("Welririx.CDR.Project.Inspection", "Inspection", value);
                    _logBaseData.APPROJINSPKEY = ((IInspectionBase) value).InspectionKey;
                }
                    _logBaseData.SetNotNull("APPROJINSPKEY");
                if (modified) 
                {
                    InternalOnPropertyChanged("APPROJINSPKEY", _logBaseData.APPROJINSPKEY);
                }
            }
        }

        /// <summary>
        /// Key
        /// </summary>
        public virtual int LogKey
        {
            get
            {
                return _logBaseData.APPROJLOGKEY;
            }
            set
            {
                bool notify = false;
                bool modified = false;
                if (_logBaseData.APPROJLOGKEY != value)
                {
                    _logBaseData.SetDirty("APPROJLOGKEY");
                    modified = true;
                    IsValid = false;
                    IsLoaded = false;
                    notify = true;
                }
                if (IsEmptyValue(value))
                {
                    _logBaseData.SetNull("APPROJLOGKEY");
                    _logBaseData.APPROJLOGKEY = NullDefault.IntDefault;

                }
                else
                {
                    _logBaseData.SetNotNull("APPROJLOGKEY");
                    _logBaseData.APPROJLOGKEY = value;
                }
                if (notify) 
                {
                    NotifyParent();
                }
                if (modified) 
                {
                    InternalOnPropertyChanged("APPROJLOGKEY", _logBaseData.APPROJLOGKEY);
                }

            }
        }

        /// <summary>
        /// CDR Admin - Log - Log Type
        /// </summary>
        public virtual ILogType LogType
        {
            get
            {
                if (CanAutoLoad("LOGTYPE"))
                {
                    LoadByKey();
                }
                Result result = null;
                IComponent component = null;

                if (_logBaseData.LOGTYPE == NullDefault.StringDefault) 
                {
                    _logBaseData.LOGTYPE = " ";
                    _logBaseData.SetNotNull("LOGTYPE");
                }

                result = GetChild("Welririx.CDR.Project.LogType", "LogType", ref component,true);

                if (result[0].Code == 30)
                {
                    ((IComponentCode) component).Code = _logBaseData.LOGTYPE;
                }

                else if (component != null)
                {
                    _logBaseData.LOGTYPE = ((IComponentCode) component).Code;
                    InternalOnPropertyChanged("LOGTYPE", _logBaseData.LOGTYPE);
                }

                return (ILogType) component;
            }
            set
            {
                if (CanAutoLoad("LOGTYPE"))
                {
                    LoadByKey();
                }
                bool modified = false;
                if ((value == null && _logBaseData.LOGTYPE != NullDefault.StringDefault) 
                    || (value != null && _logBaseData.LOGTYPE != ((IComponentCode) value).Code))
                {
                    _logBaseData.SetDirty("LOGTYPE");
                    modified = true;
                }
                if (value == null || ((IComponentCode) value).Code == "")
                {
                    RemoveChild("Welririx.CDR.Project.LogType", "LogType");
                    _logBaseData.LOGTYPE = " ";
                }
                else
                {
                    SetChild("Welririx.CDR.Project.LogType", "LogType", value);
                    _logBaseData.LOGTYPE = ((IComponentCode) value).Code;
                }
                    _logBaseData.SetNotNull("LOGTYPE");
                if (modified) 
                {
                    InternalOnPropertyChanged("LOGTYPE", _logBaseData.LOGTYPE);
                }
            }
        }

        /// <summary>
        /// CDR Admin - Log - Project Application
        /// </summary>
        public virtual IProjectApplication ProjectApplication
        {
            get
            {
                if (CanAutoLoad("APPROJKEY"))
                {
                    LoadByKey();
                }
                Result result = null;
                IComponent component = null;

                if (_logBaseData.APPROJKEY == NullDefault.IntDefault) 
                {
                    _logBaseData.APPROJKEY = 1;
                    _logBaseData.SetNotNull("APPROJKEY");
                }

                result = GetChild("Welririx.CDR.Project.ProjectApplication", "ProjectApplication", ref component,true);

                if (result[0].Code == 30)
                {
                    ((IProjectApplicationBase) component).ProjectApplicationKey = _logBaseData.APPROJKEY;
                }

                else if (component != null)
                {
                    _logBaseData.APPROJKEY = ((IProjectApplicationBase) component).ProjectApplicationKey;
                    InternalOnPropertyChanged("APPROJKEY", _logBaseData.APPROJKEY);
                }

                return (IProjectApplication) component;
            }
            set
            {
                if (CanAutoLoad("APPROJKEY"))
                {
                    LoadByKey();
                }
                bool modified = false;
                if ((value == null && _logBaseData.APPROJKEY != NullDefault.IntDefault) 
                    || (value != null && _logBaseData.APPROJKEY != ((IProjectApplicationBase) value).ProjectApplicationKey))
                {
                    _logBaseData.SetDirty("APPROJKEY");
                    modified = true;
                }
                if (value == null || ((IProjectApplicationBase) value).ProjectApplicationKey == 0 )
                {
                    RemoveChild("Welririx.CDR.Project.ProjectApplication", "ProjectApplication");
                    _logBaseData.APPROJKEY = 1;
                }
                else
                {
                    SetChild("Welririx.CDR.Project.ProjectApplication", "ProjectApplication", value);
                    _logBaseData.APPROJKEY = ((IProjectApplicationBase) value).ProjectApplicationKey;
                }
                    _logBaseData.SetNotNull("APPROJKEY");
                if (modified) 
                {
                    InternalOnPropertyChanged("APPROJKEY", _logBaseData.APPROJKEY);
                }
            }
        }

        /// <summary>
        /// CDR Admin - Log - Review
        /// </summary>
        public virtual IReview Review
        {
            get
            {
                if (CanAutoLoad("APPROJREVIEWKEY"))
                {
                    LoadByKey();
                }
                Result result = null;
                IComponent component = null;

                if (_logBaseData.APPROJREVIEWKEY == NullDefault.IntDefault) 
                {
                    _logBaseData.APPROJREVIEWKEY = 1;
                    _logBaseData.SetNotNull("APPROJREVIEWKEY");
                }

                result = GetChild("Welririx.CDR.Project.Review", "Review", ref component,true);

                if (result[0].Code == 30)
                {
                    ((IReviewBase) component).ReviewKey = _logBaseData.APPROJREVIEWKEY;
                }

                else if (component != null)
                {
                    _logBaseData.APPROJREVIEWKEY = ((IReviewBase) component).ReviewKey;
                    InternalOnPropertyChanged("APPROJREVIEWKEY", _logBaseData.APPROJREVIEWKEY);
                }

                return (IReview) component;
            }
            set
            {
                if (CanAutoLoad("APPROJREVIEWKEY"))
                {
                    LoadByKey();
                }
                bool modified = false;
                if ((value == null && _logBaseData.APPROJREVIEWKEY != NullDefault.IntDefault) 
                    || (value != null && _logBaseData.APPROJREVIEWKEY != ((IReviewBase) value).ReviewKey))
                {
                    _logBaseData.SetDirty("APPROJREVIEWKEY");
                    modified = true;
                }
                if (value == null || ((IReviewBase) value).ReviewKey == 0 )
                {
                    RemoveChild("Welririx.CDR.Project.Review", "Review");
                    _logBaseData.APPROJREVIEWKEY = 1;
                }
                else
                {
                    SetChild("Welririx.CDR.Project.Review", "Review", value);
                    _logBaseData.APPROJREVIEWKEY = ((IReviewBase) value).ReviewKey;
                }
                    _logBaseData.SetNotNull("APPROJREVIEWKEY");
                if (modified) 
                {
                    InternalOnPropertyChanged("APPROJREVIEWKEY", _logBaseData.APPROJREVIEWKEY);
                }
            }
        }

        /// <summary>
        /// CDR Admin - Log - Start Date Time
        /// </summary>
        public virtual DateTime StartDateTime
        {
            get
            {
                if (CanAutoLoad("STARTDTTM"))
                {
                    LoadByKey();
                }
                return _logBaseData.STARTDTTM;
            }
            set
            {
                if (CanAutoLoad("STARTDTTM"))
                {
                    LoadByKey();
                }
                bool modified = false;
                if (_logBaseData.STARTDTTM != value)
                {
                    _logBaseData.SetDirty("STARTDTTM");
                    modified = true;
                }
                if (IsEmptyValue(value))
                {
                    _logBaseData.SetNull("STARTDTTM");
                    _logBaseData.STARTDTTM = NullDefault.DateTimeDefault;

                }
                else
                {
                    _logBaseData.SetNotNull("STARTDTTM");
                    _logBaseData.STARTDTTM = value;
                }
                if (modified) 
                {
                    InternalOnPropertyChanged("STARTDTTM", _logBaseData.STARTDTTM);
                }
            }
        }

        /// <summary>
        /// CDR Admin - Log - Started by
        /// </summary>
        public virtual IEmployee StartedBy
        {
            get
            {
                if (CanAutoLoad("STARTBY"))
                {
                    LoadByKey();
                }
                Result result = null;
                IComponent component = null;

                if (_logBaseData.STARTBY == NullDefault.StringDefault) 
                {
                    _logBaseData.STARTBY = " ";
                    _logBaseData.SetNotNull("STARTBY");
                }

                result = GetChild("Welririx.Resources.Employee", "StartedBy", ref component,true);

                if (result[0].Code == 30)
                {
                    ((IEmployeeBase) component).EmployeeID = _logBaseData.STARTBY;
                }

                else if (component != null)
                {
                    _logBaseData.STARTBY = ((IEmployeeBase) component).EmployeeID;
                    InternalOnPropertyChanged("STARTBY", _logBaseData.STARTBY);
                }

                return (IEmployee) component;
            }
            set
            {
                if (CanAutoLoad("STARTBY"))
                {
                    LoadByKey();
                }
                bool modified = false;
                if ((value == null && _logBaseData.STARTBY != NullDefault.StringDefault) 
                    || (value != null && _logBaseData.STARTBY != ((IEmployeeBase) value).EmployeeID))
                {
                    _logBaseData.SetDirty("STARTBY");
                    modified = true;
                }
                if (value == null || ((IEmployeeBase) value).EmployeeID == "")
                {
                    RemoveChild("Welririx.Resources.Employee", "StartedBy");
                    _logBaseData.STARTBY = " ";
                }
                else
                {
                    SetChild("Welririx.Resources.Employee", "StartedBy", value);
                    _logBaseData.STARTBY = ((IEmployeeBase) value).EmployeeID;
                }
                    _logBaseData.SetNotNull("STARTBY");
                if (modified) 
                {
                    InternalOnPropertyChanged("STARTBY", _logBaseData.STARTBY);
                }
            }
        }

        /// <summary>
        /// CDR Admin - Log - Stop Date Time
        /// </summary>
        public virtual DateTime StopDateTime
        {
            get
            {
                if (CanAutoLoad("STOPDTTM"))
                {
                    LoadByKey();
                }
                return _logBaseData.STOPDTTM;
            }
            set
            {
                if (CanAutoLoad("STOPDTTM"))
                {
                    LoadByKey();
                }
                bool modified = false;
                if (_logBaseData.STOPDTTM != value)
                {
                    _logBaseData.SetDirty("STOPDTTM");
                    modified = true;
                }
                if (IsEmptyValue(value))
                {
                    _logBaseData.SetNull("STOPDTTM");
                    _logBaseData.STOPDTTM = NullDefault.DateTimeDefault;

                }
                else
                {
                    _logBaseData.SetNotNull("STOPDTTM");
                    _logBaseData.STOPDTTM = value;
                }
                if (modified) 
                {
                    InternalOnPropertyChanged("STOPDTTM", _logBaseData.STOPDTTM);
                }
            }
        }

        /// <summary>
        /// CDR Admin - Log - Stopped by
        /// </summary>
        public virtual IEmployee StoppedBy
        {
            get
            {
                if (CanAutoLoad("STOPBY"))
                {
                    LoadByKey();
                }
                Result result = null;
                IComponent component = null;

                if (_logBaseData.STOPBY == NullDefault.StringDefault) 
                {
                    _logBaseData.STOPBY = " ";
                    _logBaseData.SetNotNull("STOPBY");
                }

                result = GetChild("Welririx.Resources.Employee", "StoppedBy", ref component,true);

                if (result[0].Code == 30)
                {
                    ((IEmployeeBase) component).EmployeeID = _logBaseData.STOPBY;
                }

                else if (component != null)
                {
                    _logBaseData.STOPBY = ((IEmployeeBase) component).EmployeeID;
                    InternalOnPropertyChanged("STOPBY", _logBaseData.STOPBY);
                }

                return (IEmployee) component;
            }
            set
            {
                if (CanAutoLoad("STOPBY"))
                {
                    LoadByKey();
                }
                bool modified = false;
                if ((value == null && _logBaseData.STOPBY != NullDefault.StringDefault) 
                    || (value != null && _logBaseData.STOPBY != ((IEmployeeBase) value).EmployeeID))
                {
                    _logBaseData.SetDirty("STOPBY");
                    modified = true;
                }
                if (value == null || ((IEmployeeBase) value).EmployeeID == "")
                {
                    RemoveChild("Welririx.Resources.Employee", "StoppedBy");
                    _logBaseData.STOPBY = " ";
                }
                else
                {
                    SetChild("Welririx.Resources.Employee", "StoppedBy", value);
                    _logBaseData.STOPBY = ((IEmployeeBase) value).EmployeeID;
                }
                    _logBaseData.SetNotNull("STOPBY");
                if (modified) 
                {
                    InternalOnPropertyChanged("STOPBY", _logBaseData.STOPBY);
                }
            }
        }

        /// <summary>
        /// CDR Admin - Log - Total Time
        /// </summary>
        public virtual double TotalTime
        {
            get
            {
                if (CanAutoLoad("TOTALTIME"))
                {
                    LoadByKey();
                }
                return _logBaseData.TOTALTIME;
            }
            set
            {
                if (CanAutoLoad("TOTALTIME"))
                {
                    LoadByKey();
                }
                bool modified = false;
                if (_logBaseData.TOTALTIME != value)
                {
                    _logBaseData.SetDirty("TOTALTIME");
                    modified = true;
                }
                if (IsEmptyValue(value))
                {
                    _logBaseData.SetNull("TOTALTIME");
                    _logBaseData.TOTALTIME = NullDefault.DoubleDefault;

                }
                else
                {
                    _logBaseData.SetNotNull("TOTALTIME");
                    _logBaseData.TOTALTIME = value;
                }
                if (modified) 
                {
                    InternalOnPropertyChanged("TOTALTIME", _logBaseData.TOTALTIME);
                }
            }
        }

        public override String SystemLicense
        {
            get
            {
                return "CDR Project";
            }
        }

        #endregion

        #region  Component Overrides

        /// <summary>
        /// Exposes direct access to all underlying data.
        /// </summary>
		[Welririx.Core.Attributes.ClientVisibility(Core.Attributes.ClientVisibility.VisibilityLevel.Protected)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return _logBaseData;
            }
        }

        /// <summary>
        /// This method checks all required fields and returns a Result.
        /// </summary>
        /// <seealso cref="IsRequired"></seealso>
		/// <remarks>
		/// <para><b>For component developers only:</b></para>
		/// <para>
		/// Components need to implement this method by checking the IsNull method on each property that is 
		/// indicated as IsRequired in the schema. 
		/// The CreateRequiredFailure method can be used to create properly formed error messages.
		/// </para>
		/// </remarks>
        protected override Result CheckAllRequired()
        {
            Result result = Result.Success;
            Result childResult = Result.Success;

			result = base.CheckAllRequired();         

            if (IsNull("APPROJLOGKEY") && this.ComponentStatus != Welririx.Core.Data.ComponentProcessStatus.New)
			{
				result = result.Add(new Result((int)3610003, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[]{ "LogKey", "Log"})));
			}
            if (this.ProjectApplication != null)
			{
				childResult = ((IComponent)this.ProjectApplication).CheckRequiredIDs();
			}
            if (((IComponent)this.ProjectApplication).IsNullRec || IsNull("APPROJKEY") || !childResult.IsSuccess)
            {
				result = result.Add(childResult);
				result = result.Add(new Result((int)3610001, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[]{ "ProjectApplication", "Log"})));
            }


            return result;
        }

        /// <summary>
        /// Check to see that all referenced child components exist in the database.
        /// </summary>
        protected override Result CheckChildrenInDatabase()
        {
            Result result = Result.Success;
            Result childResult = Result.Success;

			result = base.CheckChildrenInDatabase();
                                    
            if (this.Inspection != null)
            {
                childResult = ((IComponent)this.Inspection).CheckInDatabase();
                if (!childResult.IsSuccess)
                {
                    result = result.Add(new Result((int)3610000, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[]{ "Inspection"})));
                    result = result.Add(childResult);
                }
                else if (IsDirty("APPROJINSPKEY") && !((IComponent) this.Inspection).IsEffective && ((IReadOnlyComponent)this.Inspection).IsLoaded)
                {
                    result = result.Add(new Result((int)2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[]{ "Inspection"})));
                }
                else
                {
                    this.Inspection = this.Inspection;
                }
            }
            if (this.LogType != null)
            {
                childResult = ((IComponent)this.LogType).CheckInDatabase();
                if (!childResult.IsSuccess)
                {
                    result = result.Add(new Result((int)3610005, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[]{ "LogType"})));
                    result = result.Add(childResult);
                }
                else if (IsDirty("LOGTYPE") && !((IComponent) this.LogType).IsEffective && ((IReadOnlyComponent)this.LogType).IsLoaded)
                {
                    result = result.Add(new Result((int)2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[]{ "LogType"})));
                }
                else
                {
                    this.LogType = this.LogType;
                }
            }
            if (this.ProjectApplication != null)
            {
                childResult = ((IComponent)this.ProjectApplication).CheckInDatabase();
                if (!childResult.IsSuccess)
                {
                    result = result.Add(new Result((int)3610002, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[]{ "ProjectApplication"})));
                    result = result.Add(childResult);
                }
                else if (IsDirty("APPROJKEY") && !((IComponent) this.ProjectApplication).IsEffective && ((IReadOnlyComponent)this.ProjectApplication).IsLoaded)
                {
                    result = result.Add(new Result((int)2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[]{ "ProjectApplication"})));
                }
                else
                {
                    this.ProjectApplication = this.ProjectApplication;
                }
            }
            if (this.Review != null)
            {
                childResult = ((IComponent)this.Review).CheckInDatabase();
                if (!childResult.IsSuccess)
                {
                    result = result.Add(new Result((int)3610004, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[]{ "Review"})));
                    result = result.Add(childResult);
                }
                else if (IsDirty("APPROJREVIEWKEY") && !((IComponent) this.Review).IsEffective && ((IReadOnlyComponent)this.Review).IsLoaded)
                {
                    result = result.Add(new Result((int)2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[]{ "Review"})));
                }
                else
                {
                    this.Review = this.Review;
                }
            }
            if (this.StartedBy != null)
            {
                childResult = ((IComponent)this.StartedBy).CheckInDatabase();
                if (!childResult.IsSuccess)
                {
                    result = result.Add(new Result((int)3610006, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[]{ "StartedBy"})));
                    result = result.Add(childResult);
                }
                else if (IsDirty("STARTBY") && !((IComponent) this.StartedBy).IsEffective && ((IReadOnlyComponent)this.StartedBy).IsLoaded)
                {
                    result = result.Add(new Result((int)2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[]{ "StartedBy"})));
                }
                else
                {
                    this.StartedBy = this.StartedBy;
                }
            }
            if (this.StoppedBy != null)
            {
                childResult = ((IComponent)this.StoppedBy).CheckInDatabase();
                if (!childResult.IsSuccess)
                {
                    result = result.Add(new Result((int)3610007, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[]{ "StoppedBy"})));
                    result = result.Add(childResult);
                }
                else if (IsDirty("STOPBY") && !((IComponent) this.StoppedBy).IsEffective && ((IReadOnlyComponent)this.StoppedBy).IsLoaded)
                {
                    result = result.Add(new Result((int)2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[]{ "StoppedBy"})));
                }
                else
                {
                    this.StoppedBy = this.StoppedBy;
                }
            }
            return result;
        }

        /// <summary>
		/// Since 7.3.2.
        /// Method to retrieve the data from the underlying data store given the property name. 
        /// This method would be used in the context of writing generic code that is used by 
        /// all components to get their values when the name of the property is known at run 
        /// time.
        /// </summary>
        /// <param name="name"></param>
        public override object GetDataValue(String name)
        {
            object result = null;

            switch (name.ToUpper())
            {
                case "ADDBY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    result = _logBaseData.ADDBY;
                    break;
                case "ADDDTTM":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    result = _logBaseData.ADDDTTM;
                    break;
                case "APPROJINSPKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    result = _logBaseData.APPROJINSPKEY;
                    break;
                case "APPROJKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    result = _logBaseData.APPROJKEY;
                    break;
                case "APPROJLOGKEY":
                    result = _logBaseData.APPROJLOGKEY;
                    break;
                case "APPROJREVIEWKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    result = _logBaseData.APPROJREVIEWKEY;
                    break;
                case "COMMENTS":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    result = _logBaseData.COMMENTS;
                    break;
                case "COMMENTS_SEARCH":
                    result = _logBaseData.COMMENTS_SEARCH;
                    break;		
                case "LOGTYPE":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    result = _logBaseData.LOGTYPE;
                    break;
                case "MODBY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    result = _logBaseData.MODBY;
                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    result = _logBaseData.MODDTTM;
                    break;
                case "STARTBY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    result = _logBaseData.STARTBY;
                    break;
                case "STARTDTTM":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    result = _logBaseData.STARTDTTM;
                    break;
                case "STOPBY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    result = _logBaseData.STOPBY;
                    break;
                case "STOPDTTM":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    result = _logBaseData.STOPDTTM;
                    break;
                case "TOTALTIME":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    result = _logBaseData.TOTALTIME;
                    break;
                
		
                default:
                    result = base.GetDataValue(name);
                    break;
            }
            return result;
        }

        /// <summary>
		/// Since 7.3.2.
        /// This method is called only to set all foreign key relationships.
        /// In a class hierarchy it is called for each level through the tree.
        /// </summary>
        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
            Result result = Result.Success;

            if (!oFKRelationships.ContainsKey("FK_PROJLOG_APPROJINSPKEY1"))
            {
                CRelation rel = new CRelation();
                rel.Name = "FK_PROJLOG_APPROJINSPKEY";
                rel.FromProdFamAndTable = "CDR.Project.PROJLOG";
                rel.FromKey = "APPROJINSPKEY";
                rel.ToProdFamAndTable = "CDR.Project.PROJINSP";
                rel.ToKey = "APPROJINSPKEY";
                rel.CommonID = "Log";

                oFKRelationships.Add("FK_PROJLOG_APPROJINSPKEY1", rel);
            }
            if (!oFKRelationships.ContainsKey("FK_PROJLOG_LOGTYPE1"))
            {
                CRelation rel = new CRelation();
                rel.Name = "FK_PROJLOG_LOGTYPE";
                rel.FromProdFamAndTable = "CDR.Project.PROJLOG";
                rel.FromKey = "LOGTYPE";
                rel.ToProdFamAndTable = "CDR.Project.PROJLOGTYPE";
                rel.ToKey = "CODE";
                rel.CommonID = "Log";

                oFKRelationships.Add("FK_PROJLOG_LOGTYPE1", rel);
            }
            if (!oFKRelationships.ContainsKey("FK_PROJLOG_APPROJKEY1"))
            {
                CRelation rel = new CRelation();
                rel.Name = "FK_PROJLOG_APPROJKEY";
                rel.FromProdFamAndTable = "CDR.Project.PROJLOG";
                rel.FromKey = "APPROJKEY";
                rel.ToProdFamAndTable = "CDR.Project.PROJAPPL";
                rel.ToKey = "APPROJKEY";
                rel.CommonID = "Log";

                oFKRelationships.Add("FK_PROJLOG_APPROJKEY1", rel);
            }
            if (!oFKRelationships.ContainsKey("FK_PROJLOG_APPROJREVIEWKEY1"))
            {
                CRelation rel = new CRelation();
                rel.Name = "FK_PROJLOG_APPROJREVIEWKEY";
                rel.FromProdFamAndTable = "CDR.Project.PROJLOG";
                rel.FromKey = "APPROJREVIEWKEY";
                rel.ToProdFamAndTable = "CDR.Project.PROJREVIEW";
                rel.ToKey = "APPROJREVIEWKEY";
                rel.CommonID = "Log";

                oFKRelationships.Add("FK_PROJLOG_APPROJREVIEWKEY1", rel);
            }
            if (!oFKRelationships.ContainsKey("FK_PROJLOG_STARTBY1"))
            {
                CRelation rel = new CRelation();
                rel.Name = "FK_PROJLOG_STARTBY";
                rel.FromProdFamAndTable = "CDR.Project.PROJLOG";
                rel.FromKey = "STARTBY";
                rel.ToProdFamAndTable = "Resources.EMPLOYEE";
                rel.ToKey = "EMPID";
                rel.CommonID = "Log";

                oFKRelationships.Add("FK_PROJLOG_STARTBY1", rel);
            }
            if (!oFKRelationships.ContainsKey("FK_PROJLOG_STOPBY1"))
            {
                CRelation rel = new CRelation();
                rel.Name = "FK_PROJLOG_STOPBY";
                rel.FromProdFamAndTable = "CDR.Project.PROJLOG";
                rel.FromKey = "STOPBY";
                rel.ToProdFamAndTable = "Resources.EMPLOYEE";
                rel.ToKey = "EMPID";
                rel.CommonID = "Log";

                oFKRelationships.Add("FK_PROJLOG_STOPBY1", rel);
            }



            return result;
        }

		protected static SchemaTable m_SchemaTable = null;
		private static object m_SchemaTableSync = new object();

        /// <summary>
		/// Since 7.3.2.
        /// This method is called only from the CheckInDatabase and LoadByKey methods to retrieve
        /// the table schema.
        /// array containing the names of the 
        /// primary key fields and a string
        /// array containing the names of the not null fields and a string
        /// array containing the names of the foreign key fields.
        /// In a class hierarchy it is called for each level through the tree.
        /// Table Type
		/// TABLE_TYPE_UNDEFINED = 0
		/// TABLE_TYPE_CONTROL_TYPE = 7
		/// TABLE_TYPE_CONTROL_USER = 8
		/// TABLE_TYPE_COMMON = 32
		/// TABLE_TYPE_VERSION = 36
		/// TABLE_TYPE_COMMON_LOOKUP = 37
		/// TABLE_TYPE_COMMON_TP_DATA = 38
		/// TABLE_TYPE_COMPONENT = 512
		/// TABLE_TYPE_COMPONENT_ASSOCIATION = 520
		/// TABLE_TYPE_COMPONENT_LOV = 528
		/// TABLE_TYPE_COMPONENT_OBJECT = 532
		/// TABLE_TYPE_COMPONENT_TP_DATA = 534
		/// TABLE_TYPE_COMPONENT_CODE_TABLE = 548
		/// TABLE_TYPE_COMPONENT_ACTIVITY_LIST = 564
		/// TABLE_TYPE_PROCESS = 1024
		/// TABLE_TYPE_PROCESS_TASK_FLOW = 1026
		/// TABLE_TYPE_REPORT = 2048
		/// TABLE_TYPE_COMMON_INTERFACE = 4132
		/// </summary>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
			Result result = Result.Success;
			
			if (m_SchemaTable == null)
			{
				
				lock(m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
		                        
		                //Create table
		                oTable = new SchemaTable();
		                oTable.Name = "PROJLOG";
		                oTable.Owner = "CDR_Project";
		                oTable.CommonID = "Log";
		                oTable.ProductFamily = "CDR.Project";
		                oTable.HasNullRec = true;
		                oTable.Moniker = "Welririx.CDR.Project.Log";
		                oTable.TableType = (TableType)84;

						//Add columns to 'PROJLOG' table definition
		                SchemaColumn columnADDBY = new SchemaColumn();
		                columnADDBY.Name = "ADDBY";
		                columnADDBY.CommonID = "AddedBy";
		                columnADDBY.DataType = "V";
		                columnADDBY.ParentObject = oTable;
		                columnADDBY.Length = 30;
		                columnADDBY.UseSearchOrder = 0;
		                columnADDBY.ShowSearchOrder = 0;
		                columnADDBY.DefaultValue = "";
		                columnADDBY.HasCheckConstraint = false;
		                oTable.Columns.Add("ADDBY", columnADDBY);
		
		                SchemaColumn columnADDDTTM = new SchemaColumn();
		                columnADDDTTM.Name = "ADDDTTM";
		                columnADDDTTM.CommonID = "AddedDateTime";
		                columnADDDTTM.DataType = "T";
		                columnADDDTTM.ParentObject = oTable;
		                columnADDDTTM.Length = 0;
		                columnADDDTTM.UseSearchOrder = 0;
		                columnADDDTTM.ShowSearchOrder = 0;
		                columnADDDTTM.DefaultValue = "GETDATE()";
		                columnADDDTTM.HasCheckConstraint = false;
		                oTable.Columns.Add("ADDDTTM", columnADDDTTM);
		
		                SchemaColumn columnCOMMENTS = new SchemaColumn();
		                columnCOMMENTS.Name = "COMMENTS";
		                columnCOMMENTS.CommonID = "Comments";
		                columnCOMMENTS.DataType = "L";
		                columnCOMMENTS.ParentObject = oTable;
		                columnCOMMENTS.Length = 0;
		                columnCOMMENTS.UseSearchOrder = 0;
		                columnCOMMENTS.ShowSearchOrder = 0;
		                columnCOMMENTS.DefaultValue = "";
		                columnCOMMENTS.HasCheckConstraint = false;
		                oTable.Columns.Add("COMMENTS", columnCOMMENTS);
		
		                SchemaColumn columnCOMMENTS_SEARCH = new SchemaColumn();
		                columnCOMMENTS_SEARCH.Name = "COMMENTS_SEARCH";
		                columnCOMMENTS_SEARCH.CommonID = "";
		                columnCOMMENTS_SEARCH.DataType = "V";
		                columnCOMMENTS_SEARCH.ParentObject = oTable;
		                columnCOMMENTS_SEARCH.Length = 2000;
		                columnCOMMENTS_SEARCH.UseSearchOrder = 0;
		                columnCOMMENTS_SEARCH.ShowSearchOrder = 0;
		                columnCOMMENTS_SEARCH.DefaultValue = "";
		                columnCOMMENTS_SEARCH.HasCheckConstraint = false;
		                oTable.Columns.Add("COMMENTS_SEARCH", columnCOMMENTS_SEARCH);
		
		                SchemaColumn columnAPPROJINSPKEY = new SchemaColumn();
		                columnAPPROJINSPKEY.Name = "APPROJINSPKEY";
		                columnAPPROJINSPKEY.CommonID = "Inspection";
		                columnAPPROJINSPKEY.DataType = "I";
		                columnAPPROJINSPKEY.ParentObject = oTable;
		                columnAPPROJINSPKEY.Length = 0;
		                columnAPPROJINSPKEY.UseSearchOrder = 0;
		                columnAPPROJINSPKEY.ShowSearchOrder = 0;
		                columnAPPROJINSPKEY.DefaultValue = "1";
		                columnAPPROJINSPKEY.HasCheckConstraint = false;
						columnAPPROJINSPKEY.FKey = "CDR.Project.PROJINSP";
						columnAPPROJINSPKEY.FKeyAsCommonID = "CDR.Project.Inspection";
						columnAPPROJINSPKEY.FKeyColName = "APPROJINSPKEY";
		                oTable.Columns.Add("APPROJINSPKEY", columnAPPROJINSPKEY);
		
		                SchemaColumn columnMODBY = new SchemaColumn();
		                columnMODBY.Name = "MODBY";
		                columnMODBY.CommonID = "LastModifiedBy";
		                columnMODBY.DataType = "V";
		                columnMODBY.ParentObject = oTable;
		                columnMODBY.Length = 30;
		                columnMODBY.UseSearchOrder = 0;
		                columnMODBY.ShowSearchOrder = 0;
		                columnMODBY.DefaultValue = "";
		                columnMODBY.HasCheckConstraint = false;
		                oTable.Columns.Add("MODBY", columnMODBY);
		
		                SchemaColumn columnMODDTTM = new SchemaColumn();
		                columnMODDTTM.Name = "MODDTTM";
		                columnMODDTTM.CommonID = "LastModifiedDateTime";
		                columnMODDTTM.DataType = "T";
		                columnMODDTTM.ParentObject = oTable;
		                columnMODDTTM.Length = 0;
		                columnMODDTTM.UseSearchOrder = 0;
		                columnMODDTTM.ShowSearchOrder = 0;
		                columnMODDTTM.DefaultValue = "";
		                columnMODDTTM.HasCheckConstraint = false;
		                oTable.Columns.Add("MODDTTM", columnMODDTTM);
		
		                SchemaColumn columnAPPROJLOGKEY = new SchemaColumn();
		                columnAPPROJLOGKEY.Name = "APPROJLOGKEY";
		                columnAPPROJLOGKEY.CommonID = "LogKey";
		                columnAPPROJLOGKEY.DataType = "I";
		                columnAPPROJLOGKEY.ParentObject = oTable;
		                columnAPPROJLOGKEY.Length = 0;
		                columnAPPROJLOGKEY.UseSearchOrder = 0;
		                columnAPPROJLOGKEY.ShowSearchOrder = 0;
		                columnAPPROJLOGKEY.DefaultValue = "";
		                columnAPPROJLOGKEY.HasCheckConstraint = false;
		                columnAPPROJLOGKEY.Key = "PRIMARY";
						columnAPPROJLOGKEY.RefTable = "ZEQ_PROJLOG";
		                oTable.PrimaryKeyColl.Add("APPROJLOGKEY");
		                oTable.Columns.Add("APPROJLOGKEY", columnAPPROJLOGKEY);
		
		                SchemaColumn columnLOGTYPE = new SchemaColumn();
		                columnLOGTYPE.Name = "LOGTYPE";
		                columnLOGTYPE.CommonID = "LogType";
		                columnLOGTYPE.DataType = "V";
		                columnLOGTYPE.ParentObject = oTable;
		                columnLOGTYPE.Length = 10;
		                columnLOGTYPE.UseSearchOrder = 0;
		                columnLOGTYPE.ShowSearchOrder = 0;
		                columnLOGTYPE.DefaultValue = " ";
		                columnLOGTYPE.HasCheckConstraint = false;
						columnLOGTYPE.FKey = "CDR.Project.PROJLOGTYPE";
						columnLOGTYPE.FKeyAsCommonID = "CDR.Project.LogType";
						columnLOGTYPE.FKeyColName = "CODE";
		                oTable.Columns.Add("LOGTYPE", columnLOGTYPE);
		
		                SchemaColumn columnAPPROJKEY = new SchemaColumn();
		                columnAPPROJKEY.Name = "APPROJKEY";
		                columnAPPROJKEY.CommonID = "ProjectApplication";
		                columnAPPROJKEY.DataType = "I";
		                columnAPPROJKEY.ParentObject = oTable;
		                columnAPPROJKEY.Length = 0;
		                columnAPPROJKEY.UseSearchOrder = 0;
		                columnAPPROJKEY.ShowSearchOrder = 0;
		                columnAPPROJKEY.DefaultValue = "1";
		                columnAPPROJKEY.HasCheckConstraint = false;
						columnAPPROJKEY.FKey = "CDR.Project.PROJAPPL";
						columnAPPROJKEY.FKeyAsCommonID = "CDR.Project.ProjectApplication";
						columnAPPROJKEY.FKeyColName = "APPROJKEY";
		                oTable.Columns.Add("APPROJKEY", columnAPPROJKEY);
		
		                SchemaColumn columnAPPROJREVIEWKEY = new SchemaColumn();
		                columnAPPROJREVIEWKEY.Name = "APPROJREVIEWKEY";
		                columnAPPROJREVIEWKEY.CommonID = "Review";
		                columnAPPROJREVIEWKEY.DataType = "I";
		                columnAPPROJREVIEWKEY.ParentObject = oTable;
		                columnAPPROJREVIEWKEY.Length = 0;
		                columnAPPROJREVIEWKEY.UseSearchOrder = 0;
		                columnAPPROJREVIEWKEY.ShowSearchOrder = 0;
		                columnAPPROJREVIEWKEY.DefaultValue = "1";
		                columnAPPROJREVIEWKEY.HasCheckConstraint = false;
						columnAPPROJREVIEWKEY.FKey = "CDR.Project.PROJREVIEW";
						columnAPPROJREVIEWKEY.FKeyAsCommonID = "CDR.Project.Review";
						columnAPPROJREVIEWKEY.FKeyColName = "APPROJREVIEWKEY";
		                oTable.Columns.Add("APPROJREVIEWKEY", columnAPPROJREVIEWKEY);
		
		                SchemaColumn columnSTARTDTTM = new SchemaColumn();
		                columnSTARTDTTM.Name = "STARTDTTM";
		                columnSTARTDTTM.CommonID = "StartDateTime";
		                columnSTARTDTTM.DataType = "T";
		                columnSTARTDTTM.ParentObject = oTable;
		                columnSTARTDTTM.Length = 0;
		                columnSTARTDTTM.UseSearchOrder = 0;
		                columnSTARTDTTM.ShowSearchOrder = 0;
		                columnSTARTDTTM.DefaultValue = "";
		                columnSTARTDTTM.HasCheckConstraint = false;
		                oTable.Columns.Add("STARTDTTM", columnSTARTDTTM);
		
		                SchemaColumn columnSTARTBY = new SchemaColumn();
		                columnSTARTBY.Name = "STARTBY";
		                columnSTARTBY.CommonID = "StartedBy";
		                columnSTARTBY.DataType = "V";
		                columnSTARTBY.ParentObject = oTable;
		                columnSTARTBY.Length = 12;
		                columnSTARTBY.UseSearchOrder = 0;
		                columnSTARTBY.ShowSearchOrder = 0;
		                columnSTARTBY.DefaultValue = " ";
		                columnSTARTBY.HasCheckConstraint = false;
						columnSTARTBY.FKey = "Resources.EMPLOYEE";
						columnSTARTBY.FKeyAsCommonID = "Resources.Employee";
						columnSTARTBY.FKeyColName = "EMPID";
		                oTable.Columns.Add("STARTBY", columnSTARTBY);
		
		                SchemaColumn columnSTOPDTTM = new SchemaColumn();
		                columnSTOPDTTM.Name = "STOPDTTM";
		                columnSTOPDTTM.CommonID = "StopDateTime";
		                columnSTOPDTTM.DataType = "T";
		                columnSTOPDTTM.ParentObject = oTable;
		                columnSTOPDTTM.Length = 0;
		                columnSTOPDTTM.UseSearchOrder = 0;
		                columnSTOPDTTM.ShowSearchOrder = 0;
		                columnSTOPDTTM.DefaultValue = "";
		                columnSTOPDTTM.HasCheckConstraint = false;
		                oTable.Columns.Add("STOPDTTM", columnSTOPDTTM);
		
		                SchemaColumn columnSTOPBY = new SchemaColumn();
		                columnSTOPBY.Name = "STOPBY";
		                columnSTOPBY.CommonID = "StoppedBy";
		                columnSTOPBY.DataType = "V";
		                columnSTOPBY.ParentObject = oTable;
		                columnSTOPBY.Length = 12;
		                columnSTOPBY.UseSearchOrder = 0;
		                columnSTOPBY.ShowSearchOrder = 0;
		                columnSTOPBY.DefaultValue = " ";
		                columnSTOPBY.HasCheckConstraint = false;
						columnSTOPBY.FKey = "Resources.EMPLOYEE";
						columnSTOPBY.FKeyAsCommonID = "Resources.Employee";
						columnSTOPBY.FKeyColName = "EMPID";
		                oTable.Columns.Add("STOPBY", columnSTOPBY);
		
		                SchemaColumn columnTOTALTIME = new SchemaColumn();
		                columnTOTALTIME.Name = "TOTALTIME";
		                columnTOTALTIME.CommonID = "TotalTime";
		                columnTOTALTIME.DataType = "F";
		                columnTOTALTIME.ParentObject = oTable;
		                columnTOTALTIME.Length = 0;
		                columnTOTALTIME.UseSearchOrder = 0;
		                columnTOTALTIME.ShowSearchOrder = 0;
		                columnTOTALTIME.DefaultValue = "";
		                columnTOTALTIME.HasCheckConstraint = false;
		                oTable.Columns.Add("TOTALTIME", columnTOTALTIME);
		
		
						//Finished adding columns, so set up this table's definition so that it is in its final state
						
						m_SchemaTable = oTable;
					}
				}
			}

			oTable = m_SchemaTable;
			
			return result;
			
		}

		[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class LogBaseData : ComponentData<LogBaseData>
		{
			public string ADDBY;
			public DateTime ADDDTTM;
			public int APPROJINSPKEY;
			public int APPROJKEY;
			public int APPROJLOGKEY;
			public int APPROJREVIEWKEY;
			public string COMMENTS;
			public string COMMENTS_SEARCH;
			public string LOGTYPE;
			public string MODBY;
			public DateTime MODDTTM;
			public string STARTBY;
			public DateTime STARTDTTM;
			public string STOPBY;
			public DateTime STOPDTTM;
			public double TOTALTIME;

			public LogBaseData() : base(16)
			{
			}

			public override int GetColumnIndex(String name)
			{
				int result = -1;
				switch (name.ToUpper())
				{
					case "ADDBY":
						result = 0;
						break;
					case "ADDDTTM":
						result = 1;
						break;
					case "APPROJINSPKEY":
						result = 2;
						break;
					case "APPROJKEY":
						result = 3;
						break;
					case "APPROJLOGKEY":
						result = 4;
						break;
					case "APPROJREVIEWKEY":
						result = 5;
						break;
					case "COMMENTS":
						result = 6;
						break;
					case "COMMENTS_SEARCH":
						result = 7;
						break;
					case "LOGTYPE":
						result = 8;
						break;
					case "MODBY":
						result = 9;
						break;
					case "MODDTTM":
						result = 10;
						break;
					case "STARTBY":
						result = 11;
						break;
					case "STARTDTTM":
						result = 12;
						break;
					case "STOPBY":
						result = 13;
						break;
					case "STOPDTTM":
						result = 14;
						break;
					case "TOTALTIME":
						result = 15;
						break;

	
				}
				return result;
			}

			protected override void Copy(LogBaseData from, LogBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.APPROJINSPKEY = from.APPROJINSPKEY;
				to.APPROJKEY = from.APPROJKEY;
				to.APPROJLOGKEY = from.APPROJLOGKEY;
				to.APPROJREVIEWKEY = from.APPROJREVIEWKEY;
				to.COMMENTS = from.COMMENTS;
				to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
				to.LOGTYPE = from.LOGTYPE;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.STARTBY = from.STARTBY;
				to.STARTDTTM = from.STARTDTTM;
				to.STOPBY = from.STOPBY;
				to.STOPDTTM = from.STOPDTTM;
				to.TOTALTIME = from.TOTALTIME;
			}
		}

        /// <summary>
        /// This method is called only to set default values of properties.
        /// In a class hierarchy it is called for each level through the tree.
        /// </summary>
        public override void SetDefaultValues()
        {
            _logBaseData.ADDBY = NullDefault.StringDefault;
            _logBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _logBaseData.APPROJINSPKEY = NullDefault.IntDefault;
            _logBaseData.APPROJKEY = NullDefault.IntDefault;
            _logBaseData.APPROJLOGKEY = NullDefault.IntDefault;
            _logBaseData.APPROJREVIEWKEY = NullDefault.IntDefault;
            _logBaseData.COMMENTS = NullDefault.StringDefault;
            _logBaseData.LOGTYPE = NullDefault.StringDefault;
            _logBaseData.MODBY = NullDefault.StringDefault;
            _logBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _logBaseData.STARTBY = NullDefault.StringDefault;
            _logBaseData.STARTDTTM = NullDefault.DateTimeDefault;
            _logBaseData.STOPBY = NullDefault.StringDefault;
            _logBaseData.STOPDTTM = NullDefault.DateTimeDefault;
            _logBaseData.TOTALTIME = NullDefault.DoubleDefault;



            base.SetDefaultValues();
        }

        /// <summary>
		/// Since 7.3.2.
        /// This method is called only to set data values.
        /// In a class hierarchy it is called for each level through the tree.
        /// </summary>
        /// <param name="name"></param>
        /// <param name="value"></param>
        public override Result SetDataValue(string name, object value) 
        {
            Result result = Result.Success;
            String nameUpper = name.ToUpper();
            switch (nameUpper)
            {
                case "ADDBY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is String)
                    {
                        if ((String) value != _logBaseData.ADDBY)
                        {
                            _logBaseData.SetDirty("ADDBY");
                            _logBaseData.ADDBY = (String) value;

                            InternalOnPropertyChanged("ADDBY",_logBaseData.ADDBY);
                        }
                        if (IsEmptyValue(value))
                        {
						    _logBaseData.SetNull("ADDBY");
                        }
                        else
                        {
						    _logBaseData.SetNotNull("ADDBY");
                        }

                    }
                    else
                    {
                        result = new Result((int)ErrorValues.InvalidValueException, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", System.Convert.ToString(value)}));
                    }
                    break;
                case "ADDDTTM":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is DateTime)
                    {
                        if ((DateTime) value != _logBaseData.ADDDTTM)
                        {
                            _logBaseData.SetDirty("ADDDTTM");
                            _logBaseData.ADDDTTM = (DateTime) value;

                            InternalOnPropertyChanged("ADDDTTM",_logBaseData.ADDDTTM);
                        }
                        if (IsEmptyValue(value))
                        {
						    _logBaseData.SetNull("ADDDTTM");
                        }
                        else
                        {
						    _logBaseData.SetNotNull("ADDDTTM");
                        }

                    }
                    else
                    {
                        result = new Result((int)ErrorValues.InvalidValueException, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", System.Convert.ToString(value)}));
                    }
                    break;
                case "APPROJINSPKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is Int32)
                    {
                        if ((Int32) value != _logBaseData.APPROJINSPKEY)
                        {
                            _logBaseData.SetDirty("APPROJINSPKEY");
                            _logBaseData.APPROJINSPKEY = (Int32) value;

                            InternalOnPropertyChanged("APPROJINSPKEY",_logBaseData.APPROJINSPKEY);
                        }
                        if (IsEmptyValue(value))
                        {
						    _logBaseData.SetNull("APPROJINSPKEY");
                        }
                        else
                        {
						    _logBaseData.SetNotNull("APPROJINSPKEY");
                        }

                    }
                    else
                    {
                        result = new Result((int)ErrorValues.InvalidValueException, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", System.Convert.ToString(value)}));
                    }
                    break;
                case "APPROJKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is Int32)
                    {
                        if ((Int32) value != _logBaseData.APPROJKEY)
                        {
                            _logBaseData.SetDirty("APPROJKEY");
                            _logBaseData.APPROJKEY = (Int32) value;

                            InternalOnPropertyChanged("APPROJKEY",_logBaseData.APPROJKEY);
                        }
                        if (IsEmptyValue(value))
                        {
						    _logBaseData.SetNull("APPROJKEY");
                        }
                        else
                        {
						    _logBaseData.SetNotNull("APPROJKEY");
                        }

                    }
                    else
                    {
                        result = new Result((int)ErrorValues.InvalidValueException, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", System.Convert.ToString(value)}));
                    }
                    break;
                case "APPROJLOGKEY":
                    if (value is Int32)
                    {
                        if ((Int32) value != _logBaseData.APPROJLOGKEY)
                        {
                            _logBaseData.SetDirty("APPROJLOGKEY");
				            IsValid = false;
				            IsLoaded = false;
                            _logBaseData.APPROJLOGKEY = (Int32) value;
				            NotifyParent();

                            InternalOnPropertyChanged("APPROJLOGKEY",_logBaseData.APPROJLOGKEY);
                        }
                        if (IsEmptyValue(value))
                        {
						    _logBaseData.SetNull("APPROJLOGKEY");
                        }
                        else
                        {
						    _logBaseData.SetNotNull("APPROJLOGKEY");
                        }
			

                    }
                    else
                    {
                        result = new Result((int)ErrorValues.InvalidValueException, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", System.Convert.ToString(value)}));
                    }
                    break;
                case "APPROJREVIEWKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is Int32)
                    {
                        if ((Int32) value != _logBaseData.APPROJREVIEWKEY)
                        {
                            _logBaseData.SetDirty("APPROJREVIEWKEY");
                            _logBaseData.APPROJREVIEWKEY = (Int32) value;

                            InternalOnPropertyChanged("APPROJREVIEWKEY",_logBaseData.APPROJREVIEWKEY);
                        }
                        if (IsEmptyValue(value))
                        {
						    _logBaseData.SetNull("APPROJREVIEWKEY");
                        }
                        else
                        {
						    _logBaseData.SetNotNull("APPROJREVIEWKEY");
                        }

                    }
                    else
                    {
                        result = new Result((int)ErrorValues.InvalidValueException, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", System.Convert.ToString(value)}));
                    }
                    break;
                case "COMMENTS":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is String)
                    {
                        if ((String) value != _logBaseData.COMMENTS)
                        {
                            _logBaseData.SetDirty("COMMENTS");
                            _logBaseData.COMMENTS = (String) value;

                            InternalOnPropertyChanged("COMMENTS",_logBaseData.COMMENTS);
                        }
                        if (IsEmptyValue(value))
                        {
						    _logBaseData.SetNull("COMMENTS");
                        }
                        else
                        {
						    _logBaseData.SetNotNull("COMMENTS");
                        }

                    }
                    else
                    {
                        result = new Result((int)ErrorValues.InvalidValueException, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", System.Convert.ToString(value)}));
                    }
                    break;
                case "COMMENTS_SEARCH":
                    if (value is String)
                    {
                        if ((String) value != _logBaseData.COMMENTS_SEARCH)
                        {
                            _logBaseData.SetDirty("COMMENTS_SEARCH");
                            _logBaseData.COMMENTS_SEARCH = (String) value;

                            InternalOnPropertyChanged("COMMENTS",_logBaseData.COMMENTS);
                        }
                        if (IsEmptyValue(value))
                        {
						    _logBaseData.SetNull("COMMENTS_SEARCH");
                        }
                        else
                        {
						    _logBaseData.SetNotNull("COMMENTS_SEARCH");
                        }
			

                    }
                    else
                    {
                        result = new Result((int)ErrorValues.InvalidValueException, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", System.Convert.ToString(value)}));
                    }
                    break;
                case "LOGTYPE":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is String)
                    {
                        if ((String) value != _logBaseData.LOGTYPE)
                        {
                            _logBaseData.SetDirty("LOGTYPE");
                            _logBaseData.LOGTYPE = (String) value;

                            InternalOnPropertyChanged("LOGTYPE",_logBaseData.LOGTYPE);
                        }
                        if (IsEmptyValue(value))
                        {
						    _logBaseData.SetNull("LOGTYPE");
                        }
                        else
                        {
						    _logBaseData.SetNotNull("LOGTYPE");
                        }

                    }
                    else
                    {
                        result = new Result((int)ErrorValues.InvalidValueException, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", System.Convert.ToString(value)}));
                    }
                    break;
                case "MODBY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is String)
                    {
                        if ((String) value != _logBaseData.MODBY)
                        {
                            _logBaseData.SetDirty("MODBY");
                            _logBaseData.MODBY = (String) value;

                            InternalOnPropertyChanged("MODBY",_logBaseData.MODBY);
                        }
                        if (IsEmptyValue(value))
                        {
						    _logBaseData.SetNull("MODBY");
                        }
                        else
                        {
						    _logBaseData.SetNotNull("MODBY");
                        }

                    }
                    else
                    {
                        result = new Result((int)ErrorValues.InvalidValueException, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", System.Convert.ToString(value)}));
                    }
                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is DateTime)
                    {
                        if ((DateTime) value != _logBaseData.MODDTTM)
                        {
                            _logBaseData.SetDirty("MODDTTM");
                            _logBaseData.MODDTTM = (DateTime) value;

                            InternalOnPropertyChanged("MODDTTM",_logBaseData.MODDTTM);
                        }
                        if (IsEmptyValue(value))
                        {
						    _logBaseData.SetNull("MODDTTM");
                        }
                        else
                        {
						    _logBaseData.SetNotNull("MODDTTM");
                        }

                    }
                    else
                    {
                        result = new Result((int)ErrorValues.InvalidValueException, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", System.Convert.ToString(value)}));
                    }
                    break;
                case "STARTBY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is String)
                    {
                        if ((String) value != _logBaseData.STARTBY)
                        {
                            _logBaseData.SetDirty("STARTBY");
                            _logBaseData.STARTBY = (String) value;

                            InternalOnPropertyChanged("STARTBY",_logBaseData.STARTBY);
                        }
                        if (IsEmptyValue(value))
                        {
						    _logBaseData.SetNull("STARTBY");
                        }
                        else
                        {
						    _logBaseData.SetNotNull("STARTBY");
                        }

                    }
                    else
                    {
                        result = new Result((int)ErrorValues.InvalidValueException, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", System.Convert.ToString(value)}));
                    }
                    break;
                case "STARTDTTM":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is DateTime)
                    {
                        if ((DateTime) value != _logBaseData.STARTDTTM)
                        {
                            _logBaseData.SetDirty("STARTDTTM");
                            _logBaseData.STARTDTTM = (DateTime) value;

                            InternalOnPropertyChanged("STARTDTTM",_logBaseData.STARTDTTM);
                        }
                        if (IsEmptyValue(value))
                        {
						    _logBaseData.SetNull("STARTDTTM");
                        }
                        else
                        {
						    _logBaseData.SetNotNull("STARTDTTM");
                        }

                    }
                    else
                    {
                        result = new Result((int)ErrorValues.InvalidValueException, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", System.Convert.ToString(value)}));
                    }
                    break;
                case "STOPBY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is String)
                    {
                        if ((String) value != _logBaseData.STOPBY)
                        {
                            _logBaseData.SetDirty("STOPBY");
                            _logBaseData.STOPBY = (String) value;

                            InternalOnPropertyChanged("STOPBY",_logBaseData.STOPBY);
                        }
                        if (IsEmptyValue(value))
                        {
						    _logBaseData.SetNull("STOPBY");
                        }
                        else
                        {
						    _logBaseData.SetNotNull("STOPBY");
                        }

                    }
                    else
                    {
                        result = new Result((int)ErrorValues.InvalidValueException, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", System.Convert.ToString(value)}));
                    }
                    break;
                case "STOPDTTM":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is DateTime)
                    {
                        if ((DateTime) value != _logBaseData.STOPDTTM)
                        {
                            _logBaseData.SetDirty("STOPDTTM");
                            _logBaseData.STOPDTTM = (DateTime) value;

                            InternalOnPropertyChanged("STOPDTTM",_logBaseData.STOPDTTM);
                        }
                        if (IsEmptyValue(value))
                        {
						    _logBaseData.SetNull("STOPDTTM");
                        }
                        else
                        {
						    _logBaseData.SetNotNull("STOPDTTM");
                        }

                    }
                    else
                    {
                        result = new Result((int)ErrorValues.InvalidValueException, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", System.Convert.ToString(value)}));
                    }
                    break;
                case "TOTALTIME":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is Double)
                    {
                        if ((Double) value != _logBaseData.TOTALTIME)
                        {
                            _logBaseData.SetDirty("TOTALTIME");
                            _logBaseData.TOTALTIME = (Double) value;

                            InternalOnPropertyChanged("TOTALTIME",_logBaseData.TOTALTIME);
                        }
                        if (IsEmptyValue(value))
                        {
						    _logBaseData.SetNull("TOTALTIME");
                        }
                        else
                        {
						    _logBaseData.SetNotNull("TOTALTIME");
                        }

                    }
                    else
                    {
                        result = new Result((int)ErrorValues.InvalidValueException, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Double", System.Convert.ToString(value)}));
                    }
                    break;

                default:
                    result = base.SetDataValue(name, value);
                    break;
            }
            return result;
        }

        /// <summary>
		/// Since 7.3.2.
        /// This method is called only to get the schema table with Global Description.
        /// Its parent's table is also added.
        /// </summary>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            Result result = Result.Success;

            oTable = null;

            result = GetSchemaTable(out oTable);            // the table for this component

            if (result.IsSuccess)
            {
               result = AppendParentClassColumnsToSchema(ref oTable);         // the table for any parents of this class
            }
            return result;
        }

        /// <summary>
		/// Since 7.3.2.
        /// This method is called only to get parent table of a child collection.
        /// </summary>
        public static string GetTableNameOfChildCollection(string sFKCommonID )
        {
            switch (sFKCommonID)
            {
                default:
                    break;
            }
            return null;
        }
        #endregion
    }

    #endregion
}
