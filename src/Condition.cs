namespace Welririx.CDR.Project
{
	using System;
	using System.Runtime.Serialization;

	using Welririx.Core;
	using Welririx.Core.Business;
	using Welririx.Core.Data;

 	/// <summary>
	/// Represents a condition placed on a project application.
	/// </summary>
	[Serializable]
	public class Condition : ConditionBase, ICondition
    {
    
    
    
        #region Constructors

        /// <summary>
        /// Constructs a Condition object using serialization.
        /// </summary>
        /// <param name="info" >An object that contains information required to serialize or deserialize the associated object.</param>
        /// <param name="context">An object that specifies the source and destination for the serialized data.</param>
        public Condition(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        /// <summary>
        /// Constucts a Condition object.
        /// </summary>
        public Condition()
            : base()
        {
        }
        #endregion

        #region Protected Methods
        /// <summary>
        /// Checks the database for any children that also need to be updated.
        /// </summary>
        /// <returns>Result object that denotes success or failure of the check in database.</returns>
        protected override Result CheckChildrenInDatabase()
        {
            Result result = Result.Success;
            Result tempResult = Result.Success;
            IConditionType condType;

            result = base.CheckChildrenInDatabase();

            // Check for valid condition type
            condType = (IConditionType)ServerApplication.NewComponent("Welririx.CDR.Project.ConditionType", null, this.UserInfo);
            
            if (condType != null)
            {
                if(this.ConditionType.Code.CompareTo(" ") != 0)
                {
                    if(this.ProjectApplication != null)
                    {
                        if(this.ProjectApplication.ApplicationType != null)
                        {
                            if(this.ProjectApplication.ApplicationType.ApplicationTypeKey != 1)
                            {
                                condType = this.ConditionType;
                                condType.ApplicationType = this.ProjectApplication.ApplicationType;
                                tempResult = condType.CheckInDatabase();
                            }
                        }
                    }
                }
            }

            if (!tempResult.IsSuccess)
            {
                result = result.Add(tempResult);
                result = result.Add(
                    new Result(
                    3598999L,
                    ResultSeverity.Informational,
                    "Condition Type is not valid for the Application Type"));
            }
            else
            {
                this.ConditionType = this.ConditionType;
            }

            return result;
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Adds this condition component to the underlying data store.
        /// </summary>
        /// <returns>Result object that denotes success or failure of the operation.</returns>
        [Obsolete("This method has been deprecated, use the Add method")]
        public Result AddCondition()
        {
            Result result = Result.Success; 
            result = Add();
            return result;
        }

        /// <summary>
        /// Updates this condition component in the underlying data store.
        /// </summary>
        /// <returns>Result object that denotes success or failure of the operation.</returns>
        [Obsolete("This method has been deprecated, use the Update method")]
        public Result UpdateCondition()
        {
            Result result = Result.Success;
            result = Update();
            return result;
        }

        /// <summary>
        /// Deletes this condition from the underlying data store.
        /// </summary>
        /// <returns>Result object that denotes success or failure of the operation.</returns>
        [Obsolete("This method has been deprecated, use the Delete method")]
        public Result DeleteCondition()
        {
            Result result = Result.Success;
            result = Delete();
            return result;
        }

        /// <summary>
        /// Adds this component to the underlying data store.
        /// </summary>
        /// <returns>Result object that denotes success or failure of the operation.</returns>
        public override Result Add()
        {
            Result result = Result.Success;
            result = BeginTransaction("A_1092_3598");

            if (result.IsSuccess)
            {
                try
                {
                    result = (Result)AddInternal();

                    if (result.IsSuccess)
                    {
                        result = CommitTransaction("A_1092_3598");
                    }
                    else
                    {
                        result += RollBackTransaction("A_1092_3598");
                    }


                }
                catch (Exception ex)
                {
                    result += RollBackTransaction("A_1092_3598");
                    result += new Result(2031L, ResultSeverity.Severe, ex);
                }
            }
            return result;
        }

        /// <summary>
        /// Updates this component in the underlying data store.
        /// </summary>
        /// <returns>Result object that denotes success or failure of the operation.</returns>
        public override Result Update()
        {
            Result result = Result.Success;
            result = BeginTransaction("U_1092_3598");

            if (result.IsSuccess)
            {
                try
                {
                    result = (Result)UpdateInternal();

                    if (result.IsSuccess)
                    {
                        result = CommitTransaction("U_1092_3598");
                    }
                    else
                    {
                        result += RollBackTransaction("U_1092_3598");
                    }


                }
                catch (Exception ex)
                {
                    result += RollBackTransaction("U_1092_3598");
                    result += new Result(2032L, ResultSeverity.Severe, ex);
                }
            }
            return result;
        }

        /// <summary>
        /// Deletes this component from the underlying data store.
        /// </summary>
        /// <returns>Result object that denotes success or failure of the operation.</returns>
        public override Result Delete()
        {
            Result result = Result.Success;
            result = BeginTransaction("D_1092_3598");

            if (result.IsSuccess)
            {
                try
                {
                    result = LoadByKey();

                    if (result.IsSuccess)
                    {
                        result = (Result)DeleteInternal();
                    }

                    if (result.IsSuccess)
                    {
                        result = CommitTransaction("D_1092_3598");
                    }
                    else
                    {
                        result += RollBackTransaction("D_1092_3598");
                    }
                }
                catch (Exception ex)
                {
                    result += RollBackTransaction("D_1092_3598");
                    result += new Result(2033L, ResultSeverity.Severe, ex);
                }
            }
            return result;
        }
        #endregion

    }

	/// <summary>
	/// Represents a collection of <c>Condition</c> objects.
	/// For more information see <see cref="Condition"/>.
	/// For the entity level documentation for this component see <see href="xcdr_fa_cdr_condition.htm#XCDR_FA_CDR_CONDITION_Header"/> in the base help.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Sample Vendor Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public class ConditionCollectionBase : Welririx.Core.Business.ComponentCollection, IConditionCollectionBase 
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the class.
		/// </summary>
		public ConditionCollectionBase()
		{
			// Set the table name
			m_sTableName = "PROJCOND";

			// Populate the KeyColumns array
			KeyColumns.Add(new DBRef(m_sTableName, "APPROJCONDKEY"));
        
			// Populate the ParentColumns array
			ParentLinkages.Add(new DBParentLinkage("APPROJKEY", "APPROJKEY", "PROJAPPL"));

			// Set values to be used in new components
			SetDefaultValues();
		}

		/// <summary>
		/// Constructs a <c>ConditionCollectionBase</c> object using serialization.
		/// </summary>
		/// <param name="info" >An object that contains information required to serialize or deserialize the associated object.</param>
		/// <param name="context">An object that specifies the source and destination for the serialized data.</param>
		public ConditionCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
			// Set the table name
			m_sTableName = "PROJCOND";

			// Populate the KeyColumns array
			KeyColumns.Add(new DBRef(m_sTableName, "APPROJCONDKEY"));

			// Populate the ParentColumns array
			ParentLinkages.Add(new DBParentLinkage("APPROJKEY", "APPROJKEY", "PROJAPPL"));

			// Set values to be used in new components
			SetDefaultValues();
		}
		#endregion

		#region Properties


		/// <summary>
		/// Identifies the child type that this collection will contain.
		/// </summary>
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.CDR.Project.Condition";
			}
		}

		/// <summary>
		/// Gets or sets the value of the <c>AppliedBy</c> property.
		/// </summary>
		public virtual string AppliedBy
		{
			get
			{
				// Load this component from the database if the field is populated;
				// if it's not, we need to wait until the key fields have been set.
				if (CanAutoLoad("APPLDBY"))
				{
					LoadByKey();
				}

				return _conditionBaseData.APPLDBY;
			}

			set
			{
				// Load this component from the database if the field is populated;
				// if it's not, we need to wait until the key fields have been set.
				if (CanAutoLoad("APPLDBY"))
				{
					LoadByKey();
				}

				bool blnChanged = false;

				if (_conditionBaseData.APPLDBY != value)
				{
					_conditionBaseData.SetDirty("APPLDBY");
					blnChanged = true;
				}

				// Convert empty value to database empty value
				if (IsEmptyValue(value))
				{
                    _conditionBaseData.SetNull("APPLDBY");
                    _conditionBaseData.APPLDBY = NullDefault.StringDefault;
				}
                else
				{
					_conditionBaseData.SetNotNull("APPLDBY");
					_conditionBaseData.APPLDBY = value;
				}

				if (blnChanged)
				{
					InternalOnPropertyChanged("APPLDBY", _conditionBaseData.APPLDBY);
				}
			}
		}


		/// <summary>
		/// Gets or sets the value of the <c>ApprovalCode</c> property.
		/// </summary>
		public virtual string ApprovalCode
		{
			get
			{
				// Load this component from the database if the field is populated;
				// if it's not, we need to wait until the key fields have been set.
				if (CanAutoLoad("APRV"))
				{
					LoadByKey();
				}

				return _conditionBaseData.APRV;
			}

			set
			{
				// Load this component from the database if the field is populated;
				// if it's not, we need to wait until the key fields have been set.
				if (CanAutoLoad("APRV"))
				{
					LoadByKey();
				}

				bool blnChanged = false;

				if (_conditionBaseData.APRV != value)
				{
					_conditionBaseData.SetDirty("APRV");
					blnChanged = true;
				}

				// Convert empty value to database empty value
				if (IsEmptyValue(value))
				{
                    _conditionBaseData.SetNull("APRV");
                    _conditionBaseData.APRV = NullDefault.StringDefault;
				}
                else
				{
					_conditionBaseData.SetNotNull("APRV");
					_conditionBaseData.APRV = value;
				}

				if (blnChanged)
				{
					InternalOnPropertyChanged("APRV", _conditionBaseData.APRV);
				}
			}
		}


		/// <summary>
		/// Gets or sets the value of the <c>ApprovedBy</c> property.
		/// </summary>
		public virtual string ApprovedBy
		{
			get
			{
				// Load this component from the database if the field is populated;
				// if it's not, we need to wait until the key fields have been set.
				if (CanAutoLoad("APRVBY"))
				{
					LoadByKey();
				}

				return _conditionBaseData.APRVBY;
			}

			set
			{
				// Load this component from the database if the field is populated;
				// if it's not, we need to wait until the key fields have been set.
				if (CanAutoLoad("APRVBY"))
				{
					LoadByKey();
				}

				bool blnChanged = false;

				if (_conditionBaseData.APRVBY != value)
				{
					_conditionBaseData.SetDirty("APRVBY");
					blnChanged = true;
				}

				// Convert empty value to database empty value
				if (IsEmptyValue(value))
				{
                    _conditionBaseData.SetNull("APRVBY");
                    _conditionBaseData.APRVBY = NullDefault.StringDefault;
				}
                else
				{
					_conditionBaseData.SetNotNull("APRVBY");
					_conditionBaseData.APRVBY = value;
				}

				if (blnChanged)
				{
					InternalOnPropertyChanged("APRVBY", _conditionBaseData.APRVBY);
				}
			}
		}


		/// <summary>
		/// Gets or sets the value of the <c>AssignedTo</c> property.
		/// </summary>
		public virtual string AssignedTo
		{
			get
			{
				// Load this component from the database if the field is populated;
				// if it's not, we need to wait until the key fields have been set.
				if (CanAutoLoad("ASSIGNED"))
				{
					LoadByKey();
				}

				return _conditionBaseData.ASSIGNED;
			}

			set
			{
				// Load this component from the database if the field is populated;
				// if it's not, we need to wait until the key fields have been set.
				if (CanAutoLoad("ASSIGNED"))
				{
					LoadByKey();
				}

				bool blnChanged = false;

				if (_conditionBaseData.ASSIGNED != value)
				{
					_conditionBaseData.SetDirty("ASSIGNED");
					blnChanged = true;
				}

				// Convert empty value to database empty value
				if (IsEmptyValue(value))
				{
                    _conditionBaseData.SetNull("ASSIGNED");
                    _conditionBaseData.ASSIGNED = NullDefault.StringDefault;
				}
                else
				{
					_conditionBaseData.SetNotNull("ASSIGNED");
					_conditionBaseData.ASSIGNED = value;
				}

				if (blnChanged)
				{
					InternalOnPropertyChanged("ASSIGNED", _conditionBaseData.ASSIGNED);
				}
			}
		}


		/// <summary>
		/// Gets or sets the value of the <c>ConditionKey</c> property.
		/// </summary>
		public virtual int ConditionKey
		{
			get
			{
				return _conditionBaseData.APPROJCONDKEY;
			}

			set
			{
				bool invalidateFlag = false;
				bool blnChanged = false;

				if (_conditionBaseData.APPROJCONDKEY != value)
				{
					_conditionBaseData.SetDirty("APPROJCONDKEY");
					blnChanged = true;
					
					IsValid = false;
					IsLoaded = false;
					invalidateFlag = true;
				}

				// Convert empty value to database empty value
				if (IsEmptyValue(value))
				{
                    _conditionBaseData.SetNull("APPROJCONDKEY");
                    _conditionBaseData.APPROJCONDKEY = NullDefault.IntDefault;
				}
                else
				{
					_conditionBaseData.SetNotNull("APPROJCONDKEY");
					_conditionBaseData.APPROJCONDKEY = value;
				}

				if (invalidateFlag) { NotifyParent(); }

				if (blnChanged)
				{
					InternalOnPropertyChanged("APPROJCONDKEY", _conditionBaseData.APPROJCONDKEY);
				}
			}
		}



		/// <summary>
		/// Gets or sets the value of the <c>ConditionType</c> property.
		/// </summary>
		public virtual int ConditionType
		{
			get
			{
				// Load this component from the database if the field is populated;
				// if it's not, we need to wait until the key fields have been set.
				if (CanAutoLoad("APPROJCONDTYPEKEY"))
				{
					LoadByKey();
				}

				return _conditionBaseData.APPROJCONDTYPEKEY;
			}

			set
			{
				// Load this component from the database if the field is populated;
				// if it's not, we need to wait until the key fields have been set.
				if (CanAutoLoad("APPROJCONDTYPEKEY"))
				{
					LoadByKey();
				}

				bool blnChanged = false;

				if (_conditionBaseData.APPROJCONDTYPEKEY != value)
				{
					_conditionBaseData.SetDirty("APPROJCONDTYPEKEY");
					blnChanged = true;
				}

				// Convert empty value to database empty value
				if (IsEmptyValue(value))
				{
                    _conditionBaseData.SetNull("APPROJCONDTYPEKEY");
                    _conditionBaseData.APPROJCONDTYPEKEY = NullDefault.IntDefault;
				}
                else
				{
					_conditionBaseData.SetNotNull("APPROJCONDTYPEKEY");
					_conditionBaseData.APPROJCONDTYPEKEY = value;
				}

				if (blnChanged)
				{
					InternalOnPropertyChanged("APPROJCONDTYPEKEY", _conditionBaseData.APPROJCONDTYPEKEY);
				}
			}
		}



		/// <summary>
		/// Gets or sets the value of the <c>ProjectApplication</c> property.
		/// </summary>
		public virtual int ProjectApplication
		{
			get
			{
				// Load this component from the database if the field is populated;
				// if it's not, we need to wait until the key fields have been set.
				if (CanAutoLoad("APPROJKEY"))
				{
					LoadByKey();
				}

				return _conditionBaseData.APPROJKEY;
			}

			set
			{
				// Load this component from the database if the field is populated;
				// if it's not, we need to wait until the key fields have been set.
				if (CanAutoLoad("APPROJKEY"))
				{
					LoadByKey();
				}

				bool blnChanged = false;

				if (_conditionBaseData.APPROJKEY != value)
				{
					_conditionBaseData.SetDirty("APPROJKEY");
					blnChanged = true;
				}

				// Convert empty value to database empty value
				if (IsEmptyValue(value))
				{
                    _conditionBaseData.SetNull("APPROJKEY");
                    _conditionBaseData.APPROJKEY = NullDefault.IntDefault;
				}
                else
				{
					_conditionBaseData.SetNotNull("APPROJKEY");
					_conditionBaseData.APPROJKEY = value;
				}

				if (blnChanged)
				{
					InternalOnPropertyChanged("APPROJKEY", _conditionBaseData.APPROJKEY);
				}
			}
		}

		/// <summary>
		/// Gets the system license value for the component.
		/// </summary>
		public override string SystemLicense
		{
			get { return "CDR Project"; }
		}

		#endregion


		#region Methods

		/// <summary>
		/// Gets the underlying <c>ConditionBaseData</c> object for this object.
		/// </summary>
		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Compiletime)]
		public override IComponentData UnderlyingDataStore
		{
			get 
			{
				return _conditionBaseData; 
			}
		}

		/// <summary>
		/// Lets the outside world (client code) get a value of a specific field using the string datatype.
		/// </summary>
		/// <param name="name">This is the name of the field.</param>
		/// <returns>Contents of the field in a locale-independent string format</returns>
		public override object GetDataValue(string name)
		{
			// Initialize with unmatched case
			object stringReturn = null;


			// Do the simple case first:  if there's a CASE for every possible datafield
			// name, then we don't need any try/catch blocks or additional error handling.
			switch (name.ToUpper())
			{
				case "APPLDBY":
					// Load this component from the database if the field is populated;
					// if it's not, we need to wait until the key fields have been set.
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
                    
                    stringReturn = _conditionBaseData.APPLDBY;

					break;
				case "APPROJCONDKEY":
					// No auto-load is done for the key field.

                    stringReturn = _conditionBaseData.APPROJCONDKEY;

					break;
				case "APPROJCONDTYPEKEY":
					// Load this component from the database if the field is populated;
					// if it's not, we need to wait until the key fields have been set.
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
                    
                    stringReturn = _conditionBaseData.APPROJCONDTYPEKEY;

					break;
				case "APPROJKEY":
					// Load this component from the database if the field is populated;
					// if it's not, we need to wait until the key fields have been set.
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
                    
                    stringReturn = _conditionBaseData.APPROJKEY;

					break;
				case "APRV":
					// Load this component from the database if the field is populated;
					// if it's not, we need to wait until the key fields have been set.
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
                    
                    stringReturn = _conditionBaseData.APRV;

					break;
				case "APRVBY":
					// Load this component from the database if the field is populated;
					// if it's not, we need to wait until the key fields have been set.
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
                    
                    stringReturn = _conditionBaseData.APRVBY;

					break;
				case "ASSIGNED":
					// Load this component from the database if the field is populated;
					// if it's not, we need to wait until the key fields have been set.
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
                    
                    stringReturn = _conditionBaseData.ASSIGNED;

					break;
				default:
					// No-match case:  pass the call to the super-class.
                    stringReturn = base.GetDataValue(name);
					break;
			}

			// Pass back the string value we have found.
			return stringReturn;
		}

		/// <summary>
		/// Returns the Schema table from Database
		/// </summary>
		/// <param name="oTable">Receives the schema table.</param>
		/// <returns>success or failure result.</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return ConditionBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Returns the Schema table from Database
		/// </summary>
		/// <param name="oTable">Receives the schema table.</param>
		/// <returns>success or failure result.</returns>
		protected override Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			oTable = null;

			return ConditionBase.GetSchemaTable(out oTable	);
		}

		
		/// <summary>
		/// Lets the outside world (client code) set a value of a specific field using the string datatype.
		/// </summary>
		/// <param name="name">This is the name of the field.</param>
		/// <param name="value">This is the new value.</param>
		/// <returns>Result object that denotes success or failure of the operation.</returns>
		public override Result SetDataValue(string name, object value)
		{
			// Initialize with unmatched case
			Result result = Result.Success;


			// Do the simple case first:  if there's a CASE for every possible datafield
			// name, then we don't need any try/catch blocks or additional error handling.
			switch (name.ToUpper())
			{
				case "APPLDBY":
					// Load this component from the database if the field is populated;
					// if it's not, we need to wait until the key fields have been set.
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					if (value is string)
					{
						// Only mark dirty and assign if it's a different value
                        if ((string)value != _conditionBaseData.APPLDBY)
						{
							_conditionBaseData.SetDirty("APPLDBY");
							_conditionBaseData.APPLDBY = (string)value;
							InternalOnPropertyChanged("APPLDBY", _conditionBaseData.APPLDBY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_conditionBaseData.SetNull("APPLDBY");						
						}
						else
						{
							_conditionBaseData.SetNotNull("APPLDBY");						
						}
					}
					else
					{
						result = new Result(28011L, ResultSeverity.Severe,
							LoadLocalString(ResourceFileKey.MessageFileModel,
							"Component_ErrorInvalidValue",
							name, "System.String", Convert.ToString(value)));
					}

				
					break;
				case "APPROJCONDKEY":
					// No auto-load is done for the key field.

					if (value is int)
					{
						// Only mark dirty and assign if it's a different value
						if ((int)value != _conditionBaseData.APPROJCONDKEY)
						{
							
							_conditionBaseData.SetDirty("APPROJCONDKEY");
							IsValid = false;
							IsLoaded = false;

							_conditionBaseData.APPROJCONDKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("APPROJCONDKEY", _conditionBaseData.APPROJCONDKEY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_conditionBaseData.SetNull("APPROJCONDKEY");						
						}
						else
						{
							_conditionBaseData.SetNotNull("APPROJCONDKEY");						
						}
					}
					else
					{
						result = new Result(28011L, ResultSeverity.Severe,
							LoadLocalString(ResourceFileKey.MessageFileModel,
							"Component_ErrorInvalidValue",
							name, "System.Int32", Convert.ToString(value)));
					}

				
					break;
				case "APPROJCONDTYPEKEY":
					// Load this component from the database if the field is populated;
					// if it's not, we need to wait until the key fields have been set.
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					if (value is int)
					{
						// Only mark dirty and assign if it's a different value
						if ((int)value != _conditionBaseData.APPROJCONDTYPEKEY)
						{
							_conditionBaseData.SetDirty("APPROJCONDTYPEKEY");
							_conditionBaseData.APPROJCONDTYPEKEY = (int)value;
							InternalOnPropertyChanged("APPROJCONDTYPEKEY", _conditionBaseData.APPROJCONDTYPEKEY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_conditionBaseData.SetNull("APPROJCONDTYPEKEY");						
						}
						else
						{
							_conditionBaseData.SetNotNull("APPROJCONDTYPEKEY");						
						}
					}
					else
					{
						result = new Result(28011L, ResultSeverity.Severe,
							LoadLocalString(ResourceFileKey.MessageFileModel,
							"Component_ErrorInvalidValue",
							name, "System.Int32", Convert.ToString(value)));
					}

				
					break;
				case "APPROJKEY":
					// Load this component from the database if the field is populated;
					// if it's not, we need to wait until the key fields have been set.
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					if (value is int)
					{
						// Only mark dirty and assign if it's a different value
						if ((int)value != _conditionBaseData.APPROJKEY)
						{
							_conditionBaseData.SetDirty("APPROJKEY");
							_conditionBaseData.APPROJKEY = (int)value;
							InternalOnPropertyChanged("APPROJKEY", _conditionBaseData.APPROJKEY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_conditionBaseData.SetNull("APPROJKEY");						
						}
						else
						{
							_conditionBaseData.SetNotNull("APPROJKEY");						
						}
					}
					else
					{
						result = new Result(28011L, ResultSeverity.Severe,
							LoadLocalString(ResourceFileKey.MessageFileModel,
							"Component_ErrorInvalidValue",
							name, "System.Int32", Convert.ToString(value)));
					}

				
					break;
				case "APRV":
					// Load this component from the database if the field is populated;
					// if it's not, we need to wait until the key fields have been set.
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					if (value is string)
					{
						// Only mark dirty and assign if it's a different value
                        if ((string)value != _conditionBaseData.APRV)
						{
							_conditionBaseData.SetDirty("APRV");
							_conditionBaseData.APRV = (string)value;
							InternalOnPropertyChanged("APRV", _conditionBaseData.APRV);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_conditionBaseData.SetNull("APRV");						
						}
						else
						{
							_conditionBaseData.SetNotNull("APRV");						
						}
					}
					else
					{
						result = new Result(28011L, ResultSeverity.Severe,
							LoadLocalString(ResourceFileKey.MessageFileModel,
							"Component_ErrorInvalidValue",
							name, "System.String", Convert.ToString(value)));
					}

				
					break;
				case "APRVBY":
					// Load this component from the database if the field is populated;
					// if it's not, we need to wait until the key fields have been set.
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					if (value is string)
					{
						// Only mark dirty and assign if it's a different value
                        if ((string)value != _conditionBaseData.APRVBY)
						{
							_conditionBaseData.SetDirty("APRVBY");
							_conditionBaseData.APRVBY = (string)value;
							InternalOnPropertyChanged("APRVBY", _conditionBaseData.APRVBY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_conditionBaseData.SetNull("APRVBY");						
						}
						else
						{
							_conditionBaseData.SetNotNull("APRVBY");						
						}
					}
					else
					{
						result = new Result(28011L, ResultSeverity.Severe,
							LoadLocalString(ResourceFileKey.MessageFileModel,
							"Component_ErrorInvalidValue",
							name, "System.String", Convert.ToString(value)));
					}

				
					break;
				case "ASSIGNED":
					// Load this component from the database if the field is populated;
					// if it's not, we need to wait until the key fields have been set.
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					if (value is string)
					{
						// Only mark dirty and assign if it's a different value
                        if ((string)value != _conditionBaseData.ASSIGNED)
						{
							_conditionBaseData.SetDirty("ASSIGNED");
							_conditionBaseData.ASSIGNED = (string)value;
							InternalOnPropertyChanged("ASSIGNED", _conditionBaseData.ASSIGNED);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_conditionBaseData.SetNull("ASSIGNED");						
						}
						else
						{
							_conditionBaseData.SetNotNull("ASSIGNED");						
						}
					}
					else
					{
						result = new Result(28011L, ResultSeverity.Severe,
							LoadLocalString(ResourceFileKey.MessageFileModel,
							"Component_ErrorInvalidValue",
							name, "System.String", Convert.ToString(value)));
					}

				
					break;
				default:
					// No-match case:  pass the call to the super-class.
                    result = (Result)base.SetDataValue(name, value);
					break;
			}

			// Pass back the result
			return result;
		}

		/// <summary>
		/// Pre-populates this component with all of its default and auto-assign values.
		/// </summary>
		public override void SetDefaultValues()
		{
            _conditionBaseData.ADDBY = NullDefault.StringDefault;
            _conditionBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _conditionBaseData.APPLDBY = NullDefault.StringDefault;
            _conditionBaseData.APPLDDTTM = NullDefault.DateTimeDefault;
            _conditionBaseData.APPROJCONDKEY = NullDefault.IntDefault;
            _conditionBaseData.APPROJCONDTYPEKEY = NullDefault.IntDefault;
            _conditionBaseData.APPROJKEY = NullDefault.IntDefault;
            _conditionBaseData.APRV = NullDefault.StringDefault;
            _conditionBaseData.APRVBY = NullDefault.StringDefault;
            _conditionBaseData.APRVDTTM = NullDefault.DateTimeDefault;
            _conditionBaseData.APRVED = NullDefault.StringDefault;
            _conditionBaseData.ASSIGNED = NullDefault.StringDefault;
            _conditionBaseData.CMPTRGEN = NullDefault.StringDefault;
            _conditionBaseData.COMMENTS = NullDefault.StringDefault;
            _conditionBaseData.MODBY = NullDefault.StringDefault;
            _conditionBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _conditionBaseData.SUPREQD = NullDefault.StringDefault;

			base.SetDefaultValues();
		}
		#endregion
    
        #region Data Elements

        private ConditionBase.ConditionBaseData _conditionBaseData 
            = new ConditionBase.ConditionBaseData();

        #endregion
	}

	/// <summary>
	/// Represents a collection of <c>Condition</c> objects.
	/// For more information see <see cref="Condition"/>.
	/// For the entity level documentation for this component see <see href="xcdr_fa_cdr_condition.htm#XCDR_FA_CDR_CONDITION_Header"/> in the base help.
	/// </summary>
	[Serializable]
	public class ConditionCollection : ConditionCollectionBase, IConditionCollection
	{
		#region Constructors

		/// <summary>
		/// Constructs the results collection object using serialization.
		/// </summary>
		/// <param name="info" >An object that contains information required to serialize or deserialize the associated object.</param>
		/// <param name="context">An object that specifies the source and destination for the serialized data.</param>
		public ConditionCollection(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		/// <summary>
		/// Constructs the results collection object.
		/// </summary>
		public ConditionCollection()
			: base()
		{
		}

		#endregion
	}
}
