using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Attributes;
using Welririx.Core.Attachments;

namespace Welririx.CDR.Project
{
    [GeneratedCodeAttribute("Example Code Generator - Example Suite Rev 8.4.0.0", "8.4.0.0")]
    public abstract class InspectionAttachmentBase : AttachmentLink, IInspectionAttachmentBase
    {
        #region Data member declaration
        protected static SchemaTable m_SchemaTable;
        private InspectionAttachmentBaseData _inspectionAttachmentBaseData = new InspectionAttachmentBaseData();
        #endregion Data member declaration

        #region Construction
        /// <summary>
        /// Constructs a new instance of InspectionAttachmentBase.
        /// </summary>
        public InspectionAttachmentBase()
        {
            m_sTableName = "ATTCHMTPROJINSP";
            //KeyColumns
            KeyColumns.Add(new DBRef(m_sTableName, "ATTCHMTKEY"));
            KeyColumns.Add(new DBRef(m_sTableName, "APPROJINSPKEY"));
            //ParentLinkages
            ParentLinkages.Add(new DBParentLinkage("APPROJINSPKEY", "APPROJINSPKEY", "PROJINSP"));
            SetDefaultValues();
        }

        /// <summary>
        /// Constructs a new instance of InspectionAttachmentBase for
        /// deserializing remoted method call.
        /// </summary>
        public InspectionAttachmentBase(SerializationInfo info, StreamingContext context) : base(info, context)
        {

            m_sTableName = "ATTCHMTPROJINSP";
            //KeyColumns
            KeyColumns.Add(new DBRef(m_sTableName, "ATTCHMTKEY"));
            KeyColumns.Add(new DBRef(m_sTableName, "APPROJINSPKEY"));
            //ParentLinkages
            ParentLinkages.Add(new DBParentLinkage("APPROJINSPKEY", "APPROJINSPKEY", "PROJINSP"));
            SetDefaultValues();
        }
        #endregion Construction

        #region Properties
        /// <summary>
        /// Access to the component through the interface Welririx.Core.Attachments.IAttachment.
        /// </summary>
        public virtual Welririx.Core.Attachments.IAttachment Attachment
        {
            get
            {
                Result oResult = null;
                IComponent oComponent = null;

                if (this._inspectionAttachmentBaseData.ATTCHMTKEY == NullDefault.IntDefault)
                {
                    this._inspectionAttachmentBaseData.ATTCHMTKEY = 1;
                    this._inspectionAttachmentBaseData.SetNotNull("ATTCHMTKEY");
                }
                oResult = GetChild("Welririx.Core.Attachments.Attachment", "Attachment", ref oComponent, true);
                if (oResult[0].Code == 30)
                {
                    ((IAttachmentBase)oComponent).AttachmentKey = this._inspectionAttachmentBaseData.ATTCHMTKEY;
                }
                else if (oComponent != null)
                {
                    this._inspectionAttachmentBaseData.ATTCHMTKEY = ((IAttachmentBase)oComponent).AttachmentKey;
                    InternalOnPropertyChanged("ATTCHMTKEY",this._inspectionAttachmentBaseData.ATTCHMTKEY);
                }
                return (IAttachment )oComponent;
            }

            set
            {
                bool bDirtyChanged = false;
                bool bIsDirty = false;

                if (value == null && this._inspectionAttachmentBaseData.ATTCHMTKEY != NullDefault.IntDefault ||
                    value != null && this._inspectionAttachmentBaseData.ATTCHMTKEY != ((IAttachmentBase)value).AttachmentKey)
                {
                    this._inspectionAttachmentBaseData.SetDirty("ATTCHMTKEY");
                    bIsDirty = true;
                    IsValid = false;
                    IsLoaded = false;
                    bDirtyChanged = true;
                }

                if (value == null || ((IAttachmentBase)value).AttachmentKey == 0)
                {
                    RemoveChild("Welririx.Core.Attachments.Attachment", "Attachment");
                    this._inspectionAttachmentBaseData.ATTCHMTKEY = 1;
                }
                else
                {
                    SetChild("Welririx.Core.Attachments.Attachment", "Attachment", (IComponent )value);
                    this._inspectionAttachmentBaseData.ATTCHMTKEY = ((IAttachmentBase)value).AttachmentKey;
                }
                this._inspectionAttachmentBaseData.SetNotNull("ATTCHMTKEY");

                if (bDirtyChanged)
                {
                    NotifyParent();
                }
                if (bIsDirty)
                {
                    InternalOnPropertyChanged("ATTCHMTKEY",this._inspectionAttachmentBaseData.ATTCHMTKEY);
                }
            }
        }

