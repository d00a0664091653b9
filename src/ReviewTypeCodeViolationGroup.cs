#region Namespaces


using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;


#endregion Namespaces

namespace Welririx.CDR.Project
{
	#region ReviewTypeCodeViolationGroup
	
	/// <summary>
	/// Review type code violation relationship.
	/// </summary>
	[Serializable]
	public class ReviewTypeCodeViolationGroup : ReviewTypeCodeViolationGroupBase, IReviewTypeCodeViolationGroup
	{
		#region Constructors
		
		/// <summary> 
		/// Default class constructor.
		/// </summary>
		public ReviewTypeCodeViolationGroup()
			: base()
		{
		}

		public ReviewTypeCodeViolationGroup(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		#endregion Constructors

		#region Functions

        /// <summary> 
        /// Add the review type code violation relationship to the 	database.
        /// </summary>
        /// <returns> 
        /// A result value signifying success or failure of the operation.	
        /// </returns>		
        public override Result Add()
        {
            Result res = Result.Success;

            res = BeginTransaction("AddRevTypeCVGrp");

            if (res.IsSuccess)
            {
                try
                {
                    res = AddInternal();
                    if (res.IsSuccess)
                    {
                        res = CommitTransaction("AddRevTypeCVGrp");
                    }
                    else
                    {
                        res += RollBackTransaction("AddRevTypeCVGrp");
                    }
                }
                catch (Exception ex)
                {
                    res += RollBackTransaction("AddRevTypeCVGrp");
                    res += new Result(2031L, ResultSeverity.Error, ex);
                }
            }

            return res;
        }

        /// <summary> 
        /// Update the review type code violation relationship information.
        /// </summary>
        /// <returns> 
        /// A result value signifying success or failure of the operation.	
        /// </returns>	
        public override Result Update()
        {
            Result res = Result.Success;

            res = BeginTransaction("UpdateRevTypeCVGrp");

            if (res.IsSuccess)
            {
                try
                {
                    res = UpdateInternal();
                    if (res.IsSuccess)
                    {
                        res = CommitTransaction("UpdateRevTypeCVGrp");
                    }
                    else
                    {
                        res += RollBackTransaction("UpdateRevTypeCVGrp");
                    }
                }
                catch (Exception ex)
                {
                    res += RollBackTransaction("UpdateRevTypeCVGrp");
                    res += new Result(2032L, ResultSeverity.Error, ex);
                }
            }

            return res;
        }

        /// <summary> 
        /// Delete the review type code violation relationship from the database.
        /// </summary>
        /// <returns> 
        /// A result value signifying success or failure of the operation.	
        /// </returns>	
        public override Result Delete()
        {
            Result res = Result.Success;
            
            res = BeginTransaction("DeleteRevTypeCVGrp");

            if (res.IsSuccess)
            {
                try
                {
                    res = DeleteInternal();
                    if (res.IsSuccess)
                    {
                        res = CommitTransaction("DeleteRevTypeCVGrp");
                    }
                    else
                    {
                        res += RollBackTransaction("DeleteRevTypeCVGrp");
                    }
                }
                catch (Exception ex)
                {
                    res += RollBackTransaction("DeleteRevTypeCVGrp");
                    res += new Result(2033L, ResultSeverity.Error, ex);
                }
            } 

            return res;
        }
		
		#endregion Functions
	}
	
	#endregion ReviewTypeCodeViolationGroup

	#region ReviewTypeCodeViolationGroupCollectionBase
	
	/// <summary>
	/// ReviewTypeCodeViolationGroupCollectionBase Class is the Collection Base Class for ReviewTypeCodeViolationGroupCollection.
	/// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Component Generator Rev 8.4.0.0", "8.4.0.0")]
    public class ReviewTypeCodeViolationGroupCollectionBase : LinkComponentCollection, IReviewTypeCodeViolationGroupCollectionBase
    {
        private ReviewTypeCodeViolationGroupBase.ReviewTypeCodeViolationGroupBaseData _reviewTypeCodeViolationGroupBaseData = new ReviewTypeCodeViolationGroupBase.ReviewTypeCodeViolationGroupBaseData();

