using System;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Attributes;
using Welririx.Core.Data;

namespace Welririx.CDR.Project
{
    /// <summary>
    /// Generated base collection of ApplicationDetail records.
    /// </summary>
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class ApplicationDetailCollectionBase : Welririx.Core.Business.ComponentCollection, IApplicationDetailCollectionBase
    {
        #region Data Store Related Code
        private ApplicationDetailBase.ApplicationDetailBaseData _applicationDetailBaseData = new ApplicationDetailBase.ApplicationDetailBaseData();
        #endregion // Data Store Related Code

        #region Constructor Region

        /// <summary>
        /// Standard constructor.
        /// </summary>
        public ApplicationDetailCollectionBase()
            :
            base()
        {
            #region Table structure

            m_sTableName = "PROJAPPLDETAIL";
            this.KeyColumns.Add(new DBRef(m_sTableName, "APPROJAPPLDTLKEY"));


            // Parent linkages
            this.ParentLinkages.Add(new DBParentLinkage("APPROJKEY", "APPROJKEY", "PROJAPPL"));

            #endregion

            SetDefaultValues();
        }

        /// <summary>
        /// Constructor needed for serialization/Deserialization.
        /// </summary>
        public ApplicationDetailCollectionBase(SerializationInfo info, StreamingContext context)
            :
            base(info, context)
        {
            #region Table structure

            m_sTableName = "PROJAPPLDETAIL";
            this.KeyColumns.Add(new DBRef(m_sTableName, "APPROJAPPLDTLKEY"));


            // Parent linkages
            this.ParentLinkages.Add(new DBParentLinkage("APPROJKEY", "APPROJKEY", "PROJAPPL"));

            #endregion

            SetDefaultValues();
        }

        #endregion // Constructor Region

        #region CodeGen Properties


        protected override string ChildMoniker
        {
            get
            {
                return "Welririx.CDR.Project.ApplicationDetail";
            }
        }

        #endregion

        #region CodeGen CollectionClass Properties
        /// <summary>
        /// Property to get/set the ApplicationDetailKey value

        /// </summary>

        public virtual int ApplicationDetailKey
        {
            get
            {
                return _applicationDetailBaseData.APPROJAPPLDTLKEY;
            }
            set
            {
                bool bDirty = false;

                bool bMarkDirty = false;


                if (_applicationDetailBaseData.APPROJAPPLDTLKEY != value)
                {
                    _applicationDetailBaseData.SetDirty("APPROJAPPLDTLKEY");

                    bMarkDirty = true;
                    base.IsValid = false;
                    base.IsLoaded = false;

                    bDirty = true;

                }


                if (IsEmptyValue(value))
                {
                    _applicationDetailBaseData.SetNull("APPROJAPPLDTLKEY");

                    _applicationDetailBaseData.APPROJAPPLDTLKEY = NullDefault.IntDefault;
                }
                else
                {
                    _applicationDetailBaseData.SetNotNull("APPROJAPPLDTLKEY");

                    _applicationDetailBaseData.APPROJAPPLDTLKEY = value;
                }


                if (bDirty)
                {
                    this.NotifyParent();
                }


                if (bMarkDirty)
                {
                    InternalOnPropertyChanged("APPROJAPPLDTLKEY", _applicationDetailBaseData.APPROJAPPLDTLKEY);
                }
            }
        }
        /// <summary>
        /// Property to get/set the ApplicationDetailType value

        /// </summary>

        public virtual int ApplicationDetailType
        {
            get
            {
                if (this.CanAutoLoad("APPROJAPPLDTLTYPEKEY"))
                {
                    LoadByKey();
                }
                return _applicationDetailBaseData.APPROJAPPLDTLTYPEKEY;
            }
            set
            {
                if (this.CanAutoLoad("APPROJAPPLDTLTYPEKEY"))
                {
                    LoadByKey();
                }
                bool bDirty = false;


                if (_applicationDetailBaseData.APPROJAPPLDTLTYPEKEY != value)
                {
                    _applicationDetailBaseData.SetDirty("APPROJAPPLDTLTYPEKEY");

                    bDirty = true;

                }


                if (IsEmptyValue(value))
                {
                    _applicationDetailBaseData.SetNull("APPROJAPPLDTLTYPEKEY");

                    _applicationDetailBaseData.APPROJAPPLDTLTYPEKEY = NullDefault.IntDefault;
                }
                else
                {
                    _applicationDetailBaseData.SetNotNull("APPROJAPPLDTLTYPEKEY");

                    _applicationDetailBaseData.APPROJAPPLDTLTYPEKEY = value;
                }


                if (bDirty)
                {


                    InternalOnPropertyChanged("APPROJAPPLDTLTYPEKEY", _applicationDetailBaseData.APPROJAPPLDTLTYPEKEY);
                }
            }
        }
        /// <summary>
        /// Property to get/set the ProjectApplication value

        /// </summary>

        public virtual int ProjectApplication
        {
            get
            {
                if (this.CanAutoLoad("APPROJKEY"))
                {
                    LoadByKey();
                }
                return _applicationDetailBaseData.APPROJKEY;
            }
            set
            {
                if (this.CanAutoLoad("APPROJKEY"))
                {
                    LoadByKey();
                }
                bool bDirty = false;


                if (_applicationDetailBaseData.APPROJKEY != value)
                {
                    _applicationDetailBaseData.SetDirty("APPROJKEY");

                    bDirty = true;

                }


                if (IsEmptyValue(value))
                {
                    _applicationDetailBaseData.SetNull("APPROJKEY");

                    _applicationDetailBaseData.APPROJKEY = NullDefault.IntDefault;
                }
                else
                {
                    _applicationDetailBaseData.SetNotNull("APPROJKEY");

                    _applicationDetailBaseData.APPROJKEY = value;
                }


                if (bDirty)
                {


                    InternalOnPropertyChanged("APPROJKEY", _applicationDetailBaseData.APPROJKEY);
                }
            }
        }
        #endregion

        #region CodeGen Other Properties

        public override string SystemLicense
        {
            get
            {
                return "CDR Project";
            }
        }

        #endregion

        #region Data Access Methods
        [ClientVisibility(ClientVisibility.VisibilityLevel.Extension)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return _applicationDetailBaseData;
            }
        }
        #endregion


