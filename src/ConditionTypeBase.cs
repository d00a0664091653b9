using System;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
    [System.CodeDom.Compiler.GeneratedCode("Component Code Generator Rev 8.4.0.0", "8.4.0.0")]
    public abstract class ConditionTypeBase : Welririx.Core.Business.Component, IConditionTypeBase
    {
        
        protected static Welririx.Core.Data.SchemaTable m_SchemaTable;
        
        /// <summary>
        /// This class is used to hold the real data of the ConditionType.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Component Code Generator Rev 8.4.0.0", "8.4.0.0")]
        public class ConditionTypeBaseData : ComponentData<ConditionTypeBase.ConditionTypeBaseData>
        {
            
            /// <summary>
            /// Column Name: ADDBY
            /// </summary>
            public string ADDBY;
            
            /// <summary>
            /// Column Name: ADDCONDFRMLA
            /// </summary>
            public int ADDCONDFRMLA;
            
            /// <summary>
            /// Column Name: ADDDTTM
            /// </summary>
            public System.DateTime ADDDTTM;
            
            /// <summary>
            /// Column Name: ALERTFLAG
            /// </summary>
            public string ALERTFLAG;
            
            /// <summary>
            /// Column Name: APPROJCONDTYPEKEY
            /// </summary>
            public int APPROJCONDTYPEKEY;
            
            /// <summary>
            /// Column Name: APPROJDEFNKEY
            /// </summary>
            public int APPROJDEFNKEY;

            public int APPROJPROCESSSTATEKEY;

            public string COMMENTS;

            public string COMMENTS_SEARCH;

            public string CONDTYPE;

            public string DESCRIPT;

            public string DPDESC;

            public System.DateTime EFFDATE;

            public System.DateTime EXPDATE;

            public string INTERNALONLYFLAG;

            public string MODBY;

            public System.DateTime MODDTTM;

            public string PRECHECK;

            public string SUPREQD;

            public ConditionTypeBaseData() : 
                    base(19)
            {
            }
            
            public override int GetColumnIndex(string name)
            {
                int columnIndex = -1;
                switch (name.ToUpper())
                {
                    case "ADDBY":
                        columnIndex = 0;
                        break;
                    case "ADDCONDFRMLA":
                        columnIndex = 1;
                        break;
                    case "ADDDTTM":
                        columnIndex = 2;
                        break;
                    case "ALERTFLAG":
                        columnIndex = 3;
                        break;
                    case "APPROJCONDTYPEKEY":
                        columnIndex = 4;
                        break;
                    case "APPROJDEFNKEY":
                        columnIndex = 5;
                        break;
                    case "APPROJPROCESSSTATEKEY":
                        columnIndex = 6;
                        break;
                    case "COMMENTS":
                        columnIndex = 7;
                        break;
                    case "COMMENTS_SEARCH":
                        columnIndex = 8;
                        break;
                    case "CONDTYPE":
                        columnIndex = 9;
                        break;
                    case "DESCRIPT":
                        columnIndex = 10;
                        break;
                    case "DPDESC":
                        columnIndex = 11;
                        break;
                    case "EFFDATE":
                        columnIndex = 12;
                        break;
                    case "EXPDATE":
                        columnIndex = 13;
                        break;
                    case "INTERNALONLYFLAG":
                        columnIndex = 14;
                        break;
                    case "MODBY":
                        columnIndex = 15;
                        break;
                    case "MODDTTM":
                        columnIndex = 16;
                        break;
                    case "PRECHECK":
                        columnIndex = 17;
                        break;
                    case "SUPREQD":
                        columnIndex = 18;
                        break;
                }
                return columnIndex;
            }
            
            protected override void Copy(ConditionTypeBase.ConditionTypeBaseData from, ConditionTypeBase.ConditionTypeBaseData to)
            {
                to.ADDBY = from.ADDBY;
                to.ADDCONDFRMLA = from.ADDCONDFRMLA;
                to.ADDDTTM = from.ADDDTTM;
                to.ALERTFLAG = from.ALERTFLAG;
                to.APPROJCONDTYPEKEY = from.APPROJCONDTYPEKEY;
                to.APPROJDEFNKEY = from.APPROJDEFNKEY;
                to.APPROJPROCESSSTATEKEY = from.APPROJPROCESSSTATEKEY;
                to.COMMENTS = from.COMMENTS;
                to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
                to.CONDTYPE = from.CONDTYPE;
                to.DESCRIPT = from.DESCRIPT;
                to.DPDESC = from.DPDESC;
                to.EFFDATE = from.EFFDATE;
                to.EXPDATE = from.EXPDATE;
                to.INTERNALONLYFLAG = from.INTERNALONLYFLAG;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.PRECHECK = from.PRECHECK;
                to.SUPREQD = from.SUPREQD;
            }
        }
        
        /// <summary>
        /// This member contains the actual data of the real component.
        /// </summary>
        private ConditionTypeBase.ConditionTypeBaseData _conditionTypeBaseData = new ConditionTypeBase.ConditionTypeBaseData();
        private static object m_SchemaTableSync = new object();
        
        public ConditionTypeBase() : 
                base()
        {
            // Set up the database reference and session
            m_sTableName = "PROJCONDTYPE";
            // Add the database reference information
            KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "APPROJCONDTYPEKEY"));
            IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "APPROJDEFNKEY"));
            IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "CONDTYPE"));
            IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "DESCRIPT"));
            ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APPROJDEFNKEY", "APPROJDEFNKEY", "PROJAPPLTYPE"));
            SetDefaultValues();
        }
        
        public ConditionTypeBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context)
        {
            // Set up the database reference and session
            m_sTableName = "PROJCONDTYPE";
            // Add the database reference information
            KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "APPROJCONDTYPEKEY"));
            IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "APPROJDEFNKEY"));
            IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "CONDTYPE"));
            IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "DESCRIPT"));
            ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APPROJDEFNKEY", "APPROJDEFNKEY", "PROJAPPLTYPE"));
            SetDefaultValues();
        }
        
        /// <summary>
        /// This method get/sets the value of the AddOnConditionFormula for this Condition Type
        /// </summary>
        /// <value>
        /// The get method gets the AddOnConditionFormula  for this ConditionType.
        /// </value>
        /// <value>
        /// The set method sets the AddOnConditionFormula  for this ConditionType.
        /// </value>
        public virtual IEventHandler AddOnConditionFormula
        {
            get
            {
                if (CanAutoLoad("ADDCONDFRMLA"))
                    LoadByKey();
                Result aResult = null;
                IComponent oComponent = null;
                if (_conditionTypeBaseData.ADDCONDFRMLA == NullDefault.IntDefault)
                {
                    _conditionTypeBaseData.ADDCONDFRMLA = 1;
                    _conditionTypeBaseData.SetNotNull("ADDCONDFRMLA");
                }
                aResult = GetChild("Welririx.Core.EventHandler", "AddOnConditionFormula", ref oComponent, true);
                if (aResult[0].Code == 30)
                    ((IEventHandlerBase)((IEventHandler)oComponent)).HandlerKey = _conditionTypeBaseData.ADDCONDFRMLA;
                else if (oComponent != null)
                {
                    _conditionTypeBaseData.ADDCONDFRMLA = ((IEventHandlerBase)((IEventHandler)oComponent)).HandlerKey;
                    InternalOnPropertyChanged("ADDCONDFRMLA", _conditionTypeBaseData.ADDCONDFRMLA);
                }
                return (IEventHandler)oComponent;
            }
            set
            {
                if (CanAutoLoad("ADDCONDFRMLA"))
                    LoadByKey();
                bool bDirty = false;
                if (((value == null) && (_conditionTypeBaseData.ADDCONDFRMLA != NullDefault.IntDefault)) || 
                            ((value != null) && (_conditionTypeBaseData.ADDCONDFRMLA != ((IEventHandlerBase)((IEventHandler)value)).HandlerKey)))
                {
                    _conditionTypeBaseData.SetDirty("ADDCONDFRMLA");
                    bDirty = true;
                }
                if ((value == null) || (((IEventHandlerBase)((IEventHandler)value)).HandlerKey == 0))
                {
                    RemoveChild("Welririx.Core.EventHandler", "AddOnConditionFormula");
                    _conditionTypeBaseData.ADDCONDFRMLA = 1;
                }
                else
                {
                    SetChild("Welririx.Core.EventHandler", "AddOnConditionFormula", (IComponent)value);
                    _conditionTypeBaseData.ADDCONDFRMLA = ((IEventHandlerBase)((IEventHandler)value)).HandlerKey;
                }
                _conditionTypeBaseData.SetNotNull("ADDCONDFRMLA");
                if (bDirty)
                    InternalOnPropertyChanged("ADDCONDFRMLA", _conditionTypeBaseData.ADDCONDFRMLA);
             }
        }
        
        /// <summary>
        /// This method get/sets the value of the AddOnProcessState for this Condition Type
        /// </summary>
        /// <value>
        /// The get method gets the AddOnProcessState  for this ConditionType.
        /// </value>
        /// <value>
        /// The set method sets the AddOnProcessState  for this ConditionType.
        /// </value>
        public virtual IApplicationProcessState AddOnProcessState
        {
            get
            {
                if (CanAutoLoad("APPROJPROCESSSTATEKEY"))
                    LoadByKey();
                Result aResult = null;
                IComponent oComponent = null;
                if (_conditionTypeBaseData.APPROJPROCESSSTATEKEY == NullDefault.IntDefault)
                {
                    _conditionTypeBaseData.APPROJPROCESSSTATEKEY = 1;
                    _conditionTypeBaseData.SetNotNull("APPROJPROCESSSTATEKEY");
                }
                aResult = GetChild("Welririx.CDR.Project.ApplicationProcessState", "AddOnProcessState", ref oComponent, true);
                if (aResult[0].Code == 30)
                    ((IApplicationProcessStateBase)((IApplicationProcessState)oComponent)).ProcessStateKey = _conditionTypeBaseData.APPROJPROCESSSTATEKEY;
                else if (oComponent != null)
                {
                    _conditionTypeBaseData.APPROJPROCESSSTATEKEY = ((IApplicationProcessStateBase)((IApplicationProcessState)oComponent)).ProcessStateKey;
                    InternalOnPropertyChanged("APPROJPROCESSSTATEKEY", _conditionTypeBaseData.APPROJPROCESSSTATEKEY);
                }
                return (IApplicationProcessState)oComponent;
            }
            set
            {
                if (CanAutoLoad("APPROJPROCESSSTATEKEY"))
                    LoadByKey();
                bool bDirty = false;
                if (((value == null) && (_conditionTypeBaseData.APPROJPROCESSSTATEKEY != NullDefault.IntDefault)) || 
                            ((value != null) && (_conditionTypeBaseData.APPROJPROCESSSTATEKEY != ((IApplicationProcessStateBase)((IApplicationProcessState)value)).ProcessStateKey)))
                {
                    _conditionTypeBaseData.SetDirty("APPROJPROCESSSTATEKEY");
                    bDirty = true;
                }
                if ((value == null) || (((IApplicationProcessStateBase)((IApplicationProcessState)value)).ProcessStateKey == 0))
                {
                    RemoveChild("Welririx.CDR.Project.ApplicationProcessState", "AddOnProcessState");
                    _conditionTypeBaseData.APPROJPROCESSSTATEKEY = 1;
                }
                else
                {
                    SetChild("Welririx.CDR.Project.ApplicationProcessState", "AddOnProcessState", (IComponent)value);
                    _conditionTypeBaseData.APPROJPROCESSSTATEKEY = ((IApplicationProcessStateBase)((IApplicationProcessState)value)).ProcessStateKey;
                }
                _conditionTypeBaseData.SetNotNull("APPROJPROCESSSTATEKEY");
                if (bDirty)
                    InternalOnPropertyChanged("APPROJPROCESSSTATEKEY", _conditionTypeBaseData.APPROJPROCESSSTATEKEY);
             }
        }
        
        /// <summary>
        /// This method gets/sets the value of the ApplicationType for this ConditionType (Condition Type)
        /// </summary>
        /// <value>
        /// The get method gets the ApplicationType  for this ConditionType.
        /// </value>
        /// <value>
        /// The set method sets the ApplicationType  for this ConditionType.
        /// </value>
        public virtual IApplicationType ApplicationType
        {
            get
            {
                if (CanAutoLoad("APPROJDEFNKEY"))
                    LoadByKey();
                Result aResult = null;
                IComponent oComponent = null;
                if (_conditionTypeBaseData.APPROJDEFNKEY == NullDefault.IntDefault)
                {
                    _conditionTypeBaseData.APPROJDEFNKEY = 1;
                    _conditionTypeBaseData.SetNotNull("APPROJDEFNKEY");
                }
                aResult = GetChild("Welririx.CDR.Project.ApplicationType", "ApplicationType", ref oComponent, true);
                if (aResult[0].Code == 30)
                    ((IApplicationTypeBase)((IApplicationType)oComponent)).ApplicationTypeKey = _conditionTypeBaseData.APPROJDEFNKEY;
                else if (oComponent != null)
                {
                    _conditionTypeBaseData.APPROJDEFNKEY = ((IApplicationTypeBase)((IApplicationType)oComponent)).ApplicationTypeKey;
                    InternalOnPropertyChanged("APPROJDEFNKEY", _conditionTypeBaseData.APPROJDEFNKEY);
                }
                return (IApplicationType)oComponent;
            }
            set
            {
                if (CanAutoLoad("APPROJDEFNKEY"))
                    LoadByKey();
                bool bDirty = false;
                if (((value == null) && (_conditionTypeBaseData.APPROJDEFNKEY != NullDefault.IntDefault)) || 
                            ((value != null) && (_conditionTypeBaseData.APPROJDEFNKEY != ((IApplicationTypeBase)((IApplicationType)value)).ApplicationTypeKey)))
                {
                    _conditionTypeBaseData.SetDirty("APPROJDEFNKEY");
                    bDirty = true;
                    IsValid = false;
                    if ((IsEmptyValue(value)))
                    {
                        ConditionTypeKey = NullDefault.IntDefault;
                    }
                }
                if ((value == null) || (((IApplicationTypeBase)((IApplicationType)value)).ApplicationTypeKey == 0))
                {
                    RemoveChild("Welririx.CDR.Project.ApplicationType", "ApplicationType");
                    _conditionTypeBaseData.APPROJDEFNKEY = 1;
                }
                else
                {
                    SetChild("Welririx.CDR.Project.ApplicationType", "ApplicationType", (IComponent)value);
                    _conditionTypeBaseData.APPROJDEFNKEY = ((IApplicationTypeBase)((IApplicationType)value)).ApplicationTypeKey;
                }
                _conditionTypeBaseData.SetNotNull("APPROJDEFNKEY");
                if (bDirty)
                    InternalOnPropertyChanged("APPROJDEFNKEY", _conditionTypeBaseData.APPROJDEFNKEY);
             }
        }
        
        /// <summary>
        /// This method gets/sets the value of the Code for this ConditionType (Condition Type)
        /// </summary>
        /// <value>
        /// The get method gets the Code  for this ConditionType.
        /// </value>
        /// <value>
        /// The set method sets the Code  for this ConditionType.
        /// </value>
        public virtual string Code
        {
            get
            {
                if (CanAutoLoad("CONDTYPE"))
                    LoadByKey();
                return _conditionTypeBaseData.CONDTYPE;
            }
            set
            {
                if (CanAutoLoad("CONDTYPE"))
                    LoadByKey();
                bool bDirty = false;
                if (_conditionTypeBaseData.CONDTYPE != value)
                {
                    _conditionTypeBaseData.SetDirty("CONDTYPE");
                    bDirty = true;
                    IsValid = false;
                    if ((IsEmptyValue(value)))
                    {
                        ConditionTypeKey = NullDefault.IntDefault;
                    }
                }
                if (IsEmptyValue(value))
                {
                    _conditionTypeBaseData.SetNull("CONDTYPE");
                    _conditionTypeBaseData.CONDTYPE = NullDefault.StringDefault;
                }
                else
                {
                    _conditionTypeBaseData.SetNotNull("CONDTYPE");
                    _conditionTypeBaseData.CONDTYPE = value;
                }
                if (bDirty)
                    InternalOnPropertyChanged("CONDTYPE", _conditionTypeBaseData.CONDTYPE);
             }
        }
        
        /// <summary>
        /// This method gets/sets the value of the Comments for this ConditionType (Condition Type)
        /// </summary>
        /// <value>
        /// The get method gets the Comments  for this ConditionType.
        /// </value>
        /// <value>
        /// The set method sets the Comments  for this ConditionType.
        /// </value>
        public virtual string Comments
        {
            get
            {
                if (CanAutoLoad("COMMENTS"))
                    LoadByKey();
                return _conditionTypeBaseData.COMMENTS;
            }
            set
            {
                if (CanAutoLoad("COMMENTS"))
                    LoadByKey();
                bool bDirty = false;
                if (_conditionTypeBaseData.COMMENTS != value)
                {
                    _conditionTypeBaseData.SetDirty("COMMENTS");
                    bDirty = true;
                }
                if (IsEmptyValue(value))
                {
                    _conditionTypeBaseData.SetNull("COMMENTS");
                    _conditionTypeBaseData.COMMENTS = NullDefault.StringDefault;
                }
                else
                {
                    _conditionTypeBaseData.SetNotNull("COMMENTS");
                    _conditionTypeBaseData.COMMENTS = value;
                }
                if (bDirty)
                    InternalOnPropertyChanged("COMMENTS", _conditionTypeBaseData.COMMENTS);
             }
        }
        
        /// <summary>
        /// This method gets/sets the value of the ConditionTypeKey for this ConditionType (Condition Type)
        /// </summary>
        /// <value>
        /// The get method gets the ConditionTypeKey  for this ConditionType.
        /// </value>
        /// <value>
        /// The set method sets the ConditionTypeKey  for this ConditionType.
        /// </value>
        public virtual int ConditionTypeKey
        {
            get
            {
                return _conditionTypeBaseData.APPROJCONDTYPEKEY;
            }
            set
            {
                bool bParentNotify = false;
                bool bDirty = false;
                if (_conditionTypeBaseData.APPROJCONDTYPEKEY != value)
                {
                    _conditionTypeBaseData.SetDirty("APPROJCONDTYPEKEY");
                    bDirty = true;
                    IsValid = false;
                    IsLoaded = false;
                    bParentNotify = true;
                }
                if (IsEmptyValue(value))
                {
                    _conditionTypeBaseData.SetNull("APPROJCONDTYPEKEY");
                    _conditionTypeBaseData.APPROJCONDTYPEKEY = NullDefault.IntDefault;
                }
                else
                {
                    _conditionTypeBaseData.SetNotNull("APPROJCONDTYPEKEY");
                    _conditionTypeBaseData.APPROJCONDTYPEKEY = value;
                }
                if (bParentNotify)
                    NotifyParent();
                if (bDirty)
                    InternalOnPropertyChanged("APPROJCONDTYPEKEY", _conditionTypeBaseData.APPROJCONDTYPEKEY);
             }
        }
        
        /// <summary>
        /// This method gets/sets the value of the Description for this ConditionType (Condition Type)
        /// </summary>
        /// <value>
        /// The get method gets the Description  for this ConditionType.
        /// </value>
        /// <value>
        /// The set method sets the Description  for this ConditionType.
        /// </value>
        public virtual string Description
        {
            get
            {
                if (CanAutoLoad("DESCRIPT"))
                    LoadByKey();
                return _conditionTypeBaseData.DESCRIPT;
            }
            set
            {
                if (CanAutoLoad("DESCRIPT"))
                    LoadByKey();
                bool bDirty = false;
                if (_conditionTypeBaseData.DESCRIPT != value)
                {
                    _conditionTypeBaseData.SetDirty("DESCRIPT");
                    bDirty = true;
                    IsValid = false;
                    if ((IsEmptyValue(value)))
                    {
                        ConditionTypeKey = NullDefault.IntDefault;
                    }
                }
                if (IsEmptyValue(value))
                {
                    _conditionTypeBaseData.SetNull("DESCRIPT");
                    _conditionTypeBaseData.DESCRIPT = NullDefault.StringDefault;
                }
                else
                {
                    _conditionTypeBaseData.SetNotNull("DESCRIPT");
                    _conditionTypeBaseData.DESCRIPT = value;
                }
                if (bDirty)
                    InternalOnPropertyChanged("DESCRIPT", _conditionTypeBaseData.DESCRIPT);
             }
        }
        
        /// <summary>
        /// This method gets/sets the value of the DynamicPORTALDescription for this ConditionType (Condition Type)
        /// </summary>
        /// <value>
        /// The get method gets the DynamicPORTALDescription  for this ConditionType.
        /// </value>
        /// <value>
        /// The set method sets the DynamicPORTALDescription  for this ConditionType.
        /// </value>
        public virtual string DynamicPORTALDescription
        {
            get
            {
                if (CanAutoLoad("DPDESC"))
                    LoadByKey();
                return _conditionTypeBaseData.DPDESC;
            }
            set
            {
                if (CanAutoLoad("DPDESC"))
                    LoadByKey();
                bool bDirty = false;
                if (_conditionTypeBaseData.DPDESC != value)
                {
                    _conditionTypeBaseData.SetDirty("DPDESC");
                    bDirty = true;
                }
                if (IsEmptyValue(value))
                {
                    _conditionTypeBaseData.SetNull("DPDESC");
                    _conditionTypeBaseData.DPDESC = NullDefault.StringDefault;
                }
                else
                {
                    _conditionTypeBaseData.SetNotNull("DPDESC");
                    _conditionTypeBaseData.DPDESC = value;
                }
                if (bDirty)
                    InternalOnPropertyChanged("DPDESC", _conditionTypeBaseData.DPDESC);
             }
        }
        
        /// <summary>
        /// This method gets/sets the value of the EffectiveDate for this ConditionType (Condition Type)
        /// </summary>
        /// <value>
        /// The get method gets the EffectiveDate  for this ConditionType.
        /// </value>
        /// <value>
        /// The set method sets the EffectiveDate  for this ConditionType.
        /// </value>
        public virtual System.DateTime EffectiveDate
        {
            get
            {
                if (CanAutoLoad("EFFDATE"))
                    LoadByKey();
                return _conditionTypeBaseData.EFFDATE;
            }
            set
            {
                if (CanAutoLoad("EFFDATE"))
                    LoadByKey();
                bool bDirty = false;
                if (_conditionTypeBaseData.EFFDATE != value)
                {
                    _conditionTypeBaseData.SetDirty("EFFDATE");
                    bDirty = true;
                }
                if (IsEmptyValue(value))
                {
                    _conditionTypeBaseData.SetNull("EFFDATE");
                    _conditionTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
                }
                else
                {
                    _conditionTypeBaseData.SetNotNull("EFFDATE");
                    _conditionTypeBaseData.EFFDATE = value;
                }
                if (bDirty)
                    InternalOnPropertyChanged("EFFDATE", _conditionTypeBaseData.EFFDATE);
             }
        }
        
        /// <summary>
        /// This method gets/sets the value of the ExpireDate for this ConditionType (Condition Type)
        /// </summary>
        /// <value>
        /// The get method gets the ExpireDate  for this ConditionType.
        /// </value>
        /// <value>
        /// The set method sets the ExpireDate  for this ConditionType.
        /// </value>
        public virtual System.DateTime ExpireDate
        {
            get
            {
                if (CanAutoLoad("EXPDATE"))
                    LoadByKey();
                return _conditionTypeBaseData.EXPDATE;
            }
            set
            {
                if (CanAutoLoad("EXPDATE"))
                    LoadByKey();
                bool bDirty = false;
                if (_conditionTypeBaseData.EXPDATE != value)
                {
                    _conditionTypeBaseData.SetDirty("EXPDATE");
                    bDirty = true;
                }
                if (IsEmptyValue(value))
                {
                    _conditionTypeBaseData.SetNull("EXPDATE");
                    _conditionTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
                }
                else
                {
                    _conditionTypeBaseData.SetNotNull("EXPDATE");
                    _conditionTypeBaseData.EXPDATE = value;
                }
                if (bDirty)
                    InternalOnPropertyChanged("EXPDATE", _conditionTypeBaseData.EXPDATE);
             }
        }
        
        /// <summary>
        /// This method gets/sets the value of the IsInternalOnly for this ConditionType (Condition Type)
        /// </summary>
        /// <value>
        /// The get method gets the IsInternalOnly  for this ConditionType.
        /// </value>
        /// <value>
        /// The set method sets the IsInternalOnly  for this ConditionType.
        /// </value>
        public virtual bool IsInternalOnly
        {
            get
            {
                if (CanAutoLoad("INTERNALONLYFLAG"))
                    LoadByKey();
                return _conditionTypeBaseData.INTERNALONLYFLAG == "Y";
            }
            set
            {
                if (CanAutoLoad("INTERNALONLYFLAG"))
                    LoadByKey();
                bool bDirty = false;
                if (_conditionTypeBaseData.INTERNALONLYFLAG != ((value) ? "Y" : "N"))
                {
                    _conditionTypeBaseData.SetDirty("INTERNALONLYFLAG");
                    bDirty = true;
                }
                if (IsEmptyValue(value))
                {
                    _conditionTypeBaseData.SetNull("INTERNALONLYFLAG");
                    _conditionTypeBaseData.INTERNALONLYFLAG = "N";
                }
                else
                {
                    _conditionTypeBaseData.SetNotNull("INTERNALONLYFLAG");
                    _conditionTypeBaseData.INTERNALONLYFLAG = ((value) ? "Y" : "N");
                }
                if (bDirty)
                    InternalOnPropertyChanged("INTERNALONLYFLAG", _conditionTypeBaseData.INTERNALONLYFLAG);
             }
        }
        
        /// <summary>
        /// This method gets/sets the value of the IsPrecheck for this ConditionType (Condition Type)
        /// </summary>
        /// <value>
        /// The get method gets the IsPrecheck  for this ConditionType.
        /// </value>
        /// <value>
        /// The set method sets the IsPrecheck  for this ConditionType.
        /// </value>
        public virtual bool IsPrecheck
        {
            get
            {
                if (CanAutoLoad("PRECHECK"))
                    LoadByKey();
                return _conditionTypeBaseData.PRECHECK == "Y";
            }
            set
            {
                if (CanAutoLoad("PRECHECK"))
                    LoadByKey();
                bool bDirty = false;
                if (_conditionTypeBaseData.PRECHECK != ((value) ? "Y" : "N"))
                {
                    _conditionTypeBaseData.SetDirty("PRECHECK");
                    bDirty = true;
                }
                if (IsEmptyValue(value))
                {
                    _conditionTypeBaseData.SetNull("PRECHECK");
                    _conditionTypeBaseData.PRECHECK = "N";
                }
                else
                {
                    _conditionTypeBaseData.SetNotNull("PRECHECK");
                    _conditionTypeBaseData.PRECHECK = ((value) ? "Y" : "N");
                }
                if (bDirty)
                    InternalOnPropertyChanged("PRECHECK", _conditionTypeBaseData.PRECHECK);
             }
        }
        
        /// <summary>
        /// This method gets/sets the value of the IsPrecheckAlert for this ConditionType (Condition Type)
        /// </summary>
        /// <value>
        /// The get method gets the IsPrecheckAlert  for this ConditionType.
        /// </value>
        /// <value>
        /// The set method sets the IsPrecheckAlert  for this ConditionType.
        /// </value>
        public virtual bool IsPrecheckAlert
        {
            get
            {
                if (CanAutoLoad("ALERTFLAG"))
                    LoadByKey();
                return _conditionTypeBaseData.ALERTFLAG == "Y";
            }
            set
            {
                if (CanAutoLoad("ALERTFLAG"))
                    LoadByKey();
                bool bDirty = false;
                if (_conditionTypeBaseData.ALERTFLAG != ((value) ? "Y" : "N"))
                {
                    _conditionTypeBaseData.SetDirty("ALERTFLAG");
                    bDirty = true;
                }
                if (IsEmptyValue(value))
                {
                    _conditionTypeBaseData.SetNull("ALERTFLAG");
                    _conditionTypeBaseData.ALERTFLAG = "N";
                }
                else
                {
                    _conditionTypeBaseData.SetNotNull("ALERTFLAG");
                    _conditionTypeBaseData.ALERTFLAG = ((value) ? "Y" : "N");
                }
                if (bDirty)
                    InternalOnPropertyChanged("ALERTFLAG", _conditionTypeBaseData.ALERTFLAG);
             }
        }
        
        /// <summary>
        /// This method gets/sets the value of the IsSupervisorApprovalRequired for this ConditionType (Condition Type)
        /// </summary>
        /// <value>
        /// The get method gets the IsSupervisorApprovalRequired  for this ConditionType.
        /// </value>
        /// <value>
        /// The set method sets the IsSupervisorApprovalRequired  for this ConditionType.
        /// </value>
        public virtual bool IsSupervisorApprovalRequired
        {
            get
            {
                if (CanAutoLoad("SUPREQD"))
                    LoadByKey();
                return _conditionTypeBaseData.SUPREQD == "Y";
            }
            set
            {
                if (CanAutoLoad("SUPREQD"))
                    LoadByKey();
                bool bDirty = false;
                if (_conditionTypeBaseData.SUPREQD != ((value) ? "Y" : "N"))
                {
                    _conditionTypeBaseData.SetDirty("SUPREQD");
                    bDirty = true;
                }
                if (IsEmptyValue(value))
                {
                    _conditionTypeBaseData.SetNull("SUPREQD");
                    _conditionTypeBaseData.SUPREQD = "N";
                }
                else
                {
                    _conditionTypeBaseData.SetNotNull("SUPREQD");
                    _conditionTypeBaseData.SUPREQD = ((value) ? "Y" : "N");
                }
                if (bDirty)
                    InternalOnPropertyChanged("SUPREQD", _conditionTypeBaseData.SUPREQD);
             }
        }
        
        /// <summary>
        /// Gets a value determining whether the component is effective (e.g. Expire Date on or after today's date)
        /// </summary>
        public override bool IsEffective
        {
            get
            {
                if (((ExpireDate == NullDefault.DateTimeDefault) || (ExpireDate.Date >= DateTime.Now.Date)) 
                            && ((EffectiveDate == NullDefault.DateTimeDefault) || (EffectiveDate.Date <= DateTime.Now.Date)))
                    return true;
                return false;
            }
        }
        
        /// <summary>
        /// This method gets the system license (which determines which license a database product belongs to)
        /// </summary>
        /// <value>
        /// The get method gets the system license for this component
        /// </value>
        public override string SystemLicense
        {
            get
            {
                return "CDR Project"; 
            }
        }
        
        /// <summary>
        /// Value containing the real data for this component
        /// </summary>
        /// <value>
        /// The get method gets the IComponentData object that contains the actual data for the component.
        /// </value>
        [ClientVisibility(ClientVisibility.VisibilityLevel.None)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return _conditionTypeBaseData;
            }
        }
        
        protected override Result CheckAllRequired()
        {
            Result result = Result.Success;
            Result aResult = Result.Success;
            result = base.CheckAllRequired();
            if (IsNull("CONDTYPE"))
                result = result.Add(new Result(3600003, (ResultSeverity)64, LoadLocalString("Component_ErrorRequired", new string[] {
                                "Code", 
                                "ConditionType"})));
            if (IsNull("DESCRIPT"))
                result = result.Add(new Result(3600004, (ResultSeverity)64, LoadLocalString("Component_ErrorRequired", new string[] {
                                "Description", 
                                "ConditionType"})));
            return result;
        }
        
        protected override Result CheckChildrenInDatabase()
        {
            Result result = Result.Success;
            Result aResult = Result.Success;
            result = base.CheckChildrenInDatabase();
            if (AddOnConditionFormula != null)
            {
                aResult = AddOnConditionFormula.CheckInDatabase();
                if (!aResult.IsSuccess)
                {
                    result = result.Add(new Result(3600000, (ResultSeverity)64, LoadLocalString("Component_ErrorInvalidRecord", new string[] {
                                    "AddOnConditionFormula"})));
                    result = result.Add(aResult);
                }
                else if ((!((IDatabasePersistent)this).IsTransientPersist && IsDirty("ADDCONDFRMLA")) && (!AddOnConditionFormula.IsEffective && AddOnConditionFormula.IsLoaded))
                {
                    result = result.Add(new Result(2029, (ResultSeverity)64, LoadLocalString("Component_ErrorNotEffective", new string[] {
                                    "AddOnConditionFormula"})));
                }
                else
                {
                    // Forces grandchildren to be saved with their home Session in non-local Session only 
                    AddOnConditionFormula = AddOnConditionFormula;
                }
            }
            if (AddOnProcessState != null)
            {
                aResult = AddOnProcessState.CheckInDatabase();
                if (!aResult.IsSuccess)
                {
                    result = result.Add(new Result(3600002, (ResultSeverity)64, LoadLocalString("Component_ErrorInvalidRecord", new string[] {
                                    "AddOnProcessState"})));
                    result = result.Add(aResult);
                }
                else if ((!((IDatabasePersistent)this).IsTransientPersist && IsDirty("APPROJPROCESSSTATEKEY")) && (!AddOnProcessState.IsEffective && AddOnProcessState.IsLoaded))
                {
                    result = result.Add(new Result(2029, (ResultSeverity)64, LoadLocalString("Component_ErrorNotEffective", new string[] {
                                    "AddOnProcessState"})));
                }
                else
                {
                    // Forces grandchildren to be saved with their home Session in non-local Session only 
                    AddOnProcessState = AddOnProcessState;
                }
            }
            if (ApplicationType != null)
            {
                aResult = ApplicationType.CheckInDatabase();
                if (!aResult.IsSuccess)
                {
                    result = result.Add(new Result(3600001, (ResultSeverity)64, LoadLocalString("Component_ErrorInvalidRecord", new string[] {
                                    "ApplicationType"})));
                    result = result.Add(aResult);
                }
                else if ((!((IDatabasePersistent)this).IsTransientPersist && IsDirty("APPROJDEFNKEY")) && (!ApplicationType.IsEffective && ApplicationType.IsLoaded))
                {
                    result = result.Add(new Result(2029, (ResultSeverity)64, LoadLocalString("Component_ErrorNotEffective", new string[] {
                                    "ApplicationType"})));
                }
                else
                {
                    // Forces grandchildren to be saved with their home Session in non-local Session only 
                    ApplicationType = ApplicationType;
                }
            }
            return result;
        }
        
        /// <summary>
        /// This method returns a property value using a string for the property name.  
        /// If the property does not exist as a public property on this component then will check to see if it is a customer property
        /// </summary>
        /// <param name="name">Name of the property.  This is not case sensitive</param>
        /// <returns>
        /// Returns an object type that represents the value of the property
        /// </returns>
        public override object GetDataValue(string name)
        {
            object oRes = null;
            switch (name.ToUpper())
            {
                case "ADDBY":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    oRes = _conditionTypeBaseData.ADDBY;
                    break;
                case "ADDCONDFRMLA":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    oRes = _conditionTypeBaseData.ADDCONDFRMLA;
                    break;
                case "ADDDTTM":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    oRes = _conditionTypeBaseData.ADDDTTM;
                    break;
                case "ALERTFLAG":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    oRes = _conditionTypeBaseData.ALERTFLAG;
                    break;
                case "APPROJCONDTYPEKEY":
                    oRes = _conditionTypeBaseData.APPROJCONDTYPEKEY;
                    break;
                case "APPROJDEFNKEY":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    oRes = _conditionTypeBaseData.APPROJDEFNKEY;
                    break;
                case "APPROJPROCESSSTATEKEY":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    oRes = _conditionTypeBaseData.APPROJPROCESSSTATEKEY;
                    break;
                case "COMMENTS":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    oRes = _conditionTypeBaseData.COMMENTS;
                    break;
                case "COMMENTS_SEARCH":
                    oRes = _conditionTypeBaseData.COMMENTS_SEARCH;
                    break;
                case "CONDTYPE":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    oRes = _conditionTypeBaseData.CONDTYPE;
                    break;
                case "DESCRIPT":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    oRes = _conditionTypeBaseData.DESCRIPT;
                    break;
                case "DPDESC":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    oRes = _conditionTypeBaseData.DPDESC;
                    break;
                case "EFFDATE":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    oRes = _conditionTypeBaseData.EFFDATE;
                    break;
                case "EXPDATE":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    oRes = _conditionTypeBaseData.EXPDATE;
                    break;
                case "INTERNALONLYFLAG":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    oRes = _conditionTypeBaseData.INTERNALONLYFLAG;
                    break;
                case "MODBY":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    oRes = _conditionTypeBaseData.MODBY;
                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    oRes = _conditionTypeBaseData.MODDTTM;
                    break;
                case "PRECHECK":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    oRes = _conditionTypeBaseData.PRECHECK;
                    break;
                case "SUPREQD":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    oRes = _conditionTypeBaseData.SUPREQD;
                    break;
                default:
                    oRes = base.GetDataValue(name);
                    break;
            }
            return oRes;
        }
        
        /// <summary>
        /// This method returns a collection of Foreign Key (Parent table) relationships for ConditionType
        /// </summary>
        /// <param name="oFKRelationships">Reference to a relationship collection to add the relationships to</param>
        public static Welririx.Core.Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships)
        {
            Welririx.Core.Result oResult = Welririx.Core.Result.Success;
            // Set up the Foreign Key relationship
            if (!oFKRelationships.ContainsKey("FK_PROJCONDTYPE_ADDCONDFRMLA1"))
            {
                Welririx.Core.Data.CRelation oRelation = new Welririx.Core.Data.CRelation();
                oRelation.Name = "FK_PROJCONDTYPE_ADDCONDFRMLA";
                oRelation.FromProdFamAndTable = "CDR.Project.PROJCONDTYPE";
                oRelation.FromKey = "ADDCONDFRMLA";
                oRelation.ToProdFamAndTable = "Core.EVENTHANDLER";
                oRelation.ToKey = "HANDLERKEY";
                oRelation.CommonID = "ProjectConditionTypes";
                oFKRelationships.Add("FK_PROJCONDTYPE_ADDCONDFRMLA1", oRelation);
            }
            if (!oFKRelationships.ContainsKey("FK_PROJCONDTYPE_PROCSTATEKEY1"))
            {
                Welririx.Core.Data.CRelation oRelation = new Welririx.Core.Data.CRelation();
                oRelation.Name = "FK_PROJCONDTYPE_PROCSTATEKEY";
                oRelation.FromProdFamAndTable = "CDR.Project.PROJCONDTYPE";
                oRelation.FromKey = "APPROJPROCESSSTATEKEY";
                oRelation.ToProdFamAndTable = "CDR.Project.PROJPROCESSSTATE";
                oRelation.ToKey = "APPROJPROCESSSTATEKEY";
                oRelation.CommonID = "ConditionTypes";
                oFKRelationships.Add("FK_PROJCONDTYPE_PROCSTATEKEY1", oRelation);
            }
            if (!oFKRelationships.ContainsKey("FK_PROJCONDTYPE_APPROJDEFNKEY1"))
            {
                Welririx.Core.Data.CRelation oRelation = new Welririx.Core.Data.CRelation();
                oRelation.Name = "FK_PROJCONDTYPE_APPROJDEFNKEY";
                oRelation.FromProdFamAndTable = "CDR.Project.PROJCONDTYPE";
                oRelation.FromKey = "APPROJDEFNKEY";
                oRelation.ToProdFamAndTable = "CDR.Project.PROJAPPLTYPE";
                oRelation.ToKey = "APPROJDEFNKEY";
                oRelation.CommonID = "ConditionTypes";
                oFKRelationships.Add("FK_PROJCONDTYPE_APPROJDEFNKEY1", oRelation);
            }
            return oResult;
        }
        
        public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
        {

            Welririx.Core.Result result = Welririx.Core.Result.Success;
            if (m_SchemaTable == null)
            {
                lock (m_SchemaTableSync)
                {
                    if (m_SchemaTable == null)
                    {
                        oTable = new Welririx.Core.Data.SchemaTable();
                        oTable.Name = "PROJCONDTYPE";
                        oTable.Owner = "CDR_Project";
                        oTable.CommonID = "ConditionType";
                        oTable.ProductFamily = "CDR.Project";
                        oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.CDR.Project.ConditionType";
                        oTable.TableType = (Welririx.Core.Data.TableType)(84);
                        Welririx.Core.Data.SchemaColumn sscADDBY = new Welririx.Core.Data.SchemaColumn();
                        sscADDBY.Name = "ADDBY";
                        sscADDBY.CommonID = "AddedBy";
                        sscADDBY.DataType = "V";
                        sscADDBY.ParentObject = oTable;
                        sscADDBY.Length = ((short)(30));
                        sscADDBY.UseSearchOrder = ((short)(0));
                        sscADDBY.ShowSearchOrder = ((short)(0));
                        sscADDBY.DefaultValue = "";
                        sscADDBY.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDBY", sscADDBY);
                        Welririx.Core.Data.SchemaColumn sscADDDTTM = new Welririx.Core.Data.SchemaColumn();
                        sscADDDTTM.Name = "ADDDTTM";
                        sscADDDTTM.CommonID = "AddedDateTime";
                        sscADDDTTM.DataType = "T";
                        sscADDDTTM.ParentObject = oTable;
                        sscADDDTTM.Length = ((short)(0));
                        sscADDDTTM.UseSearchOrder = ((short)(0));
                        sscADDDTTM.ShowSearchOrder = ((short)(0));
                        sscADDDTTM.DefaultValue = "GETDATE()";
                        sscADDDTTM.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDDTTM", sscADDDTTM);
                        Welririx.Core.Data.SchemaColumn sscADDCONDFRMLA = new Welririx.Core.Data.SchemaColumn();
                        sscADDCONDFRMLA.Name = "ADDCONDFRMLA";
                        sscADDCONDFRMLA.CommonID = "AddOnConditionFormula";
                        sscADDCONDFRMLA.DataType = "I";
                        sscADDCONDFRMLA.ParentObject = oTable;
                        sscADDCONDFRMLA.Length = ((short)(0));
                        sscADDCONDFRMLA.UseSearchOrder = ((short)(0));
                        sscADDCONDFRMLA.ShowSearchOrder = ((short)(0));
                        sscADDCONDFRMLA.DefaultValue = "1";
                        sscADDCONDFRMLA.HasCheckConstraint = false;
                        sscADDCONDFRMLA.FKey = "Core.EVENTHANDLER";
                        sscADDCONDFRMLA.FKeyAsCommonID = "Core.EventHandler";
                        sscADDCONDFRMLA.FKeyColName = "HANDLERKEY";
                        oTable.Columns.Add("ADDCONDFRMLA", sscADDCONDFRMLA);
                        Welririx.Core.Data.SchemaColumn sscAddOnProcessState = new Welririx.Core.Data.SchemaColumn();
                        sscAddOnProcessState.Name = "APPROJPROCESSSTATEKEY";
                        sscAddOnProcessState.CommonID = "AddOnProcessState";
                        sscAddOnProcessState.DataType = "I";
                        sscAddOnProcessState.ParentObject = oTable;
                        sscAddOnProcessState.Length = ((short)(0));
                        sscAddOnProcessState.UseSearchOrder = ((short)(0));
                        sscAddOnProcessState.ShowSearchOrder = ((short)(0));
                        sscAddOnProcessState.DefaultValue = "1";
                        sscAddOnProcessState.HasCheckConstraint = false;
                        sscAddOnProcessState.FKey = "CDR.Project.PROJPROCESSSTATE";
                        sscAddOnProcessState.FKeyAsCommonID = "CDR.Project.ApplicationProcessState";
                        sscAddOnProcessState.FKeyColName = "APPROJPROCESSSTATEKEY";
                        oTable.Columns.Add("APPROJPROCESSSTATEKEY", sscAddOnProcessState);
                        Welririx.Core.Data.SchemaColumn sscApplicationType = new Welririx.Core.Data.SchemaColumn();
                        sscApplicationType.Name = "APPROJDEFNKEY";
                        sscApplicationType.CommonID = "ApplicationType";
                        sscApplicationType.DataType = "I";
                        sscApplicationType.ParentObject = oTable;
                        sscApplicationType.Length = ((short)(0));
                        sscApplicationType.UseSearchOrder = ((short)(0));
                        sscApplicationType.ShowSearchOrder = ((short)(0));
                        sscApplicationType.DefaultValue = "1";
                        sscApplicationType.HasCheckConstraint = false;
                        sscApplicationType.FKey = "CDR.Project.PROJAPPLTYPE";
                        sscApplicationType.FKeyAsCommonID = "CDR.Project.ApplicationType";
                        sscApplicationType.FKeyColName = "APPROJDEFNKEY";
                        sscApplicationType.Key = "UNIQUE";
                        oTable.UniqueConstraintColl.Add("ApplicationType");
                        oTable.Columns.Add("APPROJDEFNKEY", sscApplicationType);
                        Welririx.Core.Data.SchemaColumn sscCode = new Welririx.Core.Data.SchemaColumn();
                        sscCode.Name = "CONDTYPE";
                        sscCode.CommonID = "Code";
                        sscCode.DataType = "V";
                        sscCode.ParentObject = oTable;
                        sscCode.Length = ((short)(10));
                        sscCode.UseSearchOrder = ((short)(0));
                        sscCode.ShowSearchOrder = ((short)(0));
                        sscCode.DefaultValue = "";
                        sscCode.HasCheckConstraint = false;
                        sscCode.Key = "UNIQUE";
                        oTable.UniqueConstraintColl.Add("Code");
                        oTable.Columns.Add("CONDTYPE", sscCode);
                        Welririx.Core.Data.SchemaColumn sscComments = new Welririx.Core.Data.SchemaColumn();
                        sscComments.Name = "COMMENTS";
                        sscComments.CommonID = "Comments";
                        sscComments.DataType = "L";
                        sscComments.ParentObject = oTable;
                        sscComments.Length = ((short)(0));
                        sscComments.UseSearchOrder = ((short)(0));
                        sscComments.ShowSearchOrder = ((short)(0));
                        sscComments.DefaultValue = "";
                        sscComments.HasCheckConstraint = false;
                        oTable.Columns.Add("COMMENTS", sscComments);
                        Welririx.Core.Data.SchemaColumn sscCOMMENTS_SEARCH = new Welririx.Core.Data.SchemaColumn();
                        sscCOMMENTS_SEARCH.Name = "COMMENTS_SEARCH";
                        sscCOMMENTS_SEARCH.CommonID = "";
                        sscCOMMENTS_SEARCH.DataType = "V";
                        sscCOMMENTS_SEARCH.ParentObject = oTable;
                        sscCOMMENTS_SEARCH.Length = ((short)(2000));
                        sscCOMMENTS_SEARCH.UseSearchOrder = ((short)(0));
                        sscCOMMENTS_SEARCH.ShowSearchOrder = ((short)(0));
                        sscCOMMENTS_SEARCH.DefaultValue = "";
                        sscCOMMENTS_SEARCH.HasCheckConstraint = false;
                        oTable.Columns.Add("COMMENTS_SEARCH", sscCOMMENTS_SEARCH);
                        Welririx.Core.Data.SchemaColumn sscConditionTypeKey = new Welririx.Core.Data.SchemaColumn();
                        sscConditionTypeKey.Name = "APPROJCONDTYPEKEY";
                        sscConditionTypeKey.CommonID = "ConditionTypeKey";
                        sscConditionTypeKey.DataType = "I";
                        sscConditionTypeKey.ParentObject = oTable;
                        sscConditionTypeKey.Length = ((short)(0));
                        sscConditionTypeKey.UseSearchOrder = ((short)(0));
                        sscConditionTypeKey.ShowSearchOrder = ((short)(0));
                        sscConditionTypeKey.DefaultValue = "";
                        sscConditionTypeKey.HasCheckConstraint = false;
                        sscConditionTypeKey.Key = "PRIMARY";
                        sscConditionTypeKey.RefTable = "ZEQ_PROJCONDTYPE";
                        oTable.PrimaryKeyColl.Add("APPROJCONDTYPEKEY");
                        oTable.Columns.Add("APPROJCONDTYPEKEY", sscConditionTypeKey);
                        Welririx.Core.Data.SchemaColumn sscDescription = new Welririx.Core.Data.SchemaColumn();
                        sscDescription.Name = "DESCRIPT";
                        sscDescription.CommonID = "Description";
                        sscDescription.DataType = "V";
                        sscDescription.ParentObject = oTable;
                        sscDescription.Length = ((short)(300));
                        sscDescription.UseSearchOrder = ((short)(0));
                        sscDescription.ShowSearchOrder = ((short)(0));
                        sscDescription.DefaultValue = "";
                        sscDescription.HasCheckConstraint = false;
                        sscDescription.Key = "UNIQUE";
                        oTable.UniqueConstraintColl.Add("Description");
                        oTable.Columns.Add("DESCRIPT", sscDescription);
                        Welririx.Core.Data.SchemaColumn sscDynamicPORTALDescription = new Welririx.Core.Data.SchemaColumn();
                        sscDynamicPORTALDescription.Name = "DPDESC";
                        sscDynamicPORTALDescription.CommonID = "DynamicPORTALDescription";
                        sscDynamicPORTALDescription.DataType = "V";
                        sscDynamicPORTALDescription.ParentObject = oTable;
                        sscDynamicPORTALDescription.Length = ((short)(300));
                        sscDynamicPORTALDescription.UseSearchOrder = ((short)(0));
                        sscDynamicPORTALDescription.ShowSearchOrder = ((short)(0));
                        sscDynamicPORTALDescription.DefaultValue = "";
                        sscDynamicPORTALDescription.HasCheckConstraint = false;
                        oTable.Columns.Add("DPDESC", sscDynamicPORTALDescription);
                        Welririx.Core.Data.SchemaColumn sscEffectiveDate = new Welririx.Core.Data.SchemaColumn();
                        sscEffectiveDate.Name = "EFFDATE";
                        sscEffectiveDate.CommonID = "EffectiveDate";
                        sscEffectiveDate.DataType = "T";
                        sscEffectiveDate.ParentObject = oTable;
                        sscEffectiveDate.Length = ((short)(0));
                        sscEffectiveDate.UseSearchOrder = ((short)(0));
                        sscEffectiveDate.ShowSearchOrder = ((short)(0));
                        sscEffectiveDate.DefaultValue = "";
                        sscEffectiveDate.HasCheckConstraint = false;
                        oTable.Columns.Add("EFFDATE", sscEffectiveDate);
                        Welririx.Core.Data.SchemaColumn sscExpireDate = new Welririx.Core.Data.SchemaColumn();
                        sscExpireDate.Name = "EXPDATE";
                        sscExpireDate.CommonID = "ExpireDate";
                        sscExpireDate.DataType = "T";
                        sscExpireDate.ParentObject = oTable;
                        sscExpireDate.Length = ((short)(0));
                        sscExpireDate.UseSearchOrder = ((short)(0));
                        sscExpireDate.ShowSearchOrder = ((short)(0));
                        sscExpireDate.DefaultValue = "";
                        sscExpireDate.HasCheckConstraint = false;
                        oTable.Columns.Add("EXPDATE", sscExpireDate);
                        Welririx.Core.Data.SchemaColumn sscIsInternalOnly = new Welririx.Core.Data.SchemaColumn();
                        sscIsInternalOnly.Name = "INTERNALONLYFLAG";
                        sscIsInternalOnly.CommonID = "IsInternalOnly";
                        sscIsInternalOnly.DataType = "V";
                        sscIsInternalOnly.ParentObject = oTable;
                        sscIsInternalOnly.Length = ((short)(1));
                        sscIsInternalOnly.UseSearchOrder = ((short)(0));
                        sscIsInternalOnly.ShowSearchOrder = ((short)(0));
                        sscIsInternalOnly.DefaultValue = "";
                        sscIsInternalOnly.HasCheckConstraint = true;
                        oTable.Columns.Add("INTERNALONLYFLAG", sscIsInternalOnly);
                        Welririx.Core.Data.SchemaColumn sscIsPrecheck = new Welririx.Core.Data.SchemaColumn();
                        sscIsPrecheck.Name = "PRECHECK";
                        sscIsPrecheck.CommonID = "IsPrecheck";
                        sscIsPrecheck.DataType = "V";
                        sscIsPrecheck.ParentObject = oTable;
                        sscIsPrecheck.Length = ((short)(1));
                        sscIsPrecheck.UseSearchOrder = ((short)(0));
                        sscIsPrecheck.ShowSearchOrder = ((short)(0));
                        sscIsPrecheck.DefaultValue = "";
                        sscIsPrecheck.HasCheckConstraint = true;
                        oTable.Columns.Add("PRECHECK", sscIsPrecheck);
                        Welririx.Core.Data.SchemaColumn sscIsPrecheckAlert = new Welririx.Core.Data.SchemaColumn();
                        sscIsPrecheckAlert.Name = "ALERTFLAG";
                        sscIsPrecheckAlert.CommonID = "IsPrecheckAlert";
                        sscIsPrecheckAlert.DataType = "V";
                        sscIsPrecheckAlert.ParentObject = oTable;
                        sscIsPrecheckAlert.Length = ((short)(1));
                        sscIsPrecheckAlert.UseSearchOrder = ((short)(0));
                        sscIsPrecheckAlert.ShowSearchOrder = ((short)(0));
                        sscIsPrecheckAlert.DefaultValue = "";
                        sscIsPrecheckAlert.HasCheckConstraint = true;
                        oTable.Columns.Add("ALERTFLAG", sscIsPrecheckAlert);
                        Welririx.Core.Data.SchemaColumn sscIsSupervisorApprovalRequired = new Welririx.Core.Data.SchemaColumn();
                        sscIsSupervisorApprovalRequired.Name = "SUPREQD";
                        sscIsSupervisorApprovalRequired.CommonID = "IsSupervisorApprovalRequired";
                        sscIsSupervisorApprovalRequired.DataType = "V";
                        sscIsSupervisorApprovalRequired.ParentObject = oTable;
                        sscIsSupervisorApprovalRequired.Length = ((short)(1));
                        sscIsSupervisorApprovalRequired.UseSearchOrder = ((short)(0));
                        sscIsSupervisorApprovalRequired.ShowSearchOrder = ((short)(0));
                        sscIsSupervisorApprovalRequired.DefaultValue = "";
                        sscIsSupervisorApprovalRequired.HasCheckConstraint = true;
                        oTable.Columns.Add("SUPREQD", sscIsSupervisorApprovalRequired);
                        Welririx.Core.Data.SchemaColumn sscMODBY = new Welririx.Core.Data.SchemaColumn();
                        sscMODBY.Name = "MODBY";
                        sscMODBY.CommonID = "LastModifiedBy";
                        sscMODBY.DataType = "V";
                        sscMODBY.ParentObject = oTable;
                        sscMODBY.Length = ((short)(30));
                        sscMODBY.UseSearchOrder = ((short)(0));
                        sscMODBY.ShowSearchOrder = ((short)(0));
                        sscMODBY.DefaultValue = "";
                        sscMODBY.HasCheckConstraint = false;
                        oTable.Columns.Add("MODBY", sscMODBY);
                        Welririx.Core.Data.SchemaColumn sscMODDTTM = new Welririx.Core.Data.SchemaColumn();
                        sscMODDTTM.Name = "MODDTTM";
                        sscMODDTTM.CommonID = "LastModifiedDateTime";
                        sscMODDTTM.DataType = "T";
                        sscMODDTTM.ParentObject = oTable;
                        sscMODDTTM.Length = ((short)(0));
                        sscMODDTTM.UseSearchOrder = ((short)(0));
                        sscMODDTTM.ShowSearchOrder = ((short)(0));
                        sscMODDTTM.DefaultValue = "";
                        sscMODDTTM.HasCheckConstraint = false;
                        oTable.Columns.Add("MODDTTM", sscMODDTTM);
                        m_SchemaTable = oTable;
                    }
                }

            }
            oTable = m_SchemaTable;
            return result;
        }
        
        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
            return null;
        }
        
        protected override Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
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
        /// This method sets a property value using a string for the property name.  If the property does not exist as a public property on this component then will check to see if it is a customer property
        /// </summary>
        /// <param name="name">Name of the property.  This is not case sensitive</param>
        /// <param name="value">Value of the property</param>
        /// <returns>
        /// Returns false if the property does not exist, True if it does
        /// </returns>
        public override Welririx.Core.Result SetDataValue(string name, object value)
        {
            Welririx.Core.Result oResult = Welririx.Core.Result.Success;
            switch (name.ToUpper())
            {
                case "ADDBY":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if (value is string)
                    {
                        if ((string)value != _conditionTypeBaseData.ADDBY)
                        {
                            _conditionTypeBaseData.SetDirty("ADDBY");
                            _conditionTypeBaseData.ADDBY = (string)value;
                            InternalOnPropertyChanged("ADDBY", _conditionTypeBaseData.ADDBY);
                        }
                        if (IsEmptyValue(value)) _conditionTypeBaseData.SetNull("ADDBY");
                        else _conditionTypeBaseData.SetNotNull("ADDBY");
                    }
                    else
                    {
                        oResult = new Result(28011, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name, 
                                        "System.String", 
                                        Convert.ToString(value)}));
                    }
                    break;
                case "ADDCONDFRMLA":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if (value is int)
                    {
                        if ((int)value != _conditionTypeBaseData.ADDCONDFRMLA)
                        {
                            _conditionTypeBaseData.SetDirty("ADDCONDFRMLA");
                            _conditionTypeBaseData.ADDCONDFRMLA = (int)value;
                            InternalOnPropertyChanged("ADDCONDFRMLA", _conditionTypeBaseData.ADDCONDFRMLA);
                        }
                        if (IsEmptyValue(value)) _conditionTypeBaseData.SetNull("ADDCONDFRMLA");
                        else _conditionTypeBaseData.SetNotNull("ADDCONDFRMLA");
                    }
                    else
                    {
                        oResult = new Result(28011, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name, 
                                        "System.Int32", 
                                        Convert.ToString(value)}));
                    }
                    break;
                case "ADDDTTM":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if (value is DateTime)
                    {
                        if ((DateTime)value != _conditionTypeBaseData.ADDDTTM)
                        {
                            _conditionTypeBaseData.SetDirty("ADDDTTM");
                            _conditionTypeBaseData.ADDDTTM = Convert.ToDateTime(value);
                            InternalOnPropertyChanged("ADDDTTM", _conditionTypeBaseData.ADDDTTM);
                        }
                        if (IsEmptyValue(value)) _conditionTypeBaseData.SetNull("ADDDTTM");
                        else _conditionTypeBaseData.SetNotNull("ADDDTTM");
                    }
                    else
                    {
                        oResult = new Result(28011, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name, 
                                        "System.DateTime", 
                                        Convert.ToString(value)}));
                    }
                    break;
                case "ALERTFLAG":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if (value is string)
                    {
                        if ((string)value != _conditionTypeBaseData.ALERTFLAG)
                        {
                            _conditionTypeBaseData.SetDirty("ALERTFLAG");
                            _conditionTypeBaseData.ALERTFLAG = (string)value;
                            InternalOnPropertyChanged("ALERTFLAG", _conditionTypeBaseData.ALERTFLAG);
                        }
                        if (IsEmptyValue(value)) _conditionTypeBaseData.SetNull("ALERTFLAG");
                        else _conditionTypeBaseData.SetNotNull("ALERTFLAG");
                    }
                    else
                    {
                        oResult = new Result(28011, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name, 
                                        "System.String", 
                                        Convert.ToString(value)}));
                    }
                    break;
                case "APPROJCONDTYPEKEY":
                    if (value is int)
                    {
                        if ((int)value != _conditionTypeBaseData.APPROJCONDTYPEKEY)
                        {
                            _conditionTypeBaseData.SetDirty("APPROJCONDTYPEKEY");
                            IsValid = false;
                            IsLoaded = false;
                            _conditionTypeBaseData.APPROJCONDTYPEKEY = (int)value;
                            NotifyParent();
                            InternalOnPropertyChanged("APPROJCONDTYPEKEY", _conditionTypeBaseData.APPROJCONDTYPEKEY);
                        }
                        if (IsEmptyValue(value)) _conditionTypeBaseData.SetNull("APPROJCONDTYPEKEY");
                        else _conditionTypeBaseData.SetNotNull("APPROJCONDTYPEKEY");
                    }
                    else
                    {
                        oResult = new Result(28011, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name, 
                                        "System.Int32", 
                                        Convert.ToString(value)}));
                    }
                    break;
                case "APPROJDEFNKEY":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if (value is int)
                    {
                        if ((int)value != _conditionTypeBaseData.APPROJDEFNKEY)
                        {
                            _conditionTypeBaseData.SetDirty("APPROJDEFNKEY");
                            IsValid = false;
                            _conditionTypeBaseData.APPROJDEFNKEY = (int)value;
                            InternalOnPropertyChanged("APPROJDEFNKEY", _conditionTypeBaseData.APPROJDEFNKEY);
                            if ((IsEmptyValue(value)))
                            {
                                SetDataValue("APPROJCONDTYPEKEY", NullDefault.IntDefault);
                            }
                        }
                        if (IsEmptyValue(value)) _conditionTypeBaseData.SetNull("APPROJDEFNKEY");
                        else _conditionTypeBaseData.SetNotNull("APPROJDEFNKEY");
                    }
                    else
                    {
                        oResult = new Result(28011, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name, 
                                        "System.Int32", 
                                        Convert.ToString(value)}));
                    }
                    break;
                case "APPROJPROCESSSTATEKEY":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if (value is int)
                    {
                        if ((int)value != _conditionTypeBaseData.APPROJPROCESSSTATEKEY)
                        {
                            _conditionTypeBaseData.SetDirty("APPROJPROCESSSTATEKEY");
                            _conditionTypeBaseData.APPROJPROCESSSTATEKEY = (int)value;
                            InternalOnPropertyChanged("APPROJPROCESSSTATEKEY", _conditionTypeBaseData.APPROJPROCESSSTATEKEY);
                        }
                        if (IsEmptyValue(value)) _conditionTypeBaseData.SetNull("APPROJPROCESSSTATEKEY");
                        else _conditionTypeBaseData.SetNotNull("APPROJPROCESSSTATEKEY");
                    }
                    else
                    {
                        oResult = new Result(28011, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name, 
                                        "System.Int32", 
                                        Convert.ToString(value)}));
                    }
                    break;
                case "COMMENTS":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if (value is string)
                    {
                        if ((string)value != _conditionTypeBaseData.COMMENTS)
                        {
                            _conditionTypeBaseData.SetDirty("COMMENTS");
                            _conditionTypeBaseData.COMMENTS = (string)value;
                            InternalOnPropertyChanged("COMMENTS", _conditionTypeBaseData.COMMENTS);
                        }
                        if (IsEmptyValue(value)) _conditionTypeBaseData.SetNull("COMMENTS");
                        else _conditionTypeBaseData.SetNotNull("COMMENTS");
                    }
                    else
                    {
                        oResult = new Result(28011, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name, 
                                        "System.String", 
                                        Convert.ToString(value)}));
                    }
                    break;
                case "COMMENTS_SEARCH":
                    if (value is string)
                    {
                        if ((string)value != _conditionTypeBaseData.COMMENTS_SEARCH)
                        {
                            _conditionTypeBaseData.SetDirty("COMMENTS_SEARCH");
                            _conditionTypeBaseData.COMMENTS_SEARCH = (string)value;
                            InternalOnPropertyChanged("COMMENTS", _conditionTypeBaseData.COMMENTS);
                        }
                        if (IsEmptyValue(value)) _conditionTypeBaseData.SetNull("COMMENTS_SEARCH");
                        else _conditionTypeBaseData.SetNotNull("COMMENTS_SEARCH");
                    }
                    else
                    {
                        oResult = new Result(28011, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name, 
                                        "System.String", 
                                        Convert.ToString(value)}));
                    }
                    break;
                case "CONDTYPE":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if (value is string)
                    {
                        if ((string)value != _conditionTypeBaseData.CONDTYPE)
                        {
                            _conditionTypeBaseData.SetDirty("CONDTYPE");
                            IsValid = false;
                            _conditionTypeBaseData.CONDTYPE = (string)value;
                            InternalOnPropertyChanged("CONDTYPE", _conditionTypeBaseData.CONDTYPE);
                            if ((IsEmptyValue(value)))
                            {
                                SetDataValue("APPROJCONDTYPEKEY", NullDefault.IntDefault);
                            }
                        }
                        if (IsEmptyValue(value)) _conditionTypeBaseData.SetNull("CONDTYPE");
                        else _conditionTypeBaseData.SetNotNull("CONDTYPE");
                    }
                    else
                    {
                        oResult = new Result(28011, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name, 
                                        "System.String", 
                                        Convert.ToString(value)}));
                    }
                    break;
                case "DESCRIPT":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if (value is string)
                    {
                        if ((string)value != _conditionTypeBaseData.DESCRIPT)
                        {
                            _conditionTypeBaseData.SetDirty("DESCRIPT");
                            IsValid = false;
                            _conditionTypeBaseData.DESCRIPT = (string)value;
                            InternalOnPropertyChanged("DESCRIPT", _conditionTypeBaseData.DESCRIPT);
                            if ((IsEmptyValue(value)))
                            {
                                SetDataValue("APPROJCONDTYPEKEY", NullDefault.IntDefault);
                            }
                        }
                        if (IsEmptyValue(value)) _conditionTypeBaseData.SetNull("DESCRIPT");
                        else _conditionTypeBaseData.SetNotNull("DESCRIPT");
                    }
                    else
                    {
                        oResult = new Result(28011, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name, 
                                        "System.String", 
                                        Convert.ToString(value)}));
                    }
                    break;
                case "DPDESC":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if (value is string)
                    {
                        if ((string)value != _conditionTypeBaseData.DPDESC)
                        {
                            _conditionTypeBaseData.SetDirty("DPDESC");
                            _conditionTypeBaseData.DPDESC = (string)value;
                            InternalOnPropertyChanged("DPDESC", _conditionTypeBaseData.DPDESC);
                        }
                        if (IsEmptyValue(value)) _conditionTypeBaseData.SetNull("DPDESC");
                        else _conditionTypeBaseData.SetNotNull("DPDESC");
                    }
                    else
                    {
                        oResult = new Result(28011, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name, 
                                        "System.String", 
                                        Convert.ToString(value)}));
                    }
                    break;
                case "EFFDATE":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if (value is DateTime)
                    {
                        if ((DateTime)value != _conditionTypeBaseData.EFFDATE)
                        {
                            _conditionTypeBaseData.SetDirty("EFFDATE");
                            _conditionTypeBaseData.EFFDATE = Convert.ToDateTime(value);
                            InternalOnPropertyChanged("EFFDATE", _conditionTypeBaseData.EFFDATE);
                        }
                        if (IsEmptyValue(value)) _conditionTypeBaseData.SetNull("EFFDATE");
                        else _conditionTypeBaseData.SetNotNull("EFFDATE");
                    }
                    else
                    {
                        oResult = new Result(28011, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name, 
                                        "System.DateTime", 
                                        Convert.ToString(value)}));
                    }
                    break;
                case "EXPDATE":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if (value is DateTime)
                    {
                        if ((DateTime)value != _conditionTypeBaseData.EXPDATE)
                        {
                            _conditionTypeBaseData.SetDirty("EXPDATE");
                            _conditionTypeBaseData.EXPDATE = Convert.ToDateTime(value);
                            InternalOnPropertyChanged("EXPDATE", _conditionTypeBaseData.EXPDATE);
                        }
                        if (IsEmptyValue(value)) _conditionTypeBaseData.SetNull("EXPDATE");
                        else _conditionTypeBaseData.SetNotNull("EXPDATE");
                    }
                    else
                    {
                        oResult = new Result(28011, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name, 
                                        "System.DateTime", 
                                        Convert.ToString(value)}));
                    }
                    break;
                case "INTERNALONLYFLAG":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if (value is string)
                    {
                        if ((string)value != _conditionTypeBaseData.INTERNALONLYFLAG)
                        {
                            _conditionTypeBaseData.SetDirty("INTERNALONLYFLAG");
                            _conditionTypeBaseData.INTERNALONLYFLAG = (string)value;
                            InternalOnPropertyChanged("INTERNALONLYFLAG", _conditionTypeBaseData.INTERNALONLYFLAG);
                        }
                        if (IsEmptyValue(value)) _conditionTypeBaseData.SetNull("INTERNALONLYFLAG");
                        else _conditionTypeBaseData.SetNotNull("INTERNALONLYFLAG");
                    }
                    else
                    {
                        oResult = new Result(28011, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name, 
                                        "System.String", 
                                        Convert.ToString(value)}));
                    }
                    break;
                case "MODBY":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if (value is string)
                    {
                        if ((string)value != _conditionTypeBaseData.MODBY)
                        {
                            _conditionTypeBaseData.SetDirty("MODBY");
                            _conditionTypeBaseData.MODBY = (string)value;
                            InternalOnPropertyChanged("MODBY", _conditionTypeBaseData.MODBY);
                        }
                        if (IsEmptyValue(value)) _conditionTypeBaseData.SetNull("MODBY");
                        else _conditionTypeBaseData.SetNotNull("MODBY");
                    }
                    else
                    {
                        oResult = new Result(28011, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name, 
                                        "System.String", 
                                        Convert.ToString(value)}));
                    }
                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if (value is DateTime)
                    {
                        if ((DateTime)value != _conditionTypeBaseData.MODDTTM)
                        {
                            _conditionTypeBaseData.SetDirty("MODDTTM");
                            _conditionTypeBaseData.MODDTTM = Convert.ToDateTime(value);
                            InternalOnPropertyChanged("MODDTTM", _conditionTypeBaseData.MODDTTM);
                        }
                        if (IsEmptyValue(value)) _conditionTypeBaseData.SetNull("MODDTTM");
                        else _conditionTypeBaseData.SetNotNull("MODDTTM");
                    }
                    else
                    {
                        oResult = new Result(28011, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name, 
                                        "System.DateTime", 
                                        Convert.ToString(value)}));
                    }
                    break;
                case "PRECHECK":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if (value is string)
                    {
                        if ((string)value != _conditionTypeBaseData.PRECHECK)
                        {
                            _conditionTypeBaseData.SetDirty("PRECHECK");
                            _conditionTypeBaseData.PRECHECK = (string)value;
                            InternalOnPropertyChanged("PRECHECK", _conditionTypeBaseData.PRECHECK);
                        }
                        if (IsEmptyValue(value)) _conditionTypeBaseData.SetNull("PRECHECK");
                        else _conditionTypeBaseData.SetNotNull("PRECHECK");
                    }
                    else
                    {
                        oResult = new Result(28011, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name, 
                                        "System.String", 
                                        Convert.ToString(value)}));
                    }
                    break;
                case "SUPREQD":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if (value is string)
                    {
                        if ((string)value != _conditionTypeBaseData.SUPREQD)
                        {
                            _conditionTypeBaseData.SetDirty("SUPREQD");
                            _conditionTypeBaseData.SUPREQD = (string)value;
                            InternalOnPropertyChanged("SUPREQD", _conditionTypeBaseData.SUPREQD);
                        }
                        if (IsEmptyValue(value)) _conditionTypeBaseData.SetNull("SUPREQD");
                        else _conditionTypeBaseData.SetNotNull("SUPREQD");
                    }
                    else
                    {
                        oResult = new Result(28011, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name, 
                                        "System.String", 
                                        Convert.ToString(value)}));
                    }
                    break;
                default:
                    oResult = base.SetDataValue(name, value);
                    break;
            }
            return oResult;
        }

        /// <summary>
        /// This method will set default values of each column
        /// </summary>
        public override void SetDefaultValues()
        {
            _conditionTypeBaseData.ADDBY = NullDefault.StringDefault;
            _conditionTypeBaseData.ADDCONDFRMLA = NullDefault.IntDefault;
            _conditionTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _conditionTypeBaseData.ALERTFLAG = NullDefault.StringDefault;
            _conditionTypeBaseData.APPROJCONDTYPEKEY = NullDefault.IntDefault;
            _conditionTypeBaseData.APPROJDEFNKEY = NullDefault.IntDefault;
            _conditionTypeBaseData.APPROJPROCESSSTATEKEY = NullDefault.IntDefault;
            _conditionTypeBaseData.COMMENTS = NullDefault.StringDefault;
            _conditionTypeBaseData.CONDTYPE = NullDefault.StringDefault;
            _conditionTypeBaseData.DESCRIPT = NullDefault.StringDefault;
            _conditionTypeBaseData.DPDESC = NullDefault.StringDefault;
            _conditionTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
            _conditionTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
            _conditionTypeBaseData.INTERNALONLYFLAG = NullDefault.StringDefault;
            _conditionTypeBaseData.MODBY = NullDefault.StringDefault;
            _conditionTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _conditionTypeBaseData.PRECHECK = NullDefault.StringDefault;
            _conditionTypeBaseData.SUPREQD = NullDefault.StringDefault;
            base.SetDefaultValues();
        }
    }
}
