using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;


namespace Welririx.CDR.Project
{
    [GeneratedCode("Example Vendor - Example Suite Rev 8.4.0.0", "8.4.0.0")]
    public class LogTypeCollectionBase: ComponentCodeCollection, ILogTypeCollectionBase
    {
        private LogTypeBase.LogTypeBaseData _logTypeBaseData = new LogTypeBase.LogTypeBaseData();

        public LogTypeCollectionBase() : base()
        {
            m_sTableName = "PROJLOGTYPE";
            KeyColumns.Add(new DBRef(m_sTableName, "CODE"));
            SetDefaultValues();
        }

        public LogTypeCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            m_sTableName = "PROJLOGTYPE";
            KeyColumns.Add(new DBRef(m_sTableName, "CODE"));
            SetDefaultValues();
        }

        protected override string ChildMoniker
        {
            get
            {
                return typeof(LogType).ToString();
            }
        }

        public virtual string Code
        {
            get
            {
                return _logTypeBaseData.CODE;
            }
            
            set
            {
                bool changed = false;
                bool modified = false;
                if (_logTypeBaseData.CODE != value)
                {
                    _logTypeBaseData.SetDirty("CODE");
                    modified = true;
                    IsValid = false;
                    IsLoaded = false;
                    changed = true;
                }
                if (IsEmptyValue(value))
                {
                    _logTypeBaseData.SetNull("CODE");
                    _logTypeBaseData.CODE = NullDefault.StringDefault;
                }
                else
                {
                    _logTypeBaseData.SetNotNull("CODE");
                    _logTypeBaseData.CODE = value;
                }
                if (changed)
                    NotifyParent();
                if (modified)
                    InternalOnPropertyChanged("CODE", _logTypeBaseData.CODE);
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
                return _logTypeBaseData;
            }
        }

        public override object GetDataValue(string name)
        {
            object result = null;
            switch (name.ToUpper())
            {
                case "CODE":
                    result = _logTypeBaseData.CODE;
                    break;
                default:
                    result = base.GetDataValue(name);
                    break;
            }
            return result;
        }

        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            return LogTypeBase.GetSchemaTable(out oTable);
        }

        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;
            return GetSchemaTable(out oTable);
        }

        public override Result SetDataValue(string name, object value)
        {
            Result result = Result.Success;
            switch (name.ToUpper())
            {
                case "CODE":
                    if (value is string) {
                        if ((string) value != _logTypeBaseData.CODE) {
                            _logTypeBaseData.SetDirty("CODE");
                            IsValid=false;
                            IsLoaded=false;
                            _logTypeBaseData.CODE = (string) value;
                            NotifyParent();
                            InternalOnPropertyChanged("CODE", _logTypeBaseData.CODE);
                        }
                        if (IsEmptyValue(value)){
                            _logTypeBaseData.SetNull("CODE");
                        } else {
                            _logTypeBaseData.SetNotNull("CODE");
                        }
                    } else {
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString (value)}));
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
            _logTypeBaseData.ADDBY = NullDefault.StringDefault;
            _logTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _logTypeBaseData.CODE = NullDefault.StringDefault;
            _logTypeBaseData.DESCRIPT = NullDefault.StringDefault;
            _logTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
            _logTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
            _logTypeBaseData.MODBY = NullDefault.StringDefault;
            _logTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;
            base.SetDefaultValues();
        }
    }
}
