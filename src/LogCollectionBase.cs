using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Attributes;

namespace Welririx.CDR.Project
{
    /// <summary>
    /// This class is used for managing a collection of Log objects.
    /// </summary>
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class LogCollectionBase : Welririx.Core.Business.ComponentCollection, ILogCollectionBase
    {
        #region Data members

        /// <summary>
        /// This class member holds a reference to the underlying database data store for th class.
        /// </summary>
        private LogBase.LogBaseData _logBaseData = new LogBase.LogBaseData();

        #endregion Data members

        #region Constructors

        /// <summary>
        /// Standard V5 Data constructor.
        /// </summary>
        public LogCollectionBase()
            : base()
        {
            m_sTableName = "PROJLOG";
            this.KeyColumns.Add(new DBRef(m_sTableName, "APPROJLOGKEY"));


            this.ParentLinkages.Add(new DBParentLinkage("APPROJINSPKEY", "APPROJINSPKEY", "PROJINSP"));
            this.ParentLinkages.Add(new DBParentLinkage("APPROJKEY", "APPROJKEY", "PROJAPPL"));
            this.ParentLinkages.Add(new DBParentLinkage("APPROJREVIEWKEY", "APPROJREVIEWKEY", "PROJREVIEW"));

            SetDefaultValues();
        }

        /// <summary>
        /// Standard Client Serialisation Constructor.
        /// </summary>
        public LogCollectionBase(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            m_sTableName = "PROJLOG";
            this.KeyColumns.Add(new DBRef(m_sTableName, "APPROJLOGKEY"));


            this.ParentLinkages.Add(new DBParentLinkage("APPROJINSPKEY", "APPROJINSPKEY", "PROJINSP"));
            this.ParentLinkages.Add(new DBParentLinkage("APPROJKEY", "APPROJKEY", "PROJAPPL"));
            this.ParentLinkages.Add(new DBParentLinkage("APPROJREVIEWKEY", "APPROJREVIEWKEY", "PROJREVIEW"));
            SetDefaultValues();
        }

        #endregion Constructors


        #region Storage Properties

        /// <summary>
        /// Gets the ChildMoniker.
        /// </summary>
        protected override string ChildMoniker
        {
            get { return "Welririx.CDR.Project.Log"; }
        }

        /// <summary>
        /// Typed accessor to the collection Inspection
        /// </summary>
        /// <value>int</value>
        public virtual int Inspection
        {
            get
            {
                if (CanAutoLoad("APPROJINSPKEY"))
                {
                    LoadByKey();
                }
                return this._logBaseData.APPROJINSPKEY;
            }
            set
            {
                if (CanAutoLoad("APPROJINSPKEY"))
                {
                    LoadByKey();
                }

                bool bValueChanged = false;

                if (this._logBaseData.APPROJINSPKEY != value)
                {
                    this._logBaseData.SetDirty("APPROJINSPKEY");
                    bValueChanged = true;

                }
                if (Component.IsEmptyValue(value))
                {
                    this._logBaseData.SetNull("APPROJINSPKEY");

                    #region Compatibility logic

                    this._logBaseData.APPROJINSPKEY = NullDefault.IntDefault;

                    #endregion Compatibility logic
                }
                else
                {
                    this._logBaseData.SetNotNull("APPROJINSPKEY");

                    #region Compatibility logic

                    this._logBaseData.APPROJINSPKEY = value;

                    #endregion Compatibility logic

                }
                if (bValueChanged)
                    InternalOnPropertyChanged("APPROJINSPKEY", this._logBaseData.APPROJINSPKEY);
            }
        }


        /// <summary>
        /// Typed accessor to the collection LogKey
        /// </summary>
        /// <value>int</value>
        public virtual int LogKey
        {
            get
            {
                return this._logBaseData.APPROJLOGKEY;
            }
            set
            {
                bool bValueChanged = false;
                bool bTriggerChildLinkageEvent = false;

                if (this._logBaseData.APPROJLOGKEY != value)
                {
                    this._logBaseData.SetDirty("APPROJLOGKEY");
                    bTriggerChildLinkageEvent = true;

                    this.IsValid = false;
                    this.IsLoaded = false;
                    bValueChanged = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    this._logBaseData.SetNull("APPROJLOGKEY");

                    #region Compatibility logic

                    this._logBaseData.APPROJLOGKEY = NullDefault.IntDefault;

                    #endregion Compatibility logic
                }
                else
                {
                    this._logBaseData.SetNotNull("APPROJLOGKEY");

                    #region Compatibility logic

                    this._logBaseData.APPROJLOGKEY = value;

                    #endregion Compatibility logic

                }
                if (bValueChanged)
                {
                    NotifyParent();
                }
                if (bTriggerChildLinkageEvent)
                    InternalOnPropertyChanged("APPROJLOGKEY", this._logBaseData.APPROJLOGKEY);
            }
        }


        /// <summary>
        /// Typed accessor to the collection LogType
        /// </summary>
        /// <value>string</value>
        public virtual string LogType
        {
            get
            {
                if (CanAutoLoad("LOGTYPE"))
                {
                    LoadByKey();
                }
                return this._logBaseData.LOGTYPE;
            }
            set
            {
                if (CanAutoLoad("LOGTYPE"))
                {
                    LoadByKey();
                }

                bool bValueChanged = false;

                if (this._logBaseData.LOGTYPE != value)
                {
                    this._logBaseData.SetDirty("LOGTYPE");
                    bValueChanged = true;

                }
                if (Component.IsEmptyValue(value))
                {
                    this._logBaseData.SetNull("LOGTYPE");

                    #region Compatibility logic

                    this._logBaseData.LOGTYPE = NullDefault.StringDefault;

                    #endregion Compatibility logic
                }
                else
                {
                    this._logBaseData.SetNotNull("LOGTYPE");

                    #region Compatibility logic

                    this._logBaseData.LOGTYPE = value;

                    #endregion Compatibility logic

                }
                if (bValueChanged)
                    InternalOnPropertyChanged("LOGTYPE", this._logBaseData.LOGTYPE);
            }
        }


        /// <summary>
        /// Typed accessor to the collection ProjectApplication
        /// </summary>
        /// <value>int</value>
        public virtual int ProjectApplication
        {
            get
            {
                if (CanAutoLoad("APPROJKEY"))
                {
                    LoadByKey();
                }
                return this._logBaseData.APPROJKEY;
            }
            set
            {
                if (CanAutoLoad("APPROJKEY"))
                {
                    LoadByKey();
                }

                bool bValueChanged = false;

                if (this._logBaseData.APPROJKEY != value)
                {
                    this._logBaseData.SetDirty("APPROJKEY");
                    bValueChanged = true;

                }
                if (Component.IsEmptyValue(value))
                {
                    this._logBaseData.SetNull("APPROJKEY");

                    #region Compatibility logic

                    this._logBaseData.APPROJKEY = NullDefault.IntDefault;

                    #endregion Compatibility logic
                }
                else
                {
                    this._logBaseData.SetNotNull("APPROJKEY");

                    #region Compatibility logic

                    this._logBaseData.APPROJKEY = value;

                    #endregion Compatibility logic

                }
                if (bValueChanged)
                    InternalOnPropertyChanged("APPROJKEY", this._logBaseData.APPROJKEY);
            }
        }


        /// <summary>
        /// Typed accessor to the collection Review
        /// </summary>
        /// <value>int</value>
        public virtual int Review
        {
            get
            {
                if (CanAutoLoad("APPROJREVIEWKEY"))
                {
                    LoadByKey();
                }
                return this._logBaseData.APPROJREVIEWKEY;
            }
            set
            {
                if (CanAutoLoad("APPROJREVIEWKEY"))
                {
                    LoadByKey();
                }

                bool bValueChanged = false;

                if (this._logBaseData.APPROJREVIEWKEY != value)
                {
                    this._logBaseData.SetDirty("APPROJREVIEWKEY");
                    bValueChanged = true;

                }
                if (Component.IsEmptyValue(value))
                {
                    this._logBaseData.SetNull("APPROJREVIEWKEY");

                    #region Compatibility logic

                    this._logBaseData.APPROJREVIEWKEY = NullDefault.IntDefault;

                    #endregion Compatibility logic
                }
                else
                {
                    this._logBaseData.SetNotNull("APPROJREVIEWKEY");

                    #region Compatibility logic

                    this._logBaseData.APPROJREVIEWKEY = value;

                    #endregion Compatibility logic

                }
                if (bValueChanged)
                    InternalOnPropertyChanged("APPROJREVIEWKEY", this._logBaseData.APPROJREVIEWKEY);
            }
        }


        /// <summary>
        /// Typed accessor to the collection StartedBy
        /// </summary>
        /// <value>string</value>
        public virtual string StartedBy
        {
            get
            {
                if (CanAutoLoad("STARTBY"))
                {
                    LoadByKey();
                }
                return this._logBaseData.STARTBY;
            }
            set
            {
                if (CanAutoLoad("STARTBY"))
                {
                    LoadByKey();
                }

                bool bValueChanged = false;

                if (this._logBaseData.STARTBY != value)
                {
                    this._logBaseData.SetDirty("STARTBY");
                    bValueChanged = true;

                }
                if (Component.IsEmptyValue(value))
                {
                    this._logBaseData.SetNull("STARTBY");

                    #region Compatibility logic

                    this._logBaseData.STARTBY = NullDefault.StringDefault;

                    #endregion Compatibility logic
                }
                else
                {
                    this._logBaseData.SetNotNull("STARTBY");

                    #region Compatibility logic

                    this._logBaseData.STARTBY = value;

                    #endregion Compatibility logic

                }
                if (bValueChanged)
                    InternalOnPropertyChanged("STARTBY", this._logBaseData.STARTBY);
            }
        }


        /// <summary>
        /// Typed accessor to the collection StoppedBy
        /// </summary>
        /// <value>string</value>
        public virtual string StoppedBy
        {
            get
            {
                if (CanAutoLoad("STOPBY"))
                {
                    LoadByKey();
                }
                return this._logBaseData.STOPBY;
            }
            set
            {
                if (CanAutoLoad("STOPBY"))
                {
                    LoadByKey();
                }

                bool bValueChanged = false;

                if (this._logBaseData.STOPBY != value)
                {
                    this._logBaseData.SetDirty("STOPBY");
                    bValueChanged = true;

                }
                if (Component.IsEmptyValue(value))
                {
                    this._logBaseData.SetNull("STOPBY");

                    #region Compatibility logic

                    this._logBaseData.STOPBY = NullDefault.StringDefault;

                    #endregion Compatibility logic
                }
                else
                {
                    this._logBaseData.SetNotNull("STOPBY");

                    #region Compatibility logic

                    this._logBaseData.STOPBY = value;

                    #endregion Compatibility logic

                }
                if (bValueChanged)
                    InternalOnPropertyChanged("STOPBY", this._logBaseData.STOPBY);
            }
        }

        /// <summary>
        /// This property provides Backwards Compatibility support for custom code.
        /// </summary>
        /// <value>string</value>
        public override string SystemLicense
        {
            get { return "CDR Project"; }
        }

        /// <summary>
        /// This property returns the data storage object for the component which is used to read and write values to the database.
        /// </summary>
        /// <value></value>
        [ClientVisibility(ClientVisibility.VisibilityLevel.InternalAndCustomer)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return _logBaseData;
            }
        }
        #endregion

