namespace Welririx.CDR.Project
{
	using System;
	using System.CodeDom.Compiler;
	using System.Runtime.Serialization;

	using Welririx.Core;
	using Welririx.Core.Attributes;
	using Welririx.Core.Business;
	using Welririx.Core.Data;

	/// <summary>
	/// This class represents a collection of EstimatedValuationDetailBase objects
	/// </summary>
	[GeneratedCode("Example Vendor - Public Sector Suite Rev 8.4.0.0", "8.4.0.0")]
	public class EstimatedValuationDetailCollectionBase : ComponentCollection, IEstimatedValuationDetailCollectionBase
	{
		private EstimatedValuationDetailBase.EstimatedValuationDetailBaseData _estimatedValuationDetailBaseData = new EstimatedValuationDetailBase.EstimatedValuationDetailBaseData();

		/// <summary>
		/// Creates a new instance of the EstimatedValuationDetailCollectionBase class.
		/// </summary>
		public EstimatedValuationDetailCollectionBase()
		{
			m_sTableName = "PROJESTVLTNDTL";
			KeyColumns.Add(new DBRef(m_sTableName, "PROJESTVLTNDTLKEY"));
			ParentLinkages.Add( new DBParentLinkage( "PROJESTVLTNKEY", "PROJESTVLTNKEY", "PROJESTVLTN"));

			SetDefaultValues();
		}

		/// <summary>
		/// Deserializing constructor for the EstimatedValuationDetailCollectionBase class.
		/// </summary>
		/// <param name="info">Serialization information</param>
		/// <param name="context">Streaming context</param>
		public EstimatedValuationDetailCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "PROJESTVLTNDTL";
			KeyColumns.Add(new DBRef(m_sTableName, "PROJESTVLTNDTLKEY"));
			ParentLinkages.Add( new DBParentLinkage( "PROJESTVLTNKEY", "PROJESTVLTNKEY", "PROJESTVLTN"));

			SetDefaultValues();
		}

		/// <summary>
		/// Gets the element's moniker
		/// </summary>
		protected override string ChildMoniker
		{
			get { return "Welririx.CDR.Project.EstimatedValuationDetail"; }
		}

		#region Simple Properties

		/// <summary>
		/// Gets or sets EstimatedValuation.
		/// </summary>
		/// <value></value>
		public virtual int EstimatedValuation
		{
			get
			{
				if (CanAutoLoad( "PROJESTVLTNKEY" ))
					LoadByKey();

				return _estimatedValuationDetailBaseData.PROJESTVLTNKEY;
			}
			set
			{
				if (CanAutoLoad( "PROJESTVLTNKEY" ))
					LoadByKey();

				bool bOldVal = false;
	
				if (_estimatedValuationDetailBaseData.PROJESTVLTNKEY != value)
				{
					_estimatedValuationDetailBaseData.SetDirty("PROJESTVLTNKEY");
					bOldVal = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_estimatedValuationDetailBaseData.SetNull("PROJESTVLTNKEY");
					_estimatedValuationDetailBaseData.PROJESTVLTNKEY = NullDefault.IntDefault;
				}
				else
				{
					_estimatedValuationDetailBaseData.SetNotNull("PROJESTVLTNKEY");
					_estimatedValuationDetailBaseData.PROJESTVLTNKEY = value;
				}

				if (bOldVal)
				{
					this.InternalOnPropertyChanged("PROJESTVLTNKEY", _estimatedValuationDetailBaseData.PROJESTVLTNKEY);
				}
			}
		}

