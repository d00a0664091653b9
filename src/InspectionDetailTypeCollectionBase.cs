namespace Welririx.CDR.Project
{
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.Serialization;
    
    using Welririx.Core;
    using Welririx.Core.Business;
    using Welririx.Core.Data;
    using Welririx.Core.Attributes;
    
    /// <summary>
    /// This is the InspectionDetailTypeCollectionBase class
    /// </summary>
    [GeneratedCode(
        "Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", 
        "8.4.0.0")]
    public class InspectionDetailTypeCollectionBase
        : ComponentCollection, 
        IInspectionDetailTypeCollectionBase
    {
        private InspectionDetailTypeBase.InspectionDetailTypeBaseData
            _inspectionDetailTypeBaseData 
                = new InspectionDetailTypeBase.InspectionDetailTypeBaseData();
        /// <summary>
        /// InspectionDetailTypeCollectionBase constructor
        /// </summary>
        public InspectionDetailTypeCollectionBase()
        {
            m_sTableName = "PROJINSPDETAILTYPE";
            this.KeyColumns.Add(
                new DBRef(
                    m_sTableName, 
                    "APPROJINSPDTLTYPEKEY"));
            this.ParentLinkages.Add(
                new DBParentLinkage(
                    "APPROJINSPTYPEKEY", 
                    "APPROJINSPTYPEKEY", 
                    "PROJINSPTYPE"));
            this.SetDefaultValues();
        }
        /// <summary>
        /// InspectionDetailTypeCollectionBase constructor
        /// </summary>
        /// <param name="info">A SerializationInfo object.</param>
        /// <param name="context">A StreamingContext object.</param>
        public InspectionDetailTypeCollectionBase(
            SerializationInfo info, 
            StreamingContext context)
            : base(info, context)
        {
            m_sTableName = "PROJINSPDETAILTYPE";
            this.KeyColumns.Add(
                new DBRef(
                    m_sTableName, 
                    "APPROJINSPDTLTYPEKEY"));
            this.ParentLinkages.Add(
                new DBParentLinkage(
                    "APPROJINSPTYPEKEY", 
                    "APPROJINSPTYPEKEY", 
                    "PROJINSPTYPE"));
            this.SetDefaultValues();
        }
        #region Property methods
        
        /// <summary>
        /// ChildMoniker of this component
        /// </summary>
        protected override string ChildMoniker
        {
            get
            { 
                return "Welririx.CDR.Project.InspectionDetailType";
            }
        }
        
        /// <summary>
        /// Gets or sets the Add On Process State value.
        /// </summary>
        /// <remarks>
        /// Data type PROCESSSTATEKEY exposed as Add On Process State.
        /// Required.
        /// </remarks>
        public virtual int AddOnProcessState
        {
            get
            {
                if (this.CanAutoLoad("PROCESSSTATEKEY"))
                {
                    this.LoadByKey();
                }

                return _inspectionDetailTypeBaseData.PROCESSSTATEKEY;
            }
            
            set
            {
                if (this.CanAutoLoad("PROCESSSTATEKEY"))
                {
                    this.LoadByKey();
                }
                bool sendEvents = false;
                if (_inspectionDetailTypeBaseData.PROCESSSTATEKEY != value)
                {
                    _inspectionDetailTypeBaseData.SetDirty(
                        "PROCESSSTATEKEY");
                    sendEvents = true;
                }
                
                if (Core.Business.Component.IsEmptyValue(value))
                {
                    _inspectionDetailTypeBaseData.SetNull("PROCESSSTATEKEY");
                    _inspectionDetailTypeBaseData.PROCESSSTATEKEY 
                        = NullDefault.IntDefault;
                }
                else
                {
                    _inspectionDetailTypeBaseData.SetNotNull(
                        "PROCESSSTATEKEY");
                    _inspectionDetailTypeBaseData.PROCESSSTATEKEY = value;
                }

                if (sendEvents)
                {
                    this.InternalOnPropertyChanged(
                        "PROCESSSTATEKEY",
                        _inspectionDetailTypeBaseData.PROCESSSTATEKEY);
                }
            }
        }
        /// <summary>
        /// Gets or sets the Inspection Detail Type Key value.
        /// </summary>
        /// <remarks>
        /// Data type APPROJINSPDTLTYPEKEY exposed as Inspection Detail Type Key.
        /// Required.
        /// </remarks>
        public virtual int InspectionDetailTypeKey
        {
            get
            {

                return _inspectionDetailTypeBaseData.APPROJINSPDTLTYPEKEY;
            }
            
            set
            {
                bool sendEvents = false;
                bool sendPropertyChanged = false;
                if (_inspectionDetailTypeBaseData.APPROJINSPDTLTYPEKEY != value)
                {
                    _inspectionDetailTypeBaseData.SetDirty(
                        "APPROJINSPDTLTYPEKEY");
                    sendPropertyChanged = true;
                    this.IsValid = false;
                    this.IsLoaded = false;
                    sendEvents = true;
                }
                
                if (Core.Business.Component.IsEmptyValue(value))
                {
                    _inspectionDetailTypeBaseData.SetNull(
                        "APPROJINSPDTLTYPEKEY");
                    _inspectionDetailTypeBaseData.APPROJINSPDTLTYPEKEY 
                        = NullDefault.IntDefault;
                }
                else
                {
                    _inspectionDetailTypeBaseData.SetNotNull(
                        "APPROJINSPDTLTYPEKEY");
                    _inspectionDetailTypeBaseData.APPROJINSPDTLTYPEKEY = value;
                }
                
                if (sendEvents)
                {
                    this.NotifyParent();
                }
                if (sendPropertyChanged)
                {
                    this.InternalOnPropertyChanged(
                        "APPROJINSPDTLTYPEKEY",
                        _inspectionDetailTypeBaseData.APPROJINSPDTLTYPEKEY);
                }
            }
        }
        /// <summary>
        /// Gets or sets the Inspection Type value.
        /// </summary>
        /// <remarks>
        /// Data type APPROJINSPTYPEKEY exposed as Inspection Type.
        /// Required.
        /// </remarks>
        public virtual int InspectionType
        {
            get
            {
                if (this.CanAutoLoad("APPROJINSPTYPEKEY"))
                {
                    this.LoadByKey();
                }

                return _inspectionDetailTypeBaseData.APPROJINSPTYPEKEY;
            }
            
            set
            {
                if (this.CanAutoLoad("APPROJINSPTYPEKEY"))
                {
                    this.LoadByKey();
                }
                bool sendEvents = false;
                if (_inspectionDetailTypeBaseData.APPROJINSPTYPEKEY != value)
                {
                    _inspectionDetailTypeBaseData.SetDirty(
                        "APPROJINSPTYPEKEY");
                    sendEvents = true;
                }
                
                if (Core.Business.Component.IsEmptyValue(value))
                {
                    _inspectionDetailTypeBaseData.SetNull("APPROJINSPTYPEKEY");
                    _inspectionDetailTypeBaseData.APPROJINSPTYPEKEY 
                        = NullDefault.IntDefault;
                }
                else
                {
                    _inspectionDetailTypeBaseData.SetNotNull(
                        "APPROJINSPTYPEKEY");
                    _inspectionDetailTypeBaseData.APPROJINSPTYPEKEY = value;
                }

                if (sendEvents)
                {
                    this.InternalOnPropertyChanged(
                        "APPROJINSPTYPEKEY",
                        _inspectionDetailTypeBaseData.APPROJINSPTYPEKEY);
                }
            }
        }
        /// <summary>
        /// License component belongs to.
        /// </summary>
        public override string SystemLicense
        { 
            get
            {
                return "CDR Project";
            }
        }
        
        /// <summary>
        /// Returns the sub class's DataStore object.
        /// For internal use only.
        /// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.None)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return _inspectionDetailTypeBaseData;
            }
        }
        #endregion Property methods
        #region GetDataValue
        
        /// <summary>
        /// This method allows generically access a property value by inputting 
        /// just its name.
        /// </summary>
        /// <param name="name">Name of the property to get.</param>
        /// <returns>
        /// Object containing the value of the requested property.
        /// </returns>
        /// <devdoc>
        /// The available property names can be found in the schema,
        /// however, note that code will be more difficult to maintain 
        /// using this method.
        /// This method should only be used to loop through a collection'
        /// of properties.
        /// </devdoc>
        public override object GetDataValue(string name)
        {
            object value = null;
            switch (name.ToUpper())
            {
                case "APPROJINSPDTLTYPEKEY":
                    value = _inspectionDetailTypeBaseData.APPROJINSPDTLTYPEKEY;
                    break;
                case "APPROJINSPTYPEKEY":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }

                    value = _inspectionDetailTypeBaseData.APPROJINSPTYPEKEY;
                    break;
                case "PROCESSSTATEKEY":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }

                    value = _inspectionDetailTypeBaseData.PROCESSSTATEKEY;
                    break;
                default:
                    value = base.GetDataValue(name);
                    break;
            } // switch

            return value;
        }
        #endregion GetDataValue
        #region GetSchemaTable
        
        /// <summary>
        /// Returns schema information for the columns in the component. 
        /// </summary>
        /// <param name="oTable">A SchemaTable object.</param>
        /// <returns>A Result object.</returns>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            return InspectionDetailTypeBase.GetSchemaTable(out oTable);
        }
        
        /// <summary>
        /// Return the table metadata
        /// </summary>
        /// <param name="oTable">The SchemaTable in which the results will be returned</param>
        /// <returns>A Result object</returns>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;
            return InspectionDetailTypeBase.GetSchemaTable(out oTable);
        }
        #endregion GetSchemaTable
        #region SetDataValue
        
        /// <summary>
        /// This method allows setting a property value by specifying its name.
        /// </summary>
        /// <param name="name">Name of the property to set.</param>
        /// <param name="value">Object containing the new value of the property.
        /// </param>
        /// <returns>
        /// Result containing a status code and a list of any additional 
        /// information about the execution of this method.
        /// </returns>
        /// <devdoc>
        /// The available property names can be found in the schema,
        /// however, note that code will be more difficult to maintain 
        /// using this method.
        /// This method should only be used to loop through a collection'
        /// of properties.
        /// </devdoc>
        public override Result SetDataValue(string name, object value)
        {
            Result result = Result.Success;
            switch (name.ToUpper())
            {
                case "APPROJINSPDTLTYPEKEY":
                    if (value is int)
                    {
                        if ((int)value 
                            != _inspectionDetailTypeBaseData
                                .APPROJINSPDTLTYPEKEY)
                        {
                            _inspectionDetailTypeBaseData.SetDirty(
                                "APPROJINSPDTLTYPEKEY");
                            this.IsValid = false;
                            this.IsLoaded = false;
                            _inspectionDetailTypeBaseData.APPROJINSPDTLTYPEKEY 
                                = (int)value;
                            this.NotifyParent();
                            this.InternalOnPropertyChanged(
                                "APPROJINSPDTLTYPEKEY",
                                _inspectionDetailTypeBaseData
                                    .APPROJINSPDTLTYPEKEY);
                        }

                        if (Core.Business.Component.IsEmptyValue(value))
                        {
                            _inspectionDetailTypeBaseData.SetNull(
                                "APPROJINSPDTLTYPEKEY");
                        }
                        else
                        {
                            _inspectionDetailTypeBaseData.SetNotNull(
                                "APPROJINSPDTLTYPEKEY");
                        }
                    }
                    else
                    {
                        result = new Result(
                            Dbg.Trace.Component 
                                + (long)Dbg.Trace.Error.SetDataValue, 
                            ResultSeverity.Error, 
                            this.LoadLocalString(
                                "Component_ErrorInvalidValue", 
                                new string[]{
                                    name, 
                                    "System.Int32", 
                                    Convert.ToString(value)}));
                    }
                    break;
                case "APPROJINSPTYPEKEY":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }

                    if (value is int)
                    {
                        if ((int)value 
                            != _inspectionDetailTypeBaseData
                                .APPROJINSPTYPEKEY)
                        {
                            _inspectionDetailTypeBaseData.SetDirty(
                                "APPROJINSPTYPEKEY");
                            _inspectionDetailTypeBaseData.APPROJINSPTYPEKEY 
                                = (int)value;
                            this.InternalOnPropertyChanged(
                                "APPROJINSPTYPEKEY",
                                _inspectionDetailTypeBaseData.APPROJINSPTYPEKEY);
                        }

                        if (Core.Business.Component.IsEmptyValue(value))
                        {
                            _inspectionDetailTypeBaseData.SetNull(
                                "APPROJINSPTYPEKEY");
                        }
                        else
                        {
                            _inspectionDetailTypeBaseData.SetNotNull(
                                "APPROJINSPTYPEKEY");
                        }
                    }
                    else
                    {
                        result = new Result(
                            Dbg.Trace.Component 
                                + (long)Dbg.Trace.Error.SetDataValue, 
                            ResultSeverity.Error, 
                            this.LoadLocalString(
                                "Component_ErrorInvalidValue", 
                                new string[]{
                                    name, 
                                    "System.Int32", 
                                    Convert.ToString(value)}));
                    }
                    break;
                case "PROCESSSTATEKEY":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is int)
                    {
                        if ((int)value 
                            != _inspectionDetailTypeBaseData.PROCESSSTATEKEY)
                        {
                            _inspectionDetailTypeBaseData.SetDirty(
                                "PROCESSSTATEKEY");
                            _inspectionDetailTypeBaseData.PROCESSSTATEKEY 
                                = (int)value;
                            this.InternalOnPropertyChanged(
                                "PROCESSSTATEKEY",
                                _inspectionDetailTypeBaseData.PROCESSSTATEKEY);
                        }

                        if (Core.Business.Component.IsEmptyValue(value))
                        {
                            _inspectionDetailTypeBaseData.SetNull(
                                "PROCESSSTATEKEY");
                        }
                        else
                        {
                            _inspectionDetailTypeBaseData.SetNotNull(
                                "PROCESSSTATEKEY");
                        }
                    }
                    else
                    {
                        result = new Result(
                            Dbg.Trace.Component 
                                + (long)Dbg.Trace.Error.SetDataValue, 
                            ResultSeverity.Error, 
                            this.LoadLocalString(
                                "Component_ErrorInvalidValue", 
                                new string[]{
                                    name, 
                                    "System.Int32", 
                                    Convert.ToString(value)}));
                    }
                    break;
                default:
                    result = base.SetDataValue(name, value);
                    break;
            } // switch

            return result;
        }
        #endregion SetDataValue
        #region Defaults
        
        /// <summary>
        /// Set default values for this class.
        /// </summary>
        public override void SetDefaultValues()
        {
            _inspectionDetailTypeBaseData.ACCESSID = NullDefault.IntDefault;
            _inspectionDetailTypeBaseData.ADDBY = NullDefault.StringDefault;
            _inspectionDetailTypeBaseData.ADDCONDFRMLA = NullDefault.IntDefault;
            _inspectionDetailTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _inspectionDetailTypeBaseData.APPROJINSPDTLTYPEKEY 
                = NullDefault.IntDefault;
            _inspectionDetailTypeBaseData.APPROJINSPTYPEKEY 
                = NullDefault.IntDefault;
            _inspectionDetailTypeBaseData.CLASSNAME = NullDefault.StringDefault;
            _inspectionDetailTypeBaseData.DESCRIPT = NullDefault.StringDefault;
            _inspectionDetailTypeBaseData.DISPLAYORDER = NullDefault.IntDefault;
            _inspectionDetailTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
            _inspectionDetailTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
            _inspectionDetailTypeBaseData.MODBY = NullDefault.StringDefault;
            _inspectionDetailTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _inspectionDetailTypeBaseData.PAGEPATH = NullDefault.StringDefault;
            _inspectionDetailTypeBaseData.PROCESSSTATEKEY 
                = NullDefault.IntDefault;
            
            base.SetDefaultValues();
        }
        #endregion 
    }
}
