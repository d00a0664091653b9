using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Attributes;

namespace Welririx.CDR.Project
{
    /// <summary>
    /// Base class for the PlanningConditionLog business entity.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class PlanningConditionLogBase : Component, IPlanningConditionLogBase	
	{
		#region Public Members

        /// <summary>
        /// Default constructor.
        /// </summary>
		public PlanningConditionLogBase() 
			: base()
		{
			m_sTableName = "PROJPLCONDLOG";
			KeyColumns.Add(new DBRef(m_sTableName,"APPROJPLCONDLOGKEY"));
			ParentLinkages.Add(new DBParentLinkage("APPROJPLCONDKEY", "APPROJPLCONDKEY", "PROJPLCOND"));

			// Set the default values of the member variables
			SetDefaultValues();
		}

        /// <summary>
        /// Default constructor.
        /// </summary>
        /// <param name="context"></param>
        /// <param name="info"></param>
        public PlanningConditionLogBase(SerializationInfo info, StreamingContext context) 
            : base(info,context)
		{
			m_sTableName = "PROJPLCONDLOG";
			KeyColumns.Add(new DBRef(m_sTableName,"APPROJPLCONDLOGKEY"));
			ParentLinkages.Add(new DBParentLinkage("APPROJPLCONDKEY", "APPROJPLCONDKEY", "PROJPLCOND"));

			// Set the default values of the member variables
			SetDefaultValues();
		}

		#endregion


        #region IPlanningConditionLog Interface
        public virtual System.String ChangedBy
        {
            get
            {

                if (CanAutoLoad("CHANGEBY"))
                {
                    LoadByKey();
                }
                return _planningConditionLogBaseData.CHANGEBY;
            }
            set
            {
                if (CanAutoLoad("CHANGEBY"))
                {
                    LoadByKey();
                }
                bool setIsDirty = false;

                if (_planningConditionLogBaseData.CHANGEBY != value)
                {
                    _planningConditionLogBaseData.SetDirty("CHANGEBY");
                    setIsDirty = true;
                }

                if (Component.IsEmptyValue(value))
                {

                    _planningConditionLogBaseData.SetNull("CHANGEBY");
                    _planningConditionLogBaseData.CHANGEBY = Welririx.Core.Business.NullDefault.StringDefault;

                }
                else
                {

                    _planningConditionLogBaseData.SetNotNull("CHANGEBY");
                    _planningConditionLogBaseData.CHANGEBY = (System.String)(value);

                }

                if (setIsDirty) InternalOnPropertyChanged("CHANGEBY", _planningConditionLogBaseData.CHANGEBY);

            }
        }

        public virtual System.DateTime ChangedDateTime
        {
            get
            {

                if (CanAutoLoad("CHANGEDTTM"))
                {
                    LoadByKey();
                }
                return _planningConditionLogBaseData.CHANGEDTTM;
            }
            set
            {
                if (CanAutoLoad("CHANGEDTTM"))
                {
                    LoadByKey();
                }
                bool setIsDirty = false;

                if (_planningConditionLogBaseData.CHANGEDTTM != value)
                {
                    _planningConditionLogBaseData.SetDirty("CHANGEDTTM");
                    setIsDirty = true;
                }

                if (Component.IsEmptyValue(value))
                {

                    _planningConditionLogBaseData.SetNull("CHANGEDTTM");
                    _planningConditionLogBaseData.CHANGEDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;

                }
                else
                {

                    _planningConditionLogBaseData.SetNotNull("CHANGEDTTM");
                    _planningConditionLogBaseData.CHANGEDTTM = (System.DateTime)(value);

                }

                if (setIsDirty) InternalOnPropertyChanged("CHANGEDTTM", _planningConditionLogBaseData.CHANGEDTTM);

            }
        }

        public virtual Welririx.CDR.Project.PlanningConditionChangeType ChangeType
        {
            get
            {

                if (CanAutoLoad("CHANGETYPE"))
                {
                    LoadByKey();
                }
                return (Welririx.CDR.Project.PlanningConditionChangeType)_planningConditionLogBaseData.CHANGETYPE;
            }
            set
            {
                bool setIsDirty = false;
                if (CanAutoLoad("CHANGETYPE"))
                {
                    LoadByKey();
                }
                if (_planningConditionLogBaseData.CHANGETYPE != (int)value)
                {
                    _planningConditionLogBaseData.SetDirty("CHANGETYPE");
                    setIsDirty = true;
                }

                if (value == Welririx.CDR.Project.PlanningConditionChangeType.Null)
                {

                    _planningConditionLogBaseData.SetNull("CHANGETYPE");
                    _planningConditionLogBaseData.CHANGETYPE = Welririx.Core.Business.NullDefault.IntDefault;

                }
                else
                {

                    _planningConditionLogBaseData.SetNotNull("CHANGETYPE");
                    _planningConditionLogBaseData.CHANGETYPE = (int)value;
                }

                if (setIsDirty) InternalOnPropertyChanged("CHANGETYPE", _planningConditionLogBaseData.CHANGETYPE);

            }
        }

        public virtual System.String Comments
        {
            get
            {

                if (CanAutoLoad("COMMENTS"))
                {
                    LoadByKey();
                }
                return _planningConditionLogBaseData.COMMENTS;
            }
            set
            {
                if (CanAutoLoad("COMMENTS"))
                {
                    LoadByKey();
                }
                bool setIsDirty = false;

                if (_planningConditionLogBaseData.COMMENTS != value)
                {
                    _planningConditionLogBaseData.SetDirty("COMMENTS");
                    setIsDirty = true;
                }

                if (Component.IsEmptyValue(value))
                {

                    _planningConditionLogBaseData.SetNull("COMMENTS");
                    _planningConditionLogBaseData.COMMENTS = Welririx.Core.Business.NullDefault.StringDefault;

                }
                else
                {

                    _planningConditionLogBaseData.SetNotNull("COMMENTS");
                    _planningConditionLogBaseData.COMMENTS = (System.String)(value);

                }

                if (setIsDirty) InternalOnPropertyChanged("COMMENTS", _planningConditionLogBaseData.COMMENTS);

            }
        }

        public virtual IPlanningCondition PlanningCondition
        {
            get
            {

                if (CanAutoLoad("APPROJPLCONDKEY"))
                {
                    LoadByKey();
                }

                Result result = null;
                IComponent kid = null;
                if (_planningConditionLogBaseData.APPROJPLCONDKEY == Welririx.Core.Business.NullDefault.IntDefault)
                {
                    _planningConditionLogBaseData.APPROJPLCONDKEY = (System.Int32)1;
                    _planningConditionLogBaseData.SetNotNull("APPROJPLCONDKEY");
                }

                result = GetChild("Welririx.CDR.Project.PlanningCondition", "PlanningCondition", ref kid, true);

                if (result[0].Code == 30)
                {
                    ((IPlanningConditionBase)kid).PlanningConditionKey = _planningConditionLogBaseData.APPROJPLCONDKEY;
                }
                else if (kid != null)
                {
                    _planningConditionLogBaseData.APPROJPLCONDKEY = ((IPlanningConditionBase)kid).PlanningConditionKey;
                    InternalOnPropertyChanged("APPROJPLCONDKEY", _planningConditionLogBaseData.APPROJPLCONDKEY);
                }

                return (IPlanningCondition)kid;
            }
            set
            {
                if (CanAutoLoad("APPROJPLCONDKEY"))
                {
                    LoadByKey();
                }
                bool setIsDirty = false;

                if ((value == null && _planningConditionLogBaseData.APPROJPLCONDKEY != Welririx.Core.Business.NullDefault.IntDefault) || (value != null && _planningConditionLogBaseData.APPROJPLCONDKEY != ((IPlanningConditionBase)value).PlanningConditionKey))
                {
                    _planningConditionLogBaseData.SetDirty("APPROJPLCONDKEY");
                    setIsDirty = true;
                }

                if (value == null || ((IPlanningConditionBase)value).PlanningConditionKey == 0)
                {

                    RemoveChild("Welririx.CDR.Project.PlanningCondition", "PlanningCondition");
                    _planningConditionLogBaseData.APPROJPLCONDKEY = (System.Int32)1;
                }
                else
                {

                    SetChild("Welririx.CDR.Project.PlanningCondition", "PlanningCondition", (IComponent)value);
                    _planningConditionLogBaseData.APPROJPLCONDKEY = ((IPlanningConditionBase)value).PlanningConditionKey;

                }

                _planningConditionLogBaseData.SetNotNull("APPROJPLCONDKEY");

                if (setIsDirty) InternalOnPropertyChanged("APPROJPLCONDKEY", _planningConditionLogBaseData.APPROJPLCONDKEY);

            }
        }

        /// <summary>
        /// Value representing Primary Key column on the DB.
        /// </summary>
        public virtual System.Int32 PlanningConditionLogKey
        {
            get
            {
                return _planningConditionLogBaseData.APPROJPLCONDLOGKEY;
            }
            set
            {
                bool setIsDirty = false;
                bool notifyParent = false;

                if (_planningConditionLogBaseData.APPROJPLCONDLOGKEY != value)
                {
                    _planningConditionLogBaseData.SetDirty("APPROJPLCONDLOGKEY");
                    notifyParent = true;
                    IsValid = false;
                    IsLoaded = false;
                    setIsDirty = true;
                }

                if (Component.IsEmptyValue(value))
                {

                    _planningConditionLogBaseData.SetNull("APPROJPLCONDLOGKEY");
                    _planningConditionLogBaseData.APPROJPLCONDLOGKEY = Welririx.Core.Business.NullDefault.IntDefault;

                }
                else
                {

                    _planningConditionLogBaseData.SetNotNull("APPROJPLCONDLOGKEY");
                    _planningConditionLogBaseData.APPROJPLCONDLOGKEY = (System.Int32)(value);

                }

                if (setIsDirty)	NotifyParent();
                if (notifyParent) InternalOnPropertyChanged("APPROJPLCONDLOGKEY", _planningConditionLogBaseData.APPROJPLCONDLOGKEY);

            }
        }

        public virtual Welririx.CDR.Planning.IPlanningConditionStatus Status
        {
            get
            {

                if (CanAutoLoad("STATUS"))
                {
                    LoadByKey();
                }

                Result result = null;
                IComponent kid = null;
                if (_planningConditionLogBaseData.STATUS == Welririx.Core.Business.NullDefault.IntDefault)
                {
                    _planningConditionLogBaseData.STATUS = (System.Int32)1;
                    _planningConditionLogBaseData.SetNotNull("STATUS");
                }

                result = GetChild("Welririx.CDR.Planning.PlanningConditionStatus", "Status", ref kid, true);

                if (result[0].Code == 30)
                {
                    ((Welririx.CDR.Planning.IPlanningConditionStatusBase)kid).PlanningConditionStatusKey = _planningConditionLogBaseData.STATUS;
                }
                else if (kid != null)
                {
                    _planningConditionLogBaseData.STATUS = ((Welririx.CDR.Planning.IPlanningConditionStatusBase)kid).PlanningConditionStatusKey;
                    InternalOnPropertyChanged("STATUS", _planningConditionLogBaseData.STATUS);
                }

                return (Welririx.CDR.Planning.IPlanningConditionStatus)kid;
            }
            set
            {
                if (CanAutoLoad("STATUS"))
                {
                    LoadByKey();
                }
                bool setIsDirty = false;

                if ((value == null && _planningConditionLogBaseData.STATUS != Welririx.Core.Business.NullDefault.IntDefault) || (value != null && _planningConditionLogBaseData.STATUS != ((Welririx.CDR.Planning.IPlanningConditionStatusBase)value).PlanningConditionStatusKey))
                {
                    _planningConditionLogBaseData.SetDirty("STATUS");
                    setIsDirty = true;
                }

                if (value == null || ((Welririx.CDR.Planning.IPlanningConditionStatusBase)value).PlanningConditionStatusKey == 0)
                {

                    RemoveChild("Welririx.CDR.Planning.PlanningConditionStatus", "Status");
                    _planningConditionLogBaseData.STATUS = (System.Int32)1;
                }
                else
                {

                    SetChild("Welririx.CDR.Planning.PlanningConditionStatus", "Status", (IComponent)value);
                    _planningConditionLogBaseData.STATUS = ((Welririx.CDR.Planning.IPlanningConditionStatusBase)value).PlanningConditionStatusKey;

                }

                _planningConditionLogBaseData.SetNotNull("STATUS");

                if (setIsDirty) InternalOnPropertyChanged("STATUS", _planningConditionLogBaseData.STATUS);

            }
        }
        #endregion

        #region Overrides

        [ClientVisibility(ClientVisibility.VisibilityLevel.Restrict)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return _planningConditionLogBaseData;
            }
        }