		/// <summary>
		/// Gets or sets EstimatedValuationDetailKey.
		/// </summary>
		/// <value></value>
		public virtual int EstimatedValuationDetailKey
		{
			get
			{
				return _estimatedValuationDetailBaseData.PROJESTVLTNDTLKEY;
			}
			set
			{
				bool bOldVal = false;
				bool bDbFireEvent = false;
	
				if (_estimatedValuationDetailBaseData.PROJESTVLTNDTLKEY != value)
				{
					_estimatedValuationDetailBaseData.SetDirty("PROJESTVLTNDTLKEY");
					bDbFireEvent = true;

					IsValid = false;
					IsLoaded = false;
					bOldVal = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_estimatedValuationDetailBaseData.SetNull("PROJESTVLTNDTLKEY");
					_estimatedValuationDetailBaseData.PROJESTVLTNDTLKEY = NullDefault.IntDefault;
				}
				else
				{
					_estimatedValuationDetailBaseData.SetNotNull("PROJESTVLTNDTLKEY");
					_estimatedValuationDetailBaseData.PROJESTVLTNDTLKEY = value;
				}

				if (bOldVal)
				{
					NotifyParent();
				}

				if (bDbFireEvent)
				{
					this.InternalOnPropertyChanged("PROJESTVLTNDTLKEY", _estimatedValuationDetailBaseData.PROJESTVLTNDTLKEY);
				}
			}
		}

		/// <summary>
		/// Gets or sets ValuationSetup.
		/// </summary>
		/// <value></value>
		public virtual int ValuationSetup
		{
			get
			{
				if (CanAutoLoad( "SUVLTNKEY" ))
					LoadByKey();

				return _estimatedValuationDetailBaseData.SUVLTNKEY;
			}
			set
			{
				if (CanAutoLoad( "SUVLTNKEY" ))
					LoadByKey();

				bool bOldVal = false;
	
				if (_estimatedValuationDetailBaseData.SUVLTNKEY != value)
				{
					_estimatedValuationDetailBaseData.SetDirty("SUVLTNKEY");
					bOldVal = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_estimatedValuationDetailBaseData.SetNull("SUVLTNKEY");
					_estimatedValuationDetailBaseData.SUVLTNKEY = NullDefault.IntDefault;
				}
				else
				{
					_estimatedValuationDetailBaseData.SetNotNull("SUVLTNKEY");
					_estimatedValuationDetailBaseData.SUVLTNKEY = value;
				}

				if (bOldVal)
				{
					this.InternalOnPropertyChanged("SUVLTNKEY", _estimatedValuationDetailBaseData.SUVLTNKEY);
				}
			}
		}
		#endregion

		#region Structural
		/// <summary>
		/// Gets the property system license. 
		/// </summary>
		/// <value></value>
		public override string SystemLicense
		{
			get { return "CDR Project";}
		}

