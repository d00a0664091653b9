namespace Welririx.CDR.Project
{
    using System;
    using Welririx.Core;
    using Welririx.Core.Business;
    using Welririx.Core.Data;
    using System.Runtime.Serialization;
    using Welririx.Core.Attributes;


    /// <summary>
    /// The InspectionTypeCodeViolationGroupBase is the base class for the InspectionTypeCodeViolationGroup class.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
    public abstract class InspectionTypeCodeViolationGroupBase : LinkComponent, IInspectionTypeCodeViolationGroupBase
    {
        protected static SchemaTable m_SchemaTable;
        private InspectionTypeCodeViolationGroupBaseData _inspectionTypeCodeViolationGroupBaseData = new InspectionTypeCodeViolationGroupBaseData();

        #region Constructors
        public InspectionTypeCodeViolationGroupBase()
        {
            m_sTableName = "PROJINSPTYPECODEVIOLGRP";
            this.KeyColumns.Add(new DBRef(m_sTableName, "PROJINSPCODEVIOLGRPKEY"));
            this.IDColumns.Add(new DBRef(m_sTableName, "CODEVIOLGRP"));
            this.IDColumns.Add(new DBRef(m_sTableName, "APPROJINSPTYPEKEY"));

            SetDefaultValues();
        }
        public InspectionTypeCodeViolationGroupBase(SerializationInfo info, StreamingContext context):base(info, context)
        {
            m_sTableName = "PROJINSPTYPECODEVIOLGRP";
            this.KeyColumns.Add(new DBRef(m_sTableName, "PROJINSPCODEVIOLGRPKEY"));
            this.IDColumns.Add(new DBRef(m_sTableName, "CODEVIOLGRP"));
            this.IDColumns.Add(new DBRef(m_sTableName, "APPROJINSPTYPEKEY"));

            SetDefaultValues();
        }
        #endregion

        #region Properties
        
        public virtual ICodeViolationGroup CodeViolationGroup
        {
            get
            {
                if (CanAutoLoad("CODEVIOLGRP"))
                {
                    LoadByKey();
                }
                
                Result result = null;
                IComponent rchild = null;

                if (_inspectionTypeCodeViolationGroupBaseData.CODEVIOLGRP == NullDefault.StringDefault)
                {
                    _inspectionTypeCodeViolationGroupBaseData.CODEVIOLGRP = " ";
                    _inspectionTypeCodeViolationGroupBaseData.SetNotNull("CODEVIOLGRP");
                }

                        
                result = GetChild("Welririx.CDR.Project.CodeViolationGroup", "CodeViolationGroup", ref rchild, true);

                if (result[0].Code == 30)
                {
                    ((IComponentCode)(ICodeViolationGroup)rchild).Code = _inspectionTypeCodeViolationGroupBaseData.CODEVIOLGRP;
                }
                else if (rchild != null)
                {
                    _inspectionTypeCodeViolationGroupBaseData.CODEVIOLGRP = ((IComponentCode)(ICodeViolationGroup)rchild).Code;
                    InternalOnPropertyChanged("CODEVIOLGRP", _inspectionTypeCodeViolationGroupBaseData.CODEVIOLGRP);
                }
                return (ICodeViolationGroup)rchild;
            }
            set
            {
                    if (CanAutoLoad("CODEVIOLGRP"))
                    {
                        LoadByKey();
                    }
                    
                bool bFireOnChanged = false;

                if ((value == null && _inspectionTypeCodeViolationGroupBaseData.CODEVIOLGRP != NullDefault.StringDefault)
                || (value != null && _inspectionTypeCodeViolationGroupBaseData.CODEVIOLGRP != ((IComponentCode)value).Code)
                )
                {
                    _inspectionTypeCodeViolationGroupBaseData.SetDirty("CODEVIOLGRP");
                    bFireOnChanged = true;

                    IsValid = false;
                    if (IsEmptyValue(value))
                    {
                        InspectionTypeCodeViolationGroupKey = NullDefault.IntDefault;
                    }
                }
            
                if (value == null || ((IComponentCode)value).Code == "")
                {
                    RemoveChild("Welririx.CDR.Project.CodeViolationGroup", "CodeViolationGroup");
                    _inspectionTypeCodeViolationGroupBaseData.CODEVIOLGRP = " ";
                }
                else
                {
                    SetChild("Welririx.CDR.Project.CodeViolationGroup", "CodeViolationGroup", ((IComponent)value));
                    _inspectionTypeCodeViolationGroupBaseData.CODEVIOLGRP = ((IComponentCode)value).Code;
                }
                _inspectionTypeCodeViolationGroupBaseData.SetNotNull("CODEVIOLGRP");

                if (bFireOnChanged)
                {
                    InternalOnPropertyChanged("CODEVIOLGRP", _inspectionTypeCodeViolationGroupBaseData.CODEVIOLGRP);
                }
            }
        }
        
        
        public virtual System.DateTime EffectiveDate
        {
            get
            {
                    if (CanAutoLoad("EFFDATE"))
                    {
                        LoadByKey();
                    }
                    

                return _inspectionTypeCodeViolationGroupBaseData.EFFDATE;
            }
            set
            {
                    if (CanAutoLoad("EFFDATE"))
                    {
                        LoadByKey();
                    }
                    
                bool bFireOnChanged = false;

                if (_inspectionTypeCodeViolationGroupBaseData.EFFDATE != value)
                {
                    _inspectionTypeCodeViolationGroupBaseData.SetDirty("EFFDATE");
                    bFireOnChanged = true;

                }

            
                
                if (IsEmptyValue(value))
                {
                        _inspectionTypeCodeViolationGroupBaseData.SetNull("EFFDATE");
                    _inspectionTypeCodeViolationGroupBaseData.EFFDATE = NullDefault.DateTimeDefault;
                }
                else
                {
                    _inspectionTypeCodeViolationGroupBaseData.SetNotNull("EFFDATE");
                    _inspectionTypeCodeViolationGroupBaseData.EFFDATE = value;
                }


                if (bFireOnChanged)
                {
                    InternalOnPropertyChanged("EFFDATE", _inspectionTypeCodeViolationGroupBaseData.EFFDATE);
                }
            }
        }
        
        
        public virtual System.DateTime ExpireDate
        {
            get
            {
                    if (CanAutoLoad("EXPDATE"))
                    {
                        LoadByKey();
                    }
                    

                return _inspectionTypeCodeViolationGroupBaseData.EXPDATE;
            }
            set
            {
                    if (CanAutoLoad("EXPDATE"))
                    {
                        LoadByKey();
                    }
                    
                bool bFireOnChanged = false;

                if (_inspectionTypeCodeViolationGroupBaseData.EXPDATE != value)
                {
                    _inspectionTypeCodeViolationGroupBaseData.SetDirty("EXPDATE");
                    bFireOnChanged = true;

                }

            
                
                if (IsEmptyValue(value))
                {
                        _inspectionTypeCodeViolationGroupBaseData.SetNull("EXPDATE");
                    _inspectionTypeCodeViolationGroupBaseData.EXPDATE = NullDefault.DateTimeDefault;
                }
                else
                {
                    _inspectionTypeCodeViolationGroupBaseData.SetNotNull("EXPDATE");
                    _inspectionTypeCodeViolationGroupBaseData.EXPDATE = value;
                }


                if (bFireOnChanged)
                {
                    InternalOnPropertyChanged("EXPDATE", _inspectionTypeCodeViolationGroupBaseData.EXPDATE);
                }
            }
        }
        
        
        public virtual IInspectionType InspectionType
        {
            get
            {
                if (CanAutoLoad("APPROJINSPTYPEKEY"))
                {
                    LoadByKey();
                }
                
                Result result = null;
                IComponent rchild = null;

                if (_inspectionTypeCodeViolationGroupBaseData.APPROJINSPTYPEKEY == NullDefault.IntDefault)
                {
                    _inspectionTypeCodeViolationGroupBaseData.APPROJINSPTYPEKEY = 1;
                    _inspectionTypeCodeViolationGroupBaseData.SetNotNull("APPROJINSPTYPEKEY");
                }

                        
                result = GetChild("Welririx.CDR.Project.InspectionType", "InspectionType", ref rchild, true);

                if (result[0].Code == 30)
                {
                    ((IInspectionTypeBase)(IInspectionType)rchild).InspectionTypeKey = _inspectionTypeCodeViolationGroupBaseData.APPROJINSPTYPEKEY;
                }
                else if (rchild != null)
                {
                    _inspectionTypeCodeViolationGroupBaseData.APPROJINSPTYPEKEY = ((IInspectionTypeBase)(IInspectionType)rchild).InspectionTypeKey;
                    InternalOnPropertyChanged("APPROJINSPTYPEKEY", _inspectionTypeCodeViolationGroupBaseData.APPROJINSPTYPEKEY);
                }
                return (IInspectionType)rchild;
            }
            set
            {
                    if (CanAutoLoad("APPROJINSPTYPEKEY"))
                    {
                        LoadByKey();
                    }
                    
                bool bFireOnChanged = false;

                if ((value == null && _inspectionTypeCodeViolationGroupBaseData.APPROJINSPTYPEKEY != NullDefault.IntDefault)
                || (value != null && _inspectionTypeCodeViolationGroupBaseData.APPROJINSPTYPEKEY != ((IInspectionTypeBase)value).InspectionTypeKey)
                )
                {
                    _inspectionTypeCodeViolationGroupBaseData.SetDirty("APPROJINSPTYPEKEY");
                    bFireOnChanged = true;

                    IsValid = false;
                    if (IsEmptyValue(value))
                    {
                        InspectionTypeCodeViolationGroupKey = NullDefault.IntDefault;
                    }
                }
            
                if (value == null || ((IInspectionTypeBase)value).InspectionTypeKey == 0)
                {
                    RemoveChild("Welririx.CDR.Project.InspectionType", "InspectionType");
                    _inspectionTypeCodeViolationGroupBaseData.APPROJINSPTYPEKEY = 1;
                }
                else
                {
                    SetChild("Welririx.CDR.Project.InspectionType", "InspectionType", ((IComponent)value));
                    _inspectionTypeCodeViolationGroupBaseData.APPROJINSPTYPEKEY = ((IInspectionTypeBase)value).InspectionTypeKey;
                }
                _inspectionTypeCodeViolationGroupBaseData.SetNotNull("APPROJINSPTYPEKEY");

                if (bFireOnChanged)
                {
                    InternalOnPropertyChanged("APPROJINSPTYPEKEY", _inspectionTypeCodeViolationGroupBaseData.APPROJINSPTYPEKEY);
                }
            }
        }
        
        
        public virtual int InspectionTypeCodeViolationGroupKey
        {
            get
            {
                
                return _inspectionTypeCodeViolationGroupBaseData.PROJINSPCODEVIOLGRPKEY;
            }
            set
            {

                bool bFireOnChanged = false;

                bool bIsParentColumn = false;
                if (_inspectionTypeCodeViolationGroupBaseData.PROJINSPCODEVIOLGRPKEY != value)
                {
                    _inspectionTypeCodeViolationGroupBaseData.SetDirty("PROJINSPCODEVIOLGRPKEY");
                    bFireOnChanged = true;

                    IsValid = false;
                    IsLoaded = false;
                    bIsParentColumn = true;
                }
                
                if (IsEmptyValue(value))
                {
                    _inspectionTypeCodeViolationGroupBaseData.SetNull("PROJINSPCODEVIOLGRPKEY");
                    _inspectionTypeCodeViolationGroupBaseData.PROJINSPCODEVIOLGRPKEY = NullDefault.IntDefault;
                }
                else
                {
                    _inspectionTypeCodeViolationGroupBaseData.SetNotNull("PROJINSPCODEVIOLGRPKEY");
                    _inspectionTypeCodeViolationGroupBaseData.PROJINSPCODEVIOLGRPKEY = value;
                }

                if (bIsParentColumn)
                {
                    NotifyParent();
                }
                
                if (bFireOnChanged)
                {
                    InternalOnPropertyChanged("PROJINSPCODEVIOLGRPKEY", _inspectionTypeCodeViolationGroupBaseData.PROJINSPCODEVIOLGRPKEY);
                }
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Gets whether the component is effective.
        /// </summary>
        public override bool IsEffective 
        {
            get 
            {
                if ((ExpireDate == NullDefault.DateTimeDefault || ExpireDate.Date >= System.DateTime.Now.Date)
                && (EffectiveDate == NullDefault.DateTimeDefault || EffectiveDate.Date <= System.DateTime.Now.Date)
                )
                {
                    return true;
                }
                return false;
            }
        }
        /// <summary>
        /// Gets which licensed module requires the component.
        /// </summary>
        public override string SystemLicense
        {
            get 
            {
                return "CDR Project";
            }
        }
        /// <summary>
        /// Gets the InspectionTypeCodeViolationGroupBaseData.
        /// </summary>
        [
            ClientVisibility(ClientVisibility.VisibilityLevel.Undetermined)
        ]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return _inspectionTypeCodeViolationGroupBaseData;
            }
        }
        /// <summary>
        /// Checks that all the Required fields are present.  Returns a Result object containing
        /// the Results of all checks.
        /// </summary>
        protected override Result CheckAllRequired()
        {
            Result result = Result.Success;

            result = base.CheckAllRequired();

            return result;
        }
        protected override Result CheckChildrenInDatabase()
        {
            Result result = Result.Success;
             Result checkChildrenInDatabaseResult = Result.Success;
            
            result = base.CheckChildrenInDatabase();

            if ( this.CodeViolationGroup != null )
            {
                checkChildrenInDatabaseResult = this.CodeViolationGroup.CheckInDatabase();
                if (!checkChildrenInDatabaseResult.IsSuccess)
                {
                    result = result.Add(new Result(3722001, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "CodeViolationGroup")));
                    result = result.Add(checkChildrenInDatabaseResult);
                }
                else if (IsDirty("CODEVIOLGRP") && !((IComponent)this.CodeViolationGroup).IsEffective && ((IReadOnlyComponent)this.CodeViolationGroup).IsLoaded)
                {
                    result = result.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "CodeViolationGroup")));
                }
                else{
                    this.CodeViolationGroup = this.CodeViolationGroup;
                }
            }

            if ( this.InspectionType != null )
            {
                checkChildrenInDatabaseResult = this.InspectionType.CheckInDatabase();
                if (!checkChildrenInDatabaseResult.IsSuccess)
                {
                    result = result.Add(new Result(3722000, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "InspectionType")));
                    result = result.Add(checkChildrenInDatabaseResult);
                }
                else if (IsDirty("APPROJINSPTYPEKEY") && !((IComponent)this.InspectionType).IsEffective && ((IReadOnlyComponent)this.InspectionType).IsLoaded)
                {
                    result = result.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "InspectionType")));
                }
                else{
                    this.InspectionType = this.InspectionType;
                }
            }

                return result;
            }
        
        
        
        /// <summary>
        /// Returns the value associated with the column whose name is given.
        /// </summary>
        /// <param name="name">The name of the column whose value is to be returned.</param>
        /// <returns></returns>
        public override object GetDataValue(string name)
        {
            object objRetVal = null;
            switch (name.ToUpper())
            {
                        case "ADDBY":
                            if (CanAutoLoad(name))
                            {
                                LoadByKey();
                            }
                            
                            objRetVal = _inspectionTypeCodeViolationGroupBaseData.ADDBY;
                            
                            break;
                        case "ADDDTTM":
                            if (CanAutoLoad(name))
                            {
                                LoadByKey();
                            }
                            
                            objRetVal = _inspectionTypeCodeViolationGroupBaseData.ADDDTTM;
                            
                            break;
                        case "APPROJINSPTYPEKEY":
                            if (CanAutoLoad(name))
                            {
                                LoadByKey();
                            }
                            
                            objRetVal = _inspectionTypeCodeViolationGroupBaseData.APPROJINSPTYPEKEY;
                            
                            break;
                        case "CODEVIOLGRP":
                            if (CanAutoLoad(name))
                            {
                                LoadByKey();
                            }
                            
                            objRetVal = _inspectionTypeCodeViolationGroupBaseData.CODEVIOLGRP;
                            
                            break;
                        case "EFFDATE":
                            if (CanAutoLoad(name))
                            {
                                LoadByKey();
                            }
                            
                            objRetVal = _inspectionTypeCodeViolationGroupBaseData.EFFDATE;
                            
                            break;
                        case "EXPDATE":
                            if (CanAutoLoad(name))
                            {
                                LoadByKey();
                            }
                            
                            objRetVal = _inspectionTypeCodeViolationGroupBaseData.EXPDATE;
                            
                            break;
                        case "MODBY":
                            if (CanAutoLoad(name))
                            {
                                LoadByKey();
                            }
                            
                            objRetVal = _inspectionTypeCodeViolationGroupBaseData.MODBY;
                            
                            break;
                        case "MODDTTM":
                            if (CanAutoLoad(name))
                            {
                                LoadByKey();
                            }
                            
                            objRetVal = _inspectionTypeCodeViolationGroupBaseData.MODDTTM;
                            
                            break;
                        case "PROJINSPCODEVIOLGRPKEY":

                            objRetVal = _inspectionTypeCodeViolationGroupBaseData.PROJINSPCODEVIOLGRPKEY;
                            
                            break;

                        default:
                            objRetVal = base.GetDataValue(name);
                        break;
            }
            return objRetVal;
        }
        /// <summary>
        /// Returns the Foreign-Key relationships.
        /// </summary>
        ///<param name="oFKRelationships">
        /// A out Relation pool which represents the DbRelationship of theis component. 
        ///</param>
        ///<returns>
        ///A Result object indicating success or failure.
        ///</returns>
        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
            Result result = Result.Success;
            
            if (!oFKRelationships.ContainsKey("FK_PROJINSPGRP_CODE1"))
            {
                CRelation tempCRelation = new CRelation();
                tempCRelation.Name = "FK_PROJINSPGRP_CODE";
                tempCRelation.FromProdFamAndTable = "CDR.Project.PROJINSPTYPECODEVIOLGRP";
                tempCRelation.FromKey = "CODEVIOLGRP";
                tempCRelation.ToProdFamAndTable = "CDR.Project.PROJCODEVIOLGRP";
                tempCRelation.ToKey = "CODE";
                tempCRelation.CommonID = "InspectionTypeCodeViolationGroupCodes";
                oFKRelationships.Add("FK_PROJINSPGRP_CODE1", tempCRelation);
            }

            if (!oFKRelationships.ContainsKey("FK_PROJINSPGRP_INSPTYPEKEY1"))
            {
                CRelation tempCRelation = new CRelation();
                tempCRelation.Name = "FK_PROJINSPGRP_INSPTYPEKEY";
                tempCRelation.FromProdFamAndTable = "CDR.Project.PROJINSPTYPECODEVIOLGRP";
                tempCRelation.FromKey = "APPROJINSPTYPEKEY";
                tempCRelation.ToProdFamAndTable = "CDR.Project.PROJINSPTYPE";
                tempCRelation.ToKey = "APPROJINSPTYPEKEY";
                tempCRelation.CommonID = "InspectionTypeKeys";
                oFKRelationships.Add("FK_PROJINSPGRP_INSPTYPEKEY1", tempCRelation);
            }

            return result;
        }
        private static object m_SchemaTableSync = new object();
        /// <summary>
        /// Create a new instance of SchemaTable based on the informaton specified in the schema.
        /// </summary>
        /// <param name="oTable">
        /// A out SchemaTable which represents the table schema of InspectionTypeCodeViolationGroup object. 
        /// </param>
        /// <returns>
        ///A Result object indicating success or failure.
        /// </returns>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            Result result = Result.Success;
            if (m_SchemaTable == null)
            {
                lock (m_SchemaTableSync)
                {
                if (m_SchemaTable == null)
                {
                    oTable = new SchemaTable();
                    oTable.Name = "PROJINSPTYPECODEVIOLGRP";
                    oTable.Owner = "CDR_Project";
                    oTable.CommonID = "InspectionTypeCodeViolationGroup";
                    oTable.ProductFamily = "CDR.Project";
                    oTable.HasNullRec = true;
                    oTable.Moniker = "Welririx.CDR.Project.InspectionTypeCodeViolationGroup";
                    oTable.TableType = TableType.DependTable;

                    const string cADDBY = "ADDBY";
                    SchemaColumn cADDBYCol = new SchemaColumn();
                    cADDBYCol.Name = cADDBY;
                    cADDBYCol.CommonID = "AddedBy";
                    cADDBYCol.DataType = "V";
                    cADDBYCol.ParentObject = oTable;
                    cADDBYCol.Length = 30;
                    cADDBYCol.UseSearchOrder = 0;
                    cADDBYCol.ShowSearchOrder = 0;
                    cADDBYCol.DefaultValue = "";
                    cADDBYCol.HasCheckConstraint = false;
                    oTable.Columns.Add(cADDBY, cADDBYCol);


                    const string cADDDTTM = "ADDDTTM";
                    SchemaColumn cADDDTTMCol = new SchemaColumn();
                    cADDDTTMCol.Name = cADDDTTM;
                    cADDDTTMCol.CommonID = "AddedDateTime";
                    cADDDTTMCol.DataType = "T";
                    cADDDTTMCol.ParentObject = oTable;
                    cADDDTTMCol.Length = 0;
                    cADDDTTMCol.UseSearchOrder = 0;
                    cADDDTTMCol.ShowSearchOrder = 0;
                    cADDDTTMCol.DefaultValue = "GETDATE()";
                    cADDDTTMCol.HasCheckConstraint = false;
                    oTable.Columns.Add(cADDDTTM, cADDDTTMCol);


                    const string cCODEVIOLGRP = "CODEVIOLGRP";
                    SchemaColumn cCODEVIOLGRPCol = new SchemaColumn();
                    cCODEVIOLGRPCol.Name = cCODEVIOLGRP;
                    cCODEVIOLGRPCol.CommonID = "CodeViolationGroup";
                    cCODEVIOLGRPCol.DataType = "V";
                    cCODEVIOLGRPCol.ParentObject = oTable;
                    cCODEVIOLGRPCol.Length = 30;
                    cCODEVIOLGRPCol.UseSearchOrder = 0;
                    cCODEVIOLGRPCol.ShowSearchOrder = 0;
                    cCODEVIOLGRPCol.DefaultValue = " ";
                    cCODEVIOLGRPCol.HasCheckConstraint = false;

                    cCODEVIOLGRPCol.FKey = "CDR.Project.PROJCODEVIOLGRP";
                    cCODEVIOLGRPCol.FKeyAsCommonID = "CDR.Project.CodeViolationGroup";
                    cCODEVIOLGRPCol.FKeyColName = "CODE";
                    cCODEVIOLGRPCol.Key = "UNIQUE";
                    oTable.UniqueConstraintColl.Add("CodeViolationGroup");

                    oTable.Columns.Add(cCODEVIOLGRP, cCODEVIOLGRPCol);


                    const string cEFFDATE = "EFFDATE";
                    SchemaColumn cEFFDATECol = new SchemaColumn();
                    cEFFDATECol.Name = cEFFDATE;
                    cEFFDATECol.CommonID = "EffectiveDate";
                    cEFFDATECol.DataType = "T";
                    cEFFDATECol.ParentObject = oTable;
                    cEFFDATECol.Length = 0;
                    cEFFDATECol.UseSearchOrder = 0;
                    cEFFDATECol.ShowSearchOrder = 0;
                    cEFFDATECol.DefaultValue = "";
                    cEFFDATECol.HasCheckConstraint = false;
                    oTable.Columns.Add(cEFFDATE, cEFFDATECol);


                    const string cEXPDATE = "EXPDATE";
                    SchemaColumn cEXPDATECol = new SchemaColumn();
                    cEXPDATECol.Name = cEXPDATE;
                    cEXPDATECol.CommonID = "ExpireDate";
                    cEXPDATECol.DataType = "T";
                    cEXPDATECol.ParentObject = oTable;
                    cEXPDATECol.Length = 0;
                    cEXPDATECol.UseSearchOrder = 0;
                    cEXPDATECol.ShowSearchOrder = 0;
                    cEXPDATECol.DefaultValue = "";
                    cEXPDATECol.HasCheckConstraint = false;
                    oTable.Columns.Add(cEXPDATE, cEXPDATECol);


                    const string cAPPROJINSPTYPEKEY = "APPROJINSPTYPEKEY";
                    SchemaColumn cAPPROJINSPTYPEKEYCol = new SchemaColumn();
                    cAPPROJINSPTYPEKEYCol.Name = cAPPROJINSPTYPEKEY;
                    cAPPROJINSPTYPEKEYCol.CommonID = "InspectionType";
                    cAPPROJINSPTYPEKEYCol.DataType = "I";
                    cAPPROJINSPTYPEKEYCol.ParentObject = oTable;
                    cAPPROJINSPTYPEKEYCol.Length = 0;
                    cAPPROJINSPTYPEKEYCol.UseSearchOrder = 0;
                    cAPPROJINSPTYPEKEYCol.ShowSearchOrder = 0;
                    cAPPROJINSPTYPEKEYCol.DefaultValue = "1";
                    cAPPROJINSPTYPEKEYCol.HasCheckConstraint = false;

                    cAPPROJINSPTYPEKEYCol.FKey = "CDR.Project.PROJINSPTYPE";
                    cAPPROJINSPTYPEKEYCol.FKeyAsCommonID = "CDR.Project.InspectionType";
                    cAPPROJINSPTYPEKEYCol.FKeyColName = "APPROJINSPTYPEKEY";
                    cAPPROJINSPTYPEKEYCol.Key = "UNIQUE";
                    oTable.UniqueConstraintColl.Add("InspectionType");

                    oTable.Columns.Add(cAPPROJINSPTYPEKEY, cAPPROJINSPTYPEKEYCol);


                    const string cPROJINSPCODEVIOLGRPKEY = "PROJINSPCODEVIOLGRPKEY";
                    SchemaColumn cPROJINSPCODEVIOLGRPKEYCol = new SchemaColumn();
                    cPROJINSPCODEVIOLGRPKEYCol.Name = cPROJINSPCODEVIOLGRPKEY;
                    cPROJINSPCODEVIOLGRPKEYCol.CommonID = "InspectionTypeCodeViolationGroupKey";
                    cPROJINSPCODEVIOLGRPKEYCol.DataType = "I";
                    cPROJINSPCODEVIOLGRPKEYCol.ParentObject = oTable;
                    cPROJINSPCODEVIOLGRPKEYCol.Length = 0;
                    cPROJINSPCODEVIOLGRPKEYCol.UseSearchOrder = 0;
                    cPROJINSPCODEVIOLGRPKEYCol.ShowSearchOrder = 0;
                    cPROJINSPCODEVIOLGRPKEYCol.DefaultValue = "";
                    cPROJINSPCODEVIOLGRPKEYCol.HasCheckConstraint = false;
                    cPROJINSPCODEVIOLGRPKEYCol.Key = "PRIMARY";
                    cPROJINSPCODEVIOLGRPKEYCol.RefTable = "ZEQ_PROJINSPTYPECODEVIOLGRP";
                    oTable.PrimaryKeyColl.Add("PROJINSPCODEVIOLGRPKEY");
                    oTable.Columns.Add(cPROJINSPCODEVIOLGRPKEY, cPROJINSPCODEVIOLGRPKEYCol);


                    const string cMODBY = "MODBY";
                    SchemaColumn cMODBYCol = new SchemaColumn();
                    cMODBYCol.Name = cMODBY;
                    cMODBYCol.CommonID = "LastModifiedBy";
                    cMODBYCol.DataType = "V";
                    cMODBYCol.ParentObject = oTable;
                    cMODBYCol.Length = 30;
                    cMODBYCol.UseSearchOrder = 0;
                    cMODBYCol.ShowSearchOrder = 0;
                    cMODBYCol.DefaultValue = "";
                    cMODBYCol.HasCheckConstraint = false;
                    oTable.Columns.Add(cMODBY, cMODBYCol);


                    const string cMODDTTM = "MODDTTM";
                    SchemaColumn cMODDTTMCol = new SchemaColumn();
                    cMODDTTMCol.Name = cMODDTTM;
                    cMODDTTMCol.CommonID = "LastModifiedDateTime";
                    cMODDTTMCol.DataType = "T";
                    cMODDTTMCol.ParentObject = oTable;
                    cMODDTTMCol.Length = 0;
                    cMODDTTMCol.UseSearchOrder = 0;
                    cMODDTTMCol.ShowSearchOrder = 0;
                    cMODDTTMCol.DefaultValue = "";
                    cMODDTTMCol.HasCheckConstraint = false;
                    oTable.Columns.Add(cMODDTTM, cMODDTTMCol);

                    m_SchemaTable = oTable;
                }
                }
            }
            oTable = m_SchemaTable;

            return result;
        }
        /// <summary>
        /// Returns the associated TableName which is implementing the child comoponets whose commonId is given.
        /// </summary>
        ///<param name="sFKCommonID">
        /// The commonId of the child component which is implemented by the child table.No neeed of this argument for this kind component
        ///</param>
        ///<returns>
        ///The table name which is implementing the child comoponets whose commonId is given.
        /// </returns>
        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
            return null;
        }
        /// <summary>
        /// Create a new instance of SchemaTable based on the informaton specified in the schema.
        /// </summary>
        /// <param name="oTable">
        /// A out SchemaTable which represents the table schema of InspectionTypeCodeViolationGroup object. 
        /// </param>
        /// <returns>
        ///A Result object indicating success or failure.
        /// </returns>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            Result result = Result.Success;
            oTable = null;

            result = GetSchemaTable(out oTable);
            if (result.IsSuccess)
            {
                result = this.AppendParentClassColumnsToSchema(ref oTable);
            }

            return result;
        }
        /// <summary>
        /// Sets the value of the column whose name is given with the given value.
        /// </summary>
        /// <param name="name">The name of the column whose value is to be set with the given value.</param>
        /// <param name="value">The new value to be set to the given column.</param>
        public override Result SetDataValue(string name, object value)
        {
            Result Result = Result.Success;
            switch (name.ToUpper())
            {
                        case "ADDBY":
                            if (CanAutoLoad(name))
                            {
                                LoadByKey();
                            }
                            
                            if (value is string)
                            {
                                if ((string)value != _inspectionTypeCodeViolationGroupBaseData.ADDBY)
                                {
                                    _inspectionTypeCodeViolationGroupBaseData.SetDirty("ADDBY");
                                    _inspectionTypeCodeViolationGroupBaseData.ADDBY = ((string)value);
                                    InternalOnPropertyChanged("ADDBY", _inspectionTypeCodeViolationGroupBaseData.ADDBY);
                                }
                                
                                if (IsEmptyValue(value))
                                {
                                    _inspectionTypeCodeViolationGroupBaseData.SetNull("ADDBY");
                                    
                                }
                                else
                                {
                                    _inspectionTypeCodeViolationGroupBaseData.SetNotNull("ADDBY");
                                }
                            }
                            else
                            { 
                                Result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                            }
                            break;
                        case "ADDDTTM":
                            if (CanAutoLoad(name))
                            {
                                LoadByKey();
                            }
                            
                            if (value is System.DateTime)
                            {
                                if ((System.DateTime)value != _inspectionTypeCodeViolationGroupBaseData.ADDDTTM)
                                {
                                    _inspectionTypeCodeViolationGroupBaseData.SetDirty("ADDDTTM");
                                    _inspectionTypeCodeViolationGroupBaseData.ADDDTTM = ((System.DateTime)value);
                                    InternalOnPropertyChanged("ADDDTTM", _inspectionTypeCodeViolationGroupBaseData.ADDDTTM);
                                }
                                
                                if (IsEmptyValue(value))
                                {
                                    _inspectionTypeCodeViolationGroupBaseData.SetNull("ADDDTTM");
                                    
                                }
                                else
                                {
                                    _inspectionTypeCodeViolationGroupBaseData.SetNotNull("ADDDTTM");
                                }
                            }
                            else
                            { 
                                Result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                            }
                            break;
                        case "APPROJINSPTYPEKEY":
                            if (CanAutoLoad(name))
                            {
                                LoadByKey();
                            }
                            
                            if (value is System.Int32)
                            {
                                if ((int)value != _inspectionTypeCodeViolationGroupBaseData.APPROJINSPTYPEKEY)
                                {
                                    _inspectionTypeCodeViolationGroupBaseData.SetDirty("APPROJINSPTYPEKEY");
                                    IsValid = false;

                                    _inspectionTypeCodeViolationGroupBaseData.APPROJINSPTYPEKEY = ((System.Int32)value);
                                    InternalOnPropertyChanged("APPROJINSPTYPEKEY", _inspectionTypeCodeViolationGroupBaseData.APPROJINSPTYPEKEY);

                                    if (IsEmptyValue(value))
                                    {
                                        SetDataValue("PROJINSPCODEVIOLGRPKEY", NullDefault.IntDefault);
                                    }
                                }
                                
                                if (IsEmptyValue(value))
                                {
                                    _inspectionTypeCodeViolationGroupBaseData.SetNull("APPROJINSPTYPEKEY");
                                    
                                }
                                else
                                {
                                    _inspectionTypeCodeViolationGroupBaseData.SetNotNull("APPROJINSPTYPEKEY");
                                }
                            }
                            else
                            { 
                                Result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                            }
                            break;
                        case "CODEVIOLGRP":
                            if (CanAutoLoad(name))
                            {
                                LoadByKey();
                            }
                            
                            if (value is System.String)
                            {
                                if ((string)value != _inspectionTypeCodeViolationGroupBaseData.CODEVIOLGRP)
                                {
                                    _inspectionTypeCodeViolationGroupBaseData.SetDirty("CODEVIOLGRP");
                                    IsValid = false;

                                    _inspectionTypeCodeViolationGroupBaseData.CODEVIOLGRP = ((string)value);
                                    InternalOnPropertyChanged("CODEVIOLGRP", _inspectionTypeCodeViolationGroupBaseData.CODEVIOLGRP);

                                    if (IsEmptyValue(value))
                                    {
                                        SetDataValue("PROJINSPCODEVIOLGRPKEY", NullDefault.IntDefault);
                                    }
                                }
                                
                                if (IsEmptyValue(value))
                                {
                                    _inspectionTypeCodeViolationGroupBaseData.SetNull("CODEVIOLGRP");
                                    
                                }
                                else
                                {
                                    _inspectionTypeCodeViolationGroupBaseData.SetNotNull("CODEVIOLGRP");
                                }
                            }
                            else
                            { 
                                Result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                            }
                            break;
                        case "EFFDATE":
                            if (CanAutoLoad(name))
                            {
                                LoadByKey();
                            }
                            
                            if (value is System.DateTime)
                            {
                                if ((System.DateTime)value != _inspectionTypeCodeViolationGroupBaseData.EFFDATE)
                                {
                                    _inspectionTypeCodeViolationGroupBaseData.SetDirty("EFFDATE");
                                    _inspectionTypeCodeViolationGroupBaseData.EFFDATE = ((System.DateTime)value);
                                    InternalOnPropertyChanged("EFFDATE", _inspectionTypeCodeViolationGroupBaseData.EFFDATE);
                                }
                                
                                if (IsEmptyValue(value))
                                {
                                    _inspectionTypeCodeViolationGroupBaseData.SetNull("EFFDATE");
                                    
                                }
                                else
                                {
                                    _inspectionTypeCodeViolationGroupBaseData.SetNotNull("EFFDATE");
                                }
                            }
                            else
                            { 
                                Result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                            }
                            break;
                        case "EXPDATE":
                            if (CanAutoLoad(name))
                            {
                                LoadByKey();
                            }
                            
                            if (value is System.DateTime)
                            {
                                if ((System.DateTime)value != _inspectionTypeCodeViolationGroupBaseData.EXPDATE)
                                {
                                    _inspectionTypeCodeViolationGroupBaseData.SetDirty("EXPDATE");
                                    _inspectionTypeCodeViolationGroupBaseData.EXPDATE = ((System.DateTime)value);
                                    InternalOnPropertyChanged("EXPDATE", _inspectionTypeCodeViolationGroupBaseData.EXPDATE);
                                }
                                
                                if (IsEmptyValue(value))
                                {
                                    _inspectionTypeCodeViolationGroupBaseData.SetNull("EXPDATE");
                                    
                                }
                                else
                                {
                                    _inspectionTypeCodeViolationGroupBaseData.SetNotNull("EXPDATE");
                                }
                            }
                            else
                            { 
                                Result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                            }
                            break;
                        case "MODBY":
                            if (CanAutoLoad(name))
                            {
                                LoadByKey();
                            }
                            
                            if (value is string)
                            {
                                if ((string)value != _inspectionTypeCodeViolationGroupBaseData.MODBY)
                                {
                                    _inspectionTypeCodeViolationGroupBaseData.SetDirty("MODBY");
                                    _inspectionTypeCodeViolationGroupBaseData.MODBY = ((string)value);
                                    InternalOnPropertyChanged("MODBY", _inspectionTypeCodeViolationGroupBaseData.MODBY);
                                }
                                
                                if (IsEmptyValue(value))
                                {
                                    _inspectionTypeCodeViolationGroupBaseData.SetNull("MODBY");
                                    
                                }
                                else
                                {
                                    _inspectionTypeCodeViolationGroupBaseData.SetNotNull("MODBY");
                                }
                            }
                            else
                            { 
                                Result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                            }
                            break;
                        case "MODDTTM":
                            if (CanAutoLoad(name))
                            {
                                LoadByKey();
                            }
                            
                            if (value is System.DateTime)
                            {
                                if ((System.DateTime)value != _inspectionTypeCodeViolationGroupBaseData.MODDTTM)
                                {
                                    _inspectionTypeCodeViolationGroupBaseData.SetDirty("MODDTTM");
                                    _inspectionTypeCodeViolationGroupBaseData.MODDTTM = ((System.DateTime)value);
                                    InternalOnPropertyChanged("MODDTTM", _inspectionTypeCodeViolationGroupBaseData.MODDTTM);
                                }
                                
                                if (IsEmptyValue(value))
                                {
                                    _inspectionTypeCodeViolationGroupBaseData.SetNull("MODDTTM");
                                    
                                }
                                else
                                {
                                    _inspectionTypeCodeViolationGroupBaseData.SetNotNull("MODDTTM");
                                }
                            }
                            else
                            { 
                                Result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                            }
                            break;
                        case "PROJINSPCODEVIOLGRPKEY":
                            if (value is System.Int32)
                            {
                                if ((int)value != _inspectionTypeCodeViolationGroupBaseData.PROJINSPCODEVIOLGRPKEY)
                                {
                                    _inspectionTypeCodeViolationGroupBaseData.SetDirty("PROJINSPCODEVIOLGRPKEY");
                                    IsValid = false;
                                    
                                    IsLoaded = false;
                                    
                                    _inspectionTypeCodeViolationGroupBaseData.PROJINSPCODEVIOLGRPKEY = ((System.Int32)value);
                                    NotifyParent();
                                    InternalOnPropertyChanged("PROJINSPCODEVIOLGRPKEY", _inspectionTypeCodeViolationGroupBaseData.PROJINSPCODEVIOLGRPKEY);
                                }
                                
                                if (IsEmptyValue(value))
                                {
                                    _inspectionTypeCodeViolationGroupBaseData.SetNull("PROJINSPCODEVIOLGRPKEY");
                                    
                                }
                                else
                                {
                                    _inspectionTypeCodeViolationGroupBaseData.SetNotNull("PROJINSPCODEVIOLGRPKEY");
                                }
                            }
                            else
                            { 
                                Result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                            }
                            break;
                default:
                    Result = base.SetDataValue( name, value);
                    break;
            }
            return Result;
        }
        #endregion
        /// <summary>
        /// Set the default values on all columns.
        /// </summary>
        public override void SetDefaultValues()
        {
            
            _inspectionTypeCodeViolationGroupBaseData.ADDBY = NullDefault.StringDefault;
            _inspectionTypeCodeViolationGroupBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _inspectionTypeCodeViolationGroupBaseData.APPROJINSPTYPEKEY = NullDefault.IntDefault;
            _inspectionTypeCodeViolationGroupBaseData.CODEVIOLGRP = NullDefault.StringDefault;
            _inspectionTypeCodeViolationGroupBaseData.EFFDATE = NullDefault.DateTimeDefault;
            _inspectionTypeCodeViolationGroupBaseData.EXPDATE = NullDefault.DateTimeDefault;
            _inspectionTypeCodeViolationGroupBaseData.MODBY = NullDefault.StringDefault;
            _inspectionTypeCodeViolationGroupBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _inspectionTypeCodeViolationGroupBaseData.PROJINSPCODEVIOLGRPKEY = NullDefault.IntDefault;
            base.SetDefaultValues();
        }

        /// <summary>
        /// Holds the column values of the InspectionTypeCodeViolationGroup component.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
        public class InspectionTypeCodeViolationGroupBaseData : ComponentData<InspectionTypeCodeViolationGroupBaseData>
        {
            public string ADDBY;
            public System.DateTime ADDDTTM;
            public int APPROJINSPTYPEKEY;
            public string CODEVIOLGRP;
            public System.DateTime EFFDATE;
            public System.DateTime EXPDATE;
            public string MODBY;
            public System.DateTime MODDTTM;
            public int PROJINSPCODEVIOLGRPKEY;

            public InspectionTypeCodeViolationGroupBaseData() : base(9)
            {
            }

            /// <summary>
            /// Returns the index of the column whose name is given, or -1 if it is unknown.
            /// </summary>
            public override int GetColumnIndex(string name)
            {
                int index = -1;
                switch (name.ToUpper())
                {
                    case "ADDBY":
                        index = 0;
                        break;
                    case "ADDDTTM":
                        index = 1;
                        break;
                    case "APPROJINSPTYPEKEY":
                        index = 2;
                        break;
                    case "CODEVIOLGRP":
                        index = 3;
                        break;
                    case "EFFDATE":
                        index = 4;
                        break;
                    case "EXPDATE":
                        index = 5;
                        break;
                    case "MODBY":
                        index = 6;
                        break;
                    case "MODDTTM":
                        index = 7;
                        break;
                    case "PROJINSPCODEVIOLGRPKEY":
                        index = 8;
                        break;
                }
                return index;
            }

            /// <summary>
            /// Copies all column values from one data store to another.
            /// </summary>
            protected override void Copy(InspectionTypeCodeViolationGroupBaseData from, InspectionTypeCodeViolationGroupBaseData to)
            {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.APPROJINSPTYPEKEY = from.APPROJINSPTYPEKEY;
                to.CODEVIOLGRP = from.CODEVIOLGRP;
                to.EFFDATE = from.EFFDATE;
                to.EXPDATE = from.EXPDATE;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.PROJINSPCODEVIOLGRPKEY = from.PROJINSPCODEVIOLGRPKEY;
            }
        }
    }
}