        /// <summary>
        /// Access to the component through the interface Welririx.CDR.Project.IInspection.
        /// </summary>
        public virtual IInspection Inspection
        {
            get
            {
                Result oResult = null;
                IComponent oComponent = null;

                if (this._inspectionAttachmentBaseData.APPROJINSPKEY == NullDefault.IntDefault)
                {
                    this._inspectionAttachmentBaseData.APPROJINSPKEY = 1;
                    this._inspectionAttachmentBaseData.SetNotNull("APPROJINSPKEY");
                }
                oResult = GetChild("Welririx.CDR.Project.Inspection", "Inspection", ref oComponent, true);
                if (oResult[0].Code == 30)
                {
                    ((IInspectionBase)oComponent).InspectionKey = this._inspectionAttachmentBaseData.APPROJINSPKEY;
                }
                else if (oComponent != null)
                {
                    this._inspectionAttachmentBaseData.APPROJINSPKEY = ((IInspectionBase)oComponent).InspectionKey;
                    InternalOnPropertyChanged("APPROJINSPKEY",this._inspectionAttachmentBaseData.APPROJINSPKEY);
                }
                return (IInspection )oComponent;
            }

            set
            {
                bool bDirtyChanged = false;
                bool bIsDirty = false;

                if (value == null && this._inspectionAttachmentBaseData.APPROJINSPKEY != NullDefault.IntDefault ||
                    value != null && this._inspectionAttachmentBaseData.APPROJINSPKEY != ((IInspectionBase)value).InspectionKey)
                {
                    this._inspectionAttachmentBaseData.SetDirty("APPROJINSPKEY");
                    bIsDirty = true;
                    IsValid = false;
                    IsLoaded = false;
                    bDirtyChanged = true;
                }

                if (value == null || ((IInspectionBase)value).InspectionKey == 0)
                {
                    RemoveChild("Welririx.CDR.Project.Inspection", "Inspection");
                    this._inspectionAttachmentBaseData.APPROJINSPKEY = 1;
                }
                else
                {
                    SetChild("Welririx.CDR.Project.Inspection", "Inspection", (IComponent )value);
                    this._inspectionAttachmentBaseData.APPROJINSPKEY = ((IInspectionBase)value).InspectionKey;
                }
                this._inspectionAttachmentBaseData.SetNotNull("APPROJINSPKEY");

                if (bDirtyChanged)
                {
                    NotifyParent();
                }
                if (bIsDirty)
                {
                    InternalOnPropertyChanged("APPROJINSPKEY",this._inspectionAttachmentBaseData.APPROJINSPKEY);
                }
            }
        }
        