        #region Storage Methods
        /// <summary>
        /// This method allows a caller to retrieve a data value by its data name.  This
        /// method allows for generic handling of the component based on the underlying
        /// data only.                                                                  
        /// </summary>
        /// <param name="name">The name of the field in the data table.</param>
        /// <returns>An instance of an object containing the value of the name property.</returns>
        public override object GetDataValue(string name)
        {
            object oValue = null;

            switch (name.ToUpper())
            {
                
                case "APPROJINSPKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oValue = this._logBaseData.APPROJINSPKEY;
                    break;
                case "APPROJKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oValue = this._logBaseData.APPROJKEY;
                    break;
                case "APPROJLOGKEY":
                    oValue = this._logBaseData.APPROJLOGKEY;
                    break;
                case "APPROJREVIEWKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oValue = this._logBaseData.APPROJREVIEWKEY;
                    break;
                case "LOGTYPE":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oValue = this._logBaseData.LOGTYPE;
                    break;
                case "STARTBY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oValue = this._logBaseData.STARTBY;
                    break;
                case "STOPBY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oValue = this._logBaseData.STOPBY;
                    break;
                default:
                    oValue = base.GetDataValue(name);
                    break;
            }
            return oValue;
        }

        /// <summary>
        /// This method retrieves a static schema handle for the purpose of IDataAccess or IDataParameters.                           
        /// </summary>
        /// <param name="oTable">The SchemaTable value to be returned.</param>
        /// <returns>An instance of the Result class.</returns>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            return LogBase.GetSchemaTable(out oTable);
        }

        /// <summary>
        /// This method retrieves a schema handle local to the instance for the purpose of IDataAccess or IDataParameters.                           
        /// </summary>
        /// <param name="oTable">The SchemaTable value to be returned.</param>
        /// <returns>An instance of the Result class.</returns>
        protected override Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
        {
            oTable = null;
            return LogBase.GetSchemaTable(out oTable);
        }

        /// <summary>
        /// This method allows a caller to place a data value by its data name.  This
        /// method allows for generic handling of the component based on the underlying
        /// data only.                                                                  
        /// </summary>
        /// <param name="name">The name of the field in the data table.</param>
        /// <param name="value">The value to store in the propert specified by the name parameter.</param>                                                                 
        /// <returns>An instance of the Result class.</returns>
        public override Result SetDataValue(string name, object value)
        {                                                                 
            Result result = Result.Success;
            switch (name.ToUpper())
            {
                
                case "APPROJINSPKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is int)
                    {
                        bool bValueChanged = false;
                        if ((int)value != this._logBaseData.APPROJINSPKEY)
                        {
                            this._logBaseData.SetDirty("APPROJINSPKEY");
                            this._logBaseData.APPROJINSPKEY = (int)value;
                            bValueChanged = true;
                        }

                        if (bValueChanged)
                            InternalOnPropertyChanged("APPROJINSPKEY", this._logBaseData.APPROJINSPKEY);
                        if (Component.IsEmptyValue(value))
                        {
                            this._logBaseData.SetNull("APPROJINSPKEY");
                        }
                        else
                        {
                            this._logBaseData.SetNotNull("APPROJINSPKEY");
                        }
                    }
                    else
                    {
                        result = new Result(28011L,
                             ResultSeverity.Error,
                             LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
                    }
                    break;
                case "APPROJKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is int)
                    {
                        bool bValueChanged = false;
                        if ((int)value != this._logBaseData.APPROJKEY)
                        {
                            this._logBaseData.SetDirty("APPROJKEY");
                            this._logBaseData.APPROJKEY = (int)value;
                            bValueChanged = true;
                        }

                        if (bValueChanged)
                            InternalOnPropertyChanged("APPROJKEY", this._logBaseData.APPROJKEY);
                        if (Component.IsEmptyValue(value))
                        {
                            this._logBaseData.SetNull("APPROJKEY");
                        }
                        else
                        {
                            this._logBaseData.SetNotNull("APPROJKEY");
                        }
                    }
                    else
                    {
                        result = new Result(28011L,
                             ResultSeverity.Error,
                             LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
                    }
                    break;
                case "APPROJLOGKEY":
                    if (value is int)
                    {
                        bool bValueChanged = false;
                        if ((int)value != this._logBaseData.APPROJLOGKEY)
                        {
                            this._logBaseData.SetDirty("APPROJLOGKEY");
                            this.IsValid = false;
                            this.IsLoaded = false;

                            this._logBaseData.APPROJLOGKEY = (int)value;

                            NotifyParent();
                            bValueChanged = true;
                        }

                        if (bValueChanged)
                            InternalOnPropertyChanged("APPROJLOGKEY", this._logBaseData.APPROJLOGKEY);
                        if (Component.IsEmptyValue(value))
                        {
                            this._logBaseData.SetNull("APPROJLOGKEY");
                        }
                        else
                        {
                            this._logBaseData.SetNotNull("APPROJLOGKEY");
                        }
                    }
                    else
                    {
                        result = new Result(28011L,
                             ResultSeverity.Error,
                             LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
                    }
                    break;
                case "APPROJREVIEWKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is int)
                    {
                        bool bValueChanged = false;
                        if ((int)value != this._logBaseData.APPROJREVIEWKEY)
                        {
                            this._logBaseData.SetDirty("APPROJREVIEWKEY");
                            this._logBaseData.APPROJREVIEWKEY = (int)value;
                            bValueChanged = true;
                        }

                        if (bValueChanged)
                            InternalOnPropertyChanged("APPROJREVIEWKEY", this._logBaseData.APPROJREVIEWKEY);
                        if (Component.IsEmptyValue(value))
                        {
                            this._logBaseData.SetNull("APPROJREVIEWKEY");
                        }
                        else
                        {
                            this._logBaseData.SetNotNull("APPROJREVIEWKEY");
                        }
                    }
                    else
                    {
                        result = new Result(28011L,
                             ResultSeverity.Error,
                             LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
                    }
                    break;
                case "LOGTYPE":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is string)
                    {
                        bool bValueChanged = false;
                        if ((string)value != this._logBaseData.LOGTYPE)
                        {
                            this._logBaseData.SetDirty("LOGTYPE");
                            this._logBaseData.LOGTYPE = (string)value;
                            bValueChanged = true;
                        }

                        if (bValueChanged)
                            InternalOnPropertyChanged("LOGTYPE", this._logBaseData.LOGTYPE);
                        if (Component.IsEmptyValue(value))
                        {
                            this._logBaseData.SetNull("LOGTYPE");
                        }
                        else
                        {
                            this._logBaseData.SetNotNull("LOGTYPE");
                        }
                    }
                    else
                    {
                        result = new Result(28011L,
                             ResultSeverity.Error,
                             LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
                    }
                    break;
                case "STARTBY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is string)
                    {
                        bool bValueChanged = false;
                        if ((string)value != this._logBaseData.STARTBY)
                        {
                            this._logBaseData.SetDirty("STARTBY");
                            this._logBaseData.STARTBY = (string)value;
                            bValueChanged = true;
                        }

                        if (bValueChanged)
                            InternalOnPropertyChanged("STARTBY", this._logBaseData.STARTBY);
                        if (Component.IsEmptyValue(value))
                        {
                            this._logBaseData.SetNull("STARTBY");
                        }
                        else
                        {
                            this._logBaseData.SetNotNull("STARTBY");
                        }
                    }
                    else
                    {
                        result = new Result(28011L,
                             ResultSeverity.Error,
                             LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
                    }
                    break;
                case "STOPBY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is string)
                    {
                        bool bValueChanged = false;
                        if ((string)value != this._logBaseData.STOPBY)
                        {
                            this._logBaseData.SetDirty("STOPBY");
                            this._logBaseData.STOPBY = (string)value;
                            bValueChanged = true;
                        }

                        if (bValueChanged)
                            InternalOnPropertyChanged("STOPBY", this._logBaseData.STOPBY);
                        if (Component.IsEmptyValue(value))
                        {
                            this._logBaseData.SetNull("STOPBY");
                        }
                        else
                        {
                            this._logBaseData.SetNotNull("STOPBY");
                        }
                    }
                    else
                    {
                        result = new Result(28011L,
                             ResultSeverity.Error,
                             LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
                    }
                    break;
                default:
                    result = base.SetDataValue(name, value);
                    break;
            }
            return result;
        }
        #endregion Storage Methods

        #region Default methods
        /// <summary>
        /// This method is used to set default values for the object.                                          
        /// </summary>
        public override void SetDefaultValues()
        {
            this._logBaseData.ADDBY = NullDefault.StringDefault;
            this._logBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            this._logBaseData.APPROJINSPKEY = NullDefault.IntDefault;
            this._logBaseData.APPROJKEY = NullDefault.IntDefault;
            this._logBaseData.APPROJLOGKEY = NullDefault.IntDefault;
            this._logBaseData.APPROJREVIEWKEY = NullDefault.IntDefault;
            this._logBaseData.COMMENTS = NullDefault.StringDefault;
            this._logBaseData.LOGTYPE = NullDefault.StringDefault;
            this._logBaseData.MODBY = NullDefault.StringDefault;
            this._logBaseData.MODDTTM = NullDefault.DateTimeDefault;
            this._logBaseData.STARTBY = NullDefault.StringDefault;
            this._logBaseData.STARTDTTM = NullDefault.DateTimeDefault;
            this._logBaseData.STOPBY = NullDefault.StringDefault;
            this._logBaseData.STOPDTTM = NullDefault.DateTimeDefault;
            this._logBaseData.TOTALTIME = NullDefault.DoubleDefault;
            base.SetDefaultValues();
        }
        #endregion Default methods
    }
}
