namespace Welririx.CDR.Project
{
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.Serialization;

    using Welririx.Core;
    using Welririx.Core.Attachments;
    using Welririx.Core.Attributes;
    using Welririx.Core.Business;
    using Welririx.Core.Data;

    /// <summary>
    /// Collection of InspectionAttachment Objects
    /// </summary>
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class InspectionAttachmentCollectionBase : AttachmentLinkCollection, IInspectionAttachmentCollectionBase
    {
        /// <summary>
        /// An instance of the underlying data store.
        /// </summary>
        private InspectionAttachmentBase.InspectionAttachmentBaseData _inspectionAttachmentBaseData = new InspectionAttachmentBase.InspectionAttachmentBaseData();

        /// <summary>
        /// Constructor for InspectionAttachmentCollection Class
        /// </summary>
        public InspectionAttachmentCollectionBase()
        {
            m_sTableName = "ATTCHMTPROJINSP";
            KeyColumns.Add(new DBRef(m_sTableName, "ATTCHMTKEY"));
            KeyColumns.Add(new DBRef(m_sTableName, "APPROJINSPKEY"));
            ParentLinkages.Add(new DBParentLinkage("APPROJINSPKEY", "APPROJINSPKEY", "PROJINSP"));
            SetDefaultValues();
        }
        
        /// <summary>
        /// Constructor for InspectionAttachmentCollection Class
        /// </summary>
        /// <param name='info'>The serialization info.</param>
        /// <param name='context'>The serialization context.</param>
        public InspectionAttachmentCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            m_sTableName = "ATTCHMTPROJINSP";
            KeyColumns.Add(new DBRef(m_sTableName, "ATTCHMTKEY"));
            KeyColumns.Add(new DBRef(m_sTableName, "APPROJINSPKEY"));
            ParentLinkages.Add(new DBParentLinkage("APPROJINSPKEY", "APPROJINSPKEY", "PROJINSP"));
            SetDefaultValues();
        }
        
        /// <summary>
        /// Gets the child object type's moniker.
        /// </summary>
        protected override string ChildMoniker
        {
            get
            {
                return "Welririx.CDR.Project.InspectionAttachment";
            }
        }
                        
