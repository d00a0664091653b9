namespace Welririx.CDR.Project
{
    using System;
    using System.Runtime.Serialization;
    using Welririx.Core;
    using Welririx.Core.Data;
    using Welririx.Core.Business;
    using System.CodeDom.Compiler;
    using Welririx.Core.Attributes;
    
  
    /// <summary>
    /// Collection Class for PlanCopyReview.
    /// </summary>   
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]   
    public class PlanCopyReviewCollectionBase : ComponentCollection, IPlanCopyReviewCollectionBase
    {
        #region Declarations

        private PlanCopyReviewBase.PlanCopyReviewBaseData _planCopyReviewBaseData = new PlanCopyReviewBase.PlanCopyReviewBaseData();

        #endregion
        #region Constructors

        /// <summary>
        /// Create a new PlanCopyReviewCollectionBase Collection
        /// </summary>
        public PlanCopyReviewCollectionBase()
        {
            #region table Creation

            m_sTableName = "PROJPLANCOPYREVIEW";

            #endregion

            KeyColumns.Add(new DBRef(m_sTableName, "PROJPLANCOPYREVIEWKEY"));
            SetDefaultValues();



        } // PlanCopyReviewCollectionBase

        /// <summary>
        /// PlanCopyReviewCollectionBase Serialization info constructor
        /// </summary>
        public PlanCopyReviewCollectionBase(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            #region table Creation

            m_sTableName = "PROJPLANCOPYREVIEW";

            #endregion

            KeyColumns.Add(new DBRef(m_sTableName, "PROJPLANCOPYREVIEWKEY"));
            SetDefaultValues();
        }
        #endregion

        #region properties
        /// <summary>
        /// Property to return the Child Type Name
        /// </summary>
        /// <value>Default ChildMoniker value is Welririx.CDR.Project.PlanCopyReview</value>
        protected override string ChildMoniker
        {
            get { return "Welririx.CDR.Project.PlanCopyReview"; }
        }

        /// <summary>
        /// Property wrapper for the database column PROJPLANCOPYKEY
        /// </summary>		
        public virtual int PlanCopy
        {
            get
            {
                if (CanAutoLoad("PROJPLANCOPYKEY"))
                {
                    LoadByKey();
                }
                return _planCopyReviewBaseData.PROJPLANCOPYKEY;
            }
            set
            {
                if (CanAutoLoad("PROJPLANCOPYKEY"))
                {
                    LoadByKey();
                }

                bool isChanged = false;

                if (_planCopyReviewBaseData.PROJPLANCOPYKEY != value)
                {
                    _planCopyReviewBaseData.SetDirty("PROJPLANCOPYKEY");
                    isChanged = true;
                }

                if (Component.IsEmptyValue(value))
                {
                    _planCopyReviewBaseData.SetNull("PROJPLANCOPYKEY");
                    _planCopyReviewBaseData.PROJPLANCOPYKEY = NullDefault.IntDefault;
                }
                else
                {
                    _planCopyReviewBaseData.SetNotNull("PROJPLANCOPYKEY");
                    _planCopyReviewBaseData.PROJPLANCOPYKEY = value;
                }

                if (isChanged)
                {
                    InternalOnPropertyChanged("PROJPLANCOPYKEY",
                        _planCopyReviewBaseData.PROJPLANCOPYKEY);
                }
            }
        }


        /// <summary>
        /// Property wrapper for the database column PROJPLANCOPYREVIEWKEY
        /// </summary>		
        public virtual int PlanCopyReviewKey
        {
            get
            {
                return _planCopyReviewBaseData.PROJPLANCOPYREVIEWKEY;
            }
            set
            {
                bool isChanged = false;
                bool isKey = false;

                if (_planCopyReviewBaseData.PROJPLANCOPYREVIEWKEY != value)
                {
                    _planCopyReviewBaseData.SetDirty("PROJPLANCOPYREVIEWKEY");
                    isKey = true;

                    // Clear the load/valid flags 
                    IsValid = false;
                    IsLoaded = false;

                    isChanged = true;
                }



                if (Component.IsEmptyValue(value))
                {
                    _planCopyReviewBaseData.SetNull("PROJPLANCOPYREVIEWKEY");
                    _planCopyReviewBaseData.PROJPLANCOPYREVIEWKEY = NullDefault.IntDefault;
                }
                else
                {
                    _planCopyReviewBaseData.SetNotNull("PROJPLANCOPYREVIEWKEY");
                    _planCopyReviewBaseData.PROJPLANCOPYREVIEWKEY = value;
                }

                if (isChanged)
                {
                    NotifyParent();
                }

                if (isKey)
                {

                    InternalOnPropertyChanged("PROJPLANCOPYREVIEWKEY",
                        _planCopyReviewBaseData.PROJPLANCOPYREVIEWKEY);
                }


            }
        }


        /// <summary>
        /// Property wrapper for the database column APPROJREVIEWKEY
        /// </summary>		
        public virtual int Review
        {
            get
            {
                if (CanAutoLoad("APPROJREVIEWKEY"))
                {
                    LoadByKey();
                }
                return _planCopyReviewBaseData.APPROJREVIEWKEY;
            }
            set
            {
                if (CanAutoLoad("APPROJREVIEWKEY"))
                {
                    LoadByKey();
                }

                bool isChanged = false;

                if (_planCopyReviewBaseData.APPROJREVIEWKEY != value)
                {
                    _planCopyReviewBaseData.SetDirty("APPROJREVIEWKEY");
                    isChanged = true;
                }

                if (Component.IsEmptyValue(value))
                {
                    _planCopyReviewBaseData.SetNull("APPROJREVIEWKEY");
                    _planCopyReviewBaseData.APPROJREVIEWKEY = NullDefault.IntDefault;
                }
                else
                {
                    _planCopyReviewBaseData.SetNotNull("APPROJREVIEWKEY");
                    _planCopyReviewBaseData.APPROJREVIEWKEY = value;
                }

                if (isChanged)
                {
                    InternalOnPropertyChanged("APPROJREVIEWKEY",
                        _planCopyReviewBaseData.APPROJREVIEWKEY);
                }
            }
        }



        /// <summary>
        /// License constant
        /// </summary>        

        public override string SystemLicense
        {
            get
            {
                return "CDR Project";
            }
        }


        /// <summary>
        /// Internal Underlying data object for the Collection business entity - PlanCopyReviewBaseData
        /// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.Hide)]
        public override Welririx.Core.Business.IComponentData UnderlyingDataStore
        {
            get
            {
                return _planCopyReviewBaseData;
            }
        }

        #endregion properties

        #region methods
        /// <summary>
        /// Gets the value of the property, accessed by the property name.
        /// </summary>
        /// <param name="name">Name of the property value to get</param>
        /// <returns>
        /// Value of the property accessed by the parameter name.
        /// </returns>
        public override object GetDataValue(string name)
        {
            object value = null;

            switch (name.ToUpper())
            {
                case "PROJPLANCOPYKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    value = _planCopyReviewBaseData.PROJPLANCOPYKEY;
                    break;

                case "PROJPLANCOPYREVIEWKEY":
                    value = _planCopyReviewBaseData.PROJPLANCOPYREVIEWKEY;
                    break;

                case "APPROJREVIEWKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    value = _planCopyReviewBaseData.APPROJREVIEWKEY;
                    break;

                default:
                    value = base.GetDataValue(name);
                    break;
            }
            return value;
        }

        /// <summary>
        /// Specific GetSchemaTable for PlanCopyReview.
        /// </summary>
        /// <param name="oTable">Return SchemaTable</param>
        /// <returns>Result object indicating if the build succeeded or a failure occurred.</returns>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            return PlanCopyReviewBase.GetSchemaTable(out oTable);
        }


        /// <summary>
        /// Gets the SchemaTable
        /// </summary>
        /// <param name="oTable">out Parameter for the SchemaTable with its TableElements populated</param>
        /// <returns>Result object indicating the Success/Failure of the GetSchemaTable</returns>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;
            return PlanCopyReviewBase.GetSchemaTable(out oTable);
        }


        /// <summary>
        /// Sets the Value of a property accessed by its name    
        /// </summary>
        /// <param name="name">Name of the property to which to set the value</param>
        /// <param name="value">Value to set to the property</param>
        /// <returns>Result instance indicating status of the operation</returns>
        public override Result SetDataValue(string name, object value)
        {
            Result rslt = Result.Success;

            switch (name.ToUpper())
            {
                case "PROJPLANCOPYKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if (value is int)
                    {
                        if ((int)value != _planCopyReviewBaseData.PROJPLANCOPYKEY)
                        {
                            _planCopyReviewBaseData.SetDirty("PROJPLANCOPYKEY");
                            _planCopyReviewBaseData.PROJPLANCOPYKEY = (int)value;
                            InternalOnPropertyChanged("PROJPLANCOPYKEY",
                        _planCopyReviewBaseData.PROJPLANCOPYKEY);
                        }

                        if (Component.IsEmptyValue(value))
                        {
                            _planCopyReviewBaseData.SetNull("PROJPLANCOPYKEY");
                        }
                        else
                        {
                            _planCopyReviewBaseData.SetNotNull("PROJPLANCOPYKEY");
                        }
                    }
                    else
                    {
                        rslt = new Result(28011, ResultSeverity.Error,
                            LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32",
                            Convert.ToString(value)));
                    }
                    break;

                case "PROJPLANCOPYREVIEWKEY":
                    if (value is int)
                    {
                        if ((int)value != _planCopyReviewBaseData.PROJPLANCOPYREVIEWKEY)
                        {
                            _planCopyReviewBaseData.SetDirty("PROJPLANCOPYREVIEWKEY");
                            IsValid = false;
                            IsLoaded = false;
                            _planCopyReviewBaseData.PROJPLANCOPYREVIEWKEY = (int)value;
                            NotifyParent();
                            InternalOnPropertyChanged("PROJPLANCOPYREVIEWKEY",
                        _planCopyReviewBaseData.PROJPLANCOPYREVIEWKEY);
                        }

                        if (Component.IsEmptyValue(value))
                        {
                            _planCopyReviewBaseData.SetNull("PROJPLANCOPYREVIEWKEY");
                        }
                        else
                        {
                            _planCopyReviewBaseData.SetNotNull("PROJPLANCOPYREVIEWKEY");
                        }


                    }
                    else
                    {
                        rslt = new Result(28011, ResultSeverity.Error,
                            LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32",
                            Convert.ToString(value)));
                    }
                    break;

                case "APPROJREVIEWKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if (value is int)
                    {
                        if ((int)value != _planCopyReviewBaseData.APPROJREVIEWKEY)
                        {
                            _planCopyReviewBaseData.SetDirty("APPROJREVIEWKEY");
                            _planCopyReviewBaseData.APPROJREVIEWKEY = (int)value;
                            InternalOnPropertyChanged("APPROJREVIEWKEY",
                        _planCopyReviewBaseData.APPROJREVIEWKEY);
                        }

                        if (Component.IsEmptyValue(value))
                        {
                            _planCopyReviewBaseData.SetNull("APPROJREVIEWKEY");
                        }
                        else
                        {
                            _planCopyReviewBaseData.SetNotNull("APPROJREVIEWKEY");
                        }
                    }
                    else
                    {
                        rslt = new Result(28011, ResultSeverity.Error,
                            LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32",
                            Convert.ToString(value)));
                    }
                    break;

                default:
                    rslt = base.SetDataValue(name, value);
                    break;
            }
            return rslt;
        }

        /// <summary>
        /// Sets the default values for the Business Entity.
        /// </summary>
        public override void SetDefaultValues()
        {
            _planCopyReviewBaseData.ADDBY = NullDefault.StringDefault;
            _planCopyReviewBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _planCopyReviewBaseData.APPROJREVIEWKEY = NullDefault.IntDefault;
            _planCopyReviewBaseData.MODBY = NullDefault.StringDefault;
            _planCopyReviewBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _planCopyReviewBaseData.PROJPLANCOPYKEY = NullDefault.IntDefault;
            _planCopyReviewBaseData.PROJPLANCOPYREVIEWKEY = NullDefault.IntDefault;
            // Hook up for Custom defaults
            base.SetDefaultValues();
        }

        #endregion methods
    }
}