		/// <summary>
		/// UnderlyingDataStore property. 
		/// </summary>
		/// <value></value>
		[ClientVisibility(ClientVisibility.VisibilityLevel.IS_VISIBLE)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return this._estimatedValuationDetailBaseData;
			}
		}
		#endregion
		/// <summary>
		/// Returns a the value of a data element as an Object.
		/// </summary>
		/// <param name="name">The name of the property or column to look for.</param>
		/// <returns>An object corresponding to the value of <i>name</i>.</returns>
		/// <remarks>Name supports the following notations:
		/// Foo - looks for a property or column called Foo.
		/// Foo.Bar - looks for Foo in the current component, returning the child object if it
		///           is found, otherwise null.  Bar is sent to the child component's
		///           GetDataValue() for processing.  If Foo is a collection, Item[0]
		///           is the implicitly accessed instance.
		/// Foo[1].Bar - looks for Foo in the current component, accessing item 1 for the
		///              collection.  If it is found, Bar is sent to the indicated child
		///              component for processing.  If Foo is not a collection,
		///              an exception is thrown.
		/// </remarks>
		public override object GetDataValue(string name)
		{
			object value = null;
			switch (name.ToUpper())
			{
				case "PROJESTVLTNDTLKEY":
					value = _estimatedValuationDetailBaseData.PROJESTVLTNDTLKEY;
					break;
				case "PROJESTVLTNKEY":
					if (CanAutoLoad(name))
						LoadByKey();
					value = _estimatedValuationDetailBaseData.PROJESTVLTNKEY;
					break;
				case "SUVLTNKEY":
					if (CanAutoLoad(name))
						LoadByKey();
					value = _estimatedValuationDetailBaseData.SUVLTNKEY;
					break;
				default:
					value = base.GetDataValue(name);
					break;
			}
			return value;
		}

		/// <summary>
		/// Gets a SchemaTable.
		/// </summary>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return EstimatedValuationDetailBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Gets a SchemaTable.
		/// </summary>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return EstimatedValuationDetailBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Sets a data element to the specified value.
		/// </summary>
		/// <param name="name">The name of the property or column to look for.</param>
		/// <param name="value">The value to set</param>
		/// <returns>A Result property indicating success or failure</returns>
		/// <remarks>Name supports the following notations:
		/// Foo - looks for a property or column called Foo.
		/// Foo.Bar - looks for Foo in the current component, invoking SetDataValue on the child component if it is found, otherwise null.  Bar is sent to the child component's SetDataValue() for processing.  If Foo is a collection, Item[0] is the implicitly accessed instance.
		/// Foo[1].Bar - looks for Foo in the current component, accessing item 1 for the collection.  If it is found, Bar is sent to the indicated child
		///              component for processing.  If Foo is not a collection, an exception is thrown.
		///</remarks>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			switch (name.ToUpper())
			{
				case "PROJESTVLTNDTLKEY":
					if (value is Int32)
					{
						if ((int)value != _estimatedValuationDetailBaseData.PROJESTVLTNDTLKEY)
						{
							_estimatedValuationDetailBaseData.SetDirty("PROJESTVLTNDTLKEY");
							IsValid = false;
							IsLoaded = false;
							_estimatedValuationDetailBaseData.PROJESTVLTNDTLKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("PROJESTVLTNDTLKEY", _estimatedValuationDetailBaseData.PROJESTVLTNDTLKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_estimatedValuationDetailBaseData.SetNull("PROJESTVLTNDTLKEY");
						}
						else
						{
							_estimatedValuationDetailBaseData.SetNotNull("PROJESTVLTNDTLKEY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "PROJESTVLTNKEY":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is Int32)
					{
						if ((int)value != _estimatedValuationDetailBaseData.PROJESTVLTNKEY)
						{
							_estimatedValuationDetailBaseData.SetDirty("PROJESTVLTNKEY");
							_estimatedValuationDetailBaseData.PROJESTVLTNKEY = (int)value;
							InternalOnPropertyChanged("PROJESTVLTNKEY", _estimatedValuationDetailBaseData.PROJESTVLTNKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_estimatedValuationDetailBaseData.SetNull("PROJESTVLTNKEY");
						}
						else
						{
							_estimatedValuationDetailBaseData.SetNotNull("PROJESTVLTNKEY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "SUVLTNKEY":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is Int32)
					{
						if ((int)value != _estimatedValuationDetailBaseData.SUVLTNKEY)
						{
							_estimatedValuationDetailBaseData.SetDirty("SUVLTNKEY");
							_estimatedValuationDetailBaseData.SUVLTNKEY = (int)value;
							InternalOnPropertyChanged("SUVLTNKEY", _estimatedValuationDetailBaseData.SUVLTNKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_estimatedValuationDetailBaseData.SetNull("SUVLTNKEY");
						}
						else
						{
							_estimatedValuationDetailBaseData.SetNotNull("SUVLTNKEY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				default:
					result = base.SetDataValue(name, value);
					break;
			}
			return result;
		}

		/// <summary>
		/// Sets the default values.
		/// </summary>
		public override void SetDefaultValues()
		{
			_estimatedValuationDetailBaseData.ADDBY = NullDefault.StringDefault;
			_estimatedValuationDetailBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_estimatedValuationDetailBaseData.BLDGAREA = NullDefault.DoubleDefault;
			_estimatedValuationDetailBaseData.CALCVLTN = NullDefault.DecimalDefault;
			_estimatedValuationDetailBaseData.COMMENTS = NullDefault.StringDefault;
			_estimatedValuationDetailBaseData.DESCRIPT = NullDefault.StringDefault;
			_estimatedValuationDetailBaseData.MODBY = NullDefault.StringDefault;
			_estimatedValuationDetailBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_estimatedValuationDetailBaseData.PROJESTVLTNDTLKEY = NullDefault.IntDefault;
			_estimatedValuationDetailBaseData.PROJESTVLTNKEY = NullDefault.IntDefault;
			_estimatedValuationDetailBaseData.SUVLTNKEY = NullDefault.IntDefault;

			base.SetDefaultValues();
		}
	}
}
