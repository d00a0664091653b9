using System;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR.Project
{
    /// <summary>
    /// An extension of ComponentCodeCollection for ApplicantCapacityTypeBase
    /// </summary>

    [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class ApplicantCapacityTypeCollectionBase : ComponentCodeCollection,  IApplicantCapacityTypeCollectionBase
    {

        #region Internal fields

        ApplicantCapacityTypeBase.ApplicantCapacityTypeBaseData _applicantCapacityTypeBaseData = new ApplicantCapacityTypeBase.ApplicantCapacityTypeBaseData();

        #endregion

        #region Constructors

        //constructors
        public ApplicantCapacityTypeCollectionBase()
            : base()
        {
            this.m_sTableName = "PROJAPLCAPACITY";

            this.KeyColumns.Add(new DBRef(m_sTableName, "CODE"));

            SetDefaultValues();
        }

        #endregion

        #region Serialization

        //serialization support

        public ApplicantCapacityTypeCollectionBase(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            this.m_sTableName = "PROJAPLCAPACITY";

            this.KeyColumns.Add(new DBRef(m_sTableName, "CODE"));

            SetDefaultValues();
        }

        #endregion

        #region Properties

        protected override string ChildMoniker
        {
            get
            {
                return "Welririx.CDR.Project.ApplicantCapacityType";
            }
        }

        //properties
        public virtual string Code
        {
            get
            {
                return _applicantCapacityTypeBaseData.CODE;
            }
            set
            {
                bool hasChanged = false;
                bool internalHasChanged = false;

                if (_applicantCapacityTypeBaseData.CODE != value)
                {
                    _applicantCapacityTypeBaseData.SetDirty("CODE");
                    internalHasChanged = true;
                    this.IsValid = false;
                    this.IsLoaded = false;
                    hasChanged = true;
                }

                if (IsEmptyValue(value))
                {
                    _applicantCapacityTypeBaseData.SetNull("CODE");
                    _applicantCapacityTypeBaseData.CODE = NullDefault.StringDefault;
                }
                else
                {
                    _applicantCapacityTypeBaseData.SetNotNull("CODE");
                    _applicantCapacityTypeBaseData.CODE = value;
                }

                if (hasChanged == true)
                {
                    NotifyParent();
                }

                if (internalHasChanged == true)
                {
                    InternalOnPropertyChanged("CODE", _applicantCapacityTypeBaseData.CODE);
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

        [Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.NeverVisible)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return _applicantCapacityTypeBaseData;
            }
        }

        #endregion

        #region Methods

        //methods
        public override object GetDataValue(string name)
        {
            object result = null;

            switch (name.ToUpper())
            {

                case "CODE":
                    {
                        result = _applicantCapacityTypeBaseData.CODE;

                        break;
                    }

                default:
                    {
                        result = base.GetDataValue(name);

                        break;
                    }
            }

            return result;
        }

        public new static Result GetSchemaTable(out SchemaTable oTable)
        {
             return ApplicantCapacityTypeBase.GetSchemaTable(out oTable);
        }

        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;

            return ApplicantCapacityTypeBase.GetSchemaTable(out oTable);
        }

        public override Result SetDataValue(string name, object value)
        {
            Result result = Welririx.Core.Result.Success;

            switch (name.ToUpper())
            {

                case "CODE":
                    {
                        if (value is string)
                        {
                            if ((string)value != _applicantCapacityTypeBaseData.CODE)
                            {
                                _applicantCapacityTypeBaseData.SetDirty("CODE");
                                this.IsValid = false;
                                this.IsLoaded = false;
                                _applicantCapacityTypeBaseData.CODE = (string)value;
                                NotifyParent();
                                InternalOnPropertyChanged("CODE", _applicantCapacityTypeBaseData.CODE);
                            }

                            if (IsEmptyValue(value))
                            {
                                _applicantCapacityTypeBaseData.SetNull("CODE");
                            }
                            else
                            {
                                _applicantCapacityTypeBaseData.SetNotNull("CODE");
                            }
                        }
                        else
                        {
                            result = new Result(28011, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
                        }

                        break;
                    }

                default:
                    {
                        result = base.SetDataValue(name, value);

                        break;
                    }
            }

            return result;
        }

        public override void SetDefaultValues()
        {
            _applicantCapacityTypeBaseData.ADDBY = NullDefault.StringDefault;
            _applicantCapacityTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _applicantCapacityTypeBaseData.CODE = NullDefault.StringDefault;
            _applicantCapacityTypeBaseData.DESCRIPT = NullDefault.StringDefault;
            _applicantCapacityTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
            _applicantCapacityTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
            _applicantCapacityTypeBaseData.MODBY = NullDefault.StringDefault;
            _applicantCapacityTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;

            base.SetDefaultValues();
        }

        #endregion
    }

    /// <summary>
    ///ApplicantCapacityTypeCollection
    /// </summary>
    [Serializable]
    public class ApplicantCapacityTypeCollection : ApplicantCapacityTypeCollectionBase
          , IApplicantCapacityTypeCollection
    {
        //serialization
        public ApplicantCapacityTypeCollection(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        public ApplicantCapacityTypeCollection() : base()
        {
        }
    }
}
