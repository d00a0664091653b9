using System;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR.Project
{
    /// <summary>
    /// Represents a collection class for the Component : PROJPROCSTATECHKREVIEW.
    /// </summary>
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class ProcessStateReviewStatusCheckCollectionBase : ComponentCollection, IProcessStateReviewStatusCheckCollectionBase
    {
        #region Member Variables
        ProcessStateReviewStatusCheckBase.ProcessStateReviewStatusCheckBaseData _processStateReviewStatusCheckBaseData = new ProcessStateReviewStatusCheckBase.ProcessStateReviewStatusCheckBaseData();
        #endregion
        #region Constructors and Init

        /// <summary>
        /// Default constructor.
        /// <remarks>Sets the table name and registers keys to the collections</remarks>
        /// </summary>
        public ProcessStateReviewStatusCheckCollectionBase() 
            : base()
        {
            //Set the name of the table to which this collection is attached to
            m_sTableName = "PROJPROCSTATECHKREVIEW";
            //Register the column names that are primary keys of the table
            KeyColumns.Add(new DBRef(m_sTableName, "APPROJPROCSTATECHKREVKEY"));
            //Setup parent relationship
            ParentLinkages.Add(new DBParentLinkage(
                "APPROJPROCSTATECHKKEY", "APPROJPROCSTATECHKKEY", "PROJPROCSTATECHECK"));
            // Initialize the DefaultColumn to Data member variable.
            SetDefaultValues();
        }

        /// <summary>
        /// Serialization constructor
        /// <remarks>Sets the table name and registers keys to the collections</remarks>
        /// </summary>
        public ProcessStateReviewStatusCheckCollectionBase(SerializationInfo info, StreamingContext context)
            : base (info, context)
        {
            //Set the name of the table to which this collection is attached to
            m_sTableName = "PROJPROCSTATECHKREVIEW";
            //Register the column names that are primary keys of the table
            KeyColumns.Add(new DBRef(m_sTableName, "APPROJPROCSTATECHKREVKEY"));
            //Setup parent relationship
            ParentLinkages.Add(new DBParentLinkage(
                "APPROJPROCSTATECHKKEY", "APPROJPROCSTATECHKKEY", "PROJPROCSTATECHECK"));
            // Initialize the DefaultColumn to Data member variable.
            SetDefaultValues();
        }
        #endregion
        protected override string ChildMoniker
        {
            get
            {
                return "Welririx.CDR.Project.ProcessStateReviewStatusCheck";
            }
        }


        #region Column Value Getter and Setter

        /// <summary>
        /// Getter and Setter for data column: APPROJPROCSTATECHKREVKEY ( "Prj_Process_State_Check_Review Key" )
        /// <para>
        ///Data type:  Int32
        /// </para>
        /// </summary>
        public virtual int ProcessStateReviewStatusCheckKey
        {
            get
            {
                return (int)_processStateReviewStatusCheckBaseData.APPROJPROCSTATECHKREVKEY;
            }
            set
            {
                bool loadLinks = false;
                bool IsNotifyNeeded = false;
                if (_processStateReviewStatusCheckBaseData.APPROJPROCSTATECHKREVKEY != value)
                {
                    _processStateReviewStatusCheckBaseData.SetDirty("APPROJPROCSTATECHKREVKEY");
                    IsNotifyNeeded = true;
                    IsValid = false;
                    IsLoaded = false;
                    loadLinks = true;
                }
                if  (Component.IsEmptyValue(value))
                {
                    _processStateReviewStatusCheckBaseData.SetNull("APPROJPROCSTATECHKREVKEY");
                    _processStateReviewStatusCheckBaseData.APPROJPROCSTATECHKREVKEY = NullDefault.IntDefault;
                }
                else
                {
                    _processStateReviewStatusCheckBaseData.SetNotNull("APPROJPROCSTATECHKREVKEY");
                    _processStateReviewStatusCheckBaseData.APPROJPROCSTATECHKREVKEY = value;
                }
                if (loadLinks)
                    NotifyParent();
                if (IsNotifyNeeded)
                    InternalOnPropertyChanged("APPROJPROCSTATECHKREVKEY", _processStateReviewStatusCheckBaseData.APPROJPROCSTATECHKREVKEY);
            }
        }

        /// <summary>
        /// Getter and Setter for data column: APPROJPROCSTATECHKKEY ( "PrjProcessStateCheckKey" )
        /// <para>
        ///Data type:  Int32
        /// </para>
        /// </summary>
        public virtual int ProcessStateStatusCheck
        {
            get
            {
                if (CanAutoLoad("APPROJPROCSTATECHKKEY"))
                    LoadByKey();
                return (int)_processStateReviewStatusCheckBaseData.APPROJPROCSTATECHKKEY;
            }
            set
            {
                if (CanAutoLoad("APPROJPROCSTATECHKKEY"))
                    LoadByKey();
                bool IsNotifyNeeded = false;
                if (_processStateReviewStatusCheckBaseData.APPROJPROCSTATECHKKEY != value)
                {
                    _processStateReviewStatusCheckBaseData.SetDirty("APPROJPROCSTATECHKKEY");
                    IsNotifyNeeded = true;
                }
                if  (Component.IsEmptyValue(value))
                {
                    _processStateReviewStatusCheckBaseData.SetNull("APPROJPROCSTATECHKKEY");
                    _processStateReviewStatusCheckBaseData.APPROJPROCSTATECHKKEY = NullDefault.IntDefault;
                }
                else
                {
                    _processStateReviewStatusCheckBaseData.SetNotNull("APPROJPROCSTATECHKKEY");
                    _processStateReviewStatusCheckBaseData.APPROJPROCSTATECHKKEY = value;
                }
                if (IsNotifyNeeded)
                    InternalOnPropertyChanged("APPROJPROCSTATECHKKEY", _processStateReviewStatusCheckBaseData.APPROJPROCSTATECHKKEY);
            }
        }

        /// <summary>
        /// Getter and Setter for data column: RESULT ( "Result" )
        /// <para>
        ///Data type:  String
        /// </para>
        /// </summary>
        public virtual string ReviewResult
        {
            get
            {
                if (CanAutoLoad("RESULT"))
                    LoadByKey();
                return (string)_processStateReviewStatusCheckBaseData.RESULT;
            }
            set
            {
                if (CanAutoLoad("RESULT"))
                    LoadByKey();
                bool IsNotifyNeeded = false;
                if (_processStateReviewStatusCheckBaseData.RESULT != value)
                {
                    _processStateReviewStatusCheckBaseData.SetDirty("RESULT");
                    IsNotifyNeeded = true;
                }
                if  (Component.IsEmptyValue(value))
                {
                    _processStateReviewStatusCheckBaseData.SetNull("RESULT");
                    _processStateReviewStatusCheckBaseData.RESULT = NullDefault.StringDefault;
                }
                else
                {
                    _processStateReviewStatusCheckBaseData.SetNotNull("RESULT");
                    _processStateReviewStatusCheckBaseData.RESULT = value;
                }
                if (IsNotifyNeeded)
                    InternalOnPropertyChanged("RESULT", _processStateReviewStatusCheckBaseData.RESULT);
            }
        }

        /// <summary>
        /// Getter and Setter for data column: APPROJREVIEWTYPEKEY ( "PrjReviewTypeKey" )
        /// <para>
        ///Data type:  Int32
        /// </para>
        /// </summary>
        public virtual int ReviewType
        {
            get
            {
                if (CanAutoLoad("APPROJREVIEWTYPEKEY"))
                    LoadByKey();
                return (int)_processStateReviewStatusCheckBaseData.APPROJREVIEWTYPEKEY;
            }
            set
            {
                if (CanAutoLoad("APPROJREVIEWTYPEKEY"))
                    LoadByKey();
                bool IsNotifyNeeded = false;
                if (_processStateReviewStatusCheckBaseData.APPROJREVIEWTYPEKEY != value)
                {
                    _processStateReviewStatusCheckBaseData.SetDirty("APPROJREVIEWTYPEKEY");
                    IsNotifyNeeded = true;
                }
                if  (Component.IsEmptyValue(value))
                {
                    _processStateReviewStatusCheckBaseData.SetNull("APPROJREVIEWTYPEKEY");
                    _processStateReviewStatusCheckBaseData.APPROJREVIEWTYPEKEY = NullDefault.IntDefault;
                }
                else
                {
                    _processStateReviewStatusCheckBaseData.SetNotNull("APPROJREVIEWTYPEKEY");
                    _processStateReviewStatusCheckBaseData.APPROJREVIEWTYPEKEY = value;
                }
                if (IsNotifyNeeded)
                    InternalOnPropertyChanged("APPROJREVIEWTYPEKEY", _processStateReviewStatusCheckBaseData.APPROJREVIEWTYPEKEY);
            }
        }


        public override string SystemLicense
        {
            get { return "CDR Project"; }
        }

        [Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Never)]
        public override IComponentData UnderlyingDataStore
        {
            get { return _processStateReviewStatusCheckBaseData; }
        }
        #endregion

        public override object GetDataValue(string name)
        {
            object returnVal = null;

            switch (name.ToUpper())
            {
                case "APPROJPROCSTATECHKKEY":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    returnVal = _processStateReviewStatusCheckBaseData.APPROJPROCSTATECHKKEY;
                    break;

                case "APPROJPROCSTATECHKREVKEY":
                    returnVal = _processStateReviewStatusCheckBaseData.APPROJPROCSTATECHKREVKEY;
                    break;

                case "APPROJREVIEWTYPEKEY":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    returnVal = _processStateReviewStatusCheckBaseData.APPROJREVIEWTYPEKEY;
                    break;

                case "RESULT":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    returnVal = _processStateReviewStatusCheckBaseData.RESULT;
                    break;

                default:
                    returnVal = base.GetDataValue(name);
                    break;
            }

            return returnVal;
        }

        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            return ProcessStateReviewStatusCheckBase.GetSchemaTable(out oTable);
        }

        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;
            return ProcessStateReviewStatusCheckBase.GetSchemaTable(out oTable);
        }

        public override Result SetDataValue(string name, object value)
        {
            Result theResult = Result.Success;

            switch (name.ToUpper())
            {
                case "APPROJPROCSTATECHKKEY":
                    if (CanAutoLoad(name))
                        LoadByKey();

                    if (value is int)
                    {
                        if ((int)value != _processStateReviewStatusCheckBaseData.APPROJPROCSTATECHKKEY)
                        {
                            _processStateReviewStatusCheckBaseData.SetDirty("APPROJPROCSTATECHKKEY");
                            _processStateReviewStatusCheckBaseData.APPROJPROCSTATECHKKEY = (int)value;
                            InternalOnPropertyChanged("APPROJPROCSTATECHKKEY", _processStateReviewStatusCheckBaseData.APPROJPROCSTATECHKKEY);
                        }
                        if (Component.IsEmptyValue(value))
                            _processStateReviewStatusCheckBaseData.SetNull("APPROJPROCSTATECHKKEY");
                        else
                            _processStateReviewStatusCheckBaseData.SetNotNull("APPROJPROCSTATECHKKEY");
                    }
                    else
                        theResult = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    break;

                case "APPROJPROCSTATECHKREVKEY":
                    if (value is int)
                    {
                        if ((int)value != _processStateReviewStatusCheckBaseData.APPROJPROCSTATECHKREVKEY)
                        {
                            _processStateReviewStatusCheckBaseData.SetDirty("APPROJPROCSTATECHKREVKEY");
                                IsValid = false;
                                IsLoaded = false;
                            _processStateReviewStatusCheckBaseData.APPROJPROCSTATECHKREVKEY = (int)value;
                            NotifyParent();
                            InternalOnPropertyChanged("APPROJPROCSTATECHKREVKEY", _processStateReviewStatusCheckBaseData.APPROJPROCSTATECHKREVKEY);
                        }
                        if (Component.IsEmptyValue(value))
                            _processStateReviewStatusCheckBaseData.SetNull("APPROJPROCSTATECHKREVKEY");
                        else
                            _processStateReviewStatusCheckBaseData.SetNotNull("APPROJPROCSTATECHKREVKEY");
                    }
                    else
                        theResult = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    break;

                case "APPROJREVIEWTYPEKEY":
                    if (CanAutoLoad(name))
                        LoadByKey();

                    if (value is int)
                    {
                        if ((int)value != _processStateReviewStatusCheckBaseData.APPROJREVIEWTYPEKEY)
                        {
                            _processStateReviewStatusCheckBaseData.SetDirty("APPROJREVIEWTYPEKEY");
                            _processStateReviewStatusCheckBaseData.APPROJREVIEWTYPEKEY = (int)value;
                            InternalOnPropertyChanged("APPROJREVIEWTYPEKEY", _processStateReviewStatusCheckBaseData.APPROJREVIEWTYPEKEY);
                        }
                        if (Component.IsEmptyValue(value))
                            _processStateReviewStatusCheckBaseData.SetNull("APPROJREVIEWTYPEKEY");
                        else
                            _processStateReviewStatusCheckBaseData.SetNotNull("APPROJREVIEWTYPEKEY");
                    }
                    else
                        theResult = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    break;

                case "RESULT":
                    if (CanAutoLoad(name))
                        LoadByKey();

                    if (value is string)
                    {
                        if ((string)value != _processStateReviewStatusCheckBaseData.RESULT)
                        {
                            _processStateReviewStatusCheckBaseData.SetDirty("RESULT");
                            _processStateReviewStatusCheckBaseData.RESULT = (string)value;
                            InternalOnPropertyChanged("RESULT", _processStateReviewStatusCheckBaseData.RESULT);
                        }
                        if (Component.IsEmptyValue(value))
                            _processStateReviewStatusCheckBaseData.SetNull("RESULT");
                        else
                            _processStateReviewStatusCheckBaseData.SetNotNull("RESULT");
                    }
                    else
                        theResult = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    break;

                default:
                    theResult = base.SetDataValue (name, value);
                    break;
            }

            return theResult;
        }

        public override void SetDefaultValues()
        {
		//Default value initialization for the Data member variables		
            _processStateReviewStatusCheckBaseData.ADDBY = NullDefault.StringDefault;
            _processStateReviewStatusCheckBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _processStateReviewStatusCheckBaseData.APPROJPROCSTATECHKKEY = NullDefault.IntDefault;
            _processStateReviewStatusCheckBaseData.APPROJPROCSTATECHKREVKEY = NullDefault.IntDefault;
            _processStateReviewStatusCheckBaseData.APPROJREVIEWTYPEKEY = NullDefault.IntDefault;
            _processStateReviewStatusCheckBaseData.MODBY = NullDefault.StringDefault;
            _processStateReviewStatusCheckBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _processStateReviewStatusCheckBaseData.RESULT = NullDefault.StringDefault;
            base.SetDefaultValues();
        }
    }
}
