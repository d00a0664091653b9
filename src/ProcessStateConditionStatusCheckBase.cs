using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR.Project
{
    [GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public abstract class ProcessStateConditionStatusCheckBase : Component, IProcessStateConditionStatusCheckBase
    {
        [GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class ProcessStateConditionStatusCheckBaseData :
            ComponentData<ProcessStateConditionStatusCheckBase.ProcessStateConditionStatusCheckBaseData>
        {
            public string ADDBY;
            public DateTime ADDDTTM;
            public int APPROJCONDTYPEKEY;
            public int APPROJPROCSTATECHKCONDKEY;
            public int APPROJPROCSTATECHKKEY;
            public string APRV;
            public string MODBY;
            public DateTime MODDTTM;

            public ProcessStateConditionStatusCheckBaseData() : base(8) { }

            public override int GetColumnIndex(string name)
            {
                var iReturn = -1;

                switch (name.ToUpper())
                {
                    case "ADDBY":
                        iReturn = 0;
                        break;
                    case "ADDDTTM":
                        iReturn = 1;
                        break;
                    case "APPROJCONDTYPEKEY":
                        iReturn = 2;
                        break;
                    case "APPROJPROCSTATECHKCONDKEY":
                        iReturn = 3;
                        break;
                    case "APPROJPROCSTATECHKKEY":
                        iReturn = 4;
                        break;
                    case "APRV":
                        iReturn = 5;
                        break;
                    case "MODBY":
                        iReturn = 6;
                        break;
                    case "MODDTTM":
                        iReturn = 7;
                        break;
                }

                return iReturn;
            }
            protected override void Copy(ProcessStateConditionStatusCheckBase.ProcessStateConditionStatusCheckBaseData from,
                ProcessStateConditionStatusCheckBase.ProcessStateConditionStatusCheckBaseData to)
            {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.APPROJCONDTYPEKEY = from.APPROJCONDTYPEKEY;
                to.APPROJPROCSTATECHKCONDKEY = from.APPROJPROCSTATECHKCONDKEY;
                to.APPROJPROCSTATECHKKEY = from.APPROJPROCSTATECHKKEY;
                to.APRV = from.APRV;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
            }
        }

        protected static SchemaTable m_SchemaTable;
        private readonly ProcessStateConditionStatusCheckBaseData
            _processStateConditionStatusCheckBaseData = new ProcessStateConditionStatusCheckBaseData();

        public ProcessStateConditionStatusCheckBase()
        {
            m_sTableName = "PROJPROCSTATECHKCOND";
            KeyColumns.Add(new DBRef(m_sTableName, "APPROJPROCSTATECHKCONDKEY"));
            ParentLinkages.Add(new DBParentLinkage("APPROJPROCSTATECHKKEY", "APPROJPROCSTATECHKKEY",
                "PROJPROCSTATECHECK"));
            SetDefaultValues();
        }

        public ProcessStateConditionStatusCheckBase(SerializationInfo info, StreamingContext context) :
            base(info, context)
        {
            m_sTableName = "PROJPROCSTATECHKCOND";
            KeyColumns.Add(new DBRef(m_sTableName, "APPROJPROCSTATECHKCONDKEY"));
            ParentLinkages.Add(new DBParentLinkage("APPROJPROCSTATECHKKEY", "APPROJPROCSTATECHKKEY",
                "PROJPROCSTATECHECK"));
            SetDefaultValues();
        }

        public virtual IConditionApproval ApprovalCode
        {
            get
            {
                if (CanAutoLoad("APRV")) LoadByKey();
                Result oResult = null;
                IComponent oChild = null;

                if (_processStateConditionStatusCheckBaseData.
                    APRV == NullDefault.StringDefault)
                {
                    _processStateConditionStatusCheckBaseData.APRV = " ";
                    _processStateConditionStatusCheckBaseData.SetNotNull("APRV");
                }
                oResult = GetChild("Welririx.CDR.Project.ConditionApproval", "ApprovalCode", ref oChild, true);

                if (((Result)oResult[0]).Code == 30L)
                {
                    ((IComponentCode)oChild).Code = _processStateConditionStatusCheckBaseData.APRV;
                }
                else
                {
                    if (oChild != null)
                    {
                        _processStateConditionStatusCheckBaseData.APRV = ((IComponentCode)oChild).Code;
                        InternalOnPropertyChanged("APRV", _processStateConditionStatusCheckBaseData.APRV);
                    }
                }
                return ((IConditionApproval)oChild);
            }
            set
            {
                if (CanAutoLoad("APRV")) LoadByKey();
                var bFireEvent = false;

                if ((value == null && _processStateConditionStatusCheckBaseData.APRV !=
                    NullDefault.StringDefault) ||
                    (value != null &&
                    _processStateConditionStatusCheckBaseData.APRV != ((IComponentCode)value).Code))
                {
                    _processStateConditionStatusCheckBaseData.SetDirty(
                        "APRV");
                    bFireEvent = true;
                }

                if ((value == null) || (((IComponentCode)value).Code == ""))
                {
                    RemoveChild("Welririx.CDR.Project.ConditionApproval", "ApprovalCode");
                    _processStateConditionStatusCheckBaseData.APRV = " ";
                }
                else
                {
                    SetChild("Welririx.CDR.Project.ConditionApproval", "ApprovalCode", (IComponent)value);
                    _processStateConditionStatusCheckBaseData.APRV = ((IComponentCode)value).Code;
                }
                _processStateConditionStatusCheckBaseData.SetNotNull("APRV");

                if (bFireEvent)
                {
                    InternalOnPropertyChanged("APRV", _processStateConditionStatusCheckBaseData.APRV);
                }
            }
        }

        public virtual IConditionType ConditionType
        {
            get
            {
                if (CanAutoLoad("APPROJCONDTYPEKEY")) LoadByKey();
                Result oResult = null;
                IComponent oChild = null;

                if (_processStateConditionStatusCheckBaseData.
                    APPROJCONDTYPEKEY == NullDefault.IntDefault)
                {
                    _processStateConditionStatusCheckBaseData.APPROJCONDTYPEKEY = 1;
                    _processStateConditionStatusCheckBaseData.SetNotNull("APPROJCONDTYPEKEY");
                }
                oResult = GetChild("Welririx.CDR.Project.ConditionType", "ConditionType", ref oChild, true);

                if (((Result)oResult[0]).Code == 30L)
                {
                    ((IConditionTypeBase)oChild).ConditionTypeKey = _processStateConditionStatusCheckBaseData.APPROJCONDTYPEKEY;
                }
                else
                {
                    if (oChild != null)
                    {
                        _processStateConditionStatusCheckBaseData.APPROJCONDTYPEKEY = ((IConditionTypeBase)oChild).ConditionTypeKey;
                        InternalOnPropertyChanged("APPROJCONDTYPEKEY", _processStateConditionStatusCheckBaseData.APPROJCONDTYPEKEY);
                    }
                }
                return ((IConditionType)oChild);
            }
            set
            {
                if (CanAutoLoad("APPROJCONDTYPEKEY")) LoadByKey();
                var bFireEvent = false;

                if ((value == null && _processStateConditionStatusCheckBaseData.APPROJCONDTYPEKEY !=
                    NullDefault.IntDefault) ||
                    (value != null &&
                    _processStateConditionStatusCheckBaseData.APPROJCONDTYPEKEY != ((IConditionTypeBase)value).ConditionTypeKey))
                {
                    _processStateConditionStatusCheckBaseData.SetDirty(
                        "APPROJCONDTYPEKEY");
                    bFireEvent = true;
                }

                if ((value == null) || (((IConditionTypeBase)value).ConditionTypeKey == 0))
                {
                    RemoveChild("Welririx.CDR.Project.ConditionType", "ConditionType");
                    _processStateConditionStatusCheckBaseData.APPROJCONDTYPEKEY = 1;
                }
                else
                {
                    SetChild("Welririx.CDR.Project.ConditionType", "ConditionType", (IComponent)value);
                    _processStateConditionStatusCheckBaseData.APPROJCONDTYPEKEY = ((IConditionTypeBase)value).ConditionTypeKey;
                }
                _processStateConditionStatusCheckBaseData.SetNotNull("APPROJCONDTYPEKEY");

                if (bFireEvent)
                {
                    InternalOnPropertyChanged("APPROJCONDTYPEKEY", _processStateConditionStatusCheckBaseData.APPROJCONDTYPEKEY);
                }
            }
        }

        public virtual int ProcessStateConditionStatusCheckKey
        {
            get { return _processStateConditionStatusCheckBaseData.APPROJPROCSTATECHKCONDKEY; }
            set
            {
                bool bNotifyParent = false;
                bool bFireEvent = false;

                if (_processStateConditionStatusCheckBaseData.
                    APPROJPROCSTATECHKCONDKEY != value)
                {
                    _processStateConditionStatusCheckBaseData.SetDirty(
                        "APPROJPROCSTATECHKCONDKEY");
                    bFireEvent = true;
                    IsValid = false;
                    IsLoaded = false;
                    bNotifyParent = true;
                }

                if (IsEmptyValue(value))
                {
                    _processStateConditionStatusCheckBaseData.SetNull(
                        "APPROJPROCSTATECHKCONDKEY");
                    _processStateConditionStatusCheckBaseData.
                        APPROJPROCSTATECHKCONDKEY =
                        NullDefault.IntDefault;
                }
                else
                {
                    _processStateConditionStatusCheckBaseData.
                        SetNotNull("APPROJPROCSTATECHKCONDKEY");
                    _processStateConditionStatusCheckBaseData.
                        APPROJPROCSTATECHKCONDKEY =
                        value;
                }

                if (bNotifyParent)
                {
                    NotifyParent();
                }

                if (bFireEvent)
                {
                    InternalOnPropertyChanged("APPROJPROCSTATECHKCONDKEY",
                        _processStateConditionStatusCheckBaseData.
                            APPROJPROCSTATECHKCONDKEY);
                }
            }
        }

        public virtual IProcessStateStatusCheck ProcessStateStatusCheck
        {
            get
            {
                if (CanAutoLoad("APPROJPROCSTATECHKKEY")) LoadByKey();
                Result oResult = null;
                IComponent oChild = null;

                if (_processStateConditionStatusCheckBaseData.
                    APPROJPROCSTATECHKKEY == NullDefault.IntDefault)
                {
                    _processStateConditionStatusCheckBaseData.APPROJPROCSTATECHKKEY = 1;
                    _processStateConditionStatusCheckBaseData.SetNotNull("APPROJPROCSTATECHKKEY");
                }
                oResult = GetChild("Welririx.CDR.Project.ProcessStateStatusCheck", "ProcessStateStatusCheck", ref oChild, true);

                if (((Result)oResult[0]).Code == 30L)
                {
                    ((IProcessStateStatusCheckBase)oChild).ProcessStateStatusCheckKey = _processStateConditionStatusCheckBaseData.APPROJPROCSTATECHKKEY;
                }
                else
                {
                    if (oChild != null)
                    {
                        _processStateConditionStatusCheckBaseData.APPROJPROCSTATECHKKEY = ((IProcessStateStatusCheckBase)oChild).ProcessStateStatusCheckKey;
                        InternalOnPropertyChanged("APPROJPROCSTATECHKKEY", _processStateConditionStatusCheckBaseData.APPROJPROCSTATECHKKEY);
                    }
                }
                return ((IProcessStateStatusCheck)oChild);
            }
            set
            {
                if (CanAutoLoad("APPROJPROCSTATECHKKEY")) LoadByKey();
                var bFireEvent = false;

                if ((value == null && _processStateConditionStatusCheckBaseData.APPROJPROCSTATECHKKEY !=
                    NullDefault.IntDefault) ||
                    (value != null &&
                    _processStateConditionStatusCheckBaseData.APPROJPROCSTATECHKKEY != ((IProcessStateStatusCheckBase)value).ProcessStateStatusCheckKey))
                {
                    _processStateConditionStatusCheckBaseData.SetDirty(
                        "APPROJPROCSTATECHKKEY");
                    bFireEvent = true;
                }

                if ((value == null) || (((IProcessStateStatusCheckBase)value).ProcessStateStatusCheckKey == 0))
                {
                    RemoveChild("Welririx.CDR.Project.ProcessStateStatusCheck", "ProcessStateStatusCheck");
                    _processStateConditionStatusCheckBaseData.APPROJPROCSTATECHKKEY = 1;
                }
                else
                {
                    SetChild("Welririx.CDR.Project.ProcessStateStatusCheck", "ProcessStateStatusCheck", (IComponent)value);
                    _processStateConditionStatusCheckBaseData.APPROJPROCSTATECHKKEY = ((IProcessStateStatusCheckBase)value).ProcessStateStatusCheckKey;
                }
                _processStateConditionStatusCheckBaseData.SetNotNull("APPROJPROCSTATECHKKEY");

                if (bFireEvent)
                {
                    InternalOnPropertyChanged("APPROJPROCSTATECHKKEY", _processStateConditionStatusCheckBaseData.APPROJPROCSTATECHKKEY);
                }
            }
        }

        public override string SystemLicense
        {
            get { return "CDR Project"; }
        }

        [ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
        public override IComponentData UnderlyingDataStore
        {
            get { return _processStateConditionStatusCheckBaseData; }
        }

        protected override Result CheckAllRequired()
        {
            var oResult = Result.Success;
            var oChildResult = Result.Success;
            oResult = base.CheckAllRequired();

            if (IsNull("APPROJPROCSTATECHKCONDKEY") && ComponentStatus != ComponentProcessStatus.Resurrected)
                oResult = oResult.Add(new Result(3618001L, ResultSeverity.Critical,
                    LoadLocalString("Component_ErrorRequired",
                        "ProcessStateConditionStatusCheckKey", "ProcessStateConditionStatusCheck")));

            if (ProcessStateStatusCheck != null)
            {
                oChildResult = ((IComponent)ProcessStateStatusCheck).CheckRequiredIDs();
            }

            if (((IComponent)ProcessStateStatusCheck).IsNullRec || IsNull("APPROJPROCSTATECHKKEY") || (!oChildResult.IsSuccess))
            {
                oResult = oResult.Add(oChildResult);
                oResult = oResult.Add(new Result(3618002L, ResultSeverity.Critical,
                    LoadLocalString("Component_ErrorRequired",
                        "ProcessStateStatusCheck", "ProcessStateConditionStatusCheck")));
            }
            return oResult;
        }

        protected override Result CheckChildrenInDatabase()
        {
            var oResult = Result.Success;
            var oChildResult = Result.Success;
            oResult = base.CheckChildrenInDatabase();

            if (ApprovalCode != null)
            {
                oChildResult = ((IComponent)ApprovalCode).CheckInDatabase();
                if (!oChildResult.IsSuccess)
                {
                    oResult = oResult.Add(new Result(3618004L, ResultSeverity.Critical,
                        LoadLocalString("Component_ErrorInvalidRecord", "ApprovalCode")));
                    oResult = oResult.Add(oChildResult);
                }
                else if (IsDirty("APRV") &&
                    !((IComponent)ApprovalCode).IsEffective &&
                    ((IReadOnlyComponent)ApprovalCode).IsLoaded)
                {
                    oResult = oResult.Add(new Result(2029L, ResultSeverity.Critical,
                        LoadLocalString("Component_ErrorNotEffective", "ApprovalCode")));
                }
                else
                {
                    ApprovalCode = ApprovalCode;
                }
            }

            if (ConditionType != null)
            {
                oChildResult = ((IComponent)ConditionType).CheckInDatabase();
                if (!oChildResult.IsSuccess)
                {
                    oResult = oResult.Add(new Result(3618000L, ResultSeverity.Critical,
                        LoadLocalString("Component_ErrorInvalidRecord", "ConditionType")));
                    oResult = oResult.Add(oChildResult);
                }
                else if (IsDirty("APPROJCONDTYPEKEY") &&
                    !((IComponent)ConditionType).IsEffective &&
                    ((IReadOnlyComponent)ConditionType).IsLoaded)
                {
                    oResult = oResult.Add(new Result(2029L, ResultSeverity.Critical,
                        LoadLocalString("Component_ErrorNotEffective", "ConditionType")));
                }
                else
                {
                    ConditionType = ConditionType;
                }
            }

            if (ProcessStateStatusCheck != null)
            {
                oChildResult = ((IComponent)ProcessStateStatusCheck).CheckInDatabase();
                if (!oChildResult.IsSuccess)
                {
                    oResult = oResult.Add(new Result(3618003L, ResultSeverity.Critical,
                        LoadLocalString("Component_ErrorInvalidRecord", "ProcessStateStatusCheck")));
                    oResult = oResult.Add(oChildResult);
                }
                else if (IsDirty("APPROJPROCSTATECHKKEY") &&
                    !((IComponent)ProcessStateStatusCheck).IsEffective &&
                    ((IReadOnlyComponent)ProcessStateStatusCheck).IsLoaded)
                {
                    oResult = oResult.Add(new Result(2029L, ResultSeverity.Critical,
                        LoadLocalString("Component_ErrorNotEffective", "ProcessStateStatusCheck")));
                }
                else
                {
                    ProcessStateStatusCheck = ProcessStateStatusCheck;
                }
            }
            return oResult;
        }

        public override object GetDataValue(string name)
        {
            object value = null;

            switch (name.ToUpper())
            {
                case "ADDBY":
                    if (CanAutoLoad(name)) LoadByKey();
                    value = _processStateConditionStatusCheckBaseData.ADDBY;
                    break;
                case "ADDDTTM":
                    if (CanAutoLoad(name)) LoadByKey();
                    value = _processStateConditionStatusCheckBaseData.ADDDTTM;
                    break;
                case "APPROJCONDTYPEKEY":
                    if (CanAutoLoad(name)) LoadByKey();
                    value = _processStateConditionStatusCheckBaseData.APPROJCONDTYPEKEY;
                    break;
                case "APPROJPROCSTATECHKCONDKEY":
                    value = _processStateConditionStatusCheckBaseData.APPROJPROCSTATECHKCONDKEY;
                    break;
                case "APPROJPROCSTATECHKKEY":
                    if (CanAutoLoad(name)) LoadByKey();
                    value = _processStateConditionStatusCheckBaseData.APPROJPROCSTATECHKKEY;
                    break;
                case "APRV":
                    if (CanAutoLoad(name)) LoadByKey();
                    value = _processStateConditionStatusCheckBaseData.APRV;
                    break;
                case "MODBY":
                    if (CanAutoLoad(name)) LoadByKey();
                    value = _processStateConditionStatusCheckBaseData.MODBY;
                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name)) LoadByKey();
                    value = _processStateConditionStatusCheckBaseData.MODDTTM;
                    break;
                default:
                    value = base.GetDataValue(name);
                    break;
            }
            return value;
        }

        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
            var oResult = Result.Success;

            if (!oFKRelationships.ContainsKey("FK_PROJPROCSTATECHKCOND_RESULT1"))
            {
                var oRelationPool = new CRelation();
                oRelationPool.Name = "FK_PROJPROCSTATECHKCOND_RESULT";
                oRelationPool.FromProdFamAndTable = "CDR.Project.PROJPROCSTATECHKCOND";
                oRelationPool.FromKey = "APRV";
                oRelationPool.ToProdFamAndTable = "CDR.Project.PROJCONDAPPROVAL";
                oRelationPool.ToKey = "CODE";
                oRelationPool.CommonID = "ProcessStateConditionStatusChecks";
                oFKRelationships.Add("FK_PROJPROCSTATECHKCOND_RESULT1", oRelationPool);
            }

            if (!oFKRelationships.ContainsKey("FK_PROJPROCSTATECHKCOND_CONDTY1"))
            {
                var oRelationPool = new CRelation();
                oRelationPool.Name = "FK_PROJPROCSTATECHKCOND_CONDTY";
                oRelationPool.FromProdFamAndTable = "CDR.Project.PROJPROCSTATECHKCOND";
                oRelationPool.FromKey = "APPROJCONDTYPEKEY";
                oRelationPool.ToProdFamAndTable = "CDR.Project.PROJCONDTYPE";
                oRelationPool.ToKey = "APPROJCONDTYPEKEY";
                oRelationPool.CommonID = "ProcessStateConditionStatusChecks";
                oFKRelationships.Add("FK_PROJPROCSTATECHKCOND_CONDTY1", oRelationPool);
            }

            if (!oFKRelationships.ContainsKey("FK_PROJPROCSTATECHKCOND_CHKKEY1"))
            {
                var oRelationPool = new CRelation();
                oRelationPool.Name = "FK_PROJPROCSTATECHKCOND_CHKKEY";
                oRelationPool.FromProdFamAndTable = "CDR.Project.PROJPROCSTATECHKCOND";
                oRelationPool.FromKey = "APPROJPROCSTATECHKKEY";
                oRelationPool.ToProdFamAndTable = "CDR.Project.PROJPROCSTATECHECK";
                oRelationPool.ToKey = "APPROJPROCSTATECHKKEY";
                oRelationPool.CommonID = "ProcessStateConditionStatusChecks";
                oFKRelationships.Add("FK_PROJPROCSTATECHKCOND_CHKKEY1", oRelationPool);
            }
            return oResult;
        }

        private static object m_SchemaTableSync = new object();

        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            var oResult = Result.Success;

            if (m_SchemaTable == null)
            {
                lock (m_SchemaTableSync)
                {
                    if (m_SchemaTable == null)
                    {
                        oTable = new SchemaTable();
                        oTable.Name = "PROJPROCSTATECHKCOND";
                        oTable.Owner = "CDR_Project";
                        oTable.CommonID = "ProcessStateConditionStatusCheck";
                        oTable.ProductFamily = "CDR.Project";
                        oTable.HasNullRec = false;
                        oTable.Moniker = "Welririx.CDR.Project.ProcessStateConditionStatusCheck";
                        oTable.TableType = TableType.Primary;
                        {
                            var oField = new SchemaColumn();
                            oField.Name = "ADDBY";
                            oField.CommonID = "AddedBy";
                            oField.DataType = "V";
                            oField.ParentObject = oTable;
                            oField.Length = (short)30;
                            oField.UseSearchOrder = (short)0;
                            oField.ShowSearchOrder = (short)0;
                            oField.DefaultValue = @"";
                            oField.HasCheckConstraint = false;
                            oTable.Columns.Add("ADDBY", oField);
                        }

                        {
                            var oField = new SchemaColumn();
                            oField.Name = "ADDDTTM";
                            oField.CommonID = "AddedDateTime";
                            oField.DataType = "T";
                            oField.ParentObject = oTable;
                            oField.Length = (short)0;
                            oField.UseSearchOrder = (short)0;
                            oField.ShowSearchOrder = (short)0;
                            oField.DefaultValue = @"GETDATE()";
                            oField.HasCheckConstraint = false;
                            oTable.Columns.Add("ADDDTTM", oField);
                        }

                        {
                            var oField = new SchemaColumn();
                            oField.Name = "APRV";
                            oField.CommonID = "ApprovalCode";
                            oField.DataType = "V";
                            oField.ParentObject = oTable;
                            oField.Length = (short)10;
                            oField.UseSearchOrder = (short)0;
                            oField.ShowSearchOrder = (short)0;
                            oField.DefaultValue = @" ";
                            oField.HasCheckConstraint = false;
                            oField.FKey = "CDR.Project.PROJCONDAPPROVAL";
                            oField.FKeyAsCommonID = "CDR.Project.ConditionApproval";
                            oField.FKeyColName = "CODE";
                            oTable.Columns.Add("APRV", oField);
                        }

                        {
                            var oField = new SchemaColumn();
                            oField.Name = "APPROJCONDTYPEKEY";
                            oField.CommonID = "ConditionType";
                            oField.DataType = "I";
                            oField.ParentObject = oTable;
                            oField.Length = (short)0;
                            oField.UseSearchOrder = (short)0;
                            oField.ShowSearchOrder = (short)0;
                            oField.DefaultValue = @"1";
                            oField.HasCheckConstraint = false;
                            oField.FKey = "CDR.Project.PROJCONDTYPE";
                            oField.FKeyAsCommonID = "CDR.Project.ConditionType";
                            oField.FKeyColName = "APPROJCONDTYPEKEY";
                            oTable.Columns.Add("APPROJCONDTYPEKEY", oField);
                        }

                        {
                            var oField = new SchemaColumn();
                            oField.Name = "MODBY";
                            oField.CommonID = "LastModifiedBy";
                            oField.DataType = "V";
                            oField.ParentObject = oTable;
                            oField.Length = (short)30;
                            oField.UseSearchOrder = (short)0;
                            oField.ShowSearchOrder = (short)0;
                            oField.DefaultValue = @"";
                            oField.HasCheckConstraint = false;
                            oTable.Columns.Add("MODBY", oField);
                        }

                        {
                            var oField = new SchemaColumn();
                            oField.Name = "MODDTTM";
                            oField.CommonID = "LastModifiedDateTime";
                            oField.DataType = "T";
                            oField.ParentObject = oTable;
                            oField.Length = (short)0;
                            oField.UseSearchOrder = (short)0;
                            oField.ShowSearchOrder = (short)0;
                            oField.DefaultValue = @"";
                            oField.HasCheckConstraint = false;
                            oTable.Columns.Add("MODDTTM", oField);
                        }

                        {
                            var oField = new SchemaColumn();
                            oField.Name = "APPROJPROCSTATECHKCONDKEY";
                            oField.CommonID = "ProcessStateConditionStatusCheckKey";
                            oField.DataType = "I";
                            oField.ParentObject = oTable;
                            oField.Length = (short)0;
                            oField.UseSearchOrder = (short)0;
                            oField.ShowSearchOrder = (short)0;
                            oField.DefaultValue = @"";
                            oField.HasCheckConstraint = false;
                            oField.Key = "PRIMARY";
                            oField.RefTable = "ZEQ_PROJPROCSTATECHKCOND";
                            oTable.PrimaryKeyColl.Add("APPROJPROCSTATECHKCONDKEY");
                            oTable.Columns.Add("APPROJPROCSTATECHKCONDKEY", oField);
                        }

                        {
                            var oField = new SchemaColumn();
                            oField.Name = "APPROJPROCSTATECHKKEY";
                            oField.CommonID = "ProcessStateStatusCheck";
                            oField.DataType = "I";
                            oField.ParentObject = oTable;
                            oField.Length = (short)0;
                            oField.UseSearchOrder = (short)0;
                            oField.ShowSearchOrder = (short)0;
                            oField.DefaultValue = @"1";
                            oField.HasCheckConstraint = false;
                            oField.FKey = "CDR.Project.PROJPROCSTATECHECK";
                            oField.FKeyAsCommonID = "CDR.Project.ProcessStateStatusCheck";
                            oField.FKeyColName = "APPROJPROCSTATECHKKEY";
                            oTable.Columns.Add("APPROJPROCSTATECHKKEY", oField);
                        }
                        m_SchemaTable = oTable;
                    }
                }
            }
            oTable = m_SchemaTable;
            return oResult;
        }

        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
            var sReturnString = (string)null;
            return sReturnString;
        }

        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            var oResult = Result.Success;
            oTable = null;
            oResult = GetSchemaTable(out oTable);

            if (oResult.IsSuccess)
            {
                oResult = AppendParentClassColumnsToSchema(ref oTable);
            }
            return oResult;
        }

        public override Result SetDataValue(string name, object value)
        {
            var oResult = Result.Success;

            switch (name.ToUpper())
            {
                case "ADDBY":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is string)
                    {
                        if ((string)value != _processStateConditionStatusCheckBaseData.ADDBY)
                        {
                            _processStateConditionStatusCheckBaseData.SetDirty("ADDBY");
                            _processStateConditionStatusCheckBaseData.ADDBY = (string)value;
                            InternalOnPropertyChanged("ADDBY", _processStateConditionStatusCheckBaseData.ADDBY);
                        }

                        if (IsEmptyValue(value))
                        {
                            _processStateConditionStatusCheckBaseData.SetNull("ADDBY");
                        }
                        else
                        {
                            _processStateConditionStatusCheckBaseData.SetNotNull("ADDBY");
                        }

                    }
                    else
                    {
                        oResult = new Result(28011L, ResultSeverity.Error,
                            LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                case "ADDDTTM":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is DateTime)
                    {
                        if ((DateTime)value != _processStateConditionStatusCheckBaseData.ADDDTTM)
                        {
                            _processStateConditionStatusCheckBaseData.SetDirty("ADDDTTM");
                            _processStateConditionStatusCheckBaseData.ADDDTTM = (DateTime)value;
                            InternalOnPropertyChanged("ADDDTTM", _processStateConditionStatusCheckBaseData.ADDDTTM);
                        }

                        if (IsEmptyValue(value))
                        {
                            _processStateConditionStatusCheckBaseData.SetNull("ADDDTTM");
                        }
                        else
                        {
                            _processStateConditionStatusCheckBaseData.SetNotNull("ADDDTTM");
                        }

                    }
                    else
                    {
                        oResult = new Result(28011L, ResultSeverity.Error,
                            LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    break;
                case "APPROJCONDTYPEKEY":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is int)
                    {
                        if ((int)value != _processStateConditionStatusCheckBaseData.APPROJCONDTYPEKEY)
                        {
                            _processStateConditionStatusCheckBaseData.SetDirty("APPROJCONDTYPEKEY");
                            _processStateConditionStatusCheckBaseData.APPROJCONDTYPEKEY = (int)value;
                            InternalOnPropertyChanged("APPROJCONDTYPEKEY", _processStateConditionStatusCheckBaseData.APPROJCONDTYPEKEY);
                        }

                        if (IsEmptyValue(value))
                        {
                            _processStateConditionStatusCheckBaseData.SetNull("APPROJCONDTYPEKEY");
                        }
                        else
                        {
                            _processStateConditionStatusCheckBaseData.SetNotNull("APPROJCONDTYPEKEY");
                        }

                    }
                    else
                    {
                        oResult = new Result(28011L, ResultSeverity.Error,
                            LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                case "APPROJPROCSTATECHKCONDKEY":
                    if (value is int)
                    {
                        if ((int)value != _processStateConditionStatusCheckBaseData.APPROJPROCSTATECHKCONDKEY)
                        {
                            _processStateConditionStatusCheckBaseData.SetDirty("APPROJPROCSTATECHKCONDKEY");
                            IsValid = false;
                            IsLoaded = false;
                            _processStateConditionStatusCheckBaseData.APPROJPROCSTATECHKCONDKEY = (int)value;
                            NotifyParent();
                            InternalOnPropertyChanged("APPROJPROCSTATECHKCONDKEY", _processStateConditionStatusCheckBaseData.APPROJPROCSTATECHKCONDKEY);
                        }

                        if (IsEmptyValue(value))
                        {
                            _processStateConditionStatusCheckBaseData.SetNull("APPROJPROCSTATECHKCONDKEY");
                        }
                        else
                        {
                            _processStateConditionStatusCheckBaseData.SetNotNull("APPROJPROCSTATECHKCONDKEY");
                        }

                    }
                    else
                    {
                        oResult = new Result(28011L, ResultSeverity.Error,
                            LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                case "APPROJPROCSTATECHKKEY":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is int)
                    {
                        if ((int)value != _processStateConditionStatusCheckBaseData.APPROJPROCSTATECHKKEY)
                        {
                            _processStateConditionStatusCheckBaseData.SetDirty("APPROJPROCSTATECHKKEY");
                            _processStateConditionStatusCheckBaseData.APPROJPROCSTATECHKKEY = (int)value;
                            InternalOnPropertyChanged("APPROJPROCSTATECHKKEY", _processStateConditionStatusCheckBaseData.APPROJPROCSTATECHKKEY);
                        }

                        if (IsEmptyValue(value))
                        {
                            _processStateConditionStatusCheckBaseData.SetNull("APPROJPROCSTATECHKKEY");
                        }
                        else
                        {
                            _processStateConditionStatusCheckBaseData.SetNotNull("APPROJPROCSTATECHKKEY");
                        }

                    }
                    else
                    {
                        oResult = new Result(28011L, ResultSeverity.Error,
                            LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                case "APRV":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is string)
                    {
                        if ((string)value != _processStateConditionStatusCheckBaseData.APRV)
                        {
                            _processStateConditionStatusCheckBaseData.SetDirty("APRV");
                            _processStateConditionStatusCheckBaseData.APRV = (string)value;
                            InternalOnPropertyChanged("APRV", _processStateConditionStatusCheckBaseData.APRV);
                        }

                        if (IsEmptyValue(value))
                        {
                            _processStateConditionStatusCheckBaseData.SetNull("APRV");
                        }
                        else
                        {
                            _processStateConditionStatusCheckBaseData.SetNotNull("APRV");
                        }

                    }
                    else
                    {
                        oResult = new Result(28011L, ResultSeverity.Error,
                            LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                case "MODBY":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is string)
                    {
                        if ((string)value != _processStateConditionStatusCheckBaseData.MODBY)
                        {
                            _processStateConditionStatusCheckBaseData.SetDirty("MODBY");
                            _processStateConditionStatusCheckBaseData.MODBY = (string)value;
                            InternalOnPropertyChanged("MODBY", _processStateConditionStatusCheckBaseData.MODBY);
                        }

                        if (IsEmptyValue(value))
                        {
                            _processStateConditionStatusCheckBaseData.SetNull("MODBY");
                        }
                        else
                        {
                            _processStateConditionStatusCheckBaseData.SetNotNull("MODBY");
                        }

                    }
                    else
                    {
                        oResult = new Result(28011L, ResultSeverity.Error,
                            LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is DateTime)
                    {
                        if ((DateTime)value != _processStateConditionStatusCheckBaseData.MODDTTM)
                        {
                            _processStateConditionStatusCheckBaseData.SetDirty("MODDTTM");
                            _processStateConditionStatusCheckBaseData.MODDTTM = (DateTime)value;
                            InternalOnPropertyChanged("MODDTTM", _processStateConditionStatusCheckBaseData.MODDTTM);
                        }

                        if (IsEmptyValue(value))
                        {
                            _processStateConditionStatusCheckBaseData.SetNull("MODDTTM");
                        }
                        else
                        {
                            _processStateConditionStatusCheckBaseData.SetNotNull("MODDTTM");
                        }

                    }
                    else
                    {
                        oResult = new Result(28011L, ResultSeverity.Error,
                            LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    break;
                default:
                    oResult = base.SetDataValue(name, value);
                    break;
            }
            return oResult;
        }

        public override void SetDefaultValues()
        {
            _processStateConditionStatusCheckBaseData.ADDBY = NullDefault.StringDefault;
            _processStateConditionStatusCheckBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _processStateConditionStatusCheckBaseData.APPROJCONDTYPEKEY = NullDefault.IntDefault;
            _processStateConditionStatusCheckBaseData.APPROJPROCSTATECHKCONDKEY = NullDefault.IntDefault;
            _processStateConditionStatusCheckBaseData.APPROJPROCSTATECHKKEY = NullDefault.IntDefault;
            _processStateConditionStatusCheckBaseData.APRV = NullDefault.StringDefault;
            _processStateConditionStatusCheckBaseData.MODBY = NullDefault.StringDefault;
            _processStateConditionStatusCheckBaseData.MODDTTM = NullDefault.DateTimeDefault;

            base.SetDefaultValues();
        }
    }
}
