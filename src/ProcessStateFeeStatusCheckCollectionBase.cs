namespace Welririx.CDR.Project
{
	using System;
	using System.Runtime.Serialization;

	using Welririx.Core;
	using Welririx.Core.Business;
	using Welririx.Core.Data;



	/// <summary>
	/// Provides the object model to process the fee status check by state code.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class ProcessStateFeeStatusCheckCollectionBase : ComponentCollection, IProcessStateFeeStatusCheckCollectionBase
	{
		ProcessStateFeeStatusCheckBase.ProcessStateFeeStatusCheckBaseData _processStateFeeStatusCheckBaseData = new ProcessStateFeeStatusCheckBase.ProcessStateFeeStatusCheckBaseData();

		public ProcessStateFeeStatusCheckCollectionBase()
		{
			this.m_sTableName = @"PROJPROCSTATECHKFEE";
			this.KeyColumns.Add(new DBRef(@"PROJPROCSTATECHKFEE", @"APPROJPROCSTATECHKFEEKEY"));
			this.ParentLinkages.Add(new DBParentLinkage(@"APPROJPROCSTATECHKKEY", @"APPROJPROCSTATECHKKEY", @"PROJPROCSTATECHECK"));

			SetDefaultValues();
		}

		public ProcessStateFeeStatusCheckCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			this.m_sTableName = @"PROJPROCSTATECHKFEE";
			this.KeyColumns.Add(new DBRef(@"PROJPROCSTATECHKFEE", @"APPROJPROCSTATECHKFEEKEY"));
			this.ParentLinkages.Add(new DBParentLinkage(@"APPROJPROCSTATECHKKEY", @"APPROJPROCSTATECHKKEY", @"PROJPROCSTATECHECK"));

			SetDefaultValues();
		}

		/// <summary>
		/// Child moniker for this collection
		/// </summary>
		protected override string ChildMoniker
		{
			get
			{
				return @"Welririx.CDR.Project.ProcessStateFeeStatusCheck";
			}
		}

		/// <summary>
		/// This is of type System.Int32.
		/// </summary>
		/// <value>
		/// This field is mandatory.
		/// </value>
		public virtual int FeeType
		{
			get
			{
				if (CanAutoLoad("APPROJFEETYPEKEY"))
					LoadByKey();

				return _processStateFeeStatusCheckBaseData.APPROJFEETYPEKEY;
			}
			set
			{
				if (CanAutoLoad("APPROJFEETYPEKEY"))
					LoadByKey();

				bool bFiring = false;
				if (_processStateFeeStatusCheckBaseData.APPROJFEETYPEKEY != value)
				{
					_processStateFeeStatusCheckBaseData.SetDirty("APPROJFEETYPEKEY");
					bFiring = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_processStateFeeStatusCheckBaseData.SetNull("APPROJFEETYPEKEY");
					_processStateFeeStatusCheckBaseData.APPROJFEETYPEKEY = NullDefault.IntDefault;
					
				}
				else
				{
					_processStateFeeStatusCheckBaseData.SetNotNull("APPROJFEETYPEKEY");
					_processStateFeeStatusCheckBaseData.APPROJFEETYPEKEY = value;
				}
				if (bFiring)
					InternalOnPropertyChanged("APPROJFEETYPEKEY", _processStateFeeStatusCheckBaseData.APPROJFEETYPEKEY);
			}
		}

		/// <summary>
		/// This is of type System.Int32.
		/// </summary>
		/// <value>
		/// This field is mandatory.
		/// This field is primary key field.
		/// </value>
		public virtual int ProcessStateFeeStatusCheckKey
		{
			get
			{
				return _processStateFeeStatusCheckBaseData.APPROJPROCSTATECHKFEEKEY;
			}
			set
			{
				bool bFiring = false;
				bool bDirty = false;
				if (_processStateFeeStatusCheckBaseData.APPROJPROCSTATECHKFEEKEY != value)
				{
					_processStateFeeStatusCheckBaseData.SetDirty("APPROJPROCSTATECHKFEEKEY");
					bDirty = true;
					IsValid = false;
					IsLoaded = false;
					bFiring = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_processStateFeeStatusCheckBaseData.SetNull("APPROJPROCSTATECHKFEEKEY");
					_processStateFeeStatusCheckBaseData.APPROJPROCSTATECHKFEEKEY = NullDefault.IntDefault;
					
				}
				else
				{
					_processStateFeeStatusCheckBaseData.SetNotNull("APPROJPROCSTATECHKFEEKEY");
					_processStateFeeStatusCheckBaseData.APPROJPROCSTATECHKFEEKEY = value;
				}
				if (bFiring)
					NotifyParent();
				if (bDirty)
					InternalOnPropertyChanged("APPROJPROCSTATECHKFEEKEY", _processStateFeeStatusCheckBaseData.APPROJPROCSTATECHKFEEKEY);
			}
		}

		/// <summary>
		/// This is of type System.Int32.
		/// </summary>
		/// <value>
		/// This field is mandatory.
		/// </value>
		public virtual int ProcessStateStatusCheck
		{
			get
			{
				if (CanAutoLoad("APPROJPROCSTATECHKKEY"))
					LoadByKey();

				return _processStateFeeStatusCheckBaseData.APPROJPROCSTATECHKKEY;
			}
			set
			{
				if (CanAutoLoad("APPROJPROCSTATECHKKEY"))
					LoadByKey();

				bool bFiring = false;
				if (_processStateFeeStatusCheckBaseData.APPROJPROCSTATECHKKEY != value)
				{
					_processStateFeeStatusCheckBaseData.SetDirty("APPROJPROCSTATECHKKEY");
					bFiring = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_processStateFeeStatusCheckBaseData.SetNull("APPROJPROCSTATECHKKEY");
					_processStateFeeStatusCheckBaseData.APPROJPROCSTATECHKKEY = NullDefault.IntDefault;
					
				}
				else
				{
					_processStateFeeStatusCheckBaseData.SetNotNull("APPROJPROCSTATECHKKEY");
					_processStateFeeStatusCheckBaseData.APPROJPROCSTATECHKKEY = value;
				}
				if (bFiring)
					InternalOnPropertyChanged("APPROJPROCSTATECHKKEY", _processStateFeeStatusCheckBaseData.APPROJPROCSTATECHKKEY);
			}
		}

		/// <summary>
		/// License Name For Component
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return "CDR Project";
			}
		}

		/// <remarks>
		/// When a component stores its information somewhere other than its properties, for
		/// example in a datarow object or other object, then this method may be used to provide
		/// access to its underlying information.
		/// </remarks>
		[Core.Attributes.ClientVisibility(Core.Attributes.ClientVisibility.VisibilityLevel.ClientProperty)]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore
		{
			get
			{
				return _processStateFeeStatusCheckBaseData;
			}
		}

		/// <summary>
		/// Gets a data value for the given name.
		/// </summary>
		/// <param name="name">The data name to get.</param>
		/// <remarks>
		/// This method allows access to any components underlying raw DataStore.
		/// This method will raise an exception if the name is not known.
		/// 
		/// Fields are name canonical, so to reference the value PERMITKEY, you would pass
		/// in PermitKey as the value.  You can use underscores to access extended details,
		/// for example Permit["ADDRESS_GISLATITUDE"].
		/// </remarks>
		public override object GetDataValue(string name)
		{
			object oValue = null;

			switch (name.ToUpper())
			{
				case @"APPROJFEETYPEKEY":
					if (CanAutoLoad(name))
						LoadByKey();

					oValue = _processStateFeeStatusCheckBaseData.APPROJFEETYPEKEY;
					break;
				case @"APPROJPROCSTATECHKFEEKEY":
					oValue = _processStateFeeStatusCheckBaseData.APPROJPROCSTATECHKFEEKEY;
					break;
				case @"APPROJPROCSTATECHKKEY":
					if (CanAutoLoad(name))
						LoadByKey();

					oValue = _processStateFeeStatusCheckBaseData.APPROJPROCSTATECHKKEY;
					break;
				default:
					{
						oValue = base.GetDataValue(name);
						break;
					}
			}

			return oValue;
		}

		/// <summary>
		/// Returns the Database Schema Table.
		/// </summary>
		/// <param name="oTable">SchemaTable object ref.</param>
		/// <returns>A SchemaTable object.</returns>
		public static Core.Result GetSchemaTable(out SchemaTable oTable)
		{
			return ProcessStateFeeStatusCheckBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Returns the Database Schema Table.
		/// </summary>
		/// <param name="oTable">SchemaTable object ref.</param>
		/// <returns>A SchemaTable object.</returns>
		protected override Core.Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;

			return ProcessStateFeeStatusCheckBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Sets a data value for the given name.
		/// </summary>
		/// <param name="name">The data name to set.</param>
		/// <param name="value">The data value to set.</param>
		/// <returns>A success indicator.</returns>
		/// <remarks>
		/// This method allows access to any components underlying raw DataStore.
		/// This method will return an error if the name is not known or the value type is invalid.
		///
		/// Fields are name canonical, so to reference the value PERMITKEY, you would pass
		/// in PermitKey as the value.  You can use underscores to access extended details,
		/// for example Permit["ADDRESS_GISLATITUDE"].
		/// </remarks>
		public override Result SetDataValue(string name, object value)
		{
			Result oResult = Result.Success;
			switch (name.ToUpper())
			{
				case @"APPROJFEETYPEKEY":
					if (CanAutoLoad(name))
						LoadByKey();

					if (value is int)
					{
						if ((int)value != _processStateFeeStatusCheckBaseData.APPROJFEETYPEKEY)
						{
							_processStateFeeStatusCheckBaseData.SetDirty("APPROJFEETYPEKEY");
							_processStateFeeStatusCheckBaseData.APPROJFEETYPEKEY = (int)value;
							InternalOnPropertyChanged("APPROJFEETYPEKEY", _processStateFeeStatusCheckBaseData.APPROJFEETYPEKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_processStateFeeStatusCheckBaseData.SetNull("APPROJFEETYPEKEY");
						}
						else
						{
							_processStateFeeStatusCheckBaseData.SetNotNull("APPROJFEETYPEKEY");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Severe, this.LoadLocalString("Component_ErrorInvalidValue", new String[] {name, @"System.Int32", Convert.ToString(value)}));
					}
					break;
				case @"APPROJPROCSTATECHKFEEKEY":
					if (value is int)
					{
						if ((int)value != _processStateFeeStatusCheckBaseData.APPROJPROCSTATECHKFEEKEY)
						{
							_processStateFeeStatusCheckBaseData.SetDirty("APPROJPROCSTATECHKFEEKEY");
							IsValid = false;
							IsLoaded = false;
							_processStateFeeStatusCheckBaseData.APPROJPROCSTATECHKFEEKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("APPROJPROCSTATECHKFEEKEY", _processStateFeeStatusCheckBaseData.APPROJPROCSTATECHKFEEKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_processStateFeeStatusCheckBaseData.SetNull("APPROJPROCSTATECHKFEEKEY");
						}
						else
						{
							_processStateFeeStatusCheckBaseData.SetNotNull("APPROJPROCSTATECHKFEEKEY");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Severe, this.LoadLocalString("Component_ErrorInvalidValue", new String[] {name, @"System.Int32", Convert.ToString(value)}));
					}
					break;
				case @"APPROJPROCSTATECHKKEY":
					if (CanAutoLoad(name))
						LoadByKey();

					if (value is int)
					{
						if ((int)value != _processStateFeeStatusCheckBaseData.APPROJPROCSTATECHKKEY)
						{
							_processStateFeeStatusCheckBaseData.SetDirty("APPROJPROCSTATECHKKEY");
							_processStateFeeStatusCheckBaseData.APPROJPROCSTATECHKKEY = (int)value;
							InternalOnPropertyChanged("APPROJPROCSTATECHKKEY", _processStateFeeStatusCheckBaseData.APPROJPROCSTATECHKKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_processStateFeeStatusCheckBaseData.SetNull("APPROJPROCSTATECHKKEY");
						}
						else
						{
							_processStateFeeStatusCheckBaseData.SetNotNull("APPROJPROCSTATECHKKEY");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Severe, this.LoadLocalString("Component_ErrorInvalidValue", new String[] {name, @"System.Int32", Convert.ToString(value)}));
					}
					break;
				default:
					{
						oResult = base.SetDataValue(name, value);
						break;
					}
			}

			return oResult;
		}

		/// <summary>
		/// Sets the data values to reasonable defaults.
		/// </summary>
		public override void SetDefaultValues()
		{
			_processStateFeeStatusCheckBaseData.ADDBY = NullDefault.StringDefault;
			_processStateFeeStatusCheckBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_processStateFeeStatusCheckBaseData.APPROJFEETYPEKEY = NullDefault.IntDefault;
			_processStateFeeStatusCheckBaseData.APPROJPROCSTATECHKFEEKEY = NullDefault.IntDefault;
			_processStateFeeStatusCheckBaseData.APPROJPROCSTATECHKKEY = NullDefault.IntDefault;
			_processStateFeeStatusCheckBaseData.MODBY = NullDefault.StringDefault;
			_processStateFeeStatusCheckBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_processStateFeeStatusCheckBaseData.STAT = "A";

			base.SetDefaultValues();
		}
	}
}