        /// <summary> 
        /// Default class constructor.
        /// </summary>
        public ReviewTypeCodeViolationGroupCollectionBase()
            : base()
        {
            m_sTableName = "PROJREVIEWTYPECODEVIOLGRP";
            KeyColumns.Add(new DBRef(m_sTableName, "PROJREVTYPECODEVIOLGRPKEY"));
            IDColumns.Add(new DBRef(m_sTableName, "CODEVIOLGRP"));
            IDColumns.Add(new DBRef(m_sTableName, "APPROJREVIEWTYPEKEY"));

            SetDefaultValues();
        }

        public ReviewTypeCodeViolationGroupCollectionBase(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            m_sTableName = "PROJREVIEWTYPECODEVIOLGRP";
            KeyColumns.Add(new DBRef(m_sTableName, "PROJREVTYPECODEVIOLGRPKEY"));
            IDColumns.Add(new DBRef(m_sTableName, "CODEVIOLGRP"));
            IDColumns.Add(new DBRef(m_sTableName, "APPROJREVIEWTYPEKEY"));

            SetDefaultValues();
        }

        protected override string ChildMoniker
        {
            get { return "Welririx.CDR.Project.ReviewTypeCodeViolationGroup"; }
        }
		
        public virtual string CodeViolationGroup
        {
            get
            {
                if (this.CanAutoLoad("CODEVIOLGRP"))
                {
                    this.LoadByKey();
                }
                return _reviewTypeCodeViolationGroupBaseData.CODEVIOLGRP;
            }
            set
            {
                if (this.CanAutoLoad("CODEVIOLGRP"))
                {
                    this.LoadByKey();
                }

                bool bChangedValue = false;

                if (_reviewTypeCodeViolationGroupBaseData.CODEVIOLGRP != value)
                {    
                    _reviewTypeCodeViolationGroupBaseData.SetDirty("CODEVIOLGRP");     
                    bChangedValue = true;
                    base.IsValid = false;
		
                    if (Component.IsEmptyValue(value))
                    {
                        this.ReviewTypeCodeViolationGroupKey = NullDefault.IntDefault;
                    }
                }

                if (Component.IsEmptyValue(value))
                {
                    _reviewTypeCodeViolationGroupBaseData.SetNull("CODEVIOLGRP");
                    _reviewTypeCodeViolationGroupBaseData.CODEVIOLGRP = NullDefault.StringDefault;
                }
                else
                {
                    _reviewTypeCodeViolationGroupBaseData.SetNotNull("CODEVIOLGRP");
                    _reviewTypeCodeViolationGroupBaseData.CODEVIOLGRP = value;
                }

                if (bChangedValue)
                    base.InternalOnPropertyChanged("CODEVIOLGRP", _reviewTypeCodeViolationGroupBaseData.CODEVIOLGRP);
            }
        }
		
        public virtual int ReviewType
        {
            get
            {
                if (this.CanAutoLoad("APPROJREVIEWTYPEKEY"))
                {
                    this.LoadByKey();
                }
                return _reviewTypeCodeViolationGroupBaseData.APPROJREVIEWTYPEKEY;
            }
            set
            {
                if (this.CanAutoLoad("APPROJREVIEWTYPEKEY"))
                {
                    this.LoadByKey();
                }

                bool bChangedValue = false;

                if (_reviewTypeCodeViolationGroupBaseData.APPROJREVIEWTYPEKEY != value)
                {    
                    _reviewTypeCodeViolationGroupBaseData.SetDirty("APPROJREVIEWTYPEKEY");     
                    bChangedValue = true;
                    base.IsValid = false;
		
                    if (Component.IsEmptyValue(value))
                    {
                        this.ReviewTypeCodeViolationGroupKey = NullDefault.IntDefault;
                    }
                }

                if (Component.IsEmptyValue(value))
                {
                    _reviewTypeCodeViolationGroupBaseData.SetNull("APPROJREVIEWTYPEKEY");
                    _reviewTypeCodeViolationGroupBaseData.APPROJREVIEWTYPEKEY = NullDefault.IntDefault;
                }
                else
                {
                    _reviewTypeCodeViolationGroupBaseData.SetNotNull("APPROJREVIEWTYPEKEY");
                    _reviewTypeCodeViolationGroupBaseData.APPROJREVIEWTYPEKEY = value;
                }

                if (bChangedValue)
                    base.InternalOnPropertyChanged("APPROJREVIEWTYPEKEY", _reviewTypeCodeViolationGroupBaseData.APPROJREVIEWTYPEKEY);
            }
        }

