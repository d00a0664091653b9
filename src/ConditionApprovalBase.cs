using System;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
    /// <summary>
    /// Represents a line of business object within the ComponentModel.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public abstract class ConditionApprovalBase : ComponentCode, IConditionApprovalBase
    {

        #region instance attributes  
        protected static SchemaTable m_SchemaTable;

        #endregion

        ConditionApprovalBaseData _conditionApprovalBaseData = new ConditionApprovalBaseData();


        #region c-tors & finalizer

        public ConditionApprovalBase()
        {
            Init("PROJCONDAPPROVAL", "ConditionApproval", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
            _componentCodeData = _conditionApprovalBaseData;
            SetDefaultValues();
        }


	    public ConditionApprovalBase(SerializationInfo info, StreamingContext context)
		    : base(info, context) 
	    {
		    Init("PROJCONDAPPROVAL", "ConditionApproval", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
		    _componentCodeData = _conditionApprovalBaseData;
		    SetDefaultValues();
	    }
        #endregion

        #region properties

        //---------------------------------------------------------
        // IsEffective flag   
        //---------------------------------------------------------
        public override bool IsEffective
        {
            get {
                return ((ExpireDate == NullDefault.DateTimeDefault 
                    || ExpireDate.Date >= System.DateTime.Now.Date)
                    && (EffectiveDate == NullDefault.DateTimeDefault 
                        || EffectiveDate.Date <= System.DateTime.Now.Date));
            }
        }

        //---------------------------------------------------------
        // SystemLicense
        //---------------------------------------------------------
        public override string SystemLicense
        {
            get {
                return "CDR Project";
            }
        }

        //---------------------------------------------------------
        // ConditionApproval properties
        //---------------------------------------------------------
        [Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.InternalOnly)]
        public override IComponentData UnderlyingDataStore
        {
            get {
                return _conditionApprovalBaseData;
            }
        }  // UnderlyingDataStore

        #endregion


        //---------------------------------------------------------
        // check all requirements
        //---------------------------------------------------------
        protected override Result CheckAllRequired()
        {
            Result r = Result.Success;
            Result rlocal = Result.Success;

            r = base.CheckAllRequired();
            return r;
        }  // CheckAllRequired


        //---------------------------------------------------------
        // check all already in DB
        //---------------------------------------------------------
        protected override Result CheckChildrenInDatabase()
        {
            Result r = Result.Success;
            Result rlocal = Result.Success;

            r = base.CheckChildrenInDatabase();
            return r;
        }  // CheckChildrenInDatabase


        #region general component methods

        //---------------------------------------------------------------
        // get value with loaddata. 
        //---------------------------------------------------------------
        public override Object GetDataValue(String name)
        {
            Object oReturnValue = null;
            switch (name.ToUpper())
            {
                case "ADDBY":
                    if (CanAutoLoad(name)) 
                    {
                        LoadByKey();
                    }
                    oReturnValue = _conditionApprovalBaseData.ADDBY;
                    break;
                case "ADDDTTM":
                    if (CanAutoLoad(name)) 
                    {
                        LoadByKey();
                    }
                    oReturnValue = _conditionApprovalBaseData.ADDDTTM;
                    break;
                case "CODE":
                    oReturnValue = _conditionApprovalBaseData.CODE;
                    break;
                case "DESCRIPT":
                    if (CanAutoLoad(name)) 
                    {
                        LoadByKey();
                    }
                    oReturnValue = _conditionApprovalBaseData.DESCRIPT;
                    break;
                case "EFFDATE":
                    if (CanAutoLoad(name)) 
                    {
                        LoadByKey();
                    }
                    oReturnValue = _conditionApprovalBaseData.EFFDATE;
                    break;
                case "EXPDATE":
                    if (CanAutoLoad(name)) 
                    {
                        LoadByKey();
                    }
                    oReturnValue = _conditionApprovalBaseData.EXPDATE;
                    break;
                case "MODBY":
                    if (CanAutoLoad(name)) 
                    {
                        LoadByKey();
                    }
                    oReturnValue = _conditionApprovalBaseData.MODBY;
                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name)) 
                    {
                        LoadByKey();
                    }
                    oReturnValue = _conditionApprovalBaseData.MODDTTM;
                    break;
                default:
                    oReturnValue = base.GetDataValue(name);
                    break;
            }
            return oReturnValue;
        }


        //---------------------------------------------------------
        // gets ForeignContraints 
        //---------------------------------------------------------
        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
            Result r = Result.Success;
            return r;
        }


        //---------------------------------------------------------------
        // gets the schema table data
        //---------------------------------------------------------------
        private static object m_SchemaTableSync = new object();
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            Result r = Result.Success;

            if (m_SchemaTable == null)
            {
                lock (m_SchemaTableSync)
                {
					if (m_SchemaTable == null)
					{
						SchemaColumn col;

						oTable = new SchemaTable();
						oTable.Name = "PROJCONDAPPROVAL";
						oTable.Owner = "CDR_Project";
						oTable.CommonID = "ConditionApproval";
						oTable.ProductFamily = "CDR.Project";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.CDR.Project.ConditionApproval";
						oTable.TableType = TableType.Code;

						col = new SchemaColumn();
						col.Name = "ADDBY";
						col.CommonID = "AddedBy";
						col.DataType = "V";
						col.ParentObject = oTable;
						col.Length = 30;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue ="";
						col.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", col);

						col = new SchemaColumn();
						col.Name = "ADDDTTM";
						col.CommonID = "AddedDateTime";
						col.DataType = "T";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "GETDATE()";
						col.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", col);

						col = new SchemaColumn();
						col.Name = "CODE";
						col.CommonID = "Code";
						col.DataType = "V";
						col.ParentObject = oTable;
						col.Length = 10;
						col.UseSearchOrder = 1;
						col.ShowSearchOrder = 1;
						col.DefaultValue ="";
						col.HasCheckConstraint = false;
						col.Key = "PRIMARY";
						oTable.PrimaryKeyColl.Add("CODE");
						oTable.Columns.Add("CODE", col);

						col = new SchemaColumn();
						col.Name = "DESCRIPT";
						col.CommonID = "Description";
						col.DataType = "V";
						col.ParentObject = oTable;
						col.Length = 300;
						col.UseSearchOrder = 2;
						col.ShowSearchOrder = 2;
						col.DefaultValue ="";
						col.HasCheckConstraint = false;
						oTable.Columns.Add("DESCRIPT", col);

						col = new SchemaColumn();
						col.Name = "EFFDATE";
						col.CommonID = "EffectiveDate";
						col.DataType = "T";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 3;
						col.DefaultValue ="";
						col.HasCheckConstraint = false;
						oTable.Columns.Add("EFFDATE", col);

						col = new SchemaColumn();
						col.Name = "EXPDATE";
						col.CommonID = "ExpireDate";
						col.DataType = "T";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 4;
						col.DefaultValue ="";
						col.HasCheckConstraint = false;
						oTable.Columns.Add("EXPDATE", col);

						col = new SchemaColumn();
						col.Name = "MODBY";
						col.CommonID = "LastModifiedBy";
						col.DataType = "V";
						col.ParentObject = oTable;
						col.Length = 30;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue ="";
						col.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", col);

						col = new SchemaColumn();
						col.Name = "MODDTTM";
						col.CommonID = "LastModifiedDateTime";
						col.DataType = "T";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue ="";
						col.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", col);
						m_SchemaTable = oTable;
					} // protect against race conditions
                } // lock
            }
            oTable = m_SchemaTable;
            return r;
        } // GetSchemaTable


        //---------------------------------------------------------
        // Given a child common id, provide the table name 
        //---------------------------------------------------------
        public static String GetTableNameOfChildCollection(String sFKCommonID)
        {
            String sTableName = null;

            return sTableName;
        }


        //---------------------------------------------------------
        // This function append this class and all its parents' columns.
        //---------------------------------------------------------
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            Result r = Result.Success;

            oTable = null;
            r = GetSchemaTable(out oTable);

            if (r.IsSuccess)
            {
                r = AppendParentClassColumnsToSchema(ref oTable);
            }
            return r;
        }
        #endregion


        //---------------------------------------------------------------
        // Sets a value, with setforload. SHOULD BE USED BY FRAMEWORK ONLY.
        //---------------------------------------------------------------
        public override Result SetDataValue(String name, Object value)
        {
            Result r = Result.Success;

            switch (name.ToUpper())
            {
                case "ADDBY":
                    // LoadData
                    if (CanAutoLoad("ADDBY")) 
                    {
                        LoadByKey();
                    }
                    // Assign value
                    if (value is String) 
                    {
                        if ((String)value != _conditionApprovalBaseData.ADDBY) 
                        {
                            _conditionApprovalBaseData.SetDirty("ADDBY");
                            _conditionApprovalBaseData.ADDBY = (String)value;
                            this.InternalOnPropertyChanged("ADDBY", _conditionApprovalBaseData.ADDBY);
                        }
                        if (Component.IsEmptyValue(value)) {
                            _conditionApprovalBaseData.SetNull("ADDBY");
                        }
                        else {
                            _conditionApprovalBaseData.SetNotNull("ADDBY");
                        }
                    }
                    else {
                        r = new Result(28011, ResultSeverity.Invalid, LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.String",Convert.ToString(value)}));
                    }
                    break;
                case "ADDDTTM":
                    // LoadData
                    if (CanAutoLoad("ADDDTTM")) 
                    {
                        LoadByKey();
                    }
                    // Assign value
                    if (value is System.DateTime) 
                    {
                        if ((System.DateTime)value != _conditionApprovalBaseData.ADDDTTM) 
                        {
                            _conditionApprovalBaseData.SetDirty("ADDDTTM");
                            _conditionApprovalBaseData.ADDDTTM = (System.DateTime)value;
                            this.InternalOnPropertyChanged("ADDDTTM", _conditionApprovalBaseData.ADDDTTM);
                        }
                        if (Component.IsEmptyValue(value)) {
                            _conditionApprovalBaseData.SetNull("ADDDTTM");
                        }
                        else {
                            _conditionApprovalBaseData.SetNotNull("ADDDTTM");
                        }
                    }
                    else {
                        r = new Result(28011, ResultSeverity.Invalid, LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.DateTime",Convert.ToString(value)}));
                    }
                    break;
                case "CODE":
                    // Assign value
                    if (value is String) 
                    {
                        if ((String)value != _conditionApprovalBaseData.CODE) 
                        {
                            _conditionApprovalBaseData.SetDirty("CODE");
                            IsValid = false;
                            IsLoaded = false;
                            _conditionApprovalBaseData.CODE = (String)value;
                            NotifyParent();
                            this.InternalOnPropertyChanged("CODE", _conditionApprovalBaseData.CODE);
                        }
                        if (Component.IsEmptyValue(value)) {
                            _conditionApprovalBaseData.SetNull("CODE");
                        }
                        else {
                            _conditionApprovalBaseData.SetNotNull("CODE");
                        }
                    }
                    else {
                        r = new Result(28011, ResultSeverity.Invalid, LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.String",Convert.ToString(value)}));
                    }
                    break;
                case "DESCRIPT":
                    // LoadData
                    if (CanAutoLoad("DESCRIPT")) 
                    {
                        LoadByKey();
                    }
                    // Assign value
                    if (value is String) 
                    {
                        if ((String)value != _conditionApprovalBaseData.DESCRIPT) 
                        {
                            _conditionApprovalBaseData.SetDirty("DESCRIPT");
                            _conditionApprovalBaseData.DESCRIPT = (String)value;
                            this.InternalOnPropertyChanged("DESCRIPT", _conditionApprovalBaseData.DESCRIPT);
                        }
                        if (Component.IsEmptyValue(value)) {
                            _conditionApprovalBaseData.SetNull("DESCRIPT");
                        }
                        else {
                            _conditionApprovalBaseData.SetNotNull("DESCRIPT");
                        }
                    }
                    else {
                        r = new Result(28011, ResultSeverity.Invalid, LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.String",Convert.ToString(value)}));
                    }
                    break;
                case "EFFDATE":
                    // LoadData
                    if (CanAutoLoad("EFFDATE")) 
                    {
                        LoadByKey();
                    }
                    // Assign value
                    if (value is System.DateTime) 
                    {
                        if ((System.DateTime)value != _conditionApprovalBaseData.EFFDATE) 
                        {
                            _conditionApprovalBaseData.SetDirty("EFFDATE");
                            _conditionApprovalBaseData.EFFDATE = (System.DateTime)value;
                            this.InternalOnPropertyChanged("EFFDATE", _conditionApprovalBaseData.EFFDATE);
                        }
                        if (Component.IsEmptyValue(value)) {
                            _conditionApprovalBaseData.SetNull("EFFDATE");
                        }
                        else {
                            _conditionApprovalBaseData.SetNotNull("EFFDATE");
                        }
                    }
                    else {
                        r = new Result(28011, ResultSeverity.Invalid, LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.DateTime",Convert.ToString(value)}));
                    }
                    break;
                case "EXPDATE":
                    // LoadData
                    if (CanAutoLoad("EXPDATE")) 
                    {
                        LoadByKey();
                    }
                    // Assign value
                    if (value is System.DateTime) 
                    {
                        if ((System.DateTime)value != _conditionApprovalBaseData.EXPDATE) 
                        {
                            _conditionApprovalBaseData.SetDirty("EXPDATE");
                            _conditionApprovalBaseData.EXPDATE = (System.DateTime)value;
                            this.InternalOnPropertyChanged("EXPDATE", _conditionApprovalBaseData.EXPDATE);
                        }
                        if (Component.IsEmptyValue(value)) {
                            _conditionApprovalBaseData.SetNull("EXPDATE");
                        }
                        else {
                            _conditionApprovalBaseData.SetNotNull("EXPDATE");
                        }
                    }
                    else {
                        r = new Result(28011, ResultSeverity.Invalid, LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.DateTime",Convert.ToString(value)}));
                    }
                    break;
                case "MODBY":
                    // LoadData
                    if (CanAutoLoad("MODBY")) 
                    {
                        LoadByKey();
                    }
                    // Assign value
                    if (value is String) 
                    {
                        if ((String)value != _conditionApprovalBaseData.MODBY) 
                        {
                            _conditionApprovalBaseData.SetDirty("MODBY");
                            _conditionApprovalBaseData.MODBY = (String)value;
                            this.InternalOnPropertyChanged("MODBY", _conditionApprovalBaseData.MODBY);
                        }
                        if (Component.IsEmptyValue(value)) {
                            _conditionApprovalBaseData.SetNull("MODBY");
                        }
                        else {
                            _conditionApprovalBaseData.SetNotNull("MODBY");
                        }
                    }
                    else {
                        r = new Result(28011, ResultSeverity.Invalid, LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.String",Convert.ToString(value)}));
                    }
                    break;
                case "MODDTTM":
                    // LoadData
                    if (CanAutoLoad("MODDTTM")) 
                    {
                        LoadByKey();
                    }
                    // Assign value
                    if (value is System.DateTime) 
                    {
                        if ((System.DateTime)value != _conditionApprovalBaseData.MODDTTM) 
                        {
                            _conditionApprovalBaseData.SetDirty("MODDTTM");
                            _conditionApprovalBaseData.MODDTTM = (System.DateTime)value;
                            this.InternalOnPropertyChanged("MODDTTM", _conditionApprovalBaseData.MODDTTM);
                        }
                        if (Component.IsEmptyValue(value)) {
                            _conditionApprovalBaseData.SetNull("MODDTTM");
                        }
                        else {
                            _conditionApprovalBaseData.SetNotNull("MODDTTM");
                        }
                    }
                    else {
                        r = new Result(28011, ResultSeverity.Invalid, LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.DateTime",Convert.ToString(value)}));
                    }
                    break;
                default:
                    r = base.SetDataValue(name,value);
                    break;
            }
            return r;
        }


        //---------------------------------------------------------------
        // set default values
        //---------------------------------------------------------------
        public override void SetDefaultValues()
        {
            _conditionApprovalBaseData.ADDBY = NullDefault.StringDefault;
            _conditionApprovalBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _conditionApprovalBaseData.CODE = NullDefault.StringDefault;
            _conditionApprovalBaseData.DESCRIPT = NullDefault.StringDefault;
            _conditionApprovalBaseData.EFFDATE = NullDefault.DateTimeDefault;
            _conditionApprovalBaseData.EXPDATE = NullDefault.DateTimeDefault;
            _conditionApprovalBaseData.MODBY = NullDefault.StringDefault;
            _conditionApprovalBaseData.MODDTTM = NullDefault.DateTimeDefault;
            base.SetDefaultValues();
        }
    
    
        #region data structure

        //---------------------------------------------------------
        // Data structure           
        //---------------------------------------------------------
        [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        [Serializable] 
        public class ConditionApprovalBaseData : ComponentCodeData<ConditionApprovalBaseData>, IComponentCodeData
        {
            public ConditionApprovalBaseData()
            : base(8){}


            /// <summary>
            /// Gets the Column index corresponding to the column name.
            /// </summary>
            public override int GetColumnIndex(string name)
            {
                int value = -1;

                switch (name.ToUpper())
                {
                    case "ADDBY":
                        value = 0;
                        break;
                    case "ADDDTTM":
                        value = 1;
                        break;
                    case "CODE":
                        value = 2;
                        break;
                    case "DESCRIPT":
                        value = 3;
                        break;
                    case "EFFDATE":
                        value = 4;
                        break;
                    case "EXPDATE":
                        value = 5;
                        break;
                    case "MODBY":
                        value = 6;
                        break;
                    case "MODDTTM":
                        value = 7;
                        break;
                    default:
                        break;
                }
                return value;
            }


            /// <summary>
            /// Copies the fields of this type.
            /// </summary>
            protected override void Copy(ConditionApprovalBaseData from, ConditionApprovalBaseData to)
            {
                // Copy this Type's fields.
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.CODE = from.CODE;
                to.DESCRIPT = from.DESCRIPT;
                to.EFFDATE = from.EFFDATE;
                to.EXPDATE = from.EXPDATE;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
            }
            System.DateTime IComponentCodeData.ADDDTTM
            {
                get
                {
                    return ADDDTTM;
                }
                set
                {
                    ADDDTTM = value;
                }
            }

            string IComponentCodeData.ADDBY
            {
                get
                {
                    return ADDBY;
                }
                set
                {
                    ADDBY = value;
                }
            }

            string IComponentCodeData.MODBY
            {
                get
                {
                    return MODBY;
                }
                set
                {
                    MODBY = value;
                }
            }

            System.DateTime IComponentCodeData.MODDTTM
            {
                get
                {
                    return MODDTTM;
                }
                set
                {
                    MODDTTM = value;
                }
            }

            System.DateTime IComponentCodeData.EFFDATE
            {
                get
                {
                    return EFFDATE;
                }
                set
                {
                    EFFDATE = value;
                }
            }

            System.DateTime IComponentCodeData.EXPDATE
            {
                get
                {
                    return EXPDATE;
                }
                set
                {
                    EXPDATE = value;
                }
            }

            string IComponentCodeData.CODE
            {
                get
                {
                    return CODE;
                }
                set
                {
                    CODE = value;
                }
            }

            string IComponentCodeData.DESCRIPT
            {
                get
                {
                    return DESCRIPT;
                }
                set
                {
                    DESCRIPT = value;
                }
            }
        } // ConditionApprovalBaseData
        #endregion // Data
    }
}
