#pragma warning disable 1591

namespace Welririx.CDR.Project {
    using System;
    using System.CodeDom.Compiler;
    using Welririx.Core;
    using Welririx.Core.Attributes;
    using Welririx.Core.Business;
    using Welririx.Core.Data;

    #region ComponentCollectionBase FilterGroupCollectionBase
    /// <summary>
    /// Summary description for FilterGroupCollectionBase.
    /// </summary>
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class FilterGroupCollectionBase : ComponentCollection, IFilterGroupCollectionBase {
        #region Fields
        /// <summary>
        /// _<see cref="FilterGroupBase"/>
        /// </summary>
        private FilterGroupBase.FilterGroupBaseData _filterGroupBaseData = new FilterGroupBase.FilterGroupBaseData();
        #endregion Fields
        
        #region Constructors
        /// <summary>
        /// Initializes an instance of <see cref="FilterGroupCollectionBase"/>.
        /// </summary>
        public FilterGroupCollectionBase() {
            m_sTableName = "PROJFILTERGRP";
            this.KeyColumns.Add(new DBRef(m_sTableName, "PROJFILTERGRPKEY"));
            this.IDColumns.Add(new DBRef(m_sTableName, "NAME"));
            SetDefaultValues();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FilterGroupCollectionBase"/> class for serialization.
        /// </summary>
        /// <param name="info">A <see cref="System.Runtime.Serialization.SerializationInfo"/> object.</param>
        /// <param name="context">A <see cref="System.Runtime.Serialization.StreamingContext"/> object that contains the source and destination of the serialized stream.</param>
        public FilterGroupCollectionBase(
                    System.Runtime.Serialization.SerializationInfo info,
                    System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            m_sTableName = "PROJFILTERGRP";
            this.KeyColumns.Add(new DBRef(m_sTableName, "PROJFILTERGRPKEY"));
            this.IDColumns.Add(new DBRef(m_sTableName, "NAME"));
            SetDefaultValues();
        }
        #endregion Constructors
        #region Properties
        /// <summary>
        /// Fully qualified type name of the ItemTypes collection
        /// </summary>
        protected override string ChildMoniker {
            get {
                return "Welririx.CDR.Project.FilterGroup";
            }
        }
        
        /// <summary>
        /// Property maps to COLUMN [PROJFILTERGRP.PROJFILTERGRPKEY] (Primary Key): Filter Group Key.
        /// </summary>
        public virtual int FilterGroupKey {
            get {
                return _filterGroupBaseData.PROJFILTERGRPKEY;
            }
            set {
                bool isDirty = false;
                bool tmpParentIsDirty = false;
                if ((_filterGroupBaseData.PROJFILTERGRPKEY != value)) {
                    _filterGroupBaseData.SetDirty("PROJFILTERGRPKEY");
                    tmpParentIsDirty = true;
                    IsValid = false;
                    IsLoaded = false;
                    isDirty = true;
                }
                if ((IsEmptyValue(value) == true)) {
                    _filterGroupBaseData.SetNull("PROJFILTERGRPKEY");
                    _filterGroupBaseData.PROJFILTERGRPKEY = NullDefault.IntDefault;
                }
                else {
                    _filterGroupBaseData.SetNotNull("PROJFILTERGRPKEY");
                    _filterGroupBaseData.PROJFILTERGRPKEY = value;
                }
                if ((isDirty == true)) {
                    NotifyParent();
                }
                if ((tmpParentIsDirty == true)) {
                    InternalOnPropertyChanged("PROJFILTERGRPKEY", _filterGroupBaseData.PROJFILTERGRPKEY);
                }
            }
        }

        #endregion Properties

        #region AbstractComponent Members /Fields /Properties

        /// <summary>
        /// Gets the system license string defining the system/application which this component belongs to
        /// </summary>
        public override string SystemLicense {
            get {
                return "CDR Project";
            }
        }
        #endregion AbstractComponent Members /Fields /Properties
        #region Component Members /Fields /Properties

        /// <summary>
        /// Get the underlying data store for the collection this collection represents.  
        /// * Note that this object should ONLY be used by the internal CFW collection code only.
        /// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
        public override IComponentData UnderlyingDataStore {
            get { 
                return _filterGroupBaseData;
            }
        }
        #endregion Component Members /Fields /Properties
        #region Methods
        
        #region GetDataValue
        /// <summary>
        /// Lookup and return a value object by key
        /// </summary>
        /// <param name="name">Key value</param>
        /// <returns>Value for given key</returns>
        public override object GetDataValue(string name) {
            object retVal = null;
            string tmpName = name.ToUpper();
            switch (tmpName) {
                case "PROJFILTERGRPKEY":
                    retVal = _filterGroupBaseData.PROJFILTERGRPKEY;
                    break;
                default:
                    retVal = base.GetDataValue(name);
                    break;
            }
            return retVal;
        }
        #endregion GetDataValue

        #region GetSchemaTable
        /// <summary>
        /// Static method to return the collection Schema
        /// </summary>
        /// <param name="oTable">Out parameter to send back the schema table</param>
        /// <returns>Result Object with success or error code/message </returns>
        public static Result GetSchemaTable(out SchemaTable oTable) {
            return FilterGroupBase.GetSchemaTable(out oTable);
        }

        protected override Result GetTheSchemaTable(out SchemaTable oTable) {
            oTable = null;
            return FilterGroupBase.GetSchemaTable(out oTable);
        }
        #endregion GetSchemaTable

        #region SetDataValue
        /// <summary>
        /// Sets the Underlying DataValue for the collection fields.
        /// </summary>
        /// <param name="name">Field name</param>
        /// <param name="value">Value to set</param>
        /// <returns>Result Object with success or error code/message </returns>
        public override Result SetDataValue(string name, object value) {
            Result result = Result.Success;
            string tmpName = name.ToUpper();
            switch (tmpName) {
                case "PROJFILTERGRPKEY":
                    if ((value is int)) {
                        if (((int)(value) != _filterGroupBaseData.PROJFILTERGRPKEY)) {
                            _filterGroupBaseData.SetDirty("PROJFILTERGRPKEY");
                            IsValid = false;
                            IsLoaded = false;
                            _filterGroupBaseData.PROJFILTERGRPKEY = (int)(value);
                            NotifyParent();
                            InternalOnPropertyChanged("PROJFILTERGRPKEY", _filterGroupBaseData.PROJFILTERGRPKEY);
                        }
                        if ((IsEmptyValue(value) == true)) {
                            _filterGroupBaseData.SetNull("PROJFILTERGRPKEY");
                        }
                        else {
                            _filterGroupBaseData.SetNotNull("PROJFILTERGRPKEY");
                        }
                    }
                    else {
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                    name, 
                                    "System.Int32", 
                                    Convert.ToString(value)}));
                    }
                    break;
                default:
                    result = base.SetDataValue(name, value);
                    break;
            }
            return result;
        }
        #endregion SetDataValue
        
        #region SetDefaultValues
        /// <summary>
        /// Sets all default of the collection
        /// </summary>
        public override void SetDefaultValues() {
            _filterGroupBaseData.ADDBY = NullDefault.StringDefault;
            _filterGroupBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _filterGroupBaseData.GRPTYPE = 0;
            _filterGroupBaseData.MODBY = NullDefault.StringDefault;
            _filterGroupBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _filterGroupBaseData.NAME = NullDefault.StringDefault;
            _filterGroupBaseData.PROJFILTERGRPKEY = NullDefault.IntDefault;
            _filterGroupBaseData.SHOWALLCODE = NullDefault.StringDefault;
            base.SetDefaultValues();
        }
        #endregion SetDefaultValues
        
        #endregion Methods
    }
    
    #endregion ComponentCollectionBase FilterGroupCollectionBase
}
#pragma warning restore 1591