        #region Data Access Methods


        public override object GetDataValue(string name)
        {
            object retVal = null;


            switch (name.ToUpper())
            {
                case "APPROJAPPLDTLKEY":
                    retVal = _applicationDetailBaseData.APPROJAPPLDTLKEY;
                    break;
                case "APPROJAPPLDTLTYPEKEY":
                    if (this.CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    retVal = _applicationDetailBaseData.APPROJAPPLDTLTYPEKEY;
                    break;
                case "APPROJKEY":
                    if (this.CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    retVal = _applicationDetailBaseData.APPROJKEY;
                    break;
                default:
                    retVal = base.GetDataValue(name);
                    break;
            }


            return retVal;
        }
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            return ApplicationDetailBase.GetSchemaTable(out oTable);
        }
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;


            return ApplicationDetailBase.GetSchemaTable(out oTable);
        }


        public override Result SetDataValue(string name, object value)
        {
            Result result = Result.Success;


            switch (name.ToUpper())
            {
                case "APPROJAPPLDTLKEY":

                    if (value is int)
                    {

                        if ((int)value != _applicationDetailBaseData.APPROJAPPLDTLKEY)
                        {
                            _applicationDetailBaseData.SetDirty("APPROJAPPLDTLKEY");
                            base.IsValid = false;
                            base.IsLoaded = false;
                            _applicationDetailBaseData.APPROJAPPLDTLKEY = (int)value;


                            this.NotifyParent();

                            InternalOnPropertyChanged("APPROJAPPLDTLKEY", _applicationDetailBaseData.APPROJAPPLDTLKEY);
                        }
                        if (IsEmptyValue(value))
                        {
                            _applicationDetailBaseData.SetNull("APPROJAPPLDTLKEY");
                        }
                        else
                        {
                            _applicationDetailBaseData.SetNotNull("APPROJAPPLDTLKEY");
                        }
                    }
                    else
                    {
                        result = new Result(28011, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                case "APPROJAPPLDTLTYPEKEY":
                    if (this.CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if (value is int)
                    {

                        if ((int)value != _applicationDetailBaseData.APPROJAPPLDTLTYPEKEY)
                        {
                            _applicationDetailBaseData.SetDirty("APPROJAPPLDTLTYPEKEY");


                            _applicationDetailBaseData.APPROJAPPLDTLTYPEKEY = (int)value;

                            InternalOnPropertyChanged("APPROJAPPLDTLTYPEKEY", _applicationDetailBaseData.APPROJAPPLDTLTYPEKEY);
                        }
                        if (IsEmptyValue(value))
                        {
                            _applicationDetailBaseData.SetNull("APPROJAPPLDTLTYPEKEY");
                        }
                        else
                        {
                            _applicationDetailBaseData.SetNotNull("APPROJAPPLDTLTYPEKEY");
                        }
                    }
                    else
                    {
                        result = new Result(28011, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                case "APPROJKEY":
                    if (this.CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if (value is int)
                    {

                        if ((int)value != _applicationDetailBaseData.APPROJKEY)
                        {
                            _applicationDetailBaseData.SetDirty("APPROJKEY");


                            _applicationDetailBaseData.APPROJKEY = (int)value;

                            InternalOnPropertyChanged("APPROJKEY", _applicationDetailBaseData.APPROJKEY);
                        }
                        if (IsEmptyValue(value))
                        {
                            _applicationDetailBaseData.SetNull("APPROJKEY");
                        }
                        else
                        {
                            _applicationDetailBaseData.SetNotNull("APPROJKEY");
                        }
                    }
                    else
                    {
                        result = new Result(28011, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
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
            _applicationDetailBaseData.ADDBY = NullDefault.StringDefault;
            _applicationDetailBaseData.ADDDTTM = NullDefault.DateTimeDefault;


            _applicationDetailBaseData.APPROJAPPLDTLKEY = NullDefault.IntDefault;


            _applicationDetailBaseData.APPROJAPPLDTLTYPEKEY = NullDefault.IntDefault;


            _applicationDetailBaseData.APPROJKEY = NullDefault.IntDefault;


            _applicationDetailBaseData.COMMENTS = NullDefault.StringDefault;


            _applicationDetailBaseData.MODBY = NullDefault.StringDefault;
            _applicationDetailBaseData.MODDTTM = NullDefault.DateTimeDefault;


            base.SetDefaultValues();
        }
        #endregion // Data Access Methods
    }
}
