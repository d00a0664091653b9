using System;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.Business;


namespace Welririx.CDR.Project
{
	/// <summary>
	/// Base Class EstimatedValuation data object for the EstimatedValuation collection .
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class EstimatedValuationCollectionBase : ComponentCollection, IEstimatedValuationCollectionBase
	{
		#region Member Variables

		private EstimatedValuationBase.EstimatedValuationBaseData _estimatedValuationBaseData = new EstimatedValuationBase.EstimatedValuationBaseData();
		#endregion // End of Member Variables

		#region Constructors

		public EstimatedValuationCollectionBase() : base()
		{
			m_sTableName = "PROJESTVLTN";

			this.KeyColumns.Add(new DBRef(m_sTableName, "PROJESTVLTNKEY"));
			SetDefaultValues();
		}

		public EstimatedValuationCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "PROJESTVLTN";

			this.KeyColumns.Add(new DBRef(m_sTableName, "PROJESTVLTNKEY"));
			SetDefaultValues();
		}

		#endregion // End of Constructors

		#region Public Properties
		
		/// <summary>
		/// A <see cref="string"/> representing the name of the class that should be used when the collection code generation
		/// creates temporary data components that it uses internally.
		/// </summary>
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.CDR.Project.EstimatedValuation";
			}
		}
		// int -- RequiredProperty Application Type
		public virtual int ApplicationType
		{
			get
			{
				if (CanAutoLoad("APPROJDEFNKEY")) //CUSTOM CODE ADDED - MUST BE OUTSIDE CODEGEN REGIONS
				{
					this.LoadByKey();
				}

				return _estimatedValuationBaseData.APPROJDEFNKEY;
			}
			set
			{
				if (CanAutoLoad("APPROJDEFNKEY")) //CUSTOM CODE ADDED - MUST BE OUTSIDE CODEGEN REGIONS
				{
					this.LoadByKey();
				}

				bool bChanged = false;
				if (_estimatedValuationBaseData.APPROJDEFNKEY != value)
				{
					_estimatedValuationBaseData.SetDirty("APPROJDEFNKEY");
					bChanged = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_estimatedValuationBaseData.SetNull("APPROJDEFNKEY");
					_estimatedValuationBaseData.APPROJDEFNKEY = NullDefault.IntDefault;
				}
				else
				{
					_estimatedValuationBaseData.SetNotNull("APPROJDEFNKEY");
					_estimatedValuationBaseData.APPROJDEFNKEY = value;
				}

				if (bChanged)
				{
					InternalOnPropertyChanged("APPROJDEFNKEY", _estimatedValuationBaseData.APPROJDEFNKEY);
				}
			}
		}
		// int -- RequiredProperty EstimatedValuationKey
		public virtual int EstimatedValuationKey
		{
			get
			{
				return _estimatedValuationBaseData.PROJESTVLTNKEY;
			}
			set
			{
				bool bChanged = false;
				bool bPropertyChanged = false;
				if (_estimatedValuationBaseData.PROJESTVLTNKEY != value)
				{
					_estimatedValuationBaseData.SetDirty("PROJESTVLTNKEY");
					bPropertyChanged = true;
					IsValid = false;
					IsLoaded = false;
					bChanged = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_estimatedValuationBaseData.SetNull("PROJESTVLTNKEY");
					_estimatedValuationBaseData.PROJESTVLTNKEY = NullDefault.IntDefault;
				}
				else
				{
					_estimatedValuationBaseData.SetNotNull("PROJESTVLTNKEY");
					_estimatedValuationBaseData.PROJESTVLTNKEY = value;
				}

				if (bChanged)
				{
					NotifyParent();
				}

				if (bPropertyChanged)
				{
					InternalOnPropertyChanged("PROJESTVLTNKEY", _estimatedValuationBaseData.PROJESTVLTNKEY);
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
		[ClientVisibility(ClientVisibility.VisibilityLevel.PackageScope)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _estimatedValuationBaseData;
			}
		}
		#endregion // End of Public Properties

		#region Public Methods

		/// <summary>
		/// Generic get data method.
		/// </summary>
		/// <param name="name">Property name</param>
		/// <returns>Property value</returns>
		/// <remarks>
		/// If property does not exist in the data store, the UnderlyingDataStore is checked.
		/// <seealso cref="Welririx.Core.Business.IComponent.UnderlyingDataStore"/>
		/// If there is no underlying datastore... null is returned.
		/// </remarks>
		public override object GetDataValue(string name)
		{
			object oRet = null;
			switch(name.ToUpper())
			{
			case "APPROJDEFNKEY":
				if (CanAutoLoad(name)) //CUSTOM CODE ADDED - MUST BE OUTSIDE CODEGEN REGIONS
				{
					this.LoadByKey();
				}
				oRet = _estimatedValuationBaseData.APPROJDEFNKEY;
				 break;

			case "PROJESTVLTNKEY":
				oRet = _estimatedValuationBaseData.PROJESTVLTNKEY;
				 break;


			default:
				oRet = base.GetDataValue(name);
				break;
			}

			return oRet;
		}

		/// <summary>
		/// This method returns an empty EstimatedValuationSchemaTable.  This table is used for generic query results.
		/// </summary>
		/// <returns><see cref="Welririx.Core.Data.SchemaTable"/></returns>
		/// <param name="oTable">Out - <see cref="Welririx.Core.Data.SchemaTable"/> SchemaTable based on table <strong>PROJESTVLTN</strong> in the Welririx database.</param>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return EstimatedValuationBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Service method that should be overridden in derived classes to avoid reflection performance impact.
		/// </summary>
		/// <param name="oTable">Out - an empty <see cref="Welririx.Core.Data.SchemaTable"/> object for the data component.</param>
		/// <remarks>
		/// Internal use only.  Returns a <see cref="Welririx.Core.Data.SchemaTable"/> object that defines the table schema 
		/// for the data component.
		/// </remarks>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return EstimatedValuationBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Generic set data method.
		/// </summary>
		/// <param name="name">Property name</param>
		/// <param name="value">Property value</param>
		/// <returns><see cref="Welririx.Core.Result"/> object - Success or Failure</returns>
		/// <remarks>
		/// If property does not exist in the data store, the UnderlyingDataStore is checked.
		/// <seealso cref="Welririx.Core.Business.IComponent.UnderlyingDataStore"/>
		/// If there is no underlying datastore... an Error Result is returned.
		/// </remarks>
		public override Result SetDataValue(string name, object value)
		{
			Result eError = Result.Success;

			switch(name.ToUpper())
			{
			case "APPROJDEFNKEY":
				if (CanAutoLoad(name)) //CUSTOM CODE ADDED - MUST BE OUTSIDE CODEGEN REGIONS
				{
					this.LoadByKey();
				}
				if (value is int)
				{
					if ((int)value != _estimatedValuationBaseData.APPROJDEFNKEY)
					{
						_estimatedValuationBaseData.SetDirty("APPROJDEFNKEY");
						_estimatedValuationBaseData.APPROJDEFNKEY = (int)value;
						InternalOnPropertyChanged("APPROJDEFNKEY", _estimatedValuationBaseData.APPROJDEFNKEY);
					}
					
					if (Component.IsEmptyValue(value))
					{
						_estimatedValuationBaseData.SetNull("APPROJDEFNKEY");
					}
					else
					{
						_estimatedValuationBaseData.SetNotNull("APPROJDEFNKEY");
					}
				}
				else
				{
					eError = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
				}
				 break;

			case "PROJESTVLTNKEY":
				if (value is int)
				{
					if ((int)value != _estimatedValuationBaseData.PROJESTVLTNKEY)
					{
						_estimatedValuationBaseData.SetDirty("PROJESTVLTNKEY");
						IsValid = false;
						IsLoaded = false;
					
						_estimatedValuationBaseData.PROJESTVLTNKEY = (int)value;
						NotifyParent();
						InternalOnPropertyChanged("PROJESTVLTNKEY", _estimatedValuationBaseData.PROJESTVLTNKEY);
					}
					
					if (Component.IsEmptyValue(value))
					{
						_estimatedValuationBaseData.SetNull("PROJESTVLTNKEY");
					}
					else
					{
						_estimatedValuationBaseData.SetNotNull("PROJESTVLTNKEY");
					}
				}
				else
				{
					eError = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
				}
				 break;


			default:
				eError = base.SetDataValue(name, value);
				break;
			}
			return eError;
		}

		/// <summary>
		/// Sets all properties to defaults.
		/// </summary>
		public override void SetDefaultValues()
		{
			_estimatedValuationBaseData.ADDBY = NullDefault.StringDefault;
			_estimatedValuationBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_estimatedValuationBaseData.APPROJDEFNKEY = NullDefault.IntDefault;
			_estimatedValuationBaseData.BLDGAREA = NullDefault.DoubleDefault;
			_estimatedValuationBaseData.CALCVLTN = NullDefault.DecimalDefault;
			_estimatedValuationBaseData.COMMENTS = NullDefault.StringDefault;
			_estimatedValuationBaseData.DECLAREDVLTN = NullDefault.DecimalDefault;
			_estimatedValuationBaseData.MODBY = NullDefault.StringDefault;
			_estimatedValuationBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_estimatedValuationBaseData.NAME = NullDefault.StringDefault;
			_estimatedValuationBaseData.PROJESTVLTNKEY = NullDefault.IntDefault;
			base.SetDefaultValues();
		}
		#endregion // End of Public Methods

	}
}