        public virtual int ReviewTypeCodeViolationGroupKey
        {
            get
            {
                return _reviewTypeCodeViolationGroupBaseData.PROJREVTYPECODEVIOLGRPKEY;
            }
            set
            {
                bool bModifiedPKID = false;
                bool bChangedValue = false;

                if (_reviewTypeCodeViolationGroupBaseData.PROJREVTYPECODEVIOLGRPKEY != value)
                {    
                    _reviewTypeCodeViolationGroupBaseData.SetDirty("PROJREVTYPECODEVIOLGRPKEY");     
                    bChangedValue = true;
                    base.IsValid = false;
                    base.IsLoaded = false;
                    bModifiedPKID = true;
                }

                if (Component.IsEmptyValue(value))
                {
                    _reviewTypeCodeViolationGroupBaseData.SetNull("PROJREVTYPECODEVIOLGRPKEY");
                    _reviewTypeCodeViolationGroupBaseData.PROJREVTYPECODEVIOLGRPKEY = NullDefault.IntDefault;
                }
                else
                {
                    _reviewTypeCodeViolationGroupBaseData.SetNotNull("PROJREVTYPECODEVIOLGRPKEY");
                    _reviewTypeCodeViolationGroupBaseData.PROJREVTYPECODEVIOLGRPKEY = value;
                }

                if (bModifiedPKID)
                {
                    NotifyParent();
                }

                if (bChangedValue)
                    base.InternalOnPropertyChanged("PROJREVTYPECODEVIOLGRPKEY", _reviewTypeCodeViolationGroupBaseData.PROJREVTYPECODEVIOLGRPKEY);
            }
        }


        #region Overrides

        public override string SystemLicense
        {
            get
            {
                return "CDR Project";
            }
        }

        [ClientVisibility(ClientVisibility.VisibilityLevel.NotVisible)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return _reviewTypeCodeViolationGroupBaseData;
            }
        }

        /// <summary>
        /// Gets the value of the data with the name given.
        /// </summary>
        /// <param name="name">the name of the data to retrieve</param>
        /// <returns> the value of the data </returns>
        public override object GetDataValue(string name)
        {
            object oVal = null;

            switch(name.ToUpper())
            {
                case "APPROJREVIEWTYPEKEY":
                    if( this.CanAutoLoad(name) )
                    {
                        this.LoadByKey();
                    }
                    oVal = _reviewTypeCodeViolationGroupBaseData.APPROJREVIEWTYPEKEY;
                    break;
                case "CODEVIOLGRP":
                    if( this.CanAutoLoad(name) )
                    {
                        this.LoadByKey();
                    }
                    oVal = _reviewTypeCodeViolationGroupBaseData.CODEVIOLGRP;
                    break;
                case "PROJREVTYPECODEVIOLGRPKEY":
                    oVal = _reviewTypeCodeViolationGroupBaseData.PROJREVTYPECODEVIOLGRPKEY;
                    break;
                    
                default:
                    oVal = base.GetDataValue(name);
                    break;
            }

            return oVal;
        }
        
