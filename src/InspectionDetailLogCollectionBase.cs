#region Using Directives

using System; 
 
using System.Runtime.Serialization;

using Welririx.Core; 
using Welririx.Core.Data; 
using Welririx.Core.Business;



#endregion

namespace Welririx.CDR.Project
{
    /// <summary>
    /// The base class that represents a collection of InspectionDetailLog objects.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class InspectionDetailLogCollectionBase : ComponentCollection, IInspectionDetailLogCollectionBase
	{
        #region Private Members

        private InspectionDetailLogBase.InspectionDetailLogBaseData _inspectionDetailLogBaseData = new InspectionDetailLogBase.InspectionDetailLogBaseData();


        #endregion

        #region Construction

		/// <summary>
		/// Base constructor.
		/// </summary>
		public InspectionDetailLogCollectionBase()
        {
            m_sTableName = "PROJINSPDETAILLOG";
			KeyColumns.Add(new DBRef(m_sTableName, "PROJINSPDETAILLOGKEY"));
            ParentLinkages.Add(new DBParentLinkage("APPROJINSPDTLKEY", "APPROJINSPDTLKEY", "PROJINSPDETAIL"));

            SetDefaultValues();
		}

		/// <summary>
		/// Deserialization Constructor.
		/// </summary>
        public InspectionDetailLogCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
            m_sTableName = "PROJINSPDETAILLOG";
			KeyColumns.Add(new DBRef(m_sTableName, "PROJINSPDETAILLOGKEY"));
            ParentLinkages.Add(new DBParentLinkage("APPROJINSPDTLKEY", "APPROJINSPDTLKEY", "PROJINSPDETAIL"));

            SetDefaultValues();
		}

		#endregion

        #region Properties

        /// <summary>
        /// Represents the license that this component belongs to.
        /// </summary>
        public override string SystemLicense { get { return "CDR Project"; } }

        /// <summary>
        /// The class name signature that will be passed to a factory for object creation
        /// </summary>
        protected override string ChildMoniker { get { return "Welririx.CDR.Project.InspectionDetailLog";} }

        /// <summary>
        /// Inspection Detail Key (Logical FK) - INT 
        /// </summary>
        public virtual int InspectionDetail
        {
            get
            {
                if (CanAutoLoad("APPROJINSPDTLKEY"))
                {
                    LoadByKey();
                }

                return _inspectionDetailLogBaseData.APPROJINSPDTLKEY;
            }
            set
            {
                if (CanAutoLoad("APPROJINSPDTLKEY"))
                {
                    LoadByKey();
                }

                // apply property change logic
                bool bIsModified = false;
                if (_inspectionDetailLogBaseData.APPROJINSPDTLKEY != value)
                {
                    _inspectionDetailLogBaseData.SetDirty("APPROJINSPDTLKEY");
                    bIsModified = true;
                }
                if (IsEmptyValue( value ) ) 
                {
                    _inspectionDetailLogBaseData.SetNull("APPROJINSPDTLKEY");
                    _inspectionDetailLogBaseData.APPROJINSPDTLKEY = NullDefault.IntDefault;
                }
                else 
                {
                    _inspectionDetailLogBaseData.SetNotNull("APPROJINSPDTLKEY");
                    _inspectionDetailLogBaseData.APPROJINSPDTLKEY = value;
                }


                if (bIsModified) 
                {
                    InternalOnPropertyChanged("APPROJINSPDTLKEY", _inspectionDetailLogBaseData.APPROJINSPDTLKEY);
                }

            }
        }
    
