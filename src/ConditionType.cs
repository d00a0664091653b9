using System;
using System.Data;
using System.Globalization;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// Represents a particular instance of component ConditionType.
	/// </summary>
	[Serializable()]
	public class ConditionType : ConditionTypeBase, IConditionType
	{
		
		#region Constructors

		/// <summary>
		/// Constructs the object for serialization.
		/// </summary>
		/// <param name="info">System.Runtime.Serialization.SerializationInfo</param>
		/// <param name="context">System.Runtime.Serialization.StreamingContext</param>
		public ConditionType(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		
		/// <summary>
		/// Constructs an object.
		/// </summary>
		public ConditionType()
		{
		}

		#endregion

		#region Method - GetDistinctConditionTypes ()

		/// <summary>
		/// <para>This method gets all the Condition Types and returns</para>
		/// </summary>
		public Result GetDistinctConditionTypes(out DataSet dsRet, string sCondType, int ProcessStateKey)
		{
			Result oResult = Result.Success;
			dsRet = null;

			string sSQL="SELECT DISTINCT C.CONDTYPE, C.EFFDATE, C.EXPDATE, C.DESCRIPT, C.APPROJCONDTYPEKEY";
			sSQL+=" FROM CDR_Project.PROJCONDTYPE C";
			sSQL+=" WHERE (C.EFFDATE < GETDATE()";
			sSQL+=" OR C.EFFDATE IS NULL)";
			sSQL+=" AND (C.EXPDATE > GETDATE()";
			sSQL+=" OR C.EXPDATE IS NULL)";
			if (sCondType.Length > 0 && sCondType.CompareTo(" ") != 0)
				sSQL += " AND C.CONDTYPE LIKE '%" + sCondType.Replace("'", "''") + "'";

			if (ProcessStateKey  > 1) 
			{
				sSQL+= " AND C.APPROJPROCESSSTATEKEY = " + ProcessStateKey.ToString();	
			}
			sSQL+= " ORDER BY C.CONDTYPE";

			DataSet ds=null;
			oResult=DataServices.ExecSQL(this.UserInfo.UsersDefaultProvider, sSQL, (DBParameterCollection)null, ref ds);
			if (oResult.IsSuccess) 
			{
				dsRet=ds;
			}

			return oResult;
		}

		#endregion 

		#region Method - ValidateConditionType

		/// <summary>
		/// <para>This method validates whether the ConditionType object can be found in the database.
		///		It then sets the ConditionTypeKey.</para>
		/// </summary>
		public Result ValidateConditionType()
		{
			Result oResult = Result.Success;

			// Set up Select List
			DBOperativeCollection SelectList = new DBOperativeCollection();
			SelectList.Add(new IDOperativeByCommonID("CDR.Project", "ConditionType.ConditionTypeKey"));
				
			// Set up Filter.
			DBOperativeCollection myFilter = new DBOperativeCollection();
			if (ApplicationType.ApplicationTypeKey > 1)
				myFilter.Add(new IDOperativeByCommonID("CDR.Project", "ConditionType.ApplicationType", ComparisonOperator.Equal, ApplicationType.ApplicationTypeKey));

			if (this.Code != null && this.Code.Length > 0 && this.Code.CompareTo(" ") != 0)
				myFilter.Add(new IDOperativeByCommonID("CDR.Project", "ConditionType.Code", ComparisonOperator.Equal, Code));

			DBOperativeCollection FilterSubNest = new DBOperativeCollection();
			FilterSubNest.Add(new IDOperativeByCommonID("CDR.Project", "ConditionType.EffectiveDate", ComparisonOperator.IsNull, "null"));
			FilterSubNest.Add(new IDOperativeByCommonID("CDR.Project", "ConditionType.EffectiveDate", ComparisonOperator.LessThan, ServerApplication.GetDateNow()));

			myFilter.Add(new IDOpNestCollection(FilterSubNest, Concatinator.AND, Concatinator.OR));	

			DBOperativeCollection FilterSubNest2 = new DBOperativeCollection();
			FilterSubNest2.Add(new IDOperativeByCommonID("CDR.Project", "ConditionType.ExpireDate", ComparisonOperator.IsNull, "null"));
			FilterSubNest2.Add(new IDOperativeByCommonID("CDR.Project", "ConditionType.ExpireDate", ComparisonOperator.GreaterThanEqual, ServerApplication.GetDateNow()));

			myFilter.Add(new IDOpNestCollection(FilterSubNest2, Concatinator.AND, Concatinator.OR));

			// Set up Order By
			DBOperativeCollection myOrderBy = new DBOperativeCollection();
			myOrderBy.Add(new IDOperativeByCommonID("CDR.Project", "ConditionType.ConditionTypeKey"));

			// Init Data Source
			DataSource ds = new DataSource();	
			DataSetPager pager = null;
			SchemaLoader SchemaLoader = ServerApplication.GetSchemaLoader(this.UserInfo.UsersDefaultProvider);
			CDBSchema oSchema = null;
			oResult = SchemaLoader.GenerateSchemaByCommonID("CDR.Project", "ConditionType", ref oSchema);

			if (oResult.IsSuccess)
				oResult = ds.Init(oSchema, this.UserInfo.UsersDefaultProvider);

			// Get data
			if (oResult.IsSuccess)
				oResult = ds.Select_AsSingleTable(SelectList, myFilter, myOrderBy, ref pager);

			if (oResult.IsSuccess && !oResult.IsNoDataFound)
			{	
				foreach (DataRow r in pager.Tables[0].Rows)
				{
					if (r[0] != System.DBNull.Value)
					{
						ConditionTypeKey = base.GetProvider().GetInt(r[0]);
						break;	// should only ever be one result
					}
				}
			}
			return oResult;
		}

		#endregion

		#region Method - ValidateConditionType

		/// <summary>
		/// <para>This method validates whether the ConditionType exists within the database, and then sets its ConditionTypeKey</para>
		/// </summary>
		public Result ValidateConditionType(int nProcessStateKey)
		{
			Result oResult = Result.Success;

			string sSQL="SELECT DISTINCT C.APPROJCONDTYPEKEY";
			sSQL+=" FROM CDR_Project.PROJCONDTYPE C";
			sSQL+=" WHERE (C.EFFDATE < GETDATE()";
			sSQL+=" OR C.EFFDATE IS NULL)";
			sSQL+=" AND (C.EXPDATE > GETDATE()";
			sSQL+=" OR C.EXPDATE IS NULL)";
			if (Code.Length > 0 && Code.CompareTo(" ") != 0)
				sSQL += " AND C.CONDTYPE = '"+Code.ToUpper().Replace("'", "''")+"'";

			if (nProcessStateKey > 1) 
			{
				sSQL+= " AND C.APPROJPROCESSSTATEKEY = " + nProcessStateKey.ToString();	
			}
			sSQL+= " ORDER BY C.APPROJCONDTYPEKEY";

			DataSet ds=null;
			oResult=DataServices.ExecSQL(this.UserInfo.UsersDefaultProvider, sSQL, (DBParameterCollection)null, ref ds);
			if (oResult.IsSuccess && !oResult.IsNoDataFound)
			{
				foreach (DataRow r in ds.Tables[0].Rows)
				{
					if (r[0] != System.DBNull.Value)
					{
						// Can only set the component's ConditionTypeKey if it was found.
						ConditionTypeKey = base.GetProvider().GetInt(r[0]);
						break;	// should only ever be one result
					}
				}
			}
			return oResult;
		}

		#endregion

		#region Method - CheckBeforeAdd()

		/// <summary>
		/// <para>Overloaded routine to check for duplicate entries</para>
		/// </summary>
		protected override Result CheckBeforeAdd()
		{
			Result oResult = Result.Success;

			// Invoke Base Method
			oResult = base.CheckBeforeAdd();
			if (oResult.IsSuccess)
			{
				// Business Validations
				IConditionTypeCollection myComponentType = (IConditionTypeCollection)ServerApplication.NewComponent("Welririx.CDR.Project.ConditionTypeCollection", null, base.UserInfo);
				if (myComponentType != null)
				{
					myComponentType.ApplicationType = ApplicationType.ApplicationTypeKey;
					myComponentType.Load();
					if (myComponentType.Count > 0)
					{
						foreach (IConditionType c in myComponentType)
						{
							if (c.Code == Code && c.Description == Description)
							{
								oResult = new Result(3600995L, ResultSeverity.Warning, "Condition Type/Description already exists."); 
								break;
							}
						}
					}
				}
			}
			return oResult;
		}

		#endregion

		#region Method - CheckBeforeUpdate()

		/// <summary>
		/// <para>Overloaded routine to check for duplicate entries</para>
		/// </summary>
		protected override Result CheckBeforeUpdate()
		{
			Result oResult = Result.Success;
			
			// Invoke Base Method
			oResult = base.CheckBeforeUpdate();
			if (oResult.IsSuccess)
			{
				// Business Validations
				IConditionTypeCollection myComponentType = (IConditionTypeCollection)ServerApplication.NewComponent("Welririx.CDR.Project.ConditionTypeCollection", null, base.UserInfo);
				if (myComponentType != null)
				{
					myComponentType.ApplicationType = ApplicationType.ApplicationTypeKey;
					myComponentType.Load();
					foreach (IConditionType c in myComponentType)
					{
						if (c.ConditionTypeKey != ConditionTypeKey && c.Code == Code && c.Description == Description)
						{
							oResult = new Result(3600995L, ResultSeverity.Warning, "Condition Type/Description already exists."); 
							break;
						}
					}
				}
			}
			return oResult;
		}

		#endregion

		#region Method - Add()

		/// <summary>
		/// Overrides function to do any required extra updates around update of the database
		/// </summary>
		public override Result Add()
		{
			Result oResult = Result.Success;

			oResult = BeginTransaction("A_1092_3600");
			
			if (oResult.IsSuccess) 
			{
				try
				{
					oResult = AddInternal();

					if (oResult.IsSuccess)
					{
						// Commit the transaction.
						oResult += CommitTransaction("A_1092_3600");
					}
					else
					{
						// Rollback the transaction.
						oResult = oResult + RollBackTransaction("A_1092_3600");
					}
				}

				catch (Exception e)
				{
					// Rollback the transaction.
					oResult = oResult + RollBackTransaction("A_1092_3600");

					// Create the error object for exception.
					oResult = oResult + new Result(2031, ResultSeverity.Error, e);
				}
			}
			return oResult;
		}

		#endregion

		#region Method - Update()

		/// <summary>
		/// Overrides function to used to update audit log if needed.
		/// </summary>
		public override Result Update()
		{
			Result oResult = Result.Success;

			oResult = BeginTransaction("U_1092_3600");

			if (oResult.IsSuccess) 
			{
				try
				{
					oResult = UpdateInternal();

					if (oResult.IsSuccess)
					{
						// Commit the transaction.
						oResult += CommitTransaction("U_1092_3600");
					}
					else
					{
						// Rollback the transaction.
						oResult = oResult + RollBackTransaction("U_1092_3600");
					}
				}
				catch (Exception e)
				{
					// Rollback the transaction.
					oResult = oResult + RollBackTransaction("U_1092_3600");

					// Create the error object for exception.
					oResult = oResult + new Result(2032, ResultSeverity.Error, e);
				}
			}
			return oResult;
		}

		#endregion

		#region Method - Delete()

		/// <summary>
		/// Overrides function to used to update audit log if needed.
		/// </summary>
		public override Result Delete()
		{
			Result oResult = Result.Success;

			oResult = BeginTransaction("D_1092_3600");

			if (oResult.IsSuccess) 
			{
				try
				{
					oResult = DeleteInternal();

					if (oResult.IsSuccess)
					{
						// Commit the transaction.
						oResult = CommitTransaction("D_1092_3600");
					}
					else
					{
						// Rollback the transaction.
						oResult = oResult + RollBackTransaction("D_1092_3600");
					}
				}

				catch (Exception e)
				{
					// Rollback the transaction.
					oResult = oResult + RollBackTransaction("D_1092_3600");

					// Create the error object for exception.
					oResult = oResult + new Result(2033, ResultSeverity.Error, e);
				}
			}
			return oResult;
		}

		#endregion

	}


	/// <summary>
	/// Represents a collection of ConditionTypeBase objects.
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class ConditionTypeCollectionBase : ComponentCollection, IConditionTypeCollectionBase
	{ 
		private ConditionTypeBase.ConditionTypeBaseData _conditionTypeBaseData = new ConditionTypeBase.ConditionTypeBaseData();

		#region Constructors

		/// <summary>
		/// Constructs an object.
		/// </summary>
		public ConditionTypeCollectionBase ()
		{
			m_sTableName = "PROJCONDTYPE";
			KeyColumns.Add(new DBRef(m_sTableName, "APPROJCONDTYPEKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "APPROJDEFNKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "CONDTYPE"));
			IDColumns.Add(new DBRef(m_sTableName, "DESCRIPT"));
			ParentLinkages.Add(new DBParentLinkage("APPROJDEFNKEY","APPROJDEFNKEY","PROJAPPLTYPE"));
			SetDefaultValues();
		}

		/// <summary>
		/// Constructs the object for serialization.
		/// </summary>
		/// <param name="info">System.Runtime.Serialization.SerializationInfo</param>
		/// <param name="context">System.Runtime.Serialization.StreamingContext</param>
		public ConditionTypeCollectionBase (SerializationInfo info, StreamingContext context) : base (info, context)
		{
			m_sTableName = "PROJCONDTYPE";
			KeyColumns.Add(new DBRef(m_sTableName, "APPROJCONDTYPEKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "APPROJDEFNKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "CONDTYPE"));
			IDColumns.Add(new DBRef(m_sTableName, "DESCRIPT"));
			ParentLinkages.Add(new DBParentLinkage("APPROJDEFNKEY","APPROJDEFNKEY","PROJAPPLTYPE"));
			SetDefaultValues();
		}

		#endregion
		
		#region Properties

		protected override string ChildMoniker
		{ 
			get
			{ 
				return "Welririx.CDR.Project.ConditionType"; 
			}
		}

		/// <summary>
		/// <para>Represents the external condition formula - indicates if <br />
		/// a condition is to be added to the generic condition formula. <br />
		/// </para>
		/// </summary>
		public virtual int AddOnConditionFormula
		{ 
			get
			{ 
				if (CanAutoLoad("ADDCONDFRMLA")) 
				{ 
					LoadByKey(); 
				}
				return _conditionTypeBaseData.ADDCONDFRMLA;
			} 
			set
			{
				if (CanAutoLoad("ADDCONDFRMLA")) 
				{ 
					LoadByKey(); 
				}
				bool bDataChanged=false;
				if (_conditionTypeBaseData.ADDCONDFRMLA != value)
				{
					_conditionTypeBaseData.SetDirty("ADDCONDFRMLA");
					bDataChanged=true;
				}
				if (Component.IsEmptyValue(value))
				{
					_conditionTypeBaseData.SetNull("ADDCONDFRMLA");
					_conditionTypeBaseData.ADDCONDFRMLA = NullDefault.IntDefault;
				}
				else
				{
					_conditionTypeBaseData.SetNotNull("ADDCONDFRMLA");
					_conditionTypeBaseData.ADDCONDFRMLA = (int) value;
				}
				if (bDataChanged)
				{
					InternalOnPropertyChanged("ADDCONDFRMLA", _conditionTypeBaseData.ADDCONDFRMLA);
				}
			}
		}

		/// <summary>
		/// <para>Represents the status when a Condition of this ConditionType is added.  This <br />
		/// is used to change the status immediately upon adding the condition; <br />
		/// that is, "Add onto a default status".</para>
		/// </summary>
		public virtual int AddOnProcessState
		{ 
			get
			{ 
				if (CanAutoLoad("APPROJPROCESSSTATEKEY")) 
				{ 
					LoadByKey(); 
				}
				return _conditionTypeBaseData.APPROJPROCESSSTATEKEY;
			} 
			set
			{
				if (CanAutoLoad("APPROJPROCESSSTATEKEY")) 
				{ 
					LoadByKey(); 
				}
				bool bDataChanged=false;
				if (_conditionTypeBaseData.APPROJPROCESSSTATEKEY != value)
				{
					_conditionTypeBaseData.SetDirty("APPROJPROCESSSTATEKEY");
					bDataChanged=true;
				}
				if (Component.IsEmptyValue(value))
				{
					_conditionTypeBaseData.SetNull("APPROJPROCESSSTATEKEY");
					_conditionTypeBaseData.APPROJPROCESSSTATEKEY = NullDefault.IntDefault;
				}
				else
				{
					_conditionTypeBaseData.SetNotNull("APPROJPROCESSSTATEKEY");
					_conditionTypeBaseData.APPROJPROCESSSTATEKEY = (int) value;
				}
				if (bDataChanged)
				{
					InternalOnPropertyChanged("APPROJPROCESSSTATEKEY", _conditionTypeBaseData.APPROJPROCESSSTATEKEY);
				}
			}
		}

		/// <summary>
		/// <para>Represents the ApplicationType key associated with the ConditionType.</para>
		/// </summary>
		public virtual int ApplicationType
		{ 
			get
			{ 
				if (CanAutoLoad("APPROJDEFNKEY")) 
				{ 
					LoadByKey(); 
				}
				return _conditionTypeBaseData.APPROJDEFNKEY;
			} 
			set
			{
				if (CanAutoLoad("APPROJDEFNKEY")) 
				{ 
					LoadByKey(); 
				}
				bool bDataChanged=false;
				if (_conditionTypeBaseData.APPROJDEFNKEY != value)
				{
					_conditionTypeBaseData.SetDirty("APPROJDEFNKEY");
					bDataChanged=true;
					IsValid = false;
					if (IsEmptyValue(value))
					{
						ConditionTypeKey = NullDefault.IntDefault;
					}
				}
				if (Component.IsEmptyValue(value))
				{
					_conditionTypeBaseData.SetNull("APPROJDEFNKEY");
					_conditionTypeBaseData.APPROJDEFNKEY = NullDefault.IntDefault;
				}
				else
				{
					_conditionTypeBaseData.SetNotNull("APPROJDEFNKEY");
					_conditionTypeBaseData.APPROJDEFNKEY = (int) value;
				}
				if (bDataChanged)
				{
					InternalOnPropertyChanged("APPROJDEFNKEY", _conditionTypeBaseData.APPROJDEFNKEY);
				}
			}
		}

		/// <summary>
		/// <para>Represents the ConditionType.</para>
		/// </summary>
		public virtual int ConditionTypeKey
		{ 
			get
			{ 
				return _conditionTypeBaseData.APPROJCONDTYPEKEY;
			} 
			set
			{
				bool bNotify = false;
				bool bDataChanged=false;
				if (_conditionTypeBaseData.APPROJCONDTYPEKEY != value)
				{
					_conditionTypeBaseData.SetDirty("APPROJCONDTYPEKEY");
					bDataChanged=true;
					IsValid = false;
					IsLoaded = false;
					bNotify = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_conditionTypeBaseData.SetNull("APPROJCONDTYPEKEY");
					_conditionTypeBaseData.APPROJCONDTYPEKEY = NullDefault.IntDefault;
				}
				else
				{
					_conditionTypeBaseData.SetNotNull("APPROJCONDTYPEKEY");
					_conditionTypeBaseData.APPROJCONDTYPEKEY = (int) value;
				}
				if (bNotify)
				{
					NotifyParent();
				}
				if (bDataChanged)
				{
					InternalOnPropertyChanged("APPROJCONDTYPEKEY", _conditionTypeBaseData.APPROJCONDTYPEKEY);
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

		[ClientVisibility(ClientVisibility.VisibilityLevel.ClientVisibility_Exclude)]
		public override IComponentData UnderlyingDataStore
		{ 
			get
			{ 
				return _conditionTypeBaseData;
			}
		}


		#endregion
		#region Methods

		public override object GetDataValue(string name)
		{
			object o=null;
			switch(name.ToUpper())
			{
				case "ADDCONDFRMLA":          
                {
					if (CanAutoLoad(name)) 
					{
						LoadByKey(); 
					}
					o = _conditionTypeBaseData.ADDCONDFRMLA;
					break;
				}
				
				case "APPROJCONDTYPEKEY":          
                {
					o = _conditionTypeBaseData.APPROJCONDTYPEKEY;
					break;
				}
				
				case "APPROJDEFNKEY":          
                {
					if (CanAutoLoad(name)) 
					{
						LoadByKey(); 
					}
					o = _conditionTypeBaseData.APPROJDEFNKEY;
					break;
				}
				
				case "APPROJPROCESSSTATEKEY":          
                {
					if (CanAutoLoad(name)) 
					{
						LoadByKey(); 
					}
					o = _conditionTypeBaseData.APPROJPROCESSSTATEKEY;
					break;
				}
				
				default:              
                {
					o = base.GetDataValue(name);
					break;
				}
			}
			return o;
		}

		/// <summary>
		/// Gets the schema table of the ConditionType component.
		/// </summary>
		/// <param name="oTable">The schema table.</param>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return ConditionTypeBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Gets the schema table of the ConditionType component.
		/// </summary>
		/// <param name="oTable">The schema table.</param>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return ConditionTypeBase.GetSchemaTable(out oTable);
		}

		public override Result SetDataValue (string name, object value)
		{
			Result oResult = Result.Success;
			switch(name.ToUpper())
			{
				case "ADDCONDFRMLA":          
                {
					if (CanAutoLoad(name)) 
					{
						LoadByKey(); 
					}

					if (value is int)
					{
						if ((int)value != _conditionTypeBaseData.ADDCONDFRMLA)
						{
							_conditionTypeBaseData.SetDirty("ADDCONDFRMLA");
							_conditionTypeBaseData.ADDCONDFRMLA = (int) value;
							InternalOnPropertyChanged("ADDCONDFRMLA", _conditionTypeBaseData.ADDCONDFRMLA);
						}
						if (IsEmptyValue(value))
						{
							_conditionTypeBaseData.SetNull("ADDCONDFRMLA");
						}
						else
						{
							_conditionTypeBaseData.SetNotNull("ADDCONDFRMLA");
						}
					}
					else
					{
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value, CultureInfo.CurrentUICulture) }));
					}

					break;
				}
				
				case "APPROJCONDTYPEKEY":          
                {

					if (value is int)
					{
						if ((int)value != _conditionTypeBaseData.APPROJCONDTYPEKEY)
						{
							_conditionTypeBaseData.SetDirty("APPROJCONDTYPEKEY");
							IsValid = false;
							IsLoaded = false;
							_conditionTypeBaseData.APPROJCONDTYPEKEY = (int) value;
							NotifyParent();
							InternalOnPropertyChanged("APPROJCONDTYPEKEY", _conditionTypeBaseData.APPROJCONDTYPEKEY);
						}
						if (IsEmptyValue(value))
						{
							_conditionTypeBaseData.SetNull("APPROJCONDTYPEKEY");
						}
						else
						{
							_conditionTypeBaseData.SetNotNull("APPROJCONDTYPEKEY");
						}
					}
					else
					{
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value, CultureInfo.CurrentUICulture) }));
					}

					break;
				}
				
				case "APPROJDEFNKEY":          
                {
					if (CanAutoLoad(name)) 
					{
						LoadByKey(); 
					}

					if (value is int)
					{
						if ((int)value != _conditionTypeBaseData.APPROJDEFNKEY)
						{
							_conditionTypeBaseData.SetDirty("APPROJDEFNKEY");
							IsValid = false;
							_conditionTypeBaseData.APPROJDEFNKEY = (int) value;
							InternalOnPropertyChanged("APPROJDEFNKEY", _conditionTypeBaseData.APPROJDEFNKEY);
							if (IsEmptyValue(value))
							{
								SetDataValue("APPROJCONDTYPEKEY", NullDefault.IntDefault);
							}
						}
						if (IsEmptyValue(value))
						{
							_conditionTypeBaseData.SetNull("APPROJDEFNKEY");
						}
						else
						{
							_conditionTypeBaseData.SetNotNull("APPROJDEFNKEY");
						}
					}
					else
					{
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value, CultureInfo.CurrentUICulture) }));
					}

					break;
				}
				
				case "APPROJPROCESSSTATEKEY":          
                {
					if (CanAutoLoad(name)) 
					{
						LoadByKey(); 
					}

					if (value is int)
					{
						if ((int)value != _conditionTypeBaseData.APPROJPROCESSSTATEKEY)
						{
							_conditionTypeBaseData.SetDirty("APPROJPROCESSSTATEKEY");
							_conditionTypeBaseData.APPROJPROCESSSTATEKEY = (int) value;
							InternalOnPropertyChanged("APPROJPROCESSSTATEKEY", _conditionTypeBaseData.APPROJPROCESSSTATEKEY);
						}
						if (IsEmptyValue(value))
						{
							_conditionTypeBaseData.SetNull("APPROJPROCESSSTATEKEY");
						}
						else
						{
							_conditionTypeBaseData.SetNotNull("APPROJPROCESSSTATEKEY");
						}
					}
					else
					{
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value, CultureInfo.CurrentUICulture) }));
					}

					break;
				}
				
				default:              
                {
					oResult = base.SetDataValue(name, value);
					break;
				}
			}
			return oResult;
		}

		public override void SetDefaultValues()
		{
			_conditionTypeBaseData.ADDBY = NullDefault.StringDefault;						
			_conditionTypeBaseData.ADDCONDFRMLA = NullDefault.IntDefault;						
			_conditionTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;						
			_conditionTypeBaseData.ALERTFLAG = NullDefault.StringDefault;						
			_conditionTypeBaseData.APPROJCONDTYPEKEY = NullDefault.IntDefault;						
			_conditionTypeBaseData.APPROJDEFNKEY = NullDefault.IntDefault;						
			_conditionTypeBaseData.APPROJPROCESSSTATEKEY = NullDefault.IntDefault;						
			_conditionTypeBaseData.COMMENTS = NullDefault.StringDefault;						
			_conditionTypeBaseData.CONDTYPE = NullDefault.StringDefault;						
			_conditionTypeBaseData.DESCRIPT = NullDefault.StringDefault;						
			_conditionTypeBaseData.DPDESC = NullDefault.StringDefault;						
			_conditionTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;						
			_conditionTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;						
			_conditionTypeBaseData.INTERNALONLYFLAG = NullDefault.StringDefault;						
			_conditionTypeBaseData.MODBY = NullDefault.StringDefault;						
			_conditionTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;						
			_conditionTypeBaseData.PRECHECK = NullDefault.StringDefault;						
			_conditionTypeBaseData.SUPREQD = NullDefault.StringDefault;						
			base.SetDefaultValues();
		}
		#endregion
	}

}
