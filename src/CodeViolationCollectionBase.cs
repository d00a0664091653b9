namespace Welririx.CDR.Project
{
    using Welririx.Core;
    using Welririx.Core.Attributes;
    using Welririx.Core.Business;
    using Welririx.Core.Data;
    using System;
    using System.CodeDom.Compiler;
    using System.Collections;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class CodeViolationCollectionBase : ComponentCodeCollection, ICodeViolationCollectionBase, IComponentCodeCollection, IComponentCollection, IComponent, INonValidateComponent, IReadOnlyComponent, IDisposable, IXmlSerializable, ITransactable, IStateManager, Welririx.Core.Data.Paging.IPager, ICollection, IEnumerable, System.ComponentModel.IListSource
    {
        private CodeViolationBase.CodeViolationBaseData _codeViolationBaseData = new CodeViolationBase.CodeViolationBaseData();

        public CodeViolationCollectionBase()
        {
            base.m_sTableName = "PROJCODEVIOL";
            base.KeyColumns.Add(new DBRef(base.m_sTableName, "CODE"));
            this.SetDefaultValues();
        }

        public CodeViolationCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            base.m_sTableName = "PROJCODEVIOL";
            base.KeyColumns.Add(new DBRef(base.m_sTableName, "CODE"));
            this.SetDefaultValues();
        }

        public override object GetDataValue(string name)
        {
            object value = null;
            string upperName = name.ToUpper();
            switch (upperName)
            {
                case "CODE":
                    value = this._codeViolationBaseData.CODE;
                    break;
                case "CODEVIOLGROUP":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    value = this._codeViolationBaseData.CODEVIOLGROUP;
                    break;
                default:
                    value = base.GetDataValue(name);
                    break;
            }
            return value;
        }

        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            return CodeViolationBase.GetSchemaTable(out oTable);
        }

        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;
            return CodeViolationBase.GetSchemaTable(out oTable);
        }

        public override Result SetDataValue(string name, object value)
        {
            Result result = Result.Success;
            string upperName = name.ToUpper();
            switch (upperName)
            {
                case "CODE":
                    if (value is string)
                    {
                        if (((string) value) != this._codeViolationBaseData.CODE)
                        {
                            this._codeViolationBaseData.SetDirty("CODE");
                            base.IsValid = false;
                            base.IsLoaded = false;
                            this._codeViolationBaseData.CODE = (string) value;
                            base.NotifyParent();
                            base.InternalOnPropertyChanged("CODE", this._codeViolationBaseData.CODE);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._codeViolationBaseData.SetNull("CODE");
                        }
                        else
                        {
                            this._codeViolationBaseData.SetNotNull("CODE");
                        }
                    }
                    else
                    {
                        result = new Result(0x6d6bL, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
                    }
                    break;
                case "CODEVIOLGROUP":
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    if (value is string)
                    {
                        if (((string) value) != this._codeViolationBaseData.CODEVIOLGROUP)
                        {
                            this._codeViolationBaseData.SetDirty("CODEVIOLGROUP");
                            this._codeViolationBaseData.CODEVIOLGROUP = (string) value;
                            base.InternalOnPropertyChanged("CODEVIOLGROUP", this._codeViolationBaseData.CODEVIOLGROUP);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._codeViolationBaseData.SetNull("CODEVIOLGROUP");
                        }
                        else
                        {
                            this._codeViolationBaseData.SetNotNull("CODEVIOLGROUP");
                        }
                    }
                    else
                    {
                        result = new Result(0x6d6bL, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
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
            this._codeViolationBaseData.ADDBY = NullDefault.StringDefault;
            this._codeViolationBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            this._codeViolationBaseData.BOOKYEAR = NullDefault.StringDefault;
            this._codeViolationBaseData.CODE = NullDefault.StringDefault;
            this._codeViolationBaseData.CODESECTION = NullDefault.StringDefault;
            this._codeViolationBaseData.CODETEXT = NullDefault.StringDefault;
            this._codeViolationBaseData.CODEVIOLGROUP = NullDefault.StringDefault;
            this._codeViolationBaseData.COMMENTS = NullDefault.StringDefault;
            this._codeViolationBaseData.DESCRIPT = NullDefault.StringDefault;
            this._codeViolationBaseData.EFFDATE = NullDefault.DateTimeDefault;
            this._codeViolationBaseData.EXPDATE = NullDefault.DateTimeDefault;
            this._codeViolationBaseData.MODBY = NullDefault.StringDefault;
            this._codeViolationBaseData.MODDTTM = NullDefault.DateTimeDefault;
            this._codeViolationBaseData.STDGROUP = NullDefault.StringDefault;
            base.SetDefaultValues();
        }

        protected override string ChildMoniker
        {
            get
            {
                return "Welririx.CDR.Project.CodeViolation";
            }
        }

        public virtual string Code
        {
            get
            {
                return this._codeViolationBaseData.CODE;
            }
            set
            {
                bool flag = false;
                bool flag2 = false;
                if (this._codeViolationBaseData.CODE != value)
                {
                    this._codeViolationBaseData.SetDirty("CODE");
                    flag2 = true;
                    base.IsValid = false;
                    base.IsLoaded = false;
                    flag = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    this._codeViolationBaseData.SetNull("CODE");
                    this._codeViolationBaseData.CODE = NullDefault.StringDefault;
                }
                else
                {
                    this._codeViolationBaseData.SetNotNull("CODE");
                    this._codeViolationBaseData.CODE = value;
                }
                if (flag)
                {
                    base.NotifyParent();
                }
                if (flag2)
                {
                    base.InternalOnPropertyChanged("CODE", this._codeViolationBaseData.CODE);
                }
            }
        }

        public virtual string CodeViolationGroup
        {
            get
            {
                if (base.CanAutoLoad("CODEVIOLGROUP"))
                {
                    base.LoadByKey();
                }
                return this._codeViolationBaseData.CODEVIOLGROUP;
            }
            set
            {
                if (base.CanAutoLoad("CODEVIOLGROUP"))
                {
                    base.LoadByKey();
                }
                bool flag = false;
                if (this._codeViolationBaseData.CODEVIOLGROUP != value)
                {
                    this._codeViolationBaseData.SetDirty("CODEVIOLGROUP");
                    flag = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    this._codeViolationBaseData.SetNull("CODEVIOLGROUP");
                    this._codeViolationBaseData.CODEVIOLGROUP = NullDefault.StringDefault;
                }
                else
                {
                    this._codeViolationBaseData.SetNotNull("CODEVIOLGROUP");
                    this._codeViolationBaseData.CODEVIOLGROUP = value;
                }
                if (flag)
                {
                    base.InternalOnPropertyChanged("CODEVIOLGROUP", this._codeViolationBaseData.CODEVIOLGROUP);
                }
            }
        }

        public override string SystemLicense
        {
            get
            {
                return "CDR Project";
            }
        }

        [ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return this._codeViolationBaseData;
            }
        }
    }
}