        /// <summary>
        /// Inspection Detail Log Key (PK) - INT PK
        /// </summary>
        public virtual int InspectionDetailLogKey
        {
            get
            {
                return _inspectionDetailLogBaseData.PROJINSPDETAILLOGKEY;
            }
            set
            {
                // apply property change logic
                bool bIsModified = false;
                bool bDoNotifyParent = false;
                if (_inspectionDetailLogBaseData.PROJINSPDETAILLOGKEY != value)
                {
                    _inspectionDetailLogBaseData.SetDirty("PROJINSPDETAILLOGKEY");
                    bDoNotifyParent = true;
                    IsValid = false;
                    IsLoaded = false;

                    bIsModified = true;
                }
                if (IsEmptyValue( value ) ) 
                {
                    _inspectionDetailLogBaseData.SetNull("PROJINSPDETAILLOGKEY");
                    _inspectionDetailLogBaseData.PROJINSPDETAILLOGKEY = NullDefault.IntDefault;
                }
                else 
                {
                    _inspectionDetailLogBaseData.SetNotNull("PROJINSPDETAILLOGKEY");
                    _inspectionDetailLogBaseData.PROJINSPDETAILLOGKEY = value;
                }
                if (bIsModified)
                {
                    NotifyParent();
                }


                if (bDoNotifyParent) 
                {
                    InternalOnPropertyChanged("PROJINSPDETAILLOGKEY", _inspectionDetailLogBaseData.PROJINSPDETAILLOGKEY);
                }

            }
        }

        /// <summary>
        /// Represents the physical component's data store
        /// </summary>
        [Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.GeneratedCodeOnly)]
        public override IComponentData UnderlyingDataStore { get { return _inspectionDetailLogBaseData; } }

        #endregion

        #region Methods

        /// <summary>
        /// Retrieves data from this component based on the specified tag
        /// </summary>
        /// <param name="name">A tag that can be used to identify a specific field</param>
        /// <returns>The value of the field</returns>
        public override object GetDataValue(string name)
        {
            object retVal = null;
            switch (name.ToUpper())
            {   
                case "APPROJINSPDTLKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    retVal = _inspectionDetailLogBaseData.APPROJINSPDTLKEY;
                    break;
                case "PROJINSPDETAILLOGKEY":
                    retVal = _inspectionDetailLogBaseData.PROJINSPDETAILLOGKEY;
                    break;
                default:
                    retVal = base.GetDataValue(name);
                    break;
            }

            return retVal;
        }

        /// <summary>
        /// Retrieves the schema table for the back end data store.
        /// </summary>
        /// <returns>A Result Object indicating the outcome</returns>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            return InspectionDetailLogBase.GetSchemaTable(out oTable);
        }

        /// <summary>
        /// Retrieves the schema table for the back end data store.
        /// </summary>
        /// <returns>A Result Object indicating the outcome</returns>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;

            return InspectionDetailLogBase.GetSchemaTable(out oTable);
        }

        public override Result SetDataValue( string name, object value )
        { 
            Result result = Result.Success;
            InspectionDetailLogBase.PropertyNames enumName;
            try
            {
                enumName = (InspectionDetailLogBase.PropertyNames)Enum.Parse(typeof(InspectionDetailLogBase.PropertyNames), name, true);
                switch (enumName)
                {
                    case InspectionDetailLogBase.PropertyNames.APPROJINSPDTLKEY:
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }

                        if (value is int)
                        {
                            if ((int)value != _inspectionDetailLogBaseData.APPROJINSPDTLKEY)
                            {
                                _inspectionDetailLogBaseData.SetDirty("APPROJINSPDTLKEY");
                            }
                            _inspectionDetailLogBaseData.APPROJINSPDTLKEY = (int)value;
                            InternalOnPropertyChanged("APPROJINSPDTLKEY", _inspectionDetailLogBaseData.APPROJINSPDTLKEY);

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
                            result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                        }
                        break;
                    case InspectionDetailLogBase.PropertyNames.PROJINSPDETAILLOGKEY:
                        if (value is int)
                        {
                            if ((int)value != _inspectionDetailLogBaseData.PROJINSPDETAILLOGKEY)
                            {
                                _inspectionDetailLogBaseData.SetDirty("PROJINSPDETAILLOGKEY");
                                IsValid = false;
                                IsLoaded = false;

                            }
                            _inspectionDetailLogBaseData.PROJINSPDETAILLOGKEY = (int)value;
                            NotifyParent();

                            InternalOnPropertyChanged("PROJINSPDETAILLOGKEY", _inspectionDetailLogBaseData.PROJINSPDETAILLOGKEY);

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
                            result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                        }
                        break;
                    default:
                        result = base.SetDataValue(name, value);
                        break;
                }
            }
            catch
            {
                result = base.SetDataValue(name, value);
            }
            
            return result;

        }

        /// <summary>
        /// Sets the fields of this component to their default values.
        /// </summary>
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
    }
}
