namespace Welririx.CDR.Project
{
	using System;
	using System.Runtime.Serialization;
	using System.CodeDom.Compiler;
	using Welririx.Core;  
	using Welririx.Core.Attributes;  
	using Welririx.Core.Data;  
	using Welririx.Core.Business;  
	
#region ApplicationDetailLogCollectionBase Class
	[GeneratedCode("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public class ApplicationDetailLogCollectionBase : ComponentCollection, IApplicationDetailLogCollectionBase
	{
		#region Private Data
		private ApplicationDetailLogBase.ApplicationDetailLogBaseData _applicationDetailLogBaseData = new ApplicationDetailLogBase.ApplicationDetailLogBaseData();
		#endregion

		#region Factory Methods

		#region Constructors
		/// <summary>
		///	Constructor
		/// </summary>
		public ApplicationDetailLogCollectionBase() 
		{   

			m_sTableName = "PROJAPPLDETAILLOG";
			this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "PROJAPPLDETAILLOGKEY"));
			this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APPROJAPPLDTLKEY", "APPROJAPPLDTLKEY", "PROJAPPLDETAIL"));
 
			SetDefaultValues();

		}

		/// <summary>
		///	Constructor used for serialization
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		public ApplicationDetailLogCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context) {

			m_sTableName = "PROJAPPLDETAILLOG";
			this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "PROJAPPLDETAILLOGKEY"));
			this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APPROJAPPLDTLKEY", "APPROJAPPLDTLKEY", "PROJAPPLDETAIL"));
 
			SetDefaultValues();

		}

		#endregion

		#endregion

		#region Private Methods
		#endregion

		#region Public Methods

		#endregion   
		#region Properties
		/// <summary>
		/// Gets the Child Moniker name. Will be Namespace.ClassName.
		/// </summary>
		/// <value>The name of the moniker.</value>
		protected override string ChildMoniker 
		{
			get 
			{
				return "Welririx.CDR.Project.ApplicationDetailLog";
			}
		}

		/// <summary>
		/// Gets or sets the ApplicationDetail value.
		/// </summary>
		/// <value>The ApplicationDetail value.</value>
		public virtual int ApplicationDetail 
		{  
			get 
			{
				if (CanAutoLoad("APPROJAPPLDTLKEY") == true)
				{
					this.LoadByKey();
				}

				return _applicationDetailLogBaseData.APPROJAPPLDTLKEY;
			}
			  
			set 
			{
				
				if (CanAutoLoad("APPROJAPPLDTLKEY") == true)
				{
					this.LoadByKey();
				} 
				bool bDirty = false;

				int oldValue = _applicationDetailLogBaseData.APPROJAPPLDTLKEY;
				if (oldValue != value)
				{
					_applicationDetailLogBaseData.SetDirty("APPROJAPPLDTLKEY");
					bDirty = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_applicationDetailLogBaseData.SetNull("APPROJAPPLDTLKEY");
					_applicationDetailLogBaseData.APPROJAPPLDTLKEY = NullDefault.IntDefault;
				}
				else
				{
					_applicationDetailLogBaseData.SetNotNull("APPROJAPPLDTLKEY");
					_applicationDetailLogBaseData.APPROJAPPLDTLKEY = value;
				}
				if (bDirty)
				{
					InternalOnPropertyChanged("APPROJAPPLDTLKEY", _applicationDetailLogBaseData.APPROJAPPLDTLKEY);
				}
			}
		}
		/// <summary>
		/// Gets or sets the ApplicationDetailLogKey value.
		/// </summary>
		/// <value>The ApplicationDetailLogKey value.</value>
		public virtual int ApplicationDetailLogKey 
		{  
			get 
			{
				
				return _applicationDetailLogBaseData.PROJAPPLDETAILLOGKEY;
			}
			  
			set 
			{
				
				bool bDirty = false;
				bool bDoNotify = false;

				int oldValue = _applicationDetailLogBaseData.PROJAPPLDETAILLOGKEY;
				if (oldValue != value)
				{
					_applicationDetailLogBaseData.SetDirty("PROJAPPLDETAILLOGKEY");
					bDoNotify = true;

					this.IsValid = false;
					this.IsLoaded = false;
					bDirty = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_applicationDetailLogBaseData.SetNull("PROJAPPLDETAILLOGKEY");
					_applicationDetailLogBaseData.PROJAPPLDETAILLOGKEY = NullDefault.IntDefault;
				}
				else
				{
					_applicationDetailLogBaseData.SetNotNull("PROJAPPLDETAILLOGKEY");
					_applicationDetailLogBaseData.PROJAPPLDETAILLOGKEY = value;
				}
				if (bDirty)
				{
					this.NotifyParent();
				}
				if (bDoNotify)
				{
					InternalOnPropertyChanged("PROJAPPLDETAILLOGKEY", _applicationDetailLogBaseData.PROJAPPLDETAILLOGKEY);
				}
			}
		}

		/// <summary>
		/// Gets a Value indicating which CDR system license is required for this component. 
		/// </summary>
		/// <value>The system license.</value>
		public override string SystemLicense 
		{
			get 
			{
				return "CDR Project";
			}
		}
		/// <summary>
		///	Gets the underlying data store.
		/// </summary>
		/// <value>The underlying data store.</value>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Invisible)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _applicationDetailLogBaseData;
			}
		}
		#endregion

		#region Methods

		#region GetDataValue
		/// <summary>
		/// Gets the data value.
		/// </summary>
		/// <param name="name">Name of the column.</param>
		/// <returns>Result oResult</returns>
		/// <example>
		/// <code>
		/// 	/// Get a simple string value
		///     String myValue = (String)myComponent.GetDataValue("PermitNumber");
		/// 
		/// 	/// Get a complex value
		/// 	WatchList oWL = (WatchList)myAccount.GetDataValue("PermitWatchList");
		/// </code>
		/// </example>
		public override object GetDataValue(string name)
		{
			object oResult = null;
			switch (name.ToUpper()) 
			{   
				case "APPROJAPPLDTLKEY":  
					if (CanAutoLoad(name))
						this.LoadByKey();
					oResult= _applicationDetailLogBaseData.APPROJAPPLDTLKEY;
					break;  
				case "PROJAPPLDETAILLOGKEY":  
					oResult = _applicationDetailLogBaseData.PROJAPPLDETAILLOGKEY;
					break;  
 
				default:
					oResult = base.GetDataValue(name);
					break;
			}
			return oResult;
		}

		#endregion

		#region GetSchemaTable
		/// <summary>
		/// Gets the schema table
		/// </summary>
		/// <param name="oTable">Out parameter for the schema table</param>
		/// <returns>Result</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return ApplicationDetailLogBase.GetSchemaTable (out oTable);
		}

		/// <summary>
		/// Gets the schema table for large collections
		/// </summary>
		/// <param name="oTable">Out parameter for the schema table</param>
		/// <returns>Result</returns>
		protected override Result GetTheSchemaTable (out SchemaTable oTable)
		{
			oTable = null;
			return ApplicationDetailLogBase.GetSchemaTable (out oTable);
		}
		#endregion

		#region SetDataValue

		/// <summary>
		/// Sets the data value.
		/// </summary>
		/// <param name="name">Name of the column.</param>
		/// <param name="value">The value.</param>
		/// <returns>Result oResult</returns>
		/// <exception cref="Exception">Column name does not exist or Value type did not match.</exception>
		/// <example>
		/// <code>
		/// 	/// Simple values may be set directly.
		///     account.SetDataValue("PermitNumber", "F123455");
		/// 
		/// 	/// Complex values may also be set.
		/// 	account.SetDataValue("PermitWatchList", new WatchList(  ));
		/// 
		/// 	/// When handling error codes use the following Result Success syntax.
		///     Result myResult = account.SetDataValue("Permit", myPermit);
		/// </code>
		/// </example>
		public override Result SetDataValue(string name, Object value)
		{  
			Result oResult = Result.Success;

			switch (name.ToUpper()) 
			{  
				case "PROJAPPLDETAILLOGKEY":
					if (value is System.Int32)
					{
						if ((Int32)value != _applicationDetailLogBaseData.PROJAPPLDETAILLOGKEY)
						{
							_applicationDetailLogBaseData.SetDirty("PROJAPPLDETAILLOGKEY");
							this.IsValid = false;
							this.IsLoaded = false;
							_applicationDetailLogBaseData.PROJAPPLDETAILLOGKEY =(Int32)value;
						
							this.NotifyParent();
						
							InternalOnPropertyChanged("PROJAPPLDETAILLOGKEY", _applicationDetailLogBaseData.PROJAPPLDETAILLOGKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_applicationDetailLogBaseData.SetNull("PROJAPPLDETAILLOGKEY");
						}
						else
						{
							_applicationDetailLogBaseData.SetNotNull("PROJAPPLDETAILLOGKEY");
						}
					}
					else
					{
						oResult = new Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[3] {name, "System.Int32",  Convert.ToString(value) }));
					}
					break;  
				case "APPROJAPPLDTLKEY":
					if (CanAutoLoad(name))
						this.LoadByKey();
					if (value is System.Int32)
					{
						if ((Int32)value != _applicationDetailLogBaseData.APPROJAPPLDTLKEY)
						{
							_applicationDetailLogBaseData.SetDirty("APPROJAPPLDTLKEY");
							_applicationDetailLogBaseData.APPROJAPPLDTLKEY =(Int32)value;
						
							InternalOnPropertyChanged("APPROJAPPLDTLKEY", _applicationDetailLogBaseData.APPROJAPPLDTLKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_applicationDetailLogBaseData.SetNull("APPROJAPPLDTLKEY");
						}
						else
						{
							_applicationDetailLogBaseData.SetNotNull("APPROJAPPLDTLKEY");
						}
					}
					else
					{
						oResult = new Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[3] {name, "System.Int32",  Convert.ToString(value) }));
					}
					break;  
				default:
					oResult = base.SetDataValue(name, value);
					break;
			}
			return oResult;
		}
		#endregion

		#region SetDefaultValues
		/// <summary>
		/// Sets the default values.
		/// </summary>
		public override void SetDefaultValues()
		{
			_applicationDetailLogBaseData.ADDBY = NullDefault.StringDefault;
			_applicationDetailLogBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_applicationDetailLogBaseData.APPROJAPPLDTLKEY = NullDefault.IntDefault;
			_applicationDetailLogBaseData.DTLMODBY = NullDefault.StringDefault;
			_applicationDetailLogBaseData.DTLMODDTTM = NullDefault.DateTimeDefault;
			_applicationDetailLogBaseData.MODBY = NullDefault.StringDefault;
			_applicationDetailLogBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_applicationDetailLogBaseData.PROJAPPLDETAILLOGKEY = NullDefault.IntDefault;
			base.SetDefaultValues();
		}
		#endregion

		#endregion
	}
#endregion

#region ApplicationDetailLogCollection Class
	[System.Serializable()]
	public class ApplicationDetailLogCollection : ApplicationDetailLogCollectionBase, IApplicationDetailLogCollection
	{
		
		#region Factory Methods
		#region Constructors
		/// <summary>
		///	Constructor used for serialization
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		public ApplicationDetailLogCollection(SerializationInfo info, StreamingContext context) : base(info, context) {}

		/// <summary>
		///	Constructor
		/// </summary>
		public ApplicationDetailLogCollection() {}
		#endregion
		#endregion
	}
#endregion
}