        public override object GetDataValue(string name)
        {
            object result = null;
            switch(name.ToUpper())
            {
                case "ADDBY":
                    if (CanAutoLoad(name)) LoadByKey();
                    result = _planningConditionLogBaseData.ADDBY;
                    break;
                case "ADDDTTM":
                    if (CanAutoLoad(name)) LoadByKey();
                    result = _planningConditionLogBaseData.ADDDTTM;
                    break;
                case "APPROJPLCONDKEY":
                    if (CanAutoLoad(name)) LoadByKey();
                    result = _planningConditionLogBaseData.APPROJPLCONDKEY;
                    break;
                case "APPROJPLCONDLOGKEY":
                    result = _planningConditionLogBaseData.APPROJPLCONDLOGKEY;
                    break;
                case "CHANGEBY":
                    if (CanAutoLoad(name)) LoadByKey();
                    result = _planningConditionLogBaseData.CHANGEBY;
                    break;
                case "CHANGEDTTM":
                    if (CanAutoLoad(name)) LoadByKey();
                    result = _planningConditionLogBaseData.CHANGEDTTM;
                    break;
                case "CHANGETYPE":
                    if (CanAutoLoad(name)) LoadByKey();
                    result = _planningConditionLogBaseData.CHANGETYPE;
                    break;
                case "COMMENTS":
                    if (CanAutoLoad(name)) LoadByKey();
                    result = _planningConditionLogBaseData.COMMENTS;
                    break;
                case "MODBY":
                    if (CanAutoLoad(name)) LoadByKey();
                    result = _planningConditionLogBaseData.MODBY;
                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name)) LoadByKey();
                    result = _planningConditionLogBaseData.MODDTTM;
                    break;
                case "STATUS":
                    if (CanAutoLoad(name)) LoadByKey();
                    result = _planningConditionLogBaseData.STATUS;
                    break;
                default:
                    result = base.GetDataValue(name);
                    break;
            }
            return result;
        }

        public override Result SetDataValue(string name, object value)
        {
            Result result = Welririx.Core.Result.Success;
            switch(name.ToUpper())
            {
                case "ADDBY":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is System.String)
                    {
                        if ((System.String)(value) != _planningConditionLogBaseData.ADDBY)
                        {
                            _planningConditionLogBaseData.SetDirty("ADDBY");
                            _planningConditionLogBaseData.ADDBY = (System.String)(value);
                            InternalOnPropertyChanged("ADDBY", _planningConditionLogBaseData.ADDBY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _planningConditionLogBaseData.SetNull("ADDBY");
                        }
                        else
                        {
                            _planningConditionLogBaseData.SetNotNull("ADDBY");
                        }
                    }
                    else
                    {
                        result = new Result(28011, ResultSeverity.High, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
                    }
                    break;
                case "ADDDTTM":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is System.DateTime)
                    {
                        if ((System.DateTime)(value) != _planningConditionLogBaseData.ADDDTTM)
                        {
                            _planningConditionLogBaseData.SetDirty("ADDDTTM");
                            _planningConditionLogBaseData.ADDDTTM = (System.DateTime)(value);
                            InternalOnPropertyChanged("ADDDTTM", _planningConditionLogBaseData.ADDDTTM);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _planningConditionLogBaseData.SetNull("ADDDTTM");
                        }
                        else
                        {
                            _planningConditionLogBaseData.SetNotNull("ADDDTTM");
                        }
                    }
                    else
                    {
                        result = new Result(28011, ResultSeverity.High, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
                    }
                    break;
                case "APPROJPLCONDKEY":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is System.Int32)
                    {
                        if ((System.Int32)(value) != _planningConditionLogBaseData.APPROJPLCONDKEY)
                        {
                            _planningConditionLogBaseData.SetDirty("APPROJPLCONDKEY");
                            _planningConditionLogBaseData.APPROJPLCONDKEY = (System.Int32)(value);
                            InternalOnPropertyChanged("APPROJPLCONDKEY", _planningConditionLogBaseData.APPROJPLCONDKEY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _planningConditionLogBaseData.SetNull("APPROJPLCONDKEY");
                        }
                        else
                        {
                            _planningConditionLogBaseData.SetNotNull("APPROJPLCONDKEY");
                        }
                    }
                    else
                    {
                        result = new Result(28011, ResultSeverity.High, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
                    }
                    break;
                case "APPROJPLCONDLOGKEY":
                    if (value is System.Int32)
                    {
                        if ((System.Int32)(value) != _planningConditionLogBaseData.APPROJPLCONDLOGKEY)
                        {
                            _planningConditionLogBaseData.SetDirty("APPROJPLCONDLOGKEY");
                            IsValid = false;
                            IsLoaded = false;
                            _planningConditionLogBaseData.APPROJPLCONDLOGKEY = (System.Int32)(value);
                            NotifyParent();
                            InternalOnPropertyChanged("APPROJPLCONDLOGKEY", _planningConditionLogBaseData.APPROJPLCONDLOGKEY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _planningConditionLogBaseData.SetNull("APPROJPLCONDLOGKEY");
                        }
                        else
                        {
                            _planningConditionLogBaseData.SetNotNull("APPROJPLCONDLOGKEY");
                        }
                    }
                    else
                    {
                        result = new Result(28011, ResultSeverity.High, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
                    }
                    break;
                case "CHANGEBY":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is System.String)
                    {
                        if ((System.String)(value) != _planningConditionLogBaseData.CHANGEBY)
                        {
                            _planningConditionLogBaseData.SetDirty("CHANGEBY");
                            _planningConditionLogBaseData.CHANGEBY = (System.String)(value);
                            InternalOnPropertyChanged("CHANGEBY", _planningConditionLogBaseData.CHANGEBY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _planningConditionLogBaseData.SetNull("CHANGEBY");
                        }
                        else
                        {
                            _planningConditionLogBaseData.SetNotNull("CHANGEBY");
                        }
                    }
                    else
                    {
                        result = new Result(28011, ResultSeverity.High, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
                    }
                    break;
                case "CHANGEDTTM":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is System.DateTime)
                    {
                        if ((System.DateTime)(value) != _planningConditionLogBaseData.CHANGEDTTM)
                        {
                            _planningConditionLogBaseData.SetDirty("CHANGEDTTM");
                            _planningConditionLogBaseData.CHANGEDTTM = (System.DateTime)(value);
                            InternalOnPropertyChanged("CHANGEDTTM", _planningConditionLogBaseData.CHANGEDTTM);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _planningConditionLogBaseData.SetNull("CHANGEDTTM");
                        }
                        else
                        {
                            _planningConditionLogBaseData.SetNotNull("CHANGEDTTM");
                        }
                    }
                    else
                    {
                        result = new Result(28011, ResultSeverity.High, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
                    }
                    break;
                case "CHANGETYPE":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is Welririx.CDR.Project.PlanningConditionChangeType)
                    {
                        SetProperty("ChangeType", value);
                    }
                    else
                    {
                        if (value is System.Int32)
                        {
                            if ((System.Int32)(value) != _planningConditionLogBaseData.CHANGETYPE)
                            {
                                _planningConditionLogBaseData.SetDirty("CHANGETYPE");
                                _planningConditionLogBaseData.CHANGETYPE = (System.Int32)(value);
                                InternalOnPropertyChanged("CHANGETYPE", _planningConditionLogBaseData.CHANGETYPE);
                            }
                            if (Component.IsEmptyValue(value))
                            {
                                _planningConditionLogBaseData.SetNull("CHANGETYPE");
                            }
                            else
                            {
                                _planningConditionLogBaseData.SetNotNull("CHANGETYPE");
                            }
                        }
                        else
                        {
                            result = new Result(28011, ResultSeverity.High, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
                        }
                    }
                    break;
                case "COMMENTS":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is System.String)
                    {
                        if ((System.String)(value) != _planningConditionLogBaseData.COMMENTS)
                        {
                            _planningConditionLogBaseData.SetDirty("COMMENTS");
                            _planningConditionLogBaseData.COMMENTS = (System.String)(value);
                            InternalOnPropertyChanged("COMMENTS", _planningConditionLogBaseData.COMMENTS);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _planningConditionLogBaseData.SetNull("COMMENTS");
                        }
                        else
                        {
                            _planningConditionLogBaseData.SetNotNull("COMMENTS");
                        }
                    }
                    else
                    {
                        result = new Result(28011, ResultSeverity.High, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
                    }
                    break;
                case "MODBY":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is System.String)
                    {
                        if ((System.String)(value) != _planningConditionLogBaseData.MODBY)
                        {
                            _planningConditionLogBaseData.SetDirty("MODBY");
                            _planningConditionLogBaseData.MODBY = (System.String)(value);
                            InternalOnPropertyChanged("MODBY", _planningConditionLogBaseData.MODBY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _planningConditionLogBaseData.SetNull("MODBY");
                        }
                        else
                        {
                            _planningConditionLogBaseData.SetNotNull("MODBY");
                        }
                    }
                    else
                    {
                        result = new Result(28011, ResultSeverity.High, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
                    }
                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is System.DateTime)
                    {
                        if ((System.DateTime)(value) != _planningConditionLogBaseData.MODDTTM)
                        {
                            _planningConditionLogBaseData.SetDirty("MODDTTM");
                            _planningConditionLogBaseData.MODDTTM = (System.DateTime)(value);
                            InternalOnPropertyChanged("MODDTTM", _planningConditionLogBaseData.MODDTTM);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _planningConditionLogBaseData.SetNull("MODDTTM");
                        }
                        else
                        {
                            _planningConditionLogBaseData.SetNotNull("MODDTTM");
                        }
                    }
                    else
                    {
                        result = new Result(28011, ResultSeverity.High, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
                    }
                    break;
                case "STATUS":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is System.Int32)
                    {
                        if ((System.Int32)(value) != _planningConditionLogBaseData.STATUS)
                        {
                            _planningConditionLogBaseData.SetDirty("STATUS");
                            _planningConditionLogBaseData.STATUS = (System.Int32)(value);
                            InternalOnPropertyChanged("STATUS", _planningConditionLogBaseData.STATUS);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _planningConditionLogBaseData.SetNull("STATUS");
                        }
                        else
                        {
                            _planningConditionLogBaseData.SetNotNull("STATUS");
                        }
                    }
                    else
                    {
                        result = new Result(28011, ResultSeverity.High, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
                    }
                    break;
                default:
                    result = base.SetDataValue(name, value);
                    break;
            }
            return result;
        }

        public override void SetDefaultValues()
        {
            _planningConditionLogBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
            _planningConditionLogBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
            _planningConditionLogBaseData.APPROJPLCONDKEY = Welririx.Core.Business.NullDefault.IntDefault;
            _planningConditionLogBaseData.APPROJPLCONDLOGKEY = Welririx.Core.Business.NullDefault.IntDefault;
            _planningConditionLogBaseData.CHANGEBY = Welririx.Core.Business.NullDefault.StringDefault;
            _planningConditionLogBaseData.CHANGEDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
            _planningConditionLogBaseData.CHANGETYPE = 0;
            _planningConditionLogBaseData.COMMENTS = Welririx.Core.Business.NullDefault.StringDefault;
            _planningConditionLogBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
            _planningConditionLogBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
            _planningConditionLogBaseData.STATUS = Welririx.Core.Business.NullDefault.IntDefault;
            base.SetDefaultValues();
        }

		/// <summary>
		/// This inner class was made to avoid confusion.
		/// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class PlanningConditionLogBaseData : ComponentData<PlanningConditionLogBase.PlanningConditionLogBaseData>
		{
			public System.String ADDBY;
			public System.DateTime ADDDTTM;
			public System.Int32 APPROJPLCONDKEY;
			public System.Int32 APPROJPLCONDLOGKEY;
			public System.String CHANGEBY;
			public System.DateTime CHANGEDTTM;
			public System.Int32 CHANGETYPE;
			public System.String COMMENTS;
			public System.String MODBY;
			public System.DateTime MODDTTM;
			public System.Int32 STATUS;

			public PlanningConditionLogBaseData() : base(11){}

            /// <summary>
            /// Return an ordinal for the data column from the name.
            /// </summary>
            /// <param name="name"></param>
            /// <returns></returns>
            public override int GetColumnIndex(string name)
		    {
		        int result = -1;
			    switch(name.ToUpper())
			    {
				    case "ADDBY":
				        result = 0;
					    break;
				    case "ADDDTTM":
				        result = 1;
					    break;
                    case "APPROJPLCONDKEY":
                        result = 2;
					    break;
				    case "APPROJPLCONDLOGKEY":
				        result = 3;
					    break;
				    case "CHANGEBY":
				        result = 4;
					    break;
				    case "CHANGEDTTM":
				        result = 5;
					    break;
				    case "CHANGETYPE":
				        result = 6;
					    break;
				    case "COMMENTS":
				        result = 7;
					    break;
				    case "MODBY":
				        result = 8;
					    break;
				    case "MODDTTM":
				        result = 9;
					    break;
				    case "STATUS":
				        result = 10;
					    break;
					}
				return result;
            }

            /// <summary>
            /// Copy the data from one record to another
            /// </summary>
            /// <param name="from"></param>
            /// <param name="to"></param>
            protected override void Copy(PlanningConditionLogBase.PlanningConditionLogBaseData from, PlanningConditionLogBase.PlanningConditionLogBaseData to) 
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
        	    to.APPROJPLCONDKEY = from.APPROJPLCONDKEY;
				to.APPROJPLCONDLOGKEY = from.APPROJPLCONDLOGKEY;
				to.CHANGEBY = from.CHANGEBY;
				to.CHANGEDTTM = from.CHANGEDTTM;
				to.CHANGETYPE = from.CHANGETYPE;
				to.COMMENTS = from.COMMENTS;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.STATUS = from.STATUS;
				}
		}

		#endregion

		#region Statics

		#region Schema table

		/// <summary>
		/// This object holds a reference for the SchemaTable for the 
		/// entity.  This property is read-only, but can be set
		/// by derived objects.
		/// Security note: No override is required to protect the data source.
		/// </summary>
		protected static SchemaTable m_SchemaTable;

		/// <summary>
		/// This function provides access to the table definition for the items
		/// defined in this class.  Any attempt to derive this method by derived
		/// classes is prevented because it is static, which is fine since this is
		/// tied to the class explicitly, as such, it is the data source for the
		/// calling class.
		/// </summary>
		/// <param name="oTable"></param>
		/// <returns></returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result result = Welririx.Core.Result.Success;
            if (m_SchemaTable == null)
            {
                lock (m_SchemaTableSync)
                {
                    if (m_SchemaTable == null)
                    {
				// Create the new SchemaTable
                oTable = new SchemaTable();
                //
                // Set the table properties
                //
                // m_sTableName not used since the property is static.
				oTable.Name = "PROJPLCONDLOG";
				oTable.Owner = "CDR_Project";
				oTable.CommonID = "PlanningConditionLog";
				oTable.ProductFamily = "CDR.Project";
				oTable.HasNullRec = true;
				oTable.Moniker = "Welririx.CDR.Project.PlanningConditionLog";
				oTable.TableType = Welririx.Core.Data.TableType.Transactional;

				// Create the new SchemaColumn "ADDBY"
				SchemaColumn oColADDBY = new SchemaColumn();

				// Set the column values.
				oColADDBY.Name = "ADDBY";
				oColADDBY.CommonID = "AddedBy";
				oColADDBY.DataType = "V";
                oColADDBY.ParentObject = oTable;
				oColADDBY.Length = 30;
				oColADDBY.UseSearchOrder = 0;
				oColADDBY.ShowSearchOrder = 0;
				oColADDBY.DefaultValue = "";
				oColADDBY.HasCheckConstraint = false;

				// Add the SchemaColumn to the SchemaTable.
				oTable.Columns.Add("ADDBY", oColADDBY);

                //
				// Create the new SchemaColumn "ADDDTTM"
				//
				SchemaColumn oColADDDTTM = new SchemaColumn();

				//
				// Set the column values.
				//
				oColADDDTTM.Name = "ADDDTTM";
				oColADDDTTM.CommonID = "AddedDateTime";
				oColADDDTTM.DataType = "T";
                oColADDDTTM.ParentObject = oTable;
				oColADDDTTM.Length = 0;
				oColADDDTTM.UseSearchOrder = 0;
				oColADDDTTM.ShowSearchOrder = 0;
				oColADDDTTM.DefaultValue = "GETDATE()";
				oColADDDTTM.HasCheckConstraint = false;

				// Add the SchemaColumn to the SchemaTable.
			  	oTable.Columns.Add("ADDDTTM", oColADDDTTM);

                //
				// Create the new SchemaColumn "CHANGEBY"
				//
				SchemaColumn oColCHANGEBY = new SchemaColumn();

				//
				// Set the column values.
				//
				oColCHANGEBY.Name = "CHANGEBY";
				oColCHANGEBY.CommonID = "ChangedBy";
				oColCHANGEBY.DataType = "V";
                oColCHANGEBY.ParentObject = oTable;
				oColCHANGEBY.Length = 30;
				oColCHANGEBY.UseSearchOrder = 0;
				oColCHANGEBY.ShowSearchOrder = 0;
				oColCHANGEBY.DefaultValue = "";
				oColCHANGEBY.HasCheckConstraint = false;

				// Add the SchemaColumn to the SchemaTable.
			  	oTable.Columns.Add("CHANGEBY", oColCHANGEBY);

                //
				// Create the new SchemaColumn "CHANGEDTTM"
				//
				SchemaColumn oColCHANGEDTTM = new SchemaColumn();

				//
				// Set the column values.
				//
				oColCHANGEDTTM.Name = "CHANGEDTTM";
				oColCHANGEDTTM.CommonID = "ChangedDateTime";
				oColCHANGEDTTM.DataType = "T";
                oColCHANGEDTTM.ParentObject = oTable;
				oColCHANGEDTTM.Length = 0;
				oColCHANGEDTTM.UseSearchOrder = 0;
				oColCHANGEDTTM.ShowSearchOrder = 0;
				oColCHANGEDTTM.DefaultValue = "";
				oColCHANGEDTTM.HasCheckConstraint = false;

				// Add the SchemaColumn to the SchemaTable.
			  	oTable.Columns.Add("CHANGEDTTM", oColCHANGEDTTM);

                //
				// Create the new SchemaColumn "CHANGETYPE"
				//
				SchemaColumn oColCHANGETYPE = new SchemaColumn();

				//
				// Set the column values.
				//
				oColCHANGETYPE.Name = "CHANGETYPE";
				oColCHANGETYPE.CommonID = "ChangeType";
				oColCHANGETYPE.DataType = "I";
                oColCHANGETYPE.ParentObject = oTable;
				oColCHANGETYPE.Length = 0;
				oColCHANGETYPE.UseSearchOrder = 0;
				oColCHANGETYPE.ShowSearchOrder = 0;
				oColCHANGETYPE.DefaultValue = "0";
				oColCHANGETYPE.HasCheckConstraint = true;

				// Add the SchemaColumn to the SchemaTable.
			  	oTable.Columns.Add("CHANGETYPE", oColCHANGETYPE);

                //
				// Create the new SchemaColumn "COMMENTS"
				//
				SchemaColumn oColCOMMENTS = new SchemaColumn();

				//
				// Set the column values.
				//
				oColCOMMENTS.Name = "COMMENTS";
				oColCOMMENTS.CommonID = "Comments";
				oColCOMMENTS.DataType = "N";
                oColCOMMENTS.ParentObject = oTable;
				oColCOMMENTS.Length = 0;
				oColCOMMENTS.UseSearchOrder = 0;
				oColCOMMENTS.ShowSearchOrder = 0;
				oColCOMMENTS.DefaultValue = "";
				oColCOMMENTS.HasCheckConstraint = false;

				// Add the SchemaColumn to the SchemaTable.
			  	oTable.Columns.Add("COMMENTS", oColCOMMENTS);

                //
				// Create the new SchemaColumn "MODBY"
				//
				SchemaColumn oColMODBY = new SchemaColumn();

				//
				// Set the column values.
				//
				oColMODBY.Name = "MODBY";
				oColMODBY.CommonID = "LastModifiedBy";
				oColMODBY.DataType = "V";
                oColMODBY.ParentObject = oTable;
				oColMODBY.Length = 30;
				oColMODBY.UseSearchOrder = 0;
				oColMODBY.ShowSearchOrder = 0;
				oColMODBY.DefaultValue = "";
				oColMODBY.HasCheckConstraint = false;

				// Add the SchemaColumn to the SchemaTable.
			  	oTable.Columns.Add("MODBY", oColMODBY);

                //
				// Create the new SchemaColumn "MODDTTM"
				//
				SchemaColumn oColMODDTTM = new SchemaColumn();

				//
				// Set the column values.
				//
				oColMODDTTM.Name = "MODDTTM";
				oColMODDTTM.CommonID = "LastModifiedDateTime";
				oColMODDTTM.DataType = "T";
                oColMODDTTM.ParentObject = oTable;
				oColMODDTTM.Length = 0;
				oColMODDTTM.UseSearchOrder = 0;
				oColMODDTTM.ShowSearchOrder = 0;
				oColMODDTTM.DefaultValue = "";
				oColMODDTTM.HasCheckConstraint = false;

				// Add the SchemaColumn to the SchemaTable.
			  	oTable.Columns.Add("MODDTTM", oColMODDTTM);

                //
				// Create the new SchemaColumn "APPROJPLCONDKEY"
				//
				SchemaColumn oColAPPROJPLCONDKEY = new SchemaColumn();

				//
				// Set the column values.
				//
				oColAPPROJPLCONDKEY.Name = "APPROJPLCONDKEY";
				oColAPPROJPLCONDKEY.CommonID = "PlanningCondition";
				oColAPPROJPLCONDKEY.DataType = "I";
                oColAPPROJPLCONDKEY.ParentObject = oTable;
				oColAPPROJPLCONDKEY.Length = 0;
				oColAPPROJPLCONDKEY.UseSearchOrder = 0;
				oColAPPROJPLCONDKEY.ShowSearchOrder = 0;
				oColAPPROJPLCONDKEY.DefaultValue = "1";
				oColAPPROJPLCONDKEY.HasCheckConstraint = false;
				oColAPPROJPLCONDKEY.FKey = "CDR.Project.PROJPLCOND";
                oColAPPROJPLCONDKEY.FKeyAsCommonID = "CDR.Project.PlanningCondition";
				oColAPPROJPLCONDKEY.FKeyColName = "APPROJPLCONDKEY";

				// Add the SchemaColumn to the SchemaTable.
			  	oTable.Columns.Add("APPROJPLCONDKEY", oColAPPROJPLCONDKEY);

                //
				// Create the new SchemaColumn "APPROJPLCONDLOGKEY"
				//
				SchemaColumn oColAPPROJPLCONDLOGKEY = new SchemaColumn();

				//
				// Set the column values.
				//
				oColAPPROJPLCONDLOGKEY.Name = "APPROJPLCONDLOGKEY";
				oColAPPROJPLCONDLOGKEY.CommonID = "PlanningConditionLogKey";
				oColAPPROJPLCONDLOGKEY.DataType = "I";
                oColAPPROJPLCONDLOGKEY.ParentObject = oTable;
				oColAPPROJPLCONDLOGKEY.Length = 0;
				oColAPPROJPLCONDLOGKEY.UseSearchOrder = 0;
				oColAPPROJPLCONDLOGKEY.ShowSearchOrder = 0;
				oColAPPROJPLCONDLOGKEY.DefaultValue = "";
				oColAPPROJPLCONDLOGKEY.HasCheckConstraint = false;
				oColAPPROJPLCONDLOGKEY.Key = "PRIMARY";
				oColAPPROJPLCONDLOGKEY.RefTable = "ZEQ_PROJPLCONDLOG";
				oTable.PrimaryKeyColl.Add("APPROJPLCONDLOGKEY");

				// Add the SchemaColumn to the SchemaTable.
			  	oTable.Columns.Add("APPROJPLCONDLOGKEY", oColAPPROJPLCONDLOGKEY);

                //
				// Create the new SchemaColumn "STATUS"
				//
				SchemaColumn oColSTATUS = new SchemaColumn();

				//
				// Set the column values.
				//
				oColSTATUS.Name = "STATUS";
				oColSTATUS.CommonID = "Status";
				oColSTATUS.DataType = "I";
                oColSTATUS.ParentObject = oTable;
				oColSTATUS.Length = 0;
				oColSTATUS.UseSearchOrder = 0;
				oColSTATUS.ShowSearchOrder = 0;
				oColSTATUS.DefaultValue = "1";
				oColSTATUS.HasCheckConstraint = false;
				oColSTATUS.FKey = "CDR.Planning.PLANPLCONDSTATUS";
                oColSTATUS.FKeyAsCommonID = "CDR.Planning.PlanningConditionStatus";
				oColSTATUS.FKeyColName = "APPLANPLCONDSTATUSKEY";

				// Add the SchemaColumn to the SchemaTable.
			  	oTable.Columns.Add("STATUS", oColSTATUS);

				// Set the initialized flag so this method will 
				// not attempt to recreate the SchemaTable.
                    m_SchemaTable = oTable;
                }
                }
                }
                oTable = m_SchemaTable;

				return result;
		}

		#endregion
        #endregion
		/// <summary>
		/// Provides the table name of the child collection associated with the foreign
		/// key provided.
		/// </summary>
		/// <returns></returns>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			string sTableName = null;
			switch(sFKCommonID)
			{
			}
            
			return (sTableName);
		}

	    protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            Result result = Result.Success;
	            oTable = null;
	            result = GetSchemaTable(out oTable); 
	            if (result.IsSuccess)
	            {
	            	result = AppendParentClassColumnsToSchema(ref oTable);
	            }
	        	return result;
        }

		/// <summary>
		/// Get the PlanningConditionLog Table's FK Relationships.
		/// </summary>
		/// <param name="oFKRelationships"></param>
		/// <returns></returns>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result result = Result.Success;
					if (!oFKRelationships.ContainsKey("FK_PROJPLCONDLOG_PROJPLCOND1"))
			{
				CRelation rel = new CRelation();
				rel.Name = "FK_PROJPLCONDLOG_PROJPLCOND";
				rel.FromProdFamAndTable = "CDR.Project.PROJPLCONDLOG";
				rel.FromKey = "APPROJPLCONDKEY";
				rel.ToProdFamAndTable = "CDR.Project.PROJPLCOND";
				rel.ToKey = "APPROJPLCONDKEY";
				rel.CommonID = "PlanningConditionLogEntries";
				oFKRelationships.Add("FK_PROJPLCONDLOG_PROJPLCOND1", rel);
			}
			if (!oFKRelationships.ContainsKey("FK_PROJPLCONDLOG_STAT1"))
			{
				CRelation rel = new CRelation();
				rel.Name = "FK_PROJPLCONDLOG_STAT";
				rel.FromProdFamAndTable = "CDR.Project.PROJPLCONDLOG";
				rel.FromKey = "STATUS";
				rel.ToProdFamAndTable = "CDR.Planning.PLANPLCONDSTATUS";
				rel.ToKey = "APPLANPLCONDSTATUSKEY";
				rel.CommonID = "FK_PROJPLCONDLOG_STAT";
				oFKRelationships.Add("FK_PROJPLCONDLOG_STAT1", rel);
			}
			return result;
		}

		#region Member variables
        private static object m_SchemaTableSync = new object();
		private PlanningConditionLogBaseData _planningConditionLogBaseData = new PlanningConditionLogBaseData();
		#endregion

	    /// <summary>
        /// Checks that all required values are present.
        /// </summary>
        /// <returns></returns>
	    protected override Result CheckAllRequired()
	    {
	        Result result = Result.Success;   
	        Result oTempResult = Result.Success; 
		    result = base.CheckAllRequired(); 
		    	return result;
        }

	    /// <summary>
        /// Validates whether each child type object really exists in the database and that the child has been saved.
        /// </summary>
        /// <returns>A result instance that will be success if all the children exist in the database.</returns>
        /// <remarks>
        /// If no children are found to exist in the database then this method returns a simple success code. If one or more children do not exist in database
        /// then a result object will be returned containing the failed result for each child failed.
        ///</remarks>
        /// <seealso cref="PlanningConditionLog.CheckInDatabase()"/>
	    protected override Result CheckChildrenInDatabase()
	    {
	        Result result = Result.Success;
	        Result oTempResult = Result.Success;
		    result = base.CheckChildrenInDatabase();
            if (this.PlanningCondition != null)
            {
                oTempResult = this.PlanningCondition.CheckInDatabase();
                if (oTempResult.IsSuccess == false)
                {
                    result = result.Add(new Result(4244000L, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidRecord", "PlanningCondition")));
                    result = result.Add(oTempResult);
                }
                else if (IsDirty("APPROJPLCONDKEY") && this.PlanningCondition.IsEffective == false && ((IReadOnlyComponent)this.PlanningCondition).IsLoaded)
                {
                    result = result.Add(new Result(2029L, ResultSeverity.Severe, LoadLocalString("Component_ErrorNotEffective", "PlanningCondition")));
                }
                else
                {
        		this.PlanningCondition = this.PlanningCondition;
                }
            }
            if (Status != null)
            {
                oTempResult = Status.CheckInDatabase();
                if (oTempResult.IsSuccess == false)
                {
                    result = result.Add(new Result(4244001L, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidRecord", "Status")));
                    result = result.Add(oTempResult);
                }
                else if (IsDirty("STATUS") && Status.IsEffective == false && ((IReadOnlyComponent)Status).IsLoaded)
                {
                    result = result.Add(new Result(2029L, ResultSeverity.Severe, LoadLocalString("Component_ErrorNotEffective", "Status")));
                }
                else
                {
        		Status = Status;
                }
            }
		    	return result;
        }

		#region Locals

		public override string SystemLicense
		{
			get { return("CDR Project"); }
		}
		#endregion
	}
}
