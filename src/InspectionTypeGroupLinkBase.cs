namespace Welririx.CDR.Project
{
    using System;
    using System.Runtime.Serialization;
    using System.CodeDom.Compiler;
    using Welririx.Core;
    using Welririx.Core.Attributes;
    using Welririx.Core.Business;
    using Welririx.Core.Data;


    /// <summary>
    ///    Implicit abstract base component for the <c>InspectionTypeGroupLinkBase</c> component.
    /// </summary>
    [GeneratedCode("Example Solutions - Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
    public abstract class InspectionTypeGroupLinkBase : LinkComponent, IInspectionTypeGroupLinkBase
    {
        #region Constructor

        /// <summary>
        /// Default constructor.
        /// </summary>
        public InspectionTypeGroupLinkBase() : base()
        {
            m_sTableName = "PROJINSPTYPEGRPLINK";
            KeyColumns.Add(new DBRef(m_sTableName, "FILTERGRP"));
            KeyColumns.Add(new DBRef(m_sTableName, "INSPTYPE"));
            ParentLinkages.Add(new DBParentLinkage("FILTERGRP", "PROJFILTERGRPKEY", "PROJFILTERGRP"));
            ParentLinkages.Add(new DBParentLinkage("INSPTYPE", "APPROJINSPTYPEKEY", "PROJINSPTYPE"));
            this.SetDefaultValues();
        }
        /// <summary>
        /// Deserialization constructor.
        /// </summary>
        /// <param name="info">The SerializationInfo for this component.</param>
        /// <param name="context">The StreamingContext for this component.</param>
        public InspectionTypeGroupLinkBase(SerializationInfo info, StreamingContext context)
                                   : base(info, context)
        {
            m_sTableName = "PROJINSPTYPEGRPLINK";
            KeyColumns.Add(new DBRef(m_sTableName, "FILTERGRP"));
            KeyColumns.Add(new DBRef(m_sTableName, "INSPTYPE"));
            ParentLinkages.Add(new DBParentLinkage("FILTERGRP", "PROJFILTERGRPKEY", "PROJFILTERGRP"));
            ParentLinkages.Add(new DBParentLinkage("INSPTYPE", "APPROJINSPTYPEKEY", "PROJINSPTYPE"));
            this.SetDefaultValues();
        }

        #endregion

        #region Parent Component Properties
    
        /// <summary>
        /// Gets or sets the <see cref="IFilterGroup">IFilterGroup</see> reference.
        /// </summary>
        /// <value>The <c>IFilterGroup</c> for the <c>InspectionTypeGroupLinkBase</c>.</value>
        /// <seealso cref="FilterGroup"/>   
        public virtual IFilterGroup FilterGroup
        {
            get
            {
                Result oResult = null;
                IComponent Component = null;

                if ((_inspectionTypeGroupLinkBaseData.FILTERGRP == NullDefault.IntDefault))
                {
                    _inspectionTypeGroupLinkBaseData.FILTERGRP = (int) 1;
                    _inspectionTypeGroupLinkBaseData.SetNotNull("FILTERGRP");
                }
                oResult = GetChild(
                    "Welririx.CDR.Project.FilterGroup", 
                    "FilterGroup", 
                    ref Component, 
                    true);
                if (oResult[0].Code == 30)
                {
                    ((IFilterGroupBase)(IFilterGroup)Component).FilterGroupKey  = _inspectionTypeGroupLinkBaseData.FILTERGRP;
                }
                else if (Component != null)
                {
                    this._inspectionTypeGroupLinkBaseData.FILTERGRP = ((IFilterGroupBase)(IFilterGroup)Component).FilterGroupKey;
                    InternalOnPropertyChanged("FILTERGRP", _inspectionTypeGroupLinkBaseData.FILTERGRP);
                }
                return (IFilterGroup)Component;                
            }
            set
            {
                bool bNotifyParent = false;
                bool bPropertyChanged = false;

                if (((value == null) && (_inspectionTypeGroupLinkBaseData.FILTERGRP != NullDefault.IntDefault)) 
                    || (value != null && _inspectionTypeGroupLinkBaseData.FILTERGRP != (((IFilterGroupBase)value)).FilterGroupKey)
                   )
                {
                    _inspectionTypeGroupLinkBaseData.SetDirty("FILTERGRP");
                    bPropertyChanged = true;
                    IsValid = false;
                    IsLoaded = false;
                    bNotifyParent = true;
                }
                if ((value == null) || ((((IFilterGroupBase)value)).FilterGroupKey == (int) 0))
                {
                    RemoveChild("Welririx.CDR.Project.FilterGroup", "FilterGroup");
                    _inspectionTypeGroupLinkBaseData.FILTERGRP = (int) 1;
                }
                else
                {
                    SetChild("Welririx.CDR.Project.FilterGroup", "FilterGroup", (IFilterGroup)value);
                    _inspectionTypeGroupLinkBaseData.FILTERGRP = (((IFilterGroupBase)value)).FilterGroupKey;
                }
                _inspectionTypeGroupLinkBaseData.SetNotNull("FILTERGRP");
                if (bNotifyParent)
                {
                    NotifyParent();
                }
                if (bPropertyChanged)
                {
                    InternalOnPropertyChanged("FILTERGRP", _inspectionTypeGroupLinkBaseData.FILTERGRP);
                }
            }
        }
        /// <summary>
        /// Gets or sets the <see cref="IInspectionType">IInspectionType</see> reference.
        /// </summary>
        /// <value>The <c>IInspectionType</c> for the <c>InspectionTypeGroupLinkBase</c>.</value>
        /// <seealso cref="InspectionType"/>   
        public virtual IInspectionType InspectionType
        {
            get
            {
                Result oResult = null;
                IComponent Component = null;

                if ((_inspectionTypeGroupLinkBaseData.INSPTYPE == NullDefault.IntDefault))
                {
                    _inspectionTypeGroupLinkBaseData.INSPTYPE = (int) 1;
                    _inspectionTypeGroupLinkBaseData.SetNotNull("INSPTYPE");
                }
                oResult = GetChild(
                    "Welririx.CDR.Project.InspectionType", 
                    "InspectionType", 
                    ref Component, 
                    true);
                if (oResult[0].Code == 30)
                {
                    ((IInspectionTypeBase)(IInspectionType)Component).InspectionTypeKey  = _inspectionTypeGroupLinkBaseData.INSPTYPE;
                }
                else if (Component != null)
                {
                    this._inspectionTypeGroupLinkBaseData.INSPTYPE = ((IInspectionTypeBase)(IInspectionType)Component).InspectionTypeKey;
                    InternalOnPropertyChanged("INSPTYPE", _inspectionTypeGroupLinkBaseData.INSPTYPE);
                }
                return (IInspectionType)Component;                
            }
            set
            {
                bool bNotifyParent = false;
                bool bPropertyChanged = false;

                if (((value == null) && (_inspectionTypeGroupLinkBaseData.INSPTYPE != NullDefault.IntDefault)) 
                    || (value != null && _inspectionTypeGroupLinkBaseData.INSPTYPE != (((IInspectionTypeBase)value)).InspectionTypeKey)
                   )
                {
                    _inspectionTypeGroupLinkBaseData.SetDirty("INSPTYPE");
                    bPropertyChanged = true;
                    IsValid = false;
                    IsLoaded = false;
                    bNotifyParent = true;
                }
                if ((value == null) || ((((IInspectionTypeBase)value)).InspectionTypeKey == (int) 0))
                {
                    RemoveChild("Welririx.CDR.Project.InspectionType", "InspectionType");
                    _inspectionTypeGroupLinkBaseData.INSPTYPE = (int) 1;
                }
                else
                {
                    SetChild("Welririx.CDR.Project.InspectionType", "InspectionType", (IInspectionType)value);
                    _inspectionTypeGroupLinkBaseData.INSPTYPE = (((IInspectionTypeBase)value)).InspectionTypeKey;
                }
                _inspectionTypeGroupLinkBaseData.SetNotNull("INSPTYPE");
                if (bNotifyParent)
                {
                    NotifyParent();
                }
                if (bPropertyChanged)
                {
                    InternalOnPropertyChanged("INSPTYPE", _inspectionTypeGroupLinkBaseData.INSPTYPE);
                }
            }
        }
        #endregion

        #region Schema Properties

        /// <summary>
        /// Gets the system license for this component.
        /// </summary>
        /// <value>The system license for the <c>InspectionTypeGroupLinkBase</c>.</value>
        public override string SystemLicense
        {
            get
            {
                return "CDR Project";
            }
        }

        #endregion

        #region Data Store

        [ClientVisibility(
            ClientVisibility.VisibilityLevel.Private
            )]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return _inspectionTypeGroupLinkBaseData;
            }
        }

        private InspectionTypeGroupLinkBaseData _inspectionTypeGroupLinkBaseData = new InspectionTypeGroupLinkBaseData();

        [GeneratedCode("Example Solutions - Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
        public class InspectionTypeGroupLinkBaseData : ComponentData<InspectionTypeGroupLinkBaseData>
        {
            public string ADDBY;

            public DateTime ADDDTTM;

            public int FILTERGRP;

            public int INSPTYPE;

            public string MODBY;

            public DateTime MODDTTM;

            public InspectionTypeGroupLinkBaseData():base(6)
            {
            }

            public override int GetColumnIndex(string name)
            {
                int index = -1;
                switch(name.ToUpper())
                {
                    case "ADDBY":
                        index = 0;
                        break;
                    case "ADDDTTM":
                        index = 1;
                        break;
                    case "FILTERGRP":
                        index = 2;
                        break;
                    case "INSPTYPE":
                        index = 3;
                        break;
                    case "MODBY":
                        index = 4;
                        break;
                    case "MODDTTM":
                        index = 5;
                        break;
                }
                return index;
            }

            protected override void Copy(InspectionTypeGroupLinkBaseData from, InspectionTypeGroupLinkBaseData to)
            {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.FILTERGRP = from.FILTERGRP;
                to.INSPTYPE = from.INSPTYPE;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
            }
        }

        #endregion

        #region Required Field Checking

        protected override Result CheckAllRequired()
        {
            Result oResult = Result.Success;
            Result oResultLocal = Result.Success;

            oResult = base.CheckAllRequired();
            
            // Check required columns FILTERGRP
            if (this.FilterGroup != null)
            {
                oResultLocal = ((IComponent)this.FilterGroup).CheckRequiredIDs();
            }
            if (((IComponent)this.FilterGroup).IsNullRec || IsNull("FILTERGRP") || !oResultLocal.IsSuccess)
            {
                oResult = oResult.Add(oResultLocal);
                oResult = oResult.Add(new Result(4615000
                                               , ResultSeverity.Error
                                               , LoadLocalString("Component_ErrorRequired"
                                                           ,"FilterGroup"
                                                           ,"InspectionTypeGroupLink")
                                                 ));
            }
            // Check required columns INSPTYPE
            if (this.InspectionType != null)
            {
                oResultLocal = ((IComponent)this.InspectionType).CheckRequiredIDs();
            }
            if (((IComponent)this.InspectionType).IsNullRec || IsNull("INSPTYPE") || !oResultLocal.IsSuccess)
            {
                oResult = oResult.Add(oResultLocal);
                oResult = oResult.Add(new Result(4615002
                                               , ResultSeverity.Error
                                               , LoadLocalString("Component_ErrorRequired"
                                                           ,"InspectionType"
                                                           ,"InspectionTypeGroupLink")
                                                 ));
            }
            return oResult;
        }

        #endregion

        #region FK Checking

        protected override Result CheckChildrenInDatabase()
        {
            Result oResult = Result.Success;
            Result oResultLocal = Result.Success;

            oResult = base.CheckChildrenInDatabase();

            // FK to FilterGroup
            if (this.FilterGroup != null)
            {
                oResultLocal = ((IComponent)this.FilterGroup).CheckInDatabase();
                if (!oResultLocal.IsSuccess)
                {
                    oResult = oResult.Add(new Result(4615001
                                                   , ResultSeverity.Error
                                                   , LoadLocalString("Component_ErrorInvalidRecord"
                                                               ,"FilterGroup")
                                                     ));
                    oResult = oResult.Add(oResultLocal);
                }
                else if (this.IsDirty("FILTERGRP") && !((IComponent)this.FilterGroup).IsEffective && ((IReadOnlyComponent)this.FilterGroup).IsLoaded)
                {
                    oResult = oResult.Add(new Result(2029
                                                   , ResultSeverity.Error
                                                   , LoadLocalString("Component_ErrorNotEffective"
                                         ,"FilterGroup")
                                                     ));
                }
                else
                {
                    this.FilterGroup = this.FilterGroup;                        
                }
            }

            // FK to InspectionType
            if (this.InspectionType != null)
            {
                oResultLocal = ((IComponent)this.InspectionType).CheckInDatabase();
                if (!oResultLocal.IsSuccess)
                {
                    oResult = oResult.Add(new Result(4615003
                                                   , ResultSeverity.Error
                                                   , LoadLocalString("Component_ErrorInvalidRecord"
                                                               ,"InspectionType")
                                                     ));
                    oResult = oResult.Add(oResultLocal);
                }
                else if (this.IsDirty("INSPTYPE") && !((IComponent)this.InspectionType).IsEffective && ((IReadOnlyComponent)this.InspectionType).IsLoaded)
                {
                    oResult = oResult.Add(new Result(2029
                                                   , ResultSeverity.Error
                                                   , LoadLocalString("Component_ErrorNotEffective"
                                                               ,"InspectionType")
                                                     ));
                }
                else
                {
                    this.InspectionType = this.InspectionType;                        
                }
            }

            return oResult;
        }

        #endregion

        #region GetDataValue

        public override object GetDataValue(string name)
        {
            object oValReturn = null;
            switch(name.ToUpper())
            {
                case "ADDBY":
                    if (base.CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                        oValReturn = this._inspectionTypeGroupLinkBaseData.ADDBY;
                    break;
                case "ADDDTTM":
                    if (base.CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                        oValReturn = this._inspectionTypeGroupLinkBaseData.ADDDTTM;
                    break;
                case "FILTERGRP":
                        oValReturn = this._inspectionTypeGroupLinkBaseData.FILTERGRP;
                    break;
                case "INSPTYPE":
                        oValReturn = this._inspectionTypeGroupLinkBaseData.INSPTYPE;
                    break;
                case "MODBY":
                    if (base.CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                        oValReturn = this._inspectionTypeGroupLinkBaseData.MODBY;
                    break;
                case "MODDTTM":
                    if (base.CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                        oValReturn = this._inspectionTypeGroupLinkBaseData.MODDTTM;
                    break;
                default:
                    oValReturn = base.GetDataValue(name);
                    break;
            }
            return oValReturn;
        }
        #endregion

        #region Relationship Loading

        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
            Result oResult = Result.Success;

            if (!oFKRelationships.ContainsKey("FK_INSPTYPEGRP_FILTERGRP1"))
            {
                CRelation oFilterGroup = new CRelation();
                oFilterGroup.Name = "FK_INSPTYPEGRP_FILTERGRP";
                oFilterGroup.FromProdFamAndTable = "CDR.Project.PROJINSPTYPEGRPLINK";
                oFilterGroup.FromKey = "FILTERGRP";
                oFilterGroup.ToProdFamAndTable = "CDR.Project.PROJFILTERGRP";
                oFilterGroup.ToKey = "PROJFILTERGRPKEY";
                oFilterGroup.CommonID = "InspectionTypeLinks"; // Used to determin RelObj prop. name
                oFKRelationships.Add("FK_INSPTYPEGRP_FILTERGRP1", oFilterGroup);
            }
            if (!oFKRelationships.ContainsKey("FK_INSPTYPEGRP_INSPTYPE1"))
            {
                CRelation oInspectionType = new CRelation();
                oInspectionType.Name = "FK_INSPTYPEGRP_INSPTYPE";
                oInspectionType.FromProdFamAndTable = "CDR.Project.PROJINSPTYPEGRPLINK";
                oInspectionType.FromKey = "INSPTYPE";
                oInspectionType.ToProdFamAndTable = "CDR.Project.PROJINSPTYPE";
                oInspectionType.ToKey = "APPROJINSPTYPEKEY";
                oInspectionType.CommonID = "FilterGroupLinks"; // Used to determin RelObj prop. name
                oFKRelationships.Add("FK_INSPTYPEGRP_INSPTYPE1", oInspectionType);
            }
            return oResult;
        } 
        #endregion

        #region Schema Table

        protected static SchemaTable m_SchemaTable;
        private static object m_SchemaTableSync = new object();

        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            Result oResult = Result.Success;

            if(m_SchemaTable == null)
            {
                lock(m_SchemaTableSync)
                {
                    if(m_SchemaTable == null)
                    {

                        oTable = new SchemaTable();
                        oTable.Name = "PROJINSPTYPEGRPLINK";
                        oTable.Owner = "CDR_Project";
                        oTable.CommonID = "InspectionTypeGroupLink";
                        oTable.ProductFamily = "CDR.Project";
                        oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.CDR.Project.InspectionTypeGroupLink";
                        oTable.TableType = TableType.ProfileLink;
                        SchemaColumn oADDBY = new SchemaColumn();
                        oADDBY.Name = "ADDBY";
                        oADDBY.CommonID = "AddedBy";
                        oADDBY.DataType = "V";
                        oADDBY.ParentObject = oTable;
                        oADDBY.Length = (short)30;
                        oADDBY.UseSearchOrder = (short)0;
                        oADDBY.ShowSearchOrder = (short)0;
                        oADDBY.DefaultValue = "";
                        oADDBY.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDBY",oADDBY);
                        SchemaColumn oADDDTTM = new SchemaColumn();
                        oADDDTTM.Name = "ADDDTTM";
                        oADDDTTM.CommonID = "AddedDateTime";
                        oADDDTTM.DataType = "T";
                        oADDDTTM.ParentObject = oTable;
                        oADDDTTM.Length = (short)0;
                        oADDDTTM.UseSearchOrder = (short)0;
                        oADDDTTM.ShowSearchOrder = (short)0;
                        oADDDTTM.DefaultValue = "GETDATE()";
                        oADDDTTM.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDDTTM",oADDDTTM);
                        SchemaColumn oFILTERGRP = new SchemaColumn();
                        oFILTERGRP.Name = "FILTERGRP";
                        oFILTERGRP.CommonID = "FilterGroup";
                        oFILTERGRP.DataType = "I";
                        oFILTERGRP.ParentObject = oTable;
                        oFILTERGRP.Length = (short)0;
                        oFILTERGRP.UseSearchOrder = (short)0;
                        oFILTERGRP.ShowSearchOrder = (short)0;
                        oFILTERGRP.DefaultValue = "1";
                        oFILTERGRP.HasCheckConstraint = false;
                        oFILTERGRP.FKey = "CDR.Project.PROJFILTERGRP";
                        oFILTERGRP.FKeyAsCommonID = "CDR.Project.FilterGroup";
                        oFILTERGRP.FKeyColName = "PROJFILTERGRPKEY";
                        oFILTERGRP.Key = "PRIMARY";
                        oTable.PrimaryKeyColl.Add("FILTERGRP");
                        oTable.Columns.Add("FILTERGRP",oFILTERGRP);
                        SchemaColumn oINSPTYPE = new SchemaColumn();
                        oINSPTYPE.Name = "INSPTYPE";
                        oINSPTYPE.CommonID = "InspectionType";
                        oINSPTYPE.DataType = "I";
                        oINSPTYPE.ParentObject = oTable;
                        oINSPTYPE.Length = (short)0;
                        oINSPTYPE.UseSearchOrder = (short)0;
                        oINSPTYPE.ShowSearchOrder = (short)0;
                        oINSPTYPE.DefaultValue = "1";
                        oINSPTYPE.HasCheckConstraint = false;
                        oINSPTYPE.FKey = "CDR.Project.PROJINSPTYPE";
                        oINSPTYPE.FKeyAsCommonID = "CDR.Project.InspectionType";
                        oINSPTYPE.FKeyColName = "APPROJINSPTYPEKEY";
                        oINSPTYPE.Key = "PRIMARY";
                        oTable.PrimaryKeyColl.Add("INSPTYPE");
                        oTable.Columns.Add("INSPTYPE",oINSPTYPE);
                        SchemaColumn oMODBY = new SchemaColumn();
                        oMODBY.Name = "MODBY";
                        oMODBY.CommonID = "LastModifiedBy";
                        oMODBY.DataType = "V";
                        oMODBY.ParentObject = oTable;
                        oMODBY.Length = (short)30;
                        oMODBY.UseSearchOrder = (short)0;
                        oMODBY.ShowSearchOrder = (short)0;
                        oMODBY.DefaultValue = "";
                        oMODBY.HasCheckConstraint = false;
                        oTable.Columns.Add("MODBY",oMODBY);
                        SchemaColumn oMODDTTM = new SchemaColumn();
                        oMODDTTM.Name = "MODDTTM";
                        oMODDTTM.CommonID = "LastModifiedDateTime";
                        oMODDTTM.DataType = "T";
                        oMODDTTM.ParentObject = oTable;
                        oMODDTTM.Length = (short)0;
                        oMODDTTM.UseSearchOrder = (short)0;
                        oMODDTTM.ShowSearchOrder = (short)0;
                        oMODDTTM.DefaultValue = "";
                        oMODDTTM.HasCheckConstraint = false;
                        oTable.Columns.Add("MODDTTM",oMODDTTM);
                        m_SchemaTable = oTable;
                    }
                }
            }
            oTable = m_SchemaTable;
            return oResult;
        }  

        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
            return null;
        }

        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            Result oResult = Result.Success;
            oTable = null;
            oResult = GetSchemaTable(out oTable);
            if (oResult.IsSuccess)
            {
                oResult = AppendParentClassColumnsToSchema(ref oTable);
            }
            return oResult;
        }
        #endregion

        #region SetDataValue

        public override Result SetDataValue(string name, object value)
        {
            Result oResult = Result.Success;
            string name2UC = name.ToUpper();
            switch (name2UC)
            {
                case "ADDBY":
                    if (base.CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if(value is string)
                    {
                        if((string)value != this._inspectionTypeGroupLinkBaseData.ADDBY)
                        {
                            this._inspectionTypeGroupLinkBaseData.SetDirty("ADDBY");
                            this._inspectionTypeGroupLinkBaseData.ADDBY = (string)value;
                            InternalOnPropertyChanged("ADDBY", this._inspectionTypeGroupLinkBaseData.ADDBY);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            this._inspectionTypeGroupLinkBaseData.SetNull("ADDBY");
                        }
                        else
                        {
                            this._inspectionTypeGroupLinkBaseData.SetNotNull("ADDBY");
                        }
                        break;
                    }
                    oResult = new Result(28011
                                      , ResultSeverity.Warning
                                      , LoadLocalString("Component_ErrorInvalidValue"
                                                      , name
                                                      , "System.String"
                                                      , System.Convert.ToString(value)));
                    break;
                case "ADDDTTM":
                    if (base.CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if(value is DateTime)
                    {
                        if((DateTime)value != this._inspectionTypeGroupLinkBaseData.ADDDTTM)
                        {
                            this._inspectionTypeGroupLinkBaseData.SetDirty("ADDDTTM");
                            this._inspectionTypeGroupLinkBaseData.ADDDTTM = (DateTime)value;
                            InternalOnPropertyChanged("ADDDTTM", this._inspectionTypeGroupLinkBaseData.ADDDTTM);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            this._inspectionTypeGroupLinkBaseData.SetNull("ADDDTTM");
                        }
                        else
                        {
                            this._inspectionTypeGroupLinkBaseData.SetNotNull("ADDDTTM");
                        }
                        break;
                    }
                    oResult = new Result(28011
                                      , ResultSeverity.Warning
                                      , LoadLocalString("Component_ErrorInvalidValue"
                                                      , name
                                                      , "System.DateTime"
                                                      , System.Convert.ToString(value)));
                    break;
                case "FILTERGRP":
                    if(value is int)
                    {
                        if((int)value != this._inspectionTypeGroupLinkBaseData.FILTERGRP)
                        {
                            this._inspectionTypeGroupLinkBaseData.SetDirty("FILTERGRP");
                            IsValid = false;
                            IsLoaded = false;
                            this._inspectionTypeGroupLinkBaseData.FILTERGRP = (int)value;
                            NotifyParent();
                            InternalOnPropertyChanged("FILTERGRP", this._inspectionTypeGroupLinkBaseData.FILTERGRP);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            this._inspectionTypeGroupLinkBaseData.SetNull("FILTERGRP");
                        }
                        else
                        {
                            this._inspectionTypeGroupLinkBaseData.SetNotNull("FILTERGRP");
                        }
                        break;
                    }
                    oResult = new Result(28011
                                      , ResultSeverity.Warning
                                      , LoadLocalString("Component_ErrorInvalidValue"
                                                      , name
                                                      , "System.Int32"
                                                      , System.Convert.ToString(value)));
                    break;
                case "INSPTYPE":
                    if(value is int)
                    {
                        if((int)value != this._inspectionTypeGroupLinkBaseData.INSPTYPE)
                        {
                            this._inspectionTypeGroupLinkBaseData.SetDirty("INSPTYPE");
                            IsValid = false;
                            IsLoaded = false;
                            this._inspectionTypeGroupLinkBaseData.INSPTYPE = (int)value;
                            NotifyParent();
                            InternalOnPropertyChanged("INSPTYPE", this._inspectionTypeGroupLinkBaseData.INSPTYPE);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            this._inspectionTypeGroupLinkBaseData.SetNull("INSPTYPE");
                        }
                        else
                        {
                            this._inspectionTypeGroupLinkBaseData.SetNotNull("INSPTYPE");
                        }
                        break;
                    }
                    oResult = new Result(28011
                                      , ResultSeverity.Warning
                                      , LoadLocalString("Component_ErrorInvalidValue"
                                                      , name
                                                      , "System.Int32"
                                                      , System.Convert.ToString(value)));
                    break;
                case "MODBY":
                    if (base.CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if(value is string)
                    {
                        if((string)value != this._inspectionTypeGroupLinkBaseData.MODBY)
                        {
                            this._inspectionTypeGroupLinkBaseData.SetDirty("MODBY");
                            this._inspectionTypeGroupLinkBaseData.MODBY = (string)value;
                            InternalOnPropertyChanged("MODBY", this._inspectionTypeGroupLinkBaseData.MODBY);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            this._inspectionTypeGroupLinkBaseData.SetNull("MODBY");
                        }
                        else
                        {
                            this._inspectionTypeGroupLinkBaseData.SetNotNull("MODBY");
                        }
                        break;
                    }
                    oResult = new Result(28011
                                      , ResultSeverity.Warning
                                      , LoadLocalString("Component_ErrorInvalidValue"
                                                      , name
                                                      , "System.String"
                                                      , System.Convert.ToString(value)));
                    break;
                case "MODDTTM":
                    if (base.CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if(value is DateTime)
                    {
                        if((DateTime)value != this._inspectionTypeGroupLinkBaseData.MODDTTM)
                        {
                            this._inspectionTypeGroupLinkBaseData.SetDirty("MODDTTM");
                            this._inspectionTypeGroupLinkBaseData.MODDTTM = (DateTime)value;
                            InternalOnPropertyChanged("MODDTTM", this._inspectionTypeGroupLinkBaseData.MODDTTM);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            this._inspectionTypeGroupLinkBaseData.SetNull("MODDTTM");
                        }
                        else
                        {
                            this._inspectionTypeGroupLinkBaseData.SetNotNull("MODDTTM");
                        }
                        break;
                    }
                    oResult = new Result(28011
                                      , ResultSeverity.Warning
                                      , LoadLocalString("Component_ErrorInvalidValue"
                                                      , name
                                                      , "System.DateTime"
                                                      , System.Convert.ToString(value)));
                    break;
                default:
                    oResult = base.SetDataValue(name, value);
                    break;
            }
            return oResult;
        }
        #endregion

        /// <summary>
        /// Called when all properties are being reset to their default value.
        /// </summary>
        public override void SetDefaultValues()
        {
            this._inspectionTypeGroupLinkBaseData.ADDBY = NullDefault.StringDefault;
            this._inspectionTypeGroupLinkBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            this._inspectionTypeGroupLinkBaseData.FILTERGRP = NullDefault.IntDefault;
            this._inspectionTypeGroupLinkBaseData.INSPTYPE = NullDefault.IntDefault;
            this._inspectionTypeGroupLinkBaseData.MODBY = NullDefault.StringDefault;
            this._inspectionTypeGroupLinkBaseData.MODDTTM = NullDefault.DateTimeDefault;
            base.SetDefaultValues();
        }

    }
}