        /// <summary>
        /// Access to the IsDefault property of the component.
        /// </summary>
        public virtual bool IsDefault
        {
            get
            {
                if (CanAutoLoad("DEFATTCHMT"))
                {
                    LoadByKey();
                }
                return ("Y" == this._inspectionAttachmentBaseData.DEFATTCHMT ? true : false);
            }

            set
            {
                if (CanAutoLoad("DEFATTCHMT"))
                {
                    LoadByKey();
                }
                bool bDirty = false;

                if (this._inspectionAttachmentBaseData.DEFATTCHMT != (value ? "Y" : "N"))
                {
                    this._inspectionAttachmentBaseData.SetDirty("DEFATTCHMT");
                    bDirty = true;
                }

                if (IsEmptyValue(value))
                {
                    this._inspectionAttachmentBaseData.SetNull("DEFATTCHMT");
                    this._inspectionAttachmentBaseData.DEFATTCHMT = "N";
                }
                else
                {
                    this._inspectionAttachmentBaseData.SetNotNull("DEFATTCHMT");
                    this._inspectionAttachmentBaseData.DEFATTCHMT = value ? "Y" : "N";
                }

                if (bDirty)
                {
                    InternalOnPropertyChanged("DEFATTCHMT",this._inspectionAttachmentBaseData.DEFATTCHMT);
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
        #endregion Properties

        #region Underlying data access
        [ClientVisibility(ClientVisibility.VisibilityLevel.Framework)]
        public override IComponentData UnderlyingDataStore
        {
            get { return _inspectionAttachmentBaseData; }
        }
        #endregion Underlying data access

        #region Methods

        /// <summary>
        /// Checks that the required properties of the component have been set.
        /// </summary>
        /// <returns>
        /// Returns Welririx.Core.Result.Success if all required properties are set.
        /// </returns>
        protected override Result CheckAllRequired()
        {
            Result theResult = Result.Success;
            Result localResult = Result.Success;
            theResult = base.CheckAllRequired();


            if (Attachment != null)
            {
                localResult = ((IComponent)Attachment).CheckRequiredIDs();
            }
            if (((IComponent)Attachment).IsNullRec ||
                IsNull("ATTCHMTKEY") ||
                    !(localResult.IsSuccess))
            {
                theResult = theResult.Add(localResult);
                theResult = theResult.Add(new Result(3587002L, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorRequired", "Attachment", "InspectionAttachment")));
            }

            if (Inspection != null)
            {
                localResult = ((IComponent)Inspection).CheckRequiredIDs();
            }
            if (((IComponent)Inspection).IsNullRec ||
                IsNull("APPROJINSPKEY") ||
                    !(localResult.IsSuccess))
            {
                theResult = theResult.Add(localResult);
                theResult = theResult.Add(new Result(3587000L, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorRequired", "Inspection", "InspectionAttachment")));
            }

            return theResult;
        }
        
        /// <summary>
        /// Verifies the references to other components of this aggregate root.
        /// </summary>
        protected override Result CheckChildrenInDatabase()
        {
            Result theResult = Result.Success;
            Result localResult = Result.Success;
            theResult = base.CheckChildrenInDatabase();


            if (Attachment != null)
            {
                localResult = ((IComponent)Attachment).CheckInDatabase();
                if (!(localResult.IsSuccess))
                {
                    theResult = theResult.Add(new Result(3587003L, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorInvalidRecord", "Attachment")));
                    theResult = theResult.Add(localResult);
                }
                else if (IsDirty("ATTCHMTKEY") && !((IComponent)Attachment).IsEffective && ((IReadOnlyComponent)Attachment).IsLoaded)
                {
                    theResult = theResult.Add(new Result(2029L, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorNotEffective", "Attachment")));
                }
                else
                {
                    Attachment = Attachment;
                }
            }

            if (Inspection != null)
            {
                localResult = ((IComponent)Inspection).CheckInDatabase();
                if (!(localResult.IsSuccess))
                {
                    theResult = theResult.Add(new Result(3587001L, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorInvalidRecord", "Inspection")));
                    theResult = theResult.Add(localResult);
                }
                else if (IsDirty("APPROJINSPKEY") && !((IComponent)Inspection).IsEffective && ((IReadOnlyComponent)Inspection).IsLoaded)
                {
                    theResult = theResult.Add(new Result(2029L, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorNotEffective", "Inspection")));
                }
                else
                {
                    Inspection = Inspection;
                }
            }

            return theResult;
        }
        
        /// <summary>
        /// Returns the value of the specified property.
        /// </summary>
        /// <param name="name">
        /// Name of the property whose value will be returned.
        /// </param>
        public override object GetDataValue(string name)
        {
            object oReturnValue = null;
            switch (name.ToUpper())
            {
                case "ADDBY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oReturnValue = this._inspectionAttachmentBaseData.ADDBY;
                    break;
                case "ADDDTTM":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oReturnValue = this._inspectionAttachmentBaseData.ADDDTTM;
                    break;
                case "APPROJINSPKEY":
                    oReturnValue = this._inspectionAttachmentBaseData.APPROJINSPKEY;
                    break;
                case "ATTCHMTKEY":
                    oReturnValue = this._inspectionAttachmentBaseData.ATTCHMTKEY;
                    break;
                case "DEFATTCHMT":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oReturnValue = this._inspectionAttachmentBaseData.DEFATTCHMT;
                    break;
                case "MODBY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oReturnValue = this._inspectionAttachmentBaseData.MODBY;
                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oReturnValue = this._inspectionAttachmentBaseData.MODDTTM;
                    break;
                default:
                    oReturnValue = base.GetDataValue(name);
                    break;
            }
            return oReturnValue;
        }
        
        /// <summary>
        /// Fills the relation pool with the FK relationships to other components.
        /// </summary>
        /// <param name="oFKRelationships">The relation pool where the FK rels are going to be stored.</param>
        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
            Result theResult = Result.Success;

            if (!oFKRelationships.ContainsKey("FK_ATTCHMTPROJINSP_ATTCHMTKEY1"))
            {
                CRelation TmpRel = new CRelation();
                TmpRel.Name = "FK_ATTCHMTPROJINSP_ATTCHMTKEY";
                TmpRel.FromProdFamAndTable = "CDR.Project.ATTCHMTPROJINSP";
                TmpRel.FromKey = "ATTCHMTKEY";
                TmpRel.ToProdFamAndTable = "Core.Attachments.ATTCHMT";
                TmpRel.ToKey = "ATTCHMTKEY";
                TmpRel.CommonID = "InspectionAttachments";
                oFKRelationships.Add("FK_ATTCHMTPROJINSP_ATTCHMTKEY1", TmpRel);
            }

            if (!oFKRelationships.ContainsKey("FK_ATTCHMTPROJINSP_PROJINSPKEY1"))
            {
                CRelation TmpRel = new CRelation();
                TmpRel.Name = "FK_ATTCHMTPROJINSP_PROJINSPKEY";
                TmpRel.FromProdFamAndTable = "CDR.Project.ATTCHMTPROJINSP";
                TmpRel.FromKey = "APPROJINSPKEY";
                TmpRel.ToProdFamAndTable = "CDR.Project.PROJINSP";
                TmpRel.ToKey = "APPROJINSPKEY";
                TmpRel.CommonID = "InspectionAttachments";
                oFKRelationships.Add("FK_ATTCHMTPROJINSP_PROJINSPKEY1", TmpRel);
            }

            return theResult;
        }
        
        /// <summary>
        /// Gets the array of schema column objects for this entity.
        /// </summary>
        public static new Result GetSchemaTable(out SchemaTable oTable)
        {
            Result theResult = Result.Success;
                if (m_SchemaTable == null)
                {
                    lock (m_SchemaTableSync)
                    {
                        if (m_SchemaTable == null)
                        {
                            oTable = new SchemaTable();
                            oTable.Name = "ATTCHMTPROJINSP";
                            oTable.Owner = "CDR_Project";
                            oTable.CommonID = "InspectionAttachment";
                            oTable.ProductFamily = "CDR.Project";
                            oTable.HasNullRec = false;
                            oTable.Moniker = "Welririx.CDR.Project.InspectionAttachment";
                            oTable.TableType = TableType.ComponentData;

                            SchemaColumn col_ADDBY = new SchemaColumn();
                            col_ADDBY.Name = "ADDBY";
                            col_ADDBY.CommonID = "AddedBy";
                            col_ADDBY.DataType = "V";
                            col_ADDBY.ParentObject = oTable;
                            col_ADDBY.Length = 30;
                            col_ADDBY.UseSearchOrder = 0;
                            col_ADDBY.ShowSearchOrder = 0;
                            col_ADDBY.DefaultValue = "";
                            col_ADDBY.HasCheckConstraint = false;
                            oTable.Columns.Add("ADDBY", col_ADDBY);

                            SchemaColumn col_ADDDTTM = new SchemaColumn();
                            col_ADDDTTM.Name = "ADDDTTM";
                            col_ADDDTTM.CommonID = "AddedDateTime";
                            col_ADDDTTM.DataType = "T";
                            col_ADDDTTM.ParentObject = oTable;
                            col_ADDDTTM.Length = 0;
                            col_ADDDTTM.UseSearchOrder = 0;
                            col_ADDDTTM.ShowSearchOrder = 0;
                            col_ADDDTTM.DefaultValue = "GETDATE()";
                            col_ADDDTTM.HasCheckConstraint = false;
                            oTable.Columns.Add("ADDDTTM", col_ADDDTTM);

                            SchemaColumn col_ATTCHMTKEY = new SchemaColumn();
                            col_ATTCHMTKEY.Name = "ATTCHMTKEY";
                            col_ATTCHMTKEY.CommonID = "Attachment";
                            col_ATTCHMTKEY.DataType = "I";
                            col_ATTCHMTKEY.ParentObject = oTable;
                            col_ATTCHMTKEY.Length = 0;
                            col_ATTCHMTKEY.UseSearchOrder = 0;
                            col_ATTCHMTKEY.ShowSearchOrder = 0;
                            col_ATTCHMTKEY.DefaultValue = "";
                            col_ATTCHMTKEY.HasCheckConstraint = false;
                            col_ATTCHMTKEY.FKey = "Core.Attachments.ATTCHMT";
                            col_ATTCHMTKEY.FKeyAsCommonID = "Core.Attachments.Attachment";
                            col_ATTCHMTKEY.FKeyColName = "ATTCHMTKEY";
                            col_ATTCHMTKEY.Key = "PRIMARY";
                            oTable.PrimaryKeyColl.Add("ATTCHMTKEY");
                            oTable.Columns.Add("ATTCHMTKEY", col_ATTCHMTKEY);

                            SchemaColumn col_APPROJINSPKEY = new SchemaColumn();
                            col_APPROJINSPKEY.Name = "APPROJINSPKEY";
                            col_APPROJINSPKEY.CommonID = "Inspection";
                            col_APPROJINSPKEY.DataType = "I";
                            col_APPROJINSPKEY.ParentObject = oTable;
                            col_APPROJINSPKEY.Length = 0;
                            col_APPROJINSPKEY.UseSearchOrder = 0;
                            col_APPROJINSPKEY.ShowSearchOrder = 0;
                            col_APPROJINSPKEY.DefaultValue = "";
                            col_APPROJINSPKEY.HasCheckConstraint = false;
                            col_APPROJINSPKEY.FKey = "CDR.Project.PROJINSP";
                            col_APPROJINSPKEY.FKeyAsCommonID = "CDR.Project.Inspection";
                            col_APPROJINSPKEY.FKeyColName = "APPROJINSPKEY";
                            col_APPROJINSPKEY.Key = "PRIMARY";
                            oTable.PrimaryKeyColl.Add("APPROJINSPKEY");
                            oTable.Columns.Add("APPROJINSPKEY", col_APPROJINSPKEY);

                            SchemaColumn col_DEFATTCHMT = new SchemaColumn();
                            col_DEFATTCHMT.Name = "DEFATTCHMT";
                            col_DEFATTCHMT.CommonID = "IsDefault";
                            col_DEFATTCHMT.DataType = "V";
                            col_DEFATTCHMT.ParentObject = oTable;
                            col_DEFATTCHMT.Length = 1;
                            col_DEFATTCHMT.UseSearchOrder = 0;
                            col_DEFATTCHMT.ShowSearchOrder = 0;
                            col_DEFATTCHMT.DefaultValue = "N";
                            col_DEFATTCHMT.HasCheckConstraint = true;
                            oTable.Columns.Add("DEFATTCHMT", col_DEFATTCHMT);

                            SchemaColumn col_MODBY = new SchemaColumn();
                            col_MODBY.Name = "MODBY";
                            col_MODBY.CommonID = "LastModifiedBy";
                            col_MODBY.DataType = "V";
                            col_MODBY.ParentObject = oTable;
                            col_MODBY.Length = 30;
                            col_MODBY.UseSearchOrder = 0;
                            col_MODBY.ShowSearchOrder = 0;
                            col_MODBY.DefaultValue = "";
                            col_MODBY.HasCheckConstraint = false;
                            oTable.Columns.Add("MODBY", col_MODBY);

                            SchemaColumn col_MODDTTM = new SchemaColumn();
                            col_MODDTTM.Name = "MODDTTM";
                            col_MODDTTM.CommonID = "LastModifiedDateTime";
                            col_MODDTTM.DataType = "T";
                            col_MODDTTM.ParentObject = oTable;
                            col_MODDTTM.Length = 0;
                            col_MODDTTM.UseSearchOrder = 0;
                            col_MODDTTM.ShowSearchOrder = 0;
                            col_MODDTTM.DefaultValue = "";
                            col_MODDTTM.HasCheckConstraint = false;
                            oTable.Columns.Add("MODDTTM", col_MODDTTM);

                            m_SchemaTable = oTable;
                        }
                    }
                }

                oTable = m_SchemaTable;
            return theResult;
        }

        /// <summary>
        /// The name of the ComponentData class used to persist this component.
        /// </summary>
        public static new string GetTableNameOfChildCollection(string sFKCommonID)
        {
            return null;
        } 

        /// <summary>
        /// Creates the schema table for the component used for serialization schema.
        /// </summary>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            Result theResult = Result.Success;
            oTable = null;
            theResult = GetSchemaTable(out oTable);
            if (theResult.IsSuccess)
            {
                theResult = AppendParentClassColumnsToSchema(ref oTable);
            }
            return theResult;
        }

        /// <summary>
        /// Sets the specified property.
        /// </summary>
        /// <param name="name">
        /// The name of the property whose value will be set.
        /// </param>
        /// <param name="value">
        /// The new value to be persisted.
        /// </param>
        public override Result SetDataValue(string name, object value)
        {
            Result theResult = Result.Success;
            switch (name.ToUpper())
            {
                case "ADDBY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((string)value != this._inspectionAttachmentBaseData.ADDBY)
                        {
                            this._inspectionAttachmentBaseData.SetDirty("ADDBY");
                            this._inspectionAttachmentBaseData.ADDBY = (string)value;
                            InternalOnPropertyChanged("ADDBY",this._inspectionAttachmentBaseData.ADDBY);
                        }
                        if (IsEmptyValue(value))
                        {
                            this._inspectionAttachmentBaseData.SetNull("ADDBY");
                        }
                        else
                        {
                            this._inspectionAttachmentBaseData.SetNotNull("ADDBY");
                        }
                    }
                    else
                    {
                        theResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                case "ADDDTTM":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is DateTime)
                    {
                        if ((DateTime)value != this._inspectionAttachmentBaseData.ADDDTTM)
                        {
                            this._inspectionAttachmentBaseData.SetDirty("ADDDTTM");
                            this._inspectionAttachmentBaseData.ADDDTTM = (DateTime)value;
                            InternalOnPropertyChanged("ADDDTTM",this._inspectionAttachmentBaseData.ADDDTTM);
                        }
                        if (IsEmptyValue(value))
                        {
                            this._inspectionAttachmentBaseData.SetNull("ADDDTTM");
                        }
                        else
                        {
                            this._inspectionAttachmentBaseData.SetNotNull("ADDDTTM");
                        }
                    }
                    else
                    {
                        theResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    break;
                case "APPROJINSPKEY":
                    if (value is int)
                    {
                        if ((int)value != this._inspectionAttachmentBaseData.APPROJINSPKEY)
                        {
                            this._inspectionAttachmentBaseData.SetDirty("APPROJINSPKEY");
                            IsValid = false;
                            IsLoaded = false;
                            this._inspectionAttachmentBaseData.APPROJINSPKEY = (int)value;
                            NotifyParent();
                            InternalOnPropertyChanged("APPROJINSPKEY",this._inspectionAttachmentBaseData.APPROJINSPKEY);
                        }
                        if (IsEmptyValue(value))
                        {
                            this._inspectionAttachmentBaseData.SetNull("APPROJINSPKEY");
                        }
                        else
                        {
                            this._inspectionAttachmentBaseData.SetNotNull("APPROJINSPKEY");
                        }
                    }
                    else
                    {
                        theResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                case "ATTCHMTKEY":
                    if (value is int)
                    {
                        if ((int)value != this._inspectionAttachmentBaseData.ATTCHMTKEY)
                        {
                            this._inspectionAttachmentBaseData.SetDirty("ATTCHMTKEY");
                            IsValid = false;
                            IsLoaded = false;
                            this._inspectionAttachmentBaseData.ATTCHMTKEY = (int)value;
                            NotifyParent();
                            InternalOnPropertyChanged("ATTCHMTKEY",this._inspectionAttachmentBaseData.ATTCHMTKEY);
                        }
                        if (IsEmptyValue(value))
                        {
                            this._inspectionAttachmentBaseData.SetNull("ATTCHMTKEY");
                        }
                        else
                        {
                            this._inspectionAttachmentBaseData.SetNotNull("ATTCHMTKEY");
                        }
                    }
                    else
                    {
                        theResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                case "DEFATTCHMT":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((string)value != this._inspectionAttachmentBaseData.DEFATTCHMT)
                        {
                            this._inspectionAttachmentBaseData.SetDirty("DEFATTCHMT");
                            this._inspectionAttachmentBaseData.DEFATTCHMT = (string)value;
                            InternalOnPropertyChanged("DEFATTCHMT",this._inspectionAttachmentBaseData.DEFATTCHMT);
                        }
                        if (IsEmptyValue(value))
                        {
                            this._inspectionAttachmentBaseData.SetNull("DEFATTCHMT");
                        }
                        else
                        {
                            this._inspectionAttachmentBaseData.SetNotNull("DEFATTCHMT");
                        }
                    }
                    else
                    {
                        theResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                case "MODBY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((string)value != this._inspectionAttachmentBaseData.MODBY)
                        {
                            this._inspectionAttachmentBaseData.SetDirty("MODBY");
                            this._inspectionAttachmentBaseData.MODBY = (string)value;
                            InternalOnPropertyChanged("MODBY",this._inspectionAttachmentBaseData.MODBY);
                        }
                        if (IsEmptyValue(value))
                        {
                            this._inspectionAttachmentBaseData.SetNull("MODBY");
                        }
                        else
                        {
                            this._inspectionAttachmentBaseData.SetNotNull("MODBY");
                        }
                    }
                    else
                    {
                        theResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is DateTime)
                    {
                        if ((DateTime)value != this._inspectionAttachmentBaseData.MODDTTM)
                        {
                            this._inspectionAttachmentBaseData.SetDirty("MODDTTM");
                            this._inspectionAttachmentBaseData.MODDTTM = (DateTime)value;
                            InternalOnPropertyChanged("MODDTTM",this._inspectionAttachmentBaseData.MODDTTM);
                        }
                        if (IsEmptyValue(value))
                        {
                            this._inspectionAttachmentBaseData.SetNull("MODDTTM");
                        }
                        else
                        {
                            this._inspectionAttachmentBaseData.SetNotNull("MODDTTM");
                        }
                    }
                    else
                    {
                        theResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    break;
                default:
                    theResult = base.SetDataValue(name, value);
                    break;
            }
            return theResult;
        }

        /// <summary>
        /// Assigns the default value to every regular column.
        /// </summary>
        public override void SetDefaultValues()
        {
            this._inspectionAttachmentBaseData.ADDBY = NullDefault.StringDefault;
            this._inspectionAttachmentBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            this._inspectionAttachmentBaseData.APPROJINSPKEY = NullDefault.IntDefault;
            this._inspectionAttachmentBaseData.ATTCHMTKEY = NullDefault.IntDefault;
            this._inspectionAttachmentBaseData.DEFATTCHMT = "N";
            this._inspectionAttachmentBaseData.MODBY = NullDefault.StringDefault;
            this._inspectionAttachmentBaseData.MODDTTM = NullDefault.DateTimeDefault;
            base.SetDefaultValues();

        }
        
        #endregion Methods

        private static object m_SchemaTableSync = new object();
        
        /// <summary>
        /// Data class that contains all the data members we need
        /// to persist the information contained in this component.
        /// </summary> 
        [GeneratedCodeAttribute("Example Code Generator - Example Suite Rev 8.4.0.0", "8.4.0.0")]
        public class InspectionAttachmentBaseData : ComponentData<InspectionAttachmentBase.InspectionAttachmentBaseData>
        {
            /// <summary>
            /// Data member for AddedBy => ADDBY
            /// The ID of the user who added the record.
            /// </summary>
            public string ADDBY;

            /// <summary>
            /// Data member for AddedDateTime => ADDDTTM
            /// The date time value the record was added.
            /// </summary>
            public DateTime ADDDTTM;

            /// <summary>
            /// Data member for APPROJINSPKEY => Inspection
            /// This attribute identifies the inspection with which the attachment is associated.
            /// [Required]
            /// </summary>
            public int APPROJINSPKEY;

            /// <summary>
            /// Data member for ATTCHMTKEY => Attachment
            /// A unique identifier which represents an attachment.
            /// [Required]
            /// </summary>
            public int ATTCHMTKEY;

            /// <summary>
            /// Data member for IsDefault => DEFATTCHMT
            /// This attribute indicates whether the attachment is the default for the table.
            /// [Required]
            /// </summary>
            public string DEFATTCHMT;

            /// <summary>
            /// Data member for LastModifiedBy => MODBY
            /// The ID of the user who last modified the record.
            /// </summary>
            public string MODBY;

            /// <summary>
            /// Data member for LastModifiedDateTime => MODDTTM
            /// The datetime value of the record's last modification.
            /// </summary>
            public DateTime MODDTTM;

            public InspectionAttachmentBaseData() : base(7)
            {
            }
            
            /// <summary>
            /// Retrieves the index of the specified column
            /// </summary>
            /// <param name="name">Name of the column whose index will be retrieved.</param>
            /// <returns>The index of the specified column.  -1 if column not found</returns>
            public override int GetColumnIndex(string name)
            {
                int iReturnValue = -1;

                switch (name.ToUpper())
                {
                    case "ADDBY":
                        iReturnValue = 0;
                        break;
                    case "ADDDTTM":
                        iReturnValue = 1;
                        break;
                    case "APPROJINSPKEY":
                        iReturnValue = 2;
                        break;
                    case "ATTCHMTKEY":
                        iReturnValue = 3;
                        break;
                    case "DEFATTCHMT":
                        iReturnValue = 4;
                        break;
                    case "MODBY":
                        iReturnValue = 5;
                        break;
                    case "MODDTTM":
                        iReturnValue = 6;
                        break;
                }

                return iReturnValue;
            }

            protected override void Copy(InspectionAttachmentBaseData from, InspectionAttachmentBaseData to)
            {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.APPROJINSPKEY = from.APPROJINSPKEY;
                to.ATTCHMTKEY = from.ATTCHMTKEY;
                to.DEFATTCHMT = from.DEFATTCHMT;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;

            }
        }
    }

}
