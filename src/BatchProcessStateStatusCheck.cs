namespace Welririx.CDR.Project
{
	#region Using directives

    using System;
    using System.Runtime.Serialization;
    using Welririx.Core;
    using Welririx.Core.Attributes;
    using Welririx.Core.Business;
    using Welririx.Core.Data;

	#endregion

    ///<summary>
    ///Check the conditions of a state transition.
    ///</summary>
    [Serializable]
    public class ProcessStateStatusCheck : ProcessStateStatusCheckBase, IProcessStateStatusCheck
    {
    #region Check type values

        private const int CheckTypeCondition = 1000;
        private const int CheckTypeApproval = 1001;
        private const int CheckTypeFee = 1002;
        private const int CheckTypeInspection = 1003;
        private const int CheckTypeReview = 1004;
        private const int CheckTypeCaseStatus = 1007;

    #endregion

    #region Framework use only

        /// <summary>
        /// Standard ISerializable constructor for a serializable component. This method is called 
        /// by the .Net serialization engine.
        /// </summary>        
        public ProcessStateStatusCheck(SerializationInfo info, StreamingContext context) : base (info, context) {}

        /// <summary>
        /// Initializes the component so that its collections are processed recursively.
        /// </summary>
        protected override Result InitComponent()
        {
            ProcessCollectionsRecursively = true;
            return base.InitComponent();
        }

    #endregion

    #region Public functions

        /// <summary>
        /// Instantiate an instance of this type.
        /// </summary>
        public ProcessStateStatusCheck()
        {
        }

    #endregion

    #region Property handler implementations

        /// <summary>
        /// Gets or sets the value of the PContext.CheckTypeResults database column.
        ///</summary>
        public string CheckTypeResults
        {
            get
            {
                return GetCheckTypeResults();
            }
            set
            {
                // do nothing
            }
        }

        /// <summary>
        /// Gets the value indicating whether the state is effective (i.e. it has crossed its Effective Date), 
        /// but not past its Expire Date.
        /// </summary>
        public bool IsEffective
        {
            get
            {
                bool bResultSuccess = true;

                if ( EffectiveDate.CompareTo( DateTime.MinValue ) != 0 )
                {
                    if ( EffectiveDate.CompareTo( ServerApplication.GetDateNow() ) > 0 )
                        bResultSuccess = false;

                }
                if ( bResultSuccess )
                {
                    if ( ExpireDate.CompareTo( DateTime.MinValue ) != 0 )
                    {
                        if ( ExpireDate.CompareTo( ServerApplication.GetDateNow() ) < 0 )
                            bResultSuccess = false;

                    }
                }

                return bResultSuccess;
            }
        }

        ///<summary>
        ///Private method to get the Check Types Results.
        ///</summary>
        private string GetCheckTypeResults()
        {
            string sCheckTypeResults = "";
            string sJoinOp = " or ";
            int nCount = 0;
            if ( ProcessStateStatusCheckKey > 1 )
            {
                switch ( (int)CheckType )
                {
                    case CheckTypeCondition:
                    case CheckTypeApproval:
                        {
                            ProcessStateStatusCheck processStateStatusCheck = this;
                            foreach ( IProcessStateConditionStatusCheck processStateConditionStatusCheck in processStateStatusCheck.ProcessStateConditionStatusChecks )
                            {
                                if ( nCount > 0 )
                                    sCheckTypeResults += sJoinOp;
                                sCheckTypeResults += "(";
                                if ( processStateConditionStatusCheck.ConditionType.Code.Length > 0 && processStateConditionStatusCheck.ConditionType.Code.CompareTo( " " ) != 0 )
                                    sCheckTypeResults += " " + processStateConditionStatusCheck.ConditionType.Code.ToString();
                                if ( processStateConditionStatusCheck.ApprovalCode.Code.Length > 0 && processStateConditionStatusCheck.ApprovalCode.Code.CompareTo( " " ) != 0 )
                                {
                                    sCheckTypeResults += " - ";
                                    sCheckTypeResults += processStateConditionStatusCheck.ApprovalCode.Code.ToString() + " ";
                                }

                                sCheckTypeResults += ")";
                                nCount++;
                            }
                            break;
                        }
                    case CheckTypeFee:
                        {
                            ProcessStateStatusCheck processStateStatusCheck = this;
                            foreach ( IProcessStateFeeStatusCheck processStateFeeStatusCheck in processStateStatusCheck.ProcessStateFeeStatusChecks )
                            {
                                if ( nCount > 0 )
                                    sCheckTypeResults += sJoinOp;
                                sCheckTypeResults += "(";
                                if ( processStateFeeStatusCheck.FeeType.FeeDescription.Length > 0 )
                                    sCheckTypeResults += " " + processStateFeeStatusCheck.FeeType.FeeDescription.ToString();
                                if ( processStateFeeStatusCheck.FeeStatus.ToString().Length > 0 )
                                {
                                    sCheckTypeResults += " - ";
                                    sCheckTypeResults += processStateFeeStatusCheck.FeeStatus.ToString() + " ";
                                }

                                sCheckTypeResults += ")";
                                nCount++;
                            }
                            break;
                        }
                    case CheckTypeInspection:
                        {
                            ProcessStateStatusCheck processStateStatusCheck = this;
                            foreach ( IProcessStateInspectionStatusCheck processStateInspectionStatusCheck in
                                processStateStatusCheck.ProcessStateInspStatusChecks )
                            {
                                if ( nCount > 0 )
                                    sCheckTypeResults += sJoinOp;
                                sCheckTypeResults += "(";
                                if ( processStateInspectionStatusCheck.InspectionType.Code.Length > 0 && processStateInspectionStatusCheck.InspectionType.Code.CompareTo( " " ) != 0 )
                                    sCheckTypeResults += " " + processStateInspectionStatusCheck.InspectionType.Code.ToString();
                                if ( processStateInspectionStatusCheck.InspectionResult.Code.Length > 0 && processStateInspectionStatusCheck.InspectionResult.Code.CompareTo( " " ) != 0 )
                                {
                                    sCheckTypeResults += " - ";
                                    sCheckTypeResults += processStateInspectionStatusCheck.InspectionResult.Code.ToString() + " ";
                                }

                                sCheckTypeResults += ")";
                                nCount++;
                            }
                            break;
                        }
                    case CheckTypeReview:
                        {
                            ProcessStateStatusCheck processStateStatusCheck = this;
                            foreach ( IProcessStateReviewStatusCheck processStateReviewStatusCheck in processStateStatusCheck.ProcessStateReviewStatusChecks )
                            {
                                if ( nCount > 0 )
                                    sCheckTypeResults += sJoinOp;
                                sCheckTypeResults += "(";
                                if ( processStateReviewStatusCheck.ReviewType.Code.Length > 0 && processStateReviewStatusCheck.ReviewType.Code.CompareTo( " " ) != 0 )
                                    sCheckTypeResults += " " + processStateReviewStatusCheck.ReviewType.Code.ToString();
                                if ( processStateReviewStatusCheck.ReviewResult.Code.Length > 0 && processStateReviewStatusCheck.ReviewResult.Code.CompareTo( " " ) != 0 )
                                {
                                    sCheckTypeResults += " - ";
                                    sCheckTypeResults += processStateReviewStatusCheck.ReviewResult.Code.ToString() + " ";
                                }

                                sCheckTypeResults += ")";
                                nCount++;
                            }
                            break;
                        }
                    default:
                        break;
                }
            }
            return sCheckTypeResults;
        }
	#endregion

    #region Business functions

        /// <summary>
        /// Inserts the entity into the database
        /// </summary>
        /// <returns>A result indicating whether or not the INSERT was successful</returns>
        public override Result Add()
        {
            Result result = Result.Success;
            result = BeginTransaction("AddProcStateSC");
            if ( result.IsSuccess )
            {
                try
                {
                    result = AddInternal();
                    if ( result.IsSuccess )
                    {
                        result = CommitTransaction("AddProcStateSC");
                    }
                    else
                    {
                        result += RollBackTransaction("AddProcStateSC");
                    }
                }
                catch ( Exception e )
                {
                    result += RollBackTransaction("AddProcStateSC");
                    result += new Result(2031L, ResultSeverity.Error, e);
                }
            }
            return result;
        }

        /// <summary>
        /// Updates the entity into the database
        /// </summary>
        /// <returns>A result indicating whether or not the UPDATE was successful</returns>
        public override Result Update()
        {
            Result result = Result.Success;
            result = this.BeginTransaction("UpdateProcStateSC");

            if ( result.IsSuccess )
            {
                try
                {
                    result = this.UpdateInternal();
                    if ( result.IsSuccess )
                    {
                        result = this.CommitTransaction("UpdateProcStateSC");
                    }
                    else
                    {
                        result += this.RollBackTransaction("UpdateProcStateSC");
                    }
                }
                catch ( Exception e )
                {
                    result += this.RollBackTransaction("UpdateProcStateSC");
                    result += new Result(2032L, ResultSeverity.Error, e);
                }


            }
            return result;
        }

        /// <summary>
        /// Removes the entity from the database
        /// </summary>
        /// <returns>A result indicating whether or not the DELETE was successful</returns>
        public override Result Delete()
        {
            Result result = Result.Success;
            result = BeginTransaction("DeleteProcStateSC");
            if ( result.IsSuccess )
            {
                try
                {
                    //delete the collections of statuses 
                    //note that we need the collections loaded before delete this object
                    if ( (int)CheckType == CheckTypeCaseStatus )
                    {
                        //Deletion is in detail type
                        //Check all subdetail levels
                        // add the element into a arraylist.
                        System.Collections.ArrayList oArrayListCase = new System.Collections.ArrayList();
                        if ( this.ProcessStateCaseStatusCheck.Count > 0 )
                        {
                            foreach ( IProcessStateCaseStatusCheck oSSC in this.ProcessStateCaseStatusCheck )
                            {
                                oArrayListCase.Add(oSSC);
                            };

                            for (int nI = 0; nI < oArrayListCase.Count; nI++ )
                            {
                                IProcessStateCaseStatusCheck oCaseStatus = (IProcessStateCaseStatusCheck)oArrayListCase[nI];
                                int nKey = oCaseStatus.ProcessStateCaseStatusCheckKey;
                                result += oCaseStatus.Delete();
                                if ( result.IsSuccess )
                                {
                                    result += ProcessStateCaseStatusCheck.RemoveByKey(nKey);
                                }
                                if ( !result.IsSuccess )
                                {
                                    result = new Result(3617997L, ResultSeverity.Severe, "Deletion error of Open Cases");
                                    break;
                                }
                            }
                        }
                    }

                    if ( result.IsSuccess )
                        result = this.DeleteInternal( );
                    if ( result.IsSuccess )
                    {
                        result = this.CommitTransaction("DeleteProcStateSC");
                    }
                    else
                    {
                        result += this.RollBackTransaction("DeleteProcStateSC");
                    }
                }
                catch ( Exception e )
                {
                    result += this.RollBackTransaction("DeleteProcStateSC");
                    result += new Result(2033L, ResultSeverity.Error, e);

                }
            }
            return result;
        }
	#endregion
    }

    ///<summary>
    ///Base collection of ProcessStateStatusCheck items.
    ///</summary>
    [System.CodeDom.Compiler.GeneratedCode("Code Generator - Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class ProcessStateStatusCheckCollectionBase : ComponentCollection, IProcessStateStatusCheckCollectionBase
    {
    #region Private data

        private ProcessStateStatusCheckBase.ProcessStateStatusCheckBaseData _processStateStatusCheckBaseData = new ProcessStateStatusCheckBase.ProcessStateStatusCheckBaseData();

    #endregion

    #region Constructors

        /// <summary>
        /// Instantiate an instance of this type.
        /// </summary>
        public ProcessStateStatusCheckCollectionBase()
        {
            m_sTableName = "PROJPROCSTATECHECK";
            this.KeyColumns.Add(new DBRef(m_sTableName, "APPROJPROCSTATECHKKEY"));
            this.ParentLinkages.Add(new DBParentLinkage("APPROJPROCESSSTATEKEY", "APPROJPROCESSSTATEKEY", "PROJPROCESSSTATE"));
            SetDefaultValues();
        }

        /// <summary>
        /// Standard ISerializable constructor for a serializable component. This method is called 
        /// by the .Net serialization engine.
        /// </summary>        
        public ProcessStateStatusCheckCollectionBase(SerializationInfo info, StreamingContext context) : base (info, context)
        {
            m_sTableName = "PROJPROCSTATECHECK";
            this.KeyColumns.Add(new DBRef(m_sTableName, "APPROJPROCSTATECHKKEY"));
            this.ParentLinkages.Add(new DBParentLinkage("APPROJPROCESSSTATEKEY", "APPROJPROCESSSTATEKEY", "PROJPROCESSSTATE"));
            SetDefaultValues();
        }

    #endregion

    #region Properties

        /// <summary>
        /// Gets the type name of the items held in this collection.
        /// </summary>
        protected override string ChildMoniker
        {
            get
            {
                return "Welririx.CDR.Project.ProcessStateStatusCheck";
            }
        }

        /// <summary>
        /// Gets or sets the value of the CHECKFRMLA database column.
        /// </summary>
        public virtual int CheckFormula
        {
            get
            {
                if ( CanAutoLoad("CHECKFRMLA") )
                    LoadByKey();
                return _processStateStatusCheckBaseData.CHECKFRMLA;
            }
            set
            {
                if ( CanAutoLoad("CHECKFRMLA") )
                    LoadByKey();
                bool bChanged = false;
                if ( _processStateStatusCheckBaseData.CHECKFRMLA != value )
                {
                    _processStateStatusCheckBaseData.SetDirty("CHECKFRMLA");
                    bChanged = true;
                }
                if ( Component.IsEmptyValue(value) )
                {
                    _processStateStatusCheckBaseData.SetNull("CHECKFRMLA");
                    _processStateStatusCheckBaseData.CHECKFRMLA = NullDefault.IntDefault;
                }
                else
                {
                    _processStateStatusCheckBaseData.SetNotNull("CHECKFRMLA");
                    _processStateStatusCheckBaseData.CHECKFRMLA = value;
                }
                if ( bChanged )
                    InternalOnPropertyChanged("CHECKFRMLA", _processStateStatusCheckBaseData.CHECKFRMLA);
            }
        }

        /// <summary>
        /// Gets or sets the value of the APPROJPROCESSSTATEKEY database column.
        /// </summary>
        public virtual int ProcessState
        {
            get
            {
                if ( CanAutoLoad("APPROJPROCESSSTATEKEY") )
                    LoadByKey();
                return _processStateStatusCheckBaseData.APPROJPROCESSSTATEKEY;
            }
            set
            {
                if ( CanAutoLoad("APPROJPROCESSSTATEKEY") )
                    LoadByKey();
                bool bChanged = false;
                if ( _processStateStatusCheckBaseData.APPROJPROCESSSTATEKEY != value )
                {
                    _processStateStatusCheckBaseData.SetDirty("APPROJPROCESSSTATEKEY");
                    bChanged = true;
                }
                if ( Component.IsEmptyValue(value) )
                {
                    _processStateStatusCheckBaseData.SetNull("APPROJPROCESSSTATEKEY");
                    _processStateStatusCheckBaseData.APPROJPROCESSSTATEKEY = NullDefault.IntDefault;
                }
                else
                {
                    _processStateStatusCheckBaseData.SetNotNull("APPROJPROCESSSTATEKEY");
                    _processStateStatusCheckBaseData.APPROJPROCESSSTATEKEY = value;
                }
                if ( bChanged )
                    InternalOnPropertyChanged("APPROJPROCESSSTATEKEY", _processStateStatusCheckBaseData.APPROJPROCESSSTATEKEY);
            }
        }

        /// <summary>
        /// Gets or sets the value of the APPROJPROCSTATECHKKEY database column.
        /// </summary>
        public virtual int ProcessStateStatusCheckKey
        {
            get
            {
                return _processStateStatusCheckBaseData.APPROJPROCSTATECHKKEY;
            }
            set
            {
                bool bChanged = false;
                if ( _processStateStatusCheckBaseData.APPROJPROCSTATECHKKEY != value )
                {
                    _processStateStatusCheckBaseData.SetDirty("APPROJPROCSTATECHKKEY");
                    IsValid = false;
                    IsLoaded = false;
                    bChanged = true;
                }
                if ( Component.IsEmptyValue(value) )
                {
                    _processStateStatusCheckBaseData.SetNull("APPROJPROCSTATECHKKEY");
                    _processStateStatusCheckBaseData.APPROJPROCSTATECHKKEY = NullDefault.IntDefault;
                }
                else
                {
                    _processStateStatusCheckBaseData.SetNotNull("APPROJPROCSTATECHKKEY");
                    _processStateStatusCheckBaseData.APPROJPROCSTATECHKKEY = value;
                }
                if ( bChanged )
                {
                    NotifyParent();
                    InternalOnPropertyChanged("APPROJPROCSTATECHKKEY", _processStateStatusCheckBaseData.APPROJPROCSTATECHKKEY);
                }
            }
        }

        /// <summary>
        /// Gets the license required to use this component.
        /// </summary>
        public override string SystemLicense
        {
            get
            {
                return "CDR Project";
            }
        }

        /// <summary>
        /// Gets the underlying data store.
        /// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.Hidden)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return _processStateStatusCheckBaseData;
            }
        }

    #endregion

    #region Data access

        /// <summary>
        /// Gets the value of a column by name.
        /// </summary>
        public override object GetDataValue(string name)
        {
            object oValue = null;
            switch ( name.ToUpper() )
            {
                case "APPROJPROCESSSTATEKEY":
                    if ( CanAutoLoad(name) )
                        LoadByKey();
                    oValue = _processStateStatusCheckBaseData.APPROJPROCESSSTATEKEY;
                    break;
                case "APPROJPROCSTATECHKKEY":
                    oValue = _processStateStatusCheckBaseData.APPROJPROCSTATECHKKEY;
                    break;
                case "CHECKFRMLA":
                    if ( CanAutoLoad(name) )
                        LoadByKey();
                    oValue = _processStateStatusCheckBaseData.CHECKFRMLA;
                    break;
                default:
                    oValue = base.GetDataValue(name);
                    break;
            }
            return oValue;
        }

        /// <summary>
        /// Gets the schema table of the items.
        /// </summary>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            return ProcessStateStatusCheckBase.GetSchemaTable(out oTable);
        }

        /// <summary>
        /// Gets the schema table of the items.
        /// </summary>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;
            return ProcessStateStatusCheckBase.GetSchemaTable(out oTable);
        }

        /// <summary>
        /// Sets the value of a column by name.
        /// </summary>
        public override Result SetDataValue(string name, object value)
        {
            Result result = Result.Success;
            switch ( name.ToUpper() )
            {
                case "APPROJPROCESSSTATEKEY":
                    if ( CanAutoLoad(name) )
                        LoadByKey();
                    if ( value is int )
                    {
                        if ( (int)value != _processStateStatusCheckBaseData.APPROJPROCESSSTATEKEY )
                        {
                            _processStateStatusCheckBaseData.SetDirty("APPROJPROCESSSTATEKEY");
                            _processStateStatusCheckBaseData.APPROJPROCESSSTATEKEY = (int)value;
                            InternalOnPropertyChanged("APPROJPROCESSSTATEKEY", _processStateStatusCheckBaseData.APPROJPROCESSSTATEKEY);
                        }
                        if ( Component.IsEmptyValue(value) )
                            _processStateStatusCheckBaseData.SetNull("APPROJPROCESSSTATEKEY");
                        else
                            _processStateStatusCheckBaseData.SetNotNull("APPROJPROCESSSTATEKEY");
                    }
                    else
                    {
                        result = InvalidIntValueResult(name, value);
                    }
                    break;
                case "APPROJPROCSTATECHKKEY":
                    if ( value is int )
                    {
                        if ( (int)value != _processStateStatusCheckBaseData.APPROJPROCSTATECHKKEY )
                        {
                            _processStateStatusCheckBaseData.SetDirty("APPROJPROCSTATECHKKEY");
                            IsValid = false;
                            IsLoaded = false;
                            _processStateStatusCheckBaseData.APPROJPROCSTATECHKKEY = (int)value;
                            NotifyParent();
                            InternalOnPropertyChanged("APPROJPROCSTATECHKKEY", _processStateStatusCheckBaseData.APPROJPROCSTATECHKKEY);
                        }
                        if ( Component.IsEmptyValue(value) )
                            _processStateStatusCheckBaseData.SetNull("APPROJPROCSTATECHKKEY");
                        else
                            _processStateStatusCheckBaseData.SetNotNull("APPROJPROCSTATECHKKEY");
                    }
                    else
                    {
                        result = InvalidIntValueResult(name, value);
                    }
                    break;
                case "CHECKFRMLA":
                    if ( CanAutoLoad(name) )
                        LoadByKey();
                    if ( value is int )
                    {
                        if ( (int)value != _processStateStatusCheckBaseData.CHECKFRMLA )
                        {
                            _processStateStatusCheckBaseData.SetDirty("CHECKFRMLA");
                            _processStateStatusCheckBaseData.CHECKFRMLA = (int)value;
                            InternalOnPropertyChanged("CHECKFRMLA", _processStateStatusCheckBaseData.CHECKFRMLA);
                        }
                        if ( Component.IsEmptyValue(value) )
                            _processStateStatusCheckBaseData.SetNull("CHECKFRMLA");
                        else
                            _processStateStatusCheckBaseData.SetNotNull("CHECKFRMLA");
                    }
                    else
                    {
                        result = InvalidIntValueResult(name, value);
                    }
                    break;
                default:
                    result = base.SetDataValue(name, value);
                    break;
            }
            return result;
        }

        /// <summary>
        /// Builds the error result for a value that is not an integer.
        /// </summary>
        private Result InvalidIntValueResult(string name, object value)
        {
            return new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
        }

        /// <summary>
        /// Resets all columns to their default values.
        /// </summary>
        public override void SetDefaultValues()
        {
            _processStateStatusCheckBaseData.ADDBY = NullDefault.StringDefault;
            _processStateStatusCheckBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _processStateStatusCheckBaseData.APPROJPROCESSSTATEKEY = NullDefault.IntDefault;
            _processStateStatusCheckBaseData.APPROJPROCSTATECHKKEY = NullDefault.IntDefault;
            _processStateStatusCheckBaseData.CHECKFRMLA = NullDefault.IntDefault;
            _processStateStatusCheckBaseData.CHECKTITLE = NullDefault.StringDefault;
            _processStateStatusCheckBaseData.CHECKTYPE = NullDefault.IntDefault;
            _processStateStatusCheckBaseData.DPDESC = NullDefault.StringDefault;
            _processStateStatusCheckBaseData.EFFDATE = NullDefault.DateTimeDefault;
            _processStateStatusCheckBaseData.EXPDATE = NullDefault.DateTimeDefault;
            _processStateStatusCheckBaseData.INTERNALONLYFLAG = NullDefault.StringDefault;
            _processStateStatusCheckBaseData.MODBY = NullDefault.StringDefault;
            _processStateStatusCheckBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _processStateStatusCheckBaseData.STDOPPROC = NullDefault.StringDefault;
            base.SetDefaultValues();
        }

    #endregion
    }

    ///<summary>
    ///Contains a collection of ProcessStateStatusCheck.
    ///</summary>
    [Serializable]
    public class ProcessStateStatusCheckCollection : ProcessStateStatusCheckCollectionBase, IProcessStateStatusCheckCollection
    {
    #region Framework use only

        /// <summary>
        /// Standard ISerializable constructor for a serializable component. This method is called 
        /// by the .Net serialization engine.
        /// </summary>        
        public ProcessStateStatusCheckCollection(SerializationInfo info, StreamingContext context) : base (info, context) {}

    #endregion

    #region Public functions

        /// <summary>
        /// Instantiate an instance of this type.
        /// </summary>
        public ProcessStateStatusCheckCollection() 
        {
        }
    #endregion
    }

    ///<summary>
    ///Object for Batch Application Core Info
    ///</summary>
    [Serializable]
    public class ProjectApplicationNextStateBatchConfig
    {
        /// <summary>
        /// Configuration for committing number of records
        /// </summary>
        public int nNumOfRecsToCommit;

        /// <summary>
        /// Configuration for Applicatoin Type.
        /// </summary>
        public string ApplicationType = string.Empty;

        /// <summary>
        /// Configuration for Work Type.
        /// </summary>
        public string WorkType = string.Empty;

        /// <summary>
        /// Configuration for Priority
        /// </summary>
        public string Priority = string.Empty;

        /// <summary>
        /// Constructor
        /// </summary>
        public ProjectApplicationNextStateBatchConfig()
        {
        }
    }
}
