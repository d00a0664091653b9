#pragma warning disable 1591

using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR.Project
{
    /// <summary>
    /// This is a generated Base class for componet class InspectionDetailLog.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Component Generator Rev 8.4.0.0","8.4.0.0")]
    public abstract class InspectionDetailLogBase : Welririx.Core.Business.Component, IInspectionDetailLogBase
    {
        #region Public Class Members

        /// <summary>
        /// The column names of an inspection detail log record.
        /// </summary>
        public enum PropertyNames
        {
            ADDBY, ADDDTTM, APPROJINSPDTLKEY, DTLMODBY, DTLMODDTTM, MODBY, MODDTTM, PROJINSPDETAILLOGKEY
        }

        [System.CodeDom.Compiler.GeneratedCode("Component Generator Rev 8.4.0.0","8.4.0.0")]
        public class InspectionDetailLogBaseData : ComponentData<InspectionDetailLogBaseData>
        {
            public string ADDBY;
            public System.DateTime ADDDTTM;
            public int APPROJINSPDTLKEY;
            public string DTLMODBY;
            public System.DateTime DTLMODDTTM;
            public string MODBY;
            public System.DateTime MODDTTM;
            public int PROJINSPDETAILLOGKEY;

            public InspectionDetailLogBaseData() : base(8) {}

            public override int GetColumnIndex(string name)
            {
                int nIndex = -1;
                switch(name.ToUpper())
                {
                    case "ADDBY" :
                        nIndex = 0;
                        break;
                    case "ADDDTTM" :
                        nIndex = 1;
                        break;
                    case "APPROJINSPDTLKEY" :
                        nIndex = 2;
                        break;
                    case "DTLMODBY" :
                        nIndex = 3;
                        break;
                    case "DTLMODDTTM" :
                        nIndex = 4;
                        break;
                    case "MODBY" :
                        nIndex = 5;
                        break;
                    case "MODDTTM" :
                        nIndex = 6;
                        break;
                    case "PROJINSPDETAILLOGKEY" :
                        nIndex = 7;
                        break;
                }
                return nIndex;
            }

            protected override void Copy(InspectionDetailLogBaseData from, InspectionDetailLogBaseData to)
            {

                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.APPROJINSPDTLKEY = from.APPROJINSPDTLKEY;
                to.DTLMODBY = from.DTLMODBY;
                to.DTLMODDTTM = from.DTLMODDTTM;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.PROJINSPDETAILLOGKEY = from.PROJINSPDETAILLOGKEY;
            }
        }

        #endregion

        protected static SchemaTable m_SchemaTable;

        /// <summary>
        /// Constructor requires no params to create new object or load from DB.
        /// </summary>
        public InspectionDetailLogBase() : base()
        {
            m_sTableName = "PROJINSPDETAILLOG";
            KeyColumns.Add(new DBRef(m_sTableName, "PROJINSPDETAILLOGKEY"));

            ParentLinkages.Add(new DBParentLinkage("APPROJINSPDTLKEY", 
                                                   "APPROJINSPDTLKEY",
                                                   "PROJINSPDETAIL"));
            // Setup default values on various objects.
            SetDefaultValues();
        }

        public InspectionDetailLogBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) 
                        : base(info, context)
        {
            m_sTableName = "PROJINSPDETAILLOG";
            KeyColumns.Add(new DBRef(m_sTableName, "PROJINSPDETAILLOGKEY"));

            ParentLinkages.Add(new DBParentLinkage("APPROJINSPDTLKEY", 
                                                   "APPROJINSPDTLKEY",
                                                   "PROJINSPDETAIL"));
            // Setup default values on various objects.
            SetDefaultValues();
        }


        #region Public Properties

        public virtual string DetailLastModifiedBy
        {
            get 
            {
                if (CanAutoLoad("DTLMODBY"))
                {
                    LoadByKey();
                }
                return _inspectionDetailLogBaseData.DTLMODBY;
            }
            set
            {
                if (CanAutoLoad("DTLMODBY"))
                {
                    LoadByKey();
                }
                bool bPropertyChanged = false;
                if (_inspectionDetailLogBaseData.DTLMODBY != value)
                {
                    _inspectionDetailLogBaseData.SetDirty("DTLMODBY");
                    bPropertyChanged = true;
                }
                
                // For NULL support
                if (IsEmptyValue(value))
                {
                    _inspectionDetailLogBaseData.SetNull("DTLMODBY");
                    _inspectionDetailLogBaseData.DTLMODBY = NullDefault.StringDefault;
                }
                else
                {
                    _inspectionDetailLogBaseData.SetNotNull("DTLMODBY");
                    _inspectionDetailLogBaseData.DTLMODBY = value;
                }
                if (bPropertyChanged)
                {
                    InternalOnPropertyChanged("DTLMODBY", _inspectionDetailLogBaseData.DTLMODBY);
                }
            }
        }

        public virtual System.DateTime DetailLastModifiedDateTime
        {
            get 
            {
                if (CanAutoLoad("DTLMODDTTM"))
                {
                    LoadByKey();
                }
                return _inspectionDetailLogBaseData.DTLMODDTTM;
            }
            set
            {
                if (CanAutoLoad("DTLMODDTTM"))
                {
                    LoadByKey();
                }
                bool bPropertyChanged = false;
                if (_inspectionDetailLogBaseData.DTLMODDTTM != value)
                {
                    _inspectionDetailLogBaseData.SetDirty("DTLMODDTTM");
                    bPropertyChanged = true;
                }
                
                // For NULL support
                if (IsEmptyValue(value))
                {
                    _inspectionDetailLogBaseData.SetNull("DTLMODDTTM");
                    _inspectionDetailLogBaseData.DTLMODDTTM = NullDefault.DateTimeDefault;
                }
                else
                {
                    _inspectionDetailLogBaseData.SetNotNull("DTLMODDTTM");
                    _inspectionDetailLogBaseData.DTLMODDTTM = value;
                }
                if (bPropertyChanged)
                {
                    InternalOnPropertyChanged("DTLMODDTTM", _inspectionDetailLogBaseData.DTLMODDTTM);
                }
            }
        }

        public virtual IInspectionDetail InspectionDetail
        {
            get 
            {
                if (CanAutoLoad("APPROJINSPDTLKEY"))
                {
                    LoadByKey();
                }

                Result result = null;
                IComponent component = null;
                // For Default value
                if (_inspectionDetailLogBaseData.APPROJINSPDTLKEY == NullDefault.IntDefault)
                {
                    _inspectionDetailLogBaseData.APPROJINSPDTLKEY = 1;
                    _inspectionDetailLogBaseData.SetNotNull("APPROJINSPDTLKEY");
                }

                result = GetChild("Welririx.CDR.Project.InspectionDetail", "InspectionDetail", ref component, true);
                if (result[0].Code == 30)
                {
                    //not found, set property
                    //old_instance.Key = oldKey, new_instance = null
                    ((IInspectionDetailBase)((IInspectionDetail) component)).InspectionDetailKey = _inspectionDetailLogBaseData.APPROJINSPDTLKEY;
                }
                else
                {
                    // update the key
                    if (component != null)
                    {
                        _inspectionDetailLogBaseData.APPROJINSPDTLKEY = ((IInspectionDetailBase)((IInspectionDetail) component)).InspectionDetailKey;
                        InternalOnPropertyChanged("APPROJINSPDTLKEY", _inspectionDetailLogBaseData.APPROJINSPDTLKEY);
                    }
                }

                return (IInspectionDetail)component; 
            }
            set
            {

                if (CanAutoLoad("APPROJINSPDTLKEY"))
                {
                    LoadByKey();
                }
                bool bPropertyChanged = false;
                if (value == null && _inspectionDetailLogBaseData.APPROJINSPDTLKEY != NullDefault.IntDefault ||
                        value != null && _inspectionDetailLogBaseData.APPROJINSPDTLKEY != ((IInspectionDetailBase)value).InspectionDetailKey)
                {
                    _inspectionDetailLogBaseData.SetDirty("APPROJINSPDTLKEY");
                    bPropertyChanged = true;
                }

                // For NULL support
                if (value == null || ((IInspectionDetailBase)value).InspectionDetailKey == 0)
                {
                    //Remove all old link
                    RemoveChild("Welririx.CDR.Project.InspectionDetail", "InspectionDetail");

                    // For 0 support
                    _inspectionDetailLogBaseData.APPROJINSPDTLKEY = 1;
                }
                else
                {
                    // Set child object
                    SetChild("Welririx.CDR.Project.InspectionDetail", "InspectionDetail", (IComponent)value);
                    // Link the IDs
                    _inspectionDetailLogBaseData.APPROJINSPDTLKEY = ((IInspectionDetailBase)value).InspectionDetailKey; 
                }
                _inspectionDetailLogBaseData.SetNotNull("APPROJINSPDTLKEY");

                if (bPropertyChanged)
                {
                    InternalOnPropertyChanged("APPROJINSPDTLKEY", _inspectionDetailLogBaseData.APPROJINSPDTLKEY);
                }
            }
        }

        public virtual int InspectionDetailLogKey
        {
            get
            {
                return _inspectionDetailLogBaseData.PROJINSPDETAILLOGKEY;
            }
            set
            {
                bool bNotifyParent = false;
                bool bPropertyChanged = false;
                if (_inspectionDetailLogBaseData.PROJINSPDETAILLOGKEY != value)
                {
                    _inspectionDetailLogBaseData.SetDirty("PROJINSPDETAILLOGKEY");
                    bPropertyChanged = true;
                    IsValid = false;
                    IsLoaded = false;
                    bNotifyParent = true;
                }
                
                // For NULL support
                if (IsEmptyValue(value))
                {
                    _inspectionDetailLogBaseData.SetNull("PROJINSPDETAILLOGKEY");
                    _inspectionDetailLogBaseData.PROJINSPDETAILLOGKEY = NullDefault.IntDefault;
                }
                else
                {
                    _inspectionDetailLogBaseData.SetNotNull("PROJINSPDETAILLOGKEY");
                    _inspectionDetailLogBaseData.PROJINSPDETAILLOGKEY = value;
                }
                if (bNotifyParent) NotifyParent();
                if (bPropertyChanged)
                {
                    InternalOnPropertyChanged("PROJINSPDETAILLOGKEY", _inspectionDetailLogBaseData.PROJINSPDETAILLOGKEY);
                }
            }
        }
        #endregion

        #region Overrides
        public override string SystemLicense
        {
            get
            {
                return "CDR Project";
            }
        }

        #endregion

        #region Data Store
        [Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.SyncServer)]
        public override IComponentData UnderlyingDataStore
        {
            get 
            {
                return this._inspectionDetailLogBaseData;
            }
        }

        private InspectionDetailLogBaseData _inspectionDetailLogBaseData = new InspectionDetailLogBaseData();
        #endregion


        #region Validation

        protected override Result CheckAllRequired()
        {
            Result result = Result.Success;
            Result subResult = Result.Success;
            result = base.CheckAllRequired();
            if (IsNull("PROJINSPDETAILLOGKEY") && ComponentStatus != ComponentProcessStatus.Delete)
            {
                result = result.Add(new Result(4011001, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "InspectionDetailLogKey", "InspectionDetailLog")));
            }
            return result;
        }

        protected override Result CheckChildrenInDatabase()
        {
            Result result = Result.Success;
            Result subResult = Result.Success;
            result = base.CheckChildrenInDatabase();
            if (InspectionDetail != null)
            {
                // Check if InspectionDetail's argument is actually committed in the database.
                subResult = ((IComponent) InspectionDetail).CheckInDatabase();
                if (!subResult.IsSuccess)
                {
                    result = result.Add(new Result(4011000, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "InspectionDetail")));
                    result = result.Add(subResult);
                }
                else if (IsDirty("APPROJINSPDTLKEY")) 
                {
                   
                    if(!((Welririx.Core.Business.IComponent) InspectionDetail).IsEffective 
                        && ((Welririx.Core.Business.IReadOnlyComponent) InspectionDetail).IsLoaded)
                    {
                        result = result.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "InspectionDetail")));
                    }
                    else
                    {
                        //issue call for adding the key
                        InspectionDetail = InspectionDetail;
                    }

                }                
                else
                {
                    InspectionDetail = InspectionDetail;
                }    
            }
            return result;
        }
        #endregion

        #region Get/SetDataValue
        public override object GetDataValue(string name)
        {
            object oValue = null;
            switch(name.ToUpper())
            {
                case "ADDBY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oValue = _inspectionDetailLogBaseData.ADDBY;
                    break;
                case "ADDDTTM":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oValue = _inspectionDetailLogBaseData.ADDDTTM;
                    break;
                case "APPROJINSPDTLKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oValue = _inspectionDetailLogBaseData.APPROJINSPDTLKEY;
                    break;
                case "DTLMODBY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oValue = _inspectionDetailLogBaseData.DTLMODBY;
                    break;
                case "DTLMODDTTM":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oValue = _inspectionDetailLogBaseData.DTLMODDTTM;
                    break;
                case "MODBY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oValue = _inspectionDetailLogBaseData.MODBY;
                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oValue = _inspectionDetailLogBaseData.MODDTTM;
                    break;
                case "PROJINSPDETAILLOGKEY":
                        oValue = _inspectionDetailLogBaseData.PROJINSPDETAILLOGKEY;
                    break;
                default:
                    oValue = base.GetDataValue(name);
                    break;
            }
            return oValue;
        }
        #endregion

        /// <summary>
        /// The methods within the RelationPool make it possible to do a full join for any
        /// configuration. It is not advised that you attempt to add or change the default
        /// relationships.
        /// </summary>
        /// <returns>The default joins or a BaseResult indicating the source of the error.</returns>
        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
            Result result = Result.Success;
            if(!oFKRelationships.ContainsKey("FK_PROJINSPDETAILLOG_DTLKEY1"))
            {
                CRelation relation = new CRelation();
                relation.Name = "FK_PROJINSPDETAILLOG_DTLKEY";
                relation.FromProdFamAndTable = "CDR.Project.PROJINSPDETAILLOG";
                relation.FromKey = "APPROJINSPDTLKEY";
                relation.ToProdFamAndTable = "CDR.Project.PROJINSPDETAIL";
                relation.ToKey = "APPROJINSPDTLKEY";
                relation.CommonID = "InspectionDetail";
                oFKRelationships.Add("FK_PROJINSPDETAILLOG_DTLKEY1", relation);
            }
            return result;
        }
        private static object m_SchemaTableSync = new object();

        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            Result result = Result.Success;

            if (m_SchemaTable == null) 
            {
                lock (m_SchemaTableSync) 
                {
                    if (m_SchemaTable == null) 
                    {
                        oTable = new SchemaTable();
                        oTable.Name = "PROJINSPDETAILLOG";
                        oTable.Owner = "CDR_Project";
                        oTable.CommonID = "InspectionDetailLog";
                        oTable.ProductFamily = "CDR.Project";
                        oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.CDR.Project.InspectionDetailLog";
                        oTable.TableType = TableType.Table;
        
                        SchemaColumn schemaColumn;
        
                        schemaColumn = new SchemaColumn();
                        schemaColumn.Name = "ADDBY";
                        schemaColumn.CommonID = "AddedBy";
                        schemaColumn.DataType = "V";
                        schemaColumn.ParentObject = oTable;
                        schemaColumn.Length = 30;
                        schemaColumn.UseSearchOrder = 0;
                        schemaColumn.ShowSearchOrder = 0;
                        schemaColumn.DefaultValue = "";
                        schemaColumn.HasCheckConstraint = false;
                        oTable.Columns.Add(
                                "ADDBY", schemaColumn);
        
                        schemaColumn = new SchemaColumn();
                        schemaColumn.Name = "ADDDTTM";
                        schemaColumn.CommonID = "AddedDateTime";
                        schemaColumn.DataType = "T";
                        schemaColumn.ParentObject = oTable;
                        schemaColumn.Length = 0;
                        schemaColumn.UseSearchOrder = 0;
                        schemaColumn.ShowSearchOrder = 0;
                        schemaColumn.DefaultValue = "GETDATE()";
                        schemaColumn.HasCheckConstraint = false;
                        oTable.Columns.Add(
                                "ADDDTTM", schemaColumn);
        
                        schemaColumn = new SchemaColumn();
                        schemaColumn.Name = "DTLMODBY";
                        schemaColumn.CommonID = "DetailLastModifiedBy";
                        schemaColumn.DataType = "V";
                        schemaColumn.ParentObject = oTable;
                        schemaColumn.Length = 30;
                        schemaColumn.UseSearchOrder = 0;
                        schemaColumn.ShowSearchOrder = 0;
                        schemaColumn.DefaultValue = "";
                        schemaColumn.HasCheckConstraint = false;
                        oTable.Columns.Add(
                                "DTLMODBY", schemaColumn);
        
                        schemaColumn = new SchemaColumn();
                        schemaColumn.Name = "DTLMODDTTM";
                        schemaColumn.CommonID = "DetailLastModifiedDateTime";
                        schemaColumn.DataType = "T";
                        schemaColumn.ParentObject = oTable;
                        schemaColumn.Length = 0;
                        schemaColumn.UseSearchOrder = 0;
                        schemaColumn.ShowSearchOrder = 0;
                        schemaColumn.DefaultValue = "";
                        schemaColumn.HasCheckConstraint = false;
                        oTable.Columns.Add(
                                "DTLMODDTTM", schemaColumn);
        
                        schemaColumn = new SchemaColumn();
                        schemaColumn.Name = "APPROJINSPDTLKEY";
                        schemaColumn.CommonID = "InspectionDetail";
                        schemaColumn.DataType = "I";
                        schemaColumn.ParentObject = oTable;
                        schemaColumn.Length = 0;
                        schemaColumn.UseSearchOrder = 0;
                        schemaColumn.ShowSearchOrder = 0;
                        schemaColumn.DefaultValue = "1";
                        schemaColumn.HasCheckConstraint = false;
                        schemaColumn.FKey = "CDR.Project.PROJINSPDETAIL";
                        schemaColumn.FKeyAsCommonID = "CDR.Project.InspectionDetail";
                        schemaColumn.FKeyColName = "APPROJINSPDTLKEY";
                        oTable.Columns.Add(
                                "APPROJINSPDTLKEY", schemaColumn);
        
                        schemaColumn = new SchemaColumn();
                        schemaColumn.Name = "PROJINSPDETAILLOGKEY";
                        schemaColumn.CommonID = "InspectionDetailLogKey";
                        schemaColumn.DataType = "I";
                        schemaColumn.ParentObject = oTable;
                        schemaColumn.Length = 0;
                        schemaColumn.UseSearchOrder = 0;
                        schemaColumn.ShowSearchOrder = 0;
                        schemaColumn.DefaultValue = "";
                        schemaColumn.HasCheckConstraint = false;
                        schemaColumn.Key = "PRIMARY";
                        schemaColumn.RefTable = "ZEQ_PROJINSPDETAILLOG";
                        oTable.PrimaryKeyColl.Add(
                                "PROJINSPDETAILLOGKEY");
                        oTable.Columns.Add(
                                "PROJINSPDETAILLOGKEY", schemaColumn);
        
                        schemaColumn = new SchemaColumn();
                        schemaColumn.Name = "MODBY";
                        schemaColumn.CommonID = "LastModifiedBy";
                        schemaColumn.DataType = "V";
                        schemaColumn.ParentObject = oTable;
                        schemaColumn.Length = 30;
                        schemaColumn.UseSearchOrder = 0;
                        schemaColumn.ShowSearchOrder = 0;
                        schemaColumn.DefaultValue = "";
                        schemaColumn.HasCheckConstraint = false;
                        oTable.Columns.Add(
                                "MODBY", schemaColumn);
        
                        schemaColumn = new SchemaColumn();
                        schemaColumn.Name = "MODDTTM";
                        schemaColumn.CommonID = "LastModifiedDateTime";
                        schemaColumn.DataType = "T";
                        schemaColumn.ParentObject = oTable;
                        schemaColumn.Length = 0;
                        schemaColumn.UseSearchOrder = 0;
                        schemaColumn.ShowSearchOrder = 0;
                        schemaColumn.DefaultValue = "";
                        schemaColumn.HasCheckConstraint = false;
                        oTable.Columns.Add(
                                "MODDTTM", schemaColumn);
        
        
                        m_SchemaTable = oTable;
                    }
                }
            }

            oTable = m_SchemaTable;

            return result;
        }

        protected override Result GetTheSchemaTable(out SchemaTable oTable) 
        {
            Result r = Result.Success;
            oTable = null;
            r = GetSchemaTable(out oTable);

            if (r.IsSuccess)
                r = AppendParentClassColumnsToSchema(ref oTable);

            return r;
        }

        #region Set Value/Defeault Value

        public override Result SetDataValue(string name, object value)
        {
            Result result = Result.Success;
            string sName = name.ToUpper();
            switch(sName)
            {
                case "ADDBY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((string)value != _inspectionDetailLogBaseData.ADDBY)
                        {
                            _inspectionDetailLogBaseData.SetDirty("ADDBY");
                            _inspectionDetailLogBaseData.ADDBY = (string)value;
                            InternalOnPropertyChanged("ADDBY", _inspectionDetailLogBaseData.ADDBY);
                        }
                        // For NULL support
                        if (IsEmptyValue(value))
                        {
                            _inspectionDetailLogBaseData.SetNull("ADDBY");
                        }
                        else
                        {
                            _inspectionDetailLogBaseData.SetNotNull("ADDBY");
                        }
                    }
                    else
                    {
                        result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                case "ADDDTTM":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is DateTime)
                    {
                        if ((DateTime)value != _inspectionDetailLogBaseData.ADDDTTM)
                        {
                            _inspectionDetailLogBaseData.SetDirty("ADDDTTM");
                            _inspectionDetailLogBaseData.ADDDTTM = (DateTime)value;
                            InternalOnPropertyChanged("ADDDTTM", _inspectionDetailLogBaseData.ADDDTTM);
                        }
                        // For NULL support
                        if (IsEmptyValue(value))
                        {
                            _inspectionDetailLogBaseData.SetNull("ADDDTTM");
                        }
                        else
                        {
                            _inspectionDetailLogBaseData.SetNotNull("ADDDTTM");
                        }
                    }
                    else
                    {
                        result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    break;
                case "APPROJINSPDTLKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is int)
                    {
                        if ((int)value != _inspectionDetailLogBaseData.APPROJINSPDTLKEY)
                        {
                            _inspectionDetailLogBaseData.SetDirty("APPROJINSPDTLKEY");
                            _inspectionDetailLogBaseData.APPROJINSPDTLKEY = (int)value;
                            InternalOnPropertyChanged("APPROJINSPDTLKEY", _inspectionDetailLogBaseData.APPROJINSPDTLKEY);
                        }
                        // For NULL support
                        if (IsEmptyValue(value))
                        {
                            _inspectionDetailLogBaseData.SetNull("APPROJINSPDTLKEY");
                        }
                        else
                        {
                            _inspectionDetailLogBaseData.SetNotNull("APPROJINSPDTLKEY");
                        }
                    }
                    else
                    {
                        result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                case "DTLMODBY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((string)value != _inspectionDetailLogBaseData.DTLMODBY)
                        {
                            _inspectionDetailLogBaseData.SetDirty("DTLMODBY");
                            _inspectionDetailLogBaseData.DTLMODBY = (string)value;
                            InternalOnPropertyChanged("DTLMODBY", _inspectionDetailLogBaseData.DTLMODBY);
                        }
                        // For NULL support
                        if (IsEmptyValue(value))
                        {
                            _inspectionDetailLogBaseData.SetNull("DTLMODBY");
                        }
                        else
                        {
                            _inspectionDetailLogBaseData.SetNotNull("DTLMODBY");
                        }
                    }
                    else
                    {
                        result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                case "DTLMODDTTM":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is DateTime)
                    {
                        if ((DateTime)value != _inspectionDetailLogBaseData.DTLMODDTTM)
                        {
                            _inspectionDetailLogBaseData.SetDirty("DTLMODDTTM");
                            _inspectionDetailLogBaseData.DTLMODDTTM = (DateTime)value;
                            InternalOnPropertyChanged("DTLMODDTTM", _inspectionDetailLogBaseData.DTLMODDTTM);
                        }
                        // For NULL support
                        if (IsEmptyValue(value))
                        {
                            _inspectionDetailLogBaseData.SetNull("DTLMODDTTM");
                        }
                        else
                        {
                            _inspectionDetailLogBaseData.SetNotNull("DTLMODDTTM");
                        }
                    }
                    else
                    {
                        result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    break;
                case "MODBY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((string)value != _inspectionDetailLogBaseData.MODBY)
                        {
                            _inspectionDetailLogBaseData.SetDirty("MODBY");
                            _inspectionDetailLogBaseData.MODBY = (string)value;
                            InternalOnPropertyChanged("MODBY", _inspectionDetailLogBaseData.MODBY);
                        }
                        // For NULL support
                        if (IsEmptyValue(value))
                        {
                            _inspectionDetailLogBaseData.SetNull("MODBY");
                        }
                        else
                        {
                            _inspectionDetailLogBaseData.SetNotNull("MODBY");
                        }
                    }
                    else
                    {
                        result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is DateTime)
                    {
                        if ((DateTime)value != _inspectionDetailLogBaseData.MODDTTM)
                        {
                            _inspectionDetailLogBaseData.SetDirty("MODDTTM");
                            _inspectionDetailLogBaseData.MODDTTM = (DateTime)value;
                            InternalOnPropertyChanged("MODDTTM", _inspectionDetailLogBaseData.MODDTTM);
                        }
                        // For NULL support
                        if (IsEmptyValue(value))
                        {
                            _inspectionDetailLogBaseData.SetNull("MODDTTM");
                        }
                        else
                        {
                            _inspectionDetailLogBaseData.SetNotNull("MODDTTM");
                        }
                    }
                    else
                    {
                        result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    break;
                case "PROJINSPDETAILLOGKEY":
                        if (value is int)
                        {
                            if ((int)value != _inspectionDetailLogBaseData.PROJINSPDETAILLOGKEY)
                            {
                                _inspectionDetailLogBaseData.SetDirty("PROJINSPDETAILLOGKEY");
                                IsValid = false;
                                IsLoaded = false;
                                _inspectionDetailLogBaseData.PROJINSPDETAILLOGKEY = (int)value;
                                NotifyParent();
                                InternalOnPropertyChanged("PROJINSPDETAILLOGKEY", _inspectionDetailLogBaseData.PROJINSPDETAILLOGKEY);
                            }
                            // For NULL support
                            if (IsEmptyValue(value))
                            {
                                _inspectionDetailLogBaseData.SetNull("PROJINSPDETAILLOGKEY");
                            }
                            else
                            {
                                _inspectionDetailLogBaseData.SetNotNull("PROJINSPDETAILLOGKEY");
                            }
                        }
                        else
                        {
                            result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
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
            _inspectionDetailLogBaseData.ADDBY = NullDefault.StringDefault;
            _inspectionDetailLogBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _inspectionDetailLogBaseData.APPROJINSPDTLKEY = NullDefault.IntDefault;
            _inspectionDetailLogBaseData.DTLMODBY = NullDefault.StringDefault;
            _inspectionDetailLogBaseData.DTLMODDTTM = NullDefault.DateTimeDefault;
            _inspectionDetailLogBaseData.MODBY = NullDefault.StringDefault;
            _inspectionDetailLogBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _inspectionDetailLogBaseData.PROJINSPDETAILLOGKEY = NullDefault.IntDefault;
            base.SetDefaultValues();
        }

        #endregion
        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {

            return null ;
        }

    }

}

#pragma warning restore 1591
