using System.Runtime.Serialization;
using System.CodeDom.Compiler;
using Welririx.Core.Attributes;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR.Project
{
    [GeneratedCode("Component Code Generator Rev 8.4.0.0", "8.4.0.0")]
    public class OccupancyTypeCollectionBase : ComponentCodeCollection, IOccupancyTypeCollectionBase
    {
        private OccupancyTypeBase.OccupancyTypeBaseData	_occupancyTypeBaseData = new OccupancyTypeBase.OccupancyTypeBaseData();
        public OccupancyTypeCollectionBase() : base()
        {
            m_sTableName = "PROJOCCUPANCYTYPE";
            
            KeyColumns.Add(new DBRef (m_sTableName, "CODE"));
            SetDefaultValues();

        }

        public OccupancyTypeCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            m_sTableName = "PROJOCCUPANCYTYPE";
            
            KeyColumns.Add(new DBRef (m_sTableName, "CODE"));
            SetDefaultValues();

        }

        protected override string ChildMoniker
        {
            get
            {
                return "Welririx.CDR.Project.OccupancyType";
            }
        }

        public virtual string Code
        {
            get
            {
                return _occupancyTypeBaseData.CODE;
            }
            set
            {
                bool toNotify = false;
                bool toNotifyData = false;

                if (_occupancyTypeBaseData.CODE != value)
                {
                    _occupancyTypeBaseData.SetDirty("CODE");
                    toNotifyData = true;
                    IsValid = false;
                    IsLoaded = false;
                    toNotify = true;
                }

                 if (Component.IsEmptyValue(value))
                 {
                     _occupancyTypeBaseData.SetNull("CODE");
                     _occupancyTypeBaseData.CODE = NullDefault.StringDefault;
                 }
                 else
                 {
                     _occupancyTypeBaseData.SetNotNull("CODE");
                     _occupancyTypeBaseData.CODE = value;
                 }

                if (toNotify)
                {
                    NotifyParent();
                }
                if (toNotifyData)
                {
                    InternalOnPropertyChanged("CODE", _occupancyTypeBaseData.CODE);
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

        [ClientVisibility(ClientVisibility.VisibilityLevel.Client0)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return _occupancyTypeBaseData;
            }
        }

        public override System.Object GetDataValue(string name)
        {
            System.Object result = null;

            switch (name.ToUpper())
            {
                case "CODE":
                    result = _occupancyTypeBaseData.CODE;
                    break;
                default:
                    result = base.GetDataValue (name);
                    break;
            }

            return result;
        }

        public new static Result GetSchemaTable(out SchemaTable oTable)
        {
            return OccupancyTypeBase.GetSchemaTable (out oTable);
        }

        protected override Result GetTheSchemaTable (out SchemaTable oTable)
        {
            oTable = null;

            return OccupancyTypeBase.GetSchemaTable (out oTable);
        }

        public override Result SetDataValue (string name, System.Object value)
        {
            Result result = Result.Success;

            switch (name.ToUpper())
            {
                case "CODE":
                if (value is string)
                {
                    if ((string) value != _occupancyTypeBaseData.CODE)
                    {
                        _occupancyTypeBaseData.SetDirty("CODE");
                        IsValid = false;
                        IsLoaded = false;
                        _occupancyTypeBaseData.CODE = (string)value;
                        NotifyParent();
                        InternalOnPropertyChanged("CODE", _occupancyTypeBaseData.CODE);
                    }
                     if (Component.IsEmptyValue(value))
                     {
                         _occupancyTypeBaseData.SetNull("CODE");
                     }
                     else
                     {
                         _occupancyTypeBaseData.SetNotNull("CODE");
                     }
                 }
                 else
                {
                    result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", System.Convert.ToString(value)}));
                }
                    break;
                default:
                    result = base.SetDataValue (name, value);
                    break;
            }

            return result;
        }

        public override void SetDefaultValues()
        {
            _occupancyTypeBaseData.ADDBY = NullDefault.StringDefault;
            _occupancyTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _occupancyTypeBaseData.CODE = NullDefault.StringDefault;
            _occupancyTypeBaseData.DESCRIPT = NullDefault.StringDefault;
            _occupancyTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
            _occupancyTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
            _occupancyTypeBaseData.MODBY = NullDefault.StringDefault;
            _occupancyTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;
            base.SetDefaultValues();
        }
        }
}