        public static new Result GetSchemaTable(out SchemaTable oTable)
        {
            return  ReviewTypeCodeViolationGroupBase.GetSchemaTable(out oTable);
        }
        
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;
            return  ReviewTypeCodeViolationGroupBase.GetSchemaTable(out oTable);
        }

        /// <summary>
        /// Sets the value of the data with the name given.
        /// </summary>
        /// <param name="name">the name of the data to retrieve</param>
        /// <param name="value">the value to set the data to</param>
        /// <returns> a result value signifying success or failure of the operation. </returns>
        public override Result SetDataValue(string name, object value)
        {
            Result res = Result.Success;

            switch(name.ToUpper())
            {
                case "APPROJREVIEWTYPEKEY":
                    if( this.CanAutoLoad(name) )
                    {
                        this.LoadByKey();
                    }
                    if (value is int)
                    {
                        if ((int)value != _reviewTypeCodeViolationGroupBaseData.APPROJREVIEWTYPEKEY)
                        {
                            _reviewTypeCodeViolationGroupBaseData.SetDirty("APPROJREVIEWTYPEKEY");
                            base.IsValid = false;
                            _reviewTypeCodeViolationGroupBaseData.APPROJREVIEWTYPEKEY = (int)value;
                            base.InternalOnPropertyChanged("APPROJREVIEWTYPEKEY", _reviewTypeCodeViolationGroupBaseData.APPROJREVIEWTYPEKEY);
                        
                            if (Component.IsEmptyValue(value))
                            {
                                SetDataValue("PROJREVTYPECODEVIOLGRPKEY", NullDefault.IntDefault);
                            }
                        }

                        if (Component.IsEmptyValue(value))
                        {
                            _reviewTypeCodeViolationGroupBaseData.SetNull("APPROJREVIEWTYPEKEY");
                        }
                        else
                        {
                            _reviewTypeCodeViolationGroupBaseData.SetNotNull("APPROJREVIEWTYPEKEY");
                        }
                    }
                    else
                        res = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));                    
                    break;
                case "CODEVIOLGRP":
                    if( this.CanAutoLoad(name) )
                    {
                        this.LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((string)value != _reviewTypeCodeViolationGroupBaseData.CODEVIOLGRP)
                        {
                            _reviewTypeCodeViolationGroupBaseData.SetDirty("CODEVIOLGRP");
                            base.IsValid = false;
                            _reviewTypeCodeViolationGroupBaseData.CODEVIOLGRP = (string)value;
                            base.InternalOnPropertyChanged("CODEVIOLGRP", _reviewTypeCodeViolationGroupBaseData.CODEVIOLGRP);
                        
                            if (Component.IsEmptyValue(value))
                            {
                                SetDataValue("PROJREVTYPECODEVIOLGRPKEY", NullDefault.IntDefault);
                            }
                        }

                        if (Component.IsEmptyValue(value))
                        {
                            _reviewTypeCodeViolationGroupBaseData.SetNull("CODEVIOLGRP");
                        }
                        else
                        {
                            _reviewTypeCodeViolationGroupBaseData.SetNotNull("CODEVIOLGRP");
                        }
                    }
                    else
                        res = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));                    
                    break;
                case "PROJREVTYPECODEVIOLGRPKEY":
                    if (value is int)
                    {
                        if ((int)value != _reviewTypeCodeViolationGroupBaseData.PROJREVTYPECODEVIOLGRPKEY)
                        {
                            _reviewTypeCodeViolationGroupBaseData.SetDirty("PROJREVTYPECODEVIOLGRPKEY");
                            base.IsValid = false;
                            base.IsLoaded = false;
                            _reviewTypeCodeViolationGroupBaseData.PROJREVTYPECODEVIOLGRPKEY = (int)value;
                            NotifyParent();
                            base.InternalOnPropertyChanged("PROJREVTYPECODEVIOLGRPKEY", _reviewTypeCodeViolationGroupBaseData.PROJREVTYPECODEVIOLGRPKEY);
                        }

                        if (Component.IsEmptyValue(value))
                        {
                            _reviewTypeCodeViolationGroupBaseData.SetNull("PROJREVTYPECODEVIOLGRPKEY");
                        }
                        else
                        {
                            _reviewTypeCodeViolationGroupBaseData.SetNotNull("PROJREVTYPECODEVIOLGRPKEY");
                        }
                    }
                    else
                        res = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));                    
                    break;
                default:
                    res = base.SetDataValue(name, value);
                    break;
            }

            return res;
        }

        /// <summary>
        /// Sets the values of all the data to its default setting.
        /// </summary>
        public override void SetDefaultValues()
        {
            _reviewTypeCodeViolationGroupBaseData.ADDBY = NullDefault.StringDefault;
            _reviewTypeCodeViolationGroupBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _reviewTypeCodeViolationGroupBaseData.APPROJREVIEWTYPEKEY = NullDefault.IntDefault;
            _reviewTypeCodeViolationGroupBaseData.CODEVIOLGRP = NullDefault.StringDefault;
            _reviewTypeCodeViolationGroupBaseData.EFFDATE = NullDefault.DateTimeDefault;
            _reviewTypeCodeViolationGroupBaseData.EXPDATE = NullDefault.DateTimeDefault;
            _reviewTypeCodeViolationGroupBaseData.MODBY = NullDefault.StringDefault;
            _reviewTypeCodeViolationGroupBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _reviewTypeCodeViolationGroupBaseData.PROJREVTYPECODEVIOLGRPKEY = NullDefault.IntDefault;
            base.SetDefaultValues();
        }
        #endregion Overrides
    }
    #endregion ReviewTypeCodeViolationGroupCollectionBase
	
	#region ReviewTypeCodeViolationGroupCollection
	
	/// <summary>
	/// ReviewTypeCodeViolationGroupCollection Class is the Collection Class for ReviewTypeCodeViolationGroup.
	/// </summary>
	[Serializable]
	public class ReviewTypeCodeViolationGroupCollection : ReviewTypeCodeViolationGroupCollectionBase, IReviewTypeCodeViolationGroupCollection
	{
		#region Constructors
		
		/// <summary> 
		/// Default class constructor.
		/// </summary>
		public ReviewTypeCodeViolationGroupCollection()
			: base()
		{
		}

		public ReviewTypeCodeViolationGroupCollection(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		#endregion Constructors

		#region Functions

        /// <summary> 
        /// Load by App Type Key.
        /// </summary>
        /// <returns> 
        /// A result value signifying success or failure of the operation.	
        /// </returns>		
        public Result LoadByAppType(int iAppTypeKey)
        {
            // The Default Result
            Welririx.Core.Result oResult = Welririx.Core.Result.Success;

            DBOperativeCollection theBOList = new DBOperativeCollection();
            {
                theBOList.Add(new IDOperativeByCommonID("CDR.Project", "ReviewTypeCodeViolationGroup"));
            }

            // Building a Where Clause which Returns the Records of the given Application Type
            DBOperativeCollection theWhereList = new DBOperativeCollection();
            {
                theWhereList.Add(new IDOperativeByCommonID("CDR.Project","ReviewTypeCodeViolationGroup.ReviewType.ApplicationType", ComparisonOperator.EqualTo, iAppTypeKey));
            }

            //Building an Order By Clause which will Order by the Code Violation Group ASC
            DBOperativeCollection theOrderByList = new DBOperativeCollection();
            {
                theOrderByList.Add(new IDOperativeByCommonID("CDR.Project","ReviewTypeCodeViolationGroup.CodeViolationGroup", OrderByDirection.Ascending));
            }

            // The New Data Source to Deal with Schemas and Result Sets from the Database
            DataSource theDataSource = new DataSource();

            // The Result Set - To Be Returned
            DataSetPager theDataSetPager = null;

            // The New SchemaLoader to Load the CDBSchemas
            SchemaLoader theSchemaLoader = ServerApplication.GetSchemaLoader(this.UserInfo.UsersDefaultProvider);

            // The CDBSchema to be Loaded
            CDBSchema theCdbSchema = null;

            // Create a New CDBSchema with the required IDOperatives
            theSchemaLoader.GenerateSchemaByCommonID("CDR.Project","ReviewTypeCodeViolationGroup.ReviewType", ref theCdbSchema);

            // Add The Master to the CDBSchema with the required DBElements and New IDOperatives
            theSchemaLoader.AddToSchemaByCommonID("CDR.Project","ReviewTypeCodeViolationGroup", ref theCdbSchema);

            //Initialize the DataSource with the CDBSchema
            theDataSource.Init(theCdbSchema, this.UserInfo.UsersDefaultProvider);

            // The actual SELECT of Data is Performed here: 
            oResult = theDataSource.Select_AsSingleTable(theBOList, theWhereList, theOrderByList, ref theDataSetPager);

            if (oResult.IsSuccess)
            {
                // Clear out all rows that may have existed in the collection
                oResult = this.Clear();
            }

            // Gets the Data Rows in the CDBSchema and loads
            // them into the collection, once the select and the clear succeeded
            if (oResult.IsSuccess)
            {
                oResult = oResult + MakeItemList(theDataSetPager.Tables[0]);
            }

            if (oResult.IsSuccess)
            {
                IsLoaded = true;
            }

            // Return the Result of the Operation
            return oResult;
        }

        /// <summary> 
        /// Clone the Review Type Code Violation Group records to the newly cloned Application type
        /// </summary>
        /// <returns> 
        /// A result value signifying success or failure of the operation.	
        /// </returns>		
        public Result CloneReviewTypeCodeViolationGroup(int iOldAppTypeKey, int iNewClonedAppTypeKey)
        {
            //This will Clone the ReviewType Code Violaiton Group
            Result resReturnValue = Result.Success;
            try
            {
                resReturnValue += LoadByAppType(iOldAppTypeKey);
                if (resReturnValue.IsSuccess)
                {
                    IReviewType oReviewType = (IReviewType)ServerApplication.NewComponent("Welririx.CDR.Project.ReviewType", this.UserInfo);
                    if (oReviewType != null)
                    {
                        resReturnValue += this.BeginTransaction("CopyRevTypeCodeViolGroup");
                        if (resReturnValue.IsSuccess)
                        {
                            foreach (IReviewTypeCodeViolationGroup theRevTypeCVG in this)
                            {
                                if (!resReturnValue.IsSuccess)
                                    break;

                                oReviewType.Code = theRevTypeCVG.ReviewType.Code;
                                oReviewType.Description = theRevTypeCVG.ReviewType.Description;
                                oReviewType.ApplicationType.ApplicationTypeKey = iNewClonedAppTypeKey;
                                resReturnValue += oReviewType.LoadByID();
                                if (resReturnValue.IsSuccess)
                                {
                                    CloningRule oReviewTypeCVGCr = new CloningRule("this");
                                    oReviewTypeCVGCr.m_oReplacementRules.Add("ReviewType.ReviewTypeKey", oReviewType.ReviewTypeKey, false);
                                    IComponent oComp = null;
                                    resReturnValue += theRevTypeCVG.Clone(oReviewTypeCVGCr, ref oComp);
                                }
                            }
                            if (resReturnValue.IsSuccess)
                            {
                                resReturnValue += this.CommitTransaction("CopyRevTypeCodeViolGroup");
                            }
                            else
                            {
                                resReturnValue += this.RollBackTransaction("CopyRevTypeCodeViolGroup");
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                resReturnValue += this.RollBackTransaction("CopyRevTypeCodeViolGroup");
                resReturnValue = new Result(3723998L, ResultSeverity.Error, e.Message, e);
            }
            return resReturnValue;
        }
        
		#endregion Functions
	}
	
	#endregion ReviewTypeCodeViolationGroupCollection
}//Namespace