        /// <summary>
        /// Gets or sets the database column "ATTCHMTKEY" (associated ATTCHMT) which has the data type "NUMBER"
        ///  The value may not be NULL in the database and is Readable and Writeable.
        /// </summary>
        public virtual int Attachment
        {
            get
            {
                return _inspectionAttachmentBaseData.ATTCHMTKEY;
            }
            
            set
            {
                bool bNotify = false;
                bool bPropChanged = false;
                
                if (_inspectionAttachmentBaseData.ATTCHMTKEY != value)
                {
                    _inspectionAttachmentBaseData.SetDirty("ATTCHMTKEY");
                    bPropChanged = true;
                    IsValid = false;
                    IsLoaded = false;
                    bNotify = true;
                }
                
                if (Component.IsEmptyValue(value))
                {
                    _inspectionAttachmentBaseData.SetNull("ATTCHMTKEY");
                    _inspectionAttachmentBaseData.ATTCHMTKEY = NullDefault.IntDefault;
                }
                else
                {
                    _inspectionAttachmentBaseData.SetNotNull("ATTCHMTKEY");
                    _inspectionAttachmentBaseData.ATTCHMTKEY = value;
                }
                
                if (bNotify)
                {
                    NotifyParent();
                }
                
                if (bPropChanged)
                {
                    InternalOnPropertyChanged("ATTCHMTKEY", _inspectionAttachmentBaseData.ATTCHMTKEY);
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the database column "APPROJINSPKEY" (associated Inspection) which has the data type "NUMBER"
        ///  The value may not be NULL in the database and is Readable and Writeable.
        /// </summary>
        public virtual int Inspection
        {
            get
            {
                return _inspectionAttachmentBaseData.APPROJINSPKEY;
            }
            
            set
            {
                bool bNotify = false;
                bool bPropChanged = false;
                
                if (_inspectionAttachmentBaseData.APPROJINSPKEY != value)
                {
                    _inspectionAttachmentBaseData.SetDirty("APPROJINSPKEY");
                    bPropChanged = true;
                    IsValid = false;
                    IsLoaded = false;
                    bNotify = true;
                }
                
                if (Component.IsEmptyValue(value))
                {
                    _inspectionAttachmentBaseData.SetNull("APPROJINSPKEY");
                    _inspectionAttachmentBaseData.APPROJINSPKEY = NullDefault.IntDefault;
                }
                else
                {
                    _inspectionAttachmentBaseData.SetNotNull("APPROJINSPKEY");
                    _inspectionAttachmentBaseData.APPROJINSPKEY = value;
                }
                
                if (bNotify)
                {
                    NotifyParent();
                }
                
                if (bPropChanged)
                {
                    InternalOnPropertyChanged("APPROJINSPKEY", _inspectionAttachmentBaseData.APPROJINSPKEY);
                }
            }
        }
        
        #region IComponentData accessors

        /// <summary>
        /// Gets a component data associated with this component which contains the non-static data members of the component.
        /// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.Private)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return _inspectionAttachmentBaseData;
            }
        }

        #endregion // IComponentData accessors
        #region Data accessors

        /// <summary>
        /// Gets the 'License Identifier' of the object.
        /// </summary>
        public override string SystemLicense
        {
            get
            {
                return "CDR Project";
            }
        }

        #endregion // Data accessors

        /// <summary>
        /// Gets the value of the named attribute.
        /// </summary>
        /// <param name ="name">The name of the attribute.</param>
        /// <returns>The value of the attribute.</returns>
        public override object GetDataValue(string name)
        {
            object oValue = null;
            switch (name.ToUpper())
            {
                case "APPROJINSPKEY":
                    oValue = _inspectionAttachmentBaseData.APPROJINSPKEY;
                    break;
                case "ATTCHMTKEY":
                    oValue = _inspectionAttachmentBaseData.ATTCHMTKEY;
                    break;
                default:
                    oValue = base.GetDataValue(name);
                    break;
            }

            return oValue;
        }

        /// <summary>
        /// Gets the schema definition streamed to a specified table
        /// </summary>
        /// <param name="oTable"> An empty table instance with definition as requested by user</param>
        /// <returns>A Result object indicating Success or Failure.</returns>
        public static Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
        {
            return InspectionAttachmentBase.GetSchemaTable(out oTable);
        }

		/// <summary>
        /// Gets the schema for the table/object
        /// </summary>
        ///	<param name ="oTable">If successful, empty data table containing column schema</param>
        /// <returns>A Result object indicating Success or Failure.</returns>
        protected override Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
        {
            oTable = null;
            return InspectionAttachmentBase.GetSchemaTable(out oTable);
        }

        /// <summary>
        /// Sets the value of the named attribute.
        /// </summary>
        /// <param name ="name">The name of the attribute.</param>
        /// <param name ="value">The value of the attribute.</param>
        /// <returns>A Result object indicating Success or Failure.</returns>
        public override Result SetDataValue(string name, object value)
        {
            Result oResult = Result.Success;
            switch (name.ToUpper())
            {
                case "APPROJINSPKEY":
                    if (value is int)
                    {
                        if (Convert.ToInt32(value) != _inspectionAttachmentBaseData.APPROJINSPKEY)
                        {
                            _inspectionAttachmentBaseData.SetDirty("APPROJINSPKEY");
                            IsValid = false;
                            IsLoaded = false;
                            _inspectionAttachmentBaseData.APPROJINSPKEY = Convert.ToInt32(value);
                            NotifyParent();
                            InternalOnPropertyChanged("APPROJINSPKEY", _inspectionAttachmentBaseData.APPROJINSPKEY);
                        }
                        
                        if (Component.IsEmptyValue(value))
                        {
                            _inspectionAttachmentBaseData.SetNull("APPROJINSPKEY");
                        }
                        else
                        {
                            _inspectionAttachmentBaseData.SetNotNull("APPROJINSPKEY");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
                    }
                    break;
                case "ATTCHMTKEY":
                    if (value is int)
                    {
                        if (Convert.ToInt32(value) != _inspectionAttachmentBaseData.ATTCHMTKEY)
                        {
                            _inspectionAttachmentBaseData.SetDirty("ATTCHMTKEY");
                            IsValid = false;
                            IsLoaded = false;
                            _inspectionAttachmentBaseData.ATTCHMTKEY = Convert.ToInt32(value);
                            NotifyParent();
                            InternalOnPropertyChanged("ATTCHMTKEY", _inspectionAttachmentBaseData.ATTCHMTKEY);
                        }
                        
                        if (Component.IsEmptyValue(value))
                        {
                            _inspectionAttachmentBaseData.SetNull("ATTCHMTKEY");
                        }
                        else
                        {
                            _inspectionAttachmentBaseData.SetNotNull("ATTCHMTKEY");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
                    }
                    break;
                default:
                    oResult = base.SetDataValue(name, value);
                    break;
            }

            return oResult;
        }

        /// <summary>
        /// Sets the initial/placeholder values for the object's non-static attributes.
        /// </summary>
        public override void SetDefaultValues()
        {
            _inspectionAttachmentBaseData.ADDBY = NullDefault.StringDefault;
            _inspectionAttachmentBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _inspectionAttachmentBaseData.APPROJINSPKEY = NullDefault.IntDefault;
            _inspectionAttachmentBaseData.ATTCHMTKEY = NullDefault.IntDefault;
            _inspectionAttachmentBaseData.DEFATTCHMT = "N";
            _inspectionAttachmentBaseData.MODBY = NullDefault.StringDefault;
            _inspectionAttachmentBaseData.MODDTTM = NullDefault.DateTimeDefault;

            base.SetDefaultValues();
        }
    }
}
