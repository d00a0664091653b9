using System;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR.Project
{
	[System.CodeDom.Compiler.GeneratedCode("Example Vendor Tools - Example Suite Rev 8.4.0.0", "8.4.0.0")]
	public abstract class FeeGroupBase : Welririx.Core.Business.ComponentCode , 
 IFeeGroupBase
	{
		/// <summary>
		/// A SchemaTable object that has the table name and a SchemaColumn for
		/// each of the properties, which can be used by the Infrastructure layer
		/// to store the information in the data repository.
		/// </summary>
		protected static SchemaTable m_SchemaTable;

		private FeeGroupBaseData _feeGroupBaseData = new FeeGroupBaseData();

		private static object m_SchemaTableSync = new object();

#region Standard Component Methods
//----------------------------------------------------------------------------
// Standard Methods
//----------------------------------------------------------------------------
		public FeeGroupBase ()
		{
			// Initialize the Component with the Table name, the Common ID, and all the Primary Key column names
			//
			Init ("PROJFEEGROUP", "FeeGroup", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			_componentCodeData = _feeGroupBaseData;
			SetDefaultValues();
		}

		/// <summary>
		/// deserialization ctor
		/// </summary>
		public FeeGroupBase (
			System.Runtime.Serialization.SerializationInfo info, 
			System.Runtime.Serialization.StreamingContext context) : base (info, context)
		{
			// Initialize the Component with the Table name, the Common ID, and all the Primary Key column names
			//
			Init ("PROJFEEGROUP", "FeeGroup", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			_componentCodeData = _feeGroupBaseData;
			SetDefaultValues();
		}


		/// <summary>
		/// Component is effective if its expiry date is greater than the current date or is NULL
		/// and its Effective Date is less the current date or Null.
		/// </summary>
		public override bool IsEffective
		{
			get
			{
				// See if there is an expire date and it's past...
				if (ExpireDate != NullDefault.DateTimeDefault && ExpireDate.Date < DateTime.Now.Date)
				{
					return false;
				}
				// See if there is an effective date and it's reached...
				if (EffectiveDate != NullDefault.DateTimeDefault)
				{
					return EffectiveDate.Date <= DateTime.Now.Date;
				}
				return true;
			}
		}

		public override string SystemLicense
		{
			get
			{
			return "CDR Project";
			}
		}

		[ClientVisibility( ClientVisibility.VisibilityLevel.VisibleForAllConsumers)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _feeGroupBaseData;
			}
		}

		/// <summary>
		/// Make sure all required properties are set
		/// </summary>
		/// <returns>Result that will be a success if all required properties
		/// are set for this component, or will contain error information if
		/// a required property is missing.</returns>
		protected override Result CheckAllRequired()
		{
			Result result = Result.Success;
			Result childRes = Result.Success;

			result = base.CheckAllRequired();
			return result;
		}

		/// <summary>
		/// Check that all required child collections are loaded, and that any FK relationship to another
		/// Component exist and are loaded
		/// </summary>
		/// <returns>Result that will be success if all aggregated children are loaded and exist in the database, or is
		/// error information if they do not.</returns>
		protected override Result CheckChildrenInDatabase()
		{
			Result result = Result.Success;
			Result returnResult = Result.Success;

			result = base.CheckChildrenInDatabase();
			return result;
		}

		/// <summary>
		/// Retrieve the value of the specified property by name
		/// </summary>
		public override object GetDataValue(string name)
		{
			object result = null;

			switch (name.ToUpper())
			{
				case "ADDBY":
				{
					if (this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					result = _feeGroupBaseData.ADDBY;
					break;
				}
				case "ADDDTTM":
				{
					if (this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					result = _feeGroupBaseData.ADDDTTM;
					break;
				}
				case "CODE":
				{
					result = _feeGroupBaseData.CODE;
					break;
				}
				case "DESCRIPT":
				{
					if (this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					result = _feeGroupBaseData.DESCRIPT;
					break;
				}
				case "EFFDATE":
				{
					if (this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					result = _feeGroupBaseData.EFFDATE;
					break;
				}
				case "EXPDATE":
				{
					if (this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					result = _feeGroupBaseData.EXPDATE;
					break;
				}
				case "MODBY":
				{
					if (this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					result = _feeGroupBaseData.MODBY;
					break;
				}
				case "MODDTTM":
				{
					if (this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					result = _feeGroupBaseData.MODDTTM;
					break;
				}
				default:
				{
					result = base.GetDataValue(name);
				}
				break;
			}

			return result;
		}

		/// <summary>
		/// Get a collection of all the FK relationships that this component has with other components
		/// </summary>
		/// <param name="oFKRelationships">The collection to populate</param>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result result = Result.Success;
			return result;
		}

		/// <summary>
		/// Get a SchemaTable object that represents the table for this object, which can be used by the Infrastructure layer for retieving and storing the values of each property
		/// </summary>
		/// <param name="oTable">The SchemaTable that results from this method call</param>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;
			SchemaColumn oField;

			if (m_SchemaTable == null)
			{
				// Serialize creation of schematable to prevent the slight chance that two instances of this component 
				// could try to assign the m_SchemaTable static variable simultaneously
				lock (m_SchemaTableSync)
				{
					// Test the condition again, since another instance of this component may have been loaded 
					// while we waited for our chance
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();

						oTable.Name = "PROJFEEGROUP";
						oTable.Owner = "CDR_Project";
						oTable.CommonID = "FeeGroup";
						oTable.ProductFamily = "CDR.Project";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.CDR.Project.FeeGroup";
						oTable.TableType = TableType.Dynamic | TableType.UserTable | TableType.ExtFile;

						// ADDBY
						oField = new SchemaColumn();
						oField.Name = "ADDBY";
						oField.CommonID = "AddedBy";
						oField.DataType = "V";
						oField.ParentObject = oTable;
						oField.Length = 30;
						oField.UseSearchOrder = 0;
						oField.ShowSearchOrder = 0;
						oField.DefaultValue = "";
						oField.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", oField);

						// ADDDTTM
						oField = new SchemaColumn();
						oField.Name = "ADDDTTM";
						oField.CommonID = "AddedDateTime";
						oField.DataType = "T";
						oField.ParentObject = oTable;
						oField.Length = 0;
						oField.UseSearchOrder = 0;
						oField.ShowSearchOrder = 0;
						oField.DefaultValue = "GETDATE()";
						oField.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", oField);

						// CODE
						oField = new SchemaColumn();
						oField.Name = "CODE";
						oField.CommonID = "Code";
						oField.DataType = "V";
						oField.ParentObject = oTable;
						oField.Length = 6;
						oField.UseSearchOrder = 1;
						oField.ShowSearchOrder = 1;
						oField.DefaultValue = "";
						oField.HasCheckConstraint = false;
						oField.Key = "PRIMARY";
						oTable.PrimaryKeyColl.Add("CODE");
						oTable.Columns.Add("CODE", oField);

						// DESCRIPT
						oField = new SchemaColumn();
						oField.Name = "DESCRIPT";
						oField.CommonID = "Description";
						oField.DataType = "V";
						oField.ParentObject = oTable;
						oField.Length = 300;
						oField.UseSearchOrder = 2;
						oField.ShowSearchOrder = 2;
						oField.DefaultValue = "";
						oField.HasCheckConstraint = false;
						oTable.Columns.Add("DESCRIPT", oField);

						// EFFDATE
						oField = new SchemaColumn();
						oField.Name = "EFFDATE";
						oField.CommonID = "EffectiveDate";
						oField.DataType = "T";
						oField.ParentObject = oTable;
						oField.Length = 0;
						oField.UseSearchOrder = 0;
						oField.ShowSearchOrder = 3;
						oField.DefaultValue = "";
						oField.HasCheckConstraint = false;
						oTable.Columns.Add("EFFDATE", oField);

						// EXPDATE
						oField = new SchemaColumn();
						oField.Name = "EXPDATE";
						oField.CommonID = "ExpireDate";
						oField.DataType = "T";
						oField.ParentObject = oTable;
						oField.Length = 0;
						oField.UseSearchOrder = 0;
						oField.ShowSearchOrder = 4;
						oField.DefaultValue = "";
						oField.HasCheckConstraint = false;
						oTable.Columns.Add("EXPDATE", oField);

						// MODBY
						oField = new SchemaColumn();
						oField.Name = "MODBY";
						oField.CommonID = "LastModifiedBy";
						oField.DataType = "V";
						oField.ParentObject = oTable;
						oField.Length = 30;
						oField.UseSearchOrder = 0;
						oField.ShowSearchOrder = 0;
						oField.DefaultValue = "";
						oField.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", oField);

						// MODDTTM
						oField = new SchemaColumn();
						oField.Name = "MODDTTM";
						oField.CommonID = "LastModifiedDateTime";
						oField.DataType = "T";
						oField.ParentObject = oTable;
						oField.Length = 0;
						oField.UseSearchOrder = 0;
						oField.ShowSearchOrder = 0;
						oField.DefaultValue = "";
						oField.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", oField);

						m_SchemaTable = oTable;
					}
				}
			}

			oTable = m_SchemaTable;
			return result;
		}

		/// <summary>
		/// Get the name of the database table that represents a child collection property with the specified FK CommonID
		/// </summary>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;
		}

		/// <summary>
		/// Get a SchemaTable object that represents the table for this object, which can be used by the Infrastructure layer for retieving and storing the values of each property
		/// </summary>
		/// <param name="oTable">The SchemaTable that results from this method call</param>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;
			oTable = null;
			result = GetSchemaTable(out oTable);
			if (result.IsSuccess)
			{
				// add or change the schema that all the current components need
				result = AppendParentClassColumnsToSchema(ref oTable);
			}
			return result;
		}


		/// <summary>
		/// Set the specified property to the value supplied
		/// </summary>
		/// <param name="name">The name of the property to set</param>
		/// <param name="value">The value to set to the property</param>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			switch (name.ToUpper())
			{
				case "ADDBY":
				{
					if (this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.String)
					{
						if ((value as System.String) != _feeGroupBaseData.ADDBY)
						{
							_feeGroupBaseData.SetDirty("ADDBY");
							_feeGroupBaseData.ADDBY = (System.String) value;
							this.InternalOnPropertyChanged("ADDBY", _feeGroupBaseData.ADDBY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
							_feeGroupBaseData.SetNull("ADDBY");
						else
							_feeGroupBaseData.SetNotNull("ADDBY");
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name , "System.String", Convert.ToString(value)} ));
					}
					break;
				}
				case "ADDDTTM":
				{
					if (this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.DateTime)
					{
						if ((DateTime) value != _feeGroupBaseData.ADDDTTM)
						{
							_feeGroupBaseData.SetDirty("ADDDTTM");
							_feeGroupBaseData.ADDDTTM = (System.DateTime) value;
							this.InternalOnPropertyChanged("ADDDTTM", _feeGroupBaseData.ADDDTTM);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
							_feeGroupBaseData.SetNull("ADDDTTM");
						else
							_feeGroupBaseData.SetNotNull("ADDDTTM");
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name , "System.DateTime", Convert.ToString(value)} ));
					}
					break;
				}
				case "CODE":
				{
					if (value is System.String)
					{
						if ((value as System.String) != _feeGroupBaseData.CODE)
						{
							_feeGroupBaseData.SetDirty("CODE");
							IsValid = false;
							IsLoaded = false;
							_feeGroupBaseData.CODE = (System.String) value;
							NotifyParent();
							this.InternalOnPropertyChanged("CODE", _feeGroupBaseData.CODE);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
							_feeGroupBaseData.SetNull("CODE");
						else
							_feeGroupBaseData.SetNotNull("CODE");
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name , "System.String", Convert.ToString(value)} ));
					}
					break;
				}
				case "DESCRIPT":
				{
					if (this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.String)
					{
						if ((value as System.String) != _feeGroupBaseData.DESCRIPT)
						{
							_feeGroupBaseData.SetDirty("DESCRIPT");
							_feeGroupBaseData.DESCRIPT = (System.String) value;
							this.InternalOnPropertyChanged("DESCRIPT", _feeGroupBaseData.DESCRIPT);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
							_feeGroupBaseData.SetNull("DESCRIPT");
						else
							_feeGroupBaseData.SetNotNull("DESCRIPT");
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name , "System.String", Convert.ToString(value)} ));
					}
					break;
				}
				case "EFFDATE":
				{
					if (this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.DateTime)
					{
						if ((DateTime) value != _feeGroupBaseData.EFFDATE)
						{
							_feeGroupBaseData.SetDirty("EFFDATE");
							_feeGroupBaseData.EFFDATE = (System.DateTime) value;
							this.InternalOnPropertyChanged("EFFDATE", _feeGroupBaseData.EFFDATE);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
							_feeGroupBaseData.SetNull("EFFDATE");
						else
							_feeGroupBaseData.SetNotNull("EFFDATE");
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name , "System.DateTime", Convert.ToString(value)} ));
					}
					break;
				}
				case "EXPDATE":
				{
					if (this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.DateTime)
					{
						if ((DateTime) value != _feeGroupBaseData.EXPDATE)
						{
							_feeGroupBaseData.SetDirty("EXPDATE");
							_feeGroupBaseData.EXPDATE = (System.DateTime) value;
							this.InternalOnPropertyChanged("EXPDATE", _feeGroupBaseData.EXPDATE);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
							_feeGroupBaseData.SetNull("EXPDATE");
						else
							_feeGroupBaseData.SetNotNull("EXPDATE");
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name , "System.DateTime", Convert.ToString(value)} ));
					}
					break;
				}
				case "MODBY":
				{
					if (this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.String)
					{
						if ((value as System.String) != _feeGroupBaseData.MODBY)
						{
							_feeGroupBaseData.SetDirty("MODBY");
							_feeGroupBaseData.MODBY = (System.String) value;
							this.InternalOnPropertyChanged("MODBY", _feeGroupBaseData.MODBY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
							_feeGroupBaseData.SetNull("MODBY");
						else
							_feeGroupBaseData.SetNotNull("MODBY");
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name , "System.String", Convert.ToString(value)} ));
					}
					break;
				}
				case "MODDTTM":
				{
					if (this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.DateTime)
					{
						if ((DateTime) value != _feeGroupBaseData.MODDTTM)
						{
							_feeGroupBaseData.SetDirty("MODDTTM");
							_feeGroupBaseData.MODDTTM = (System.DateTime) value;
							this.InternalOnPropertyChanged("MODDTTM", _feeGroupBaseData.MODDTTM);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
							_feeGroupBaseData.SetNull("MODDTTM");
						else
							_feeGroupBaseData.SetNotNull("MODDTTM");
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name , "System.DateTime", Convert.ToString(value)} ));
					}
					break;
				}
				default:
				{
					result = base.SetDataValue(name, value);
				}
				break;
			}
			return result;
		}

		/// <summary>
		/// Sets the Component properties to the default value as specified in the schema
		/// </summary>
		public override void SetDefaultValues()
		{
			_feeGroupBaseData.ADDBY = NullDefault.StringDefault;
			_feeGroupBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_feeGroupBaseData.CODE = NullDefault.StringDefault;
			_feeGroupBaseData.DESCRIPT = NullDefault.StringDefault;
			_feeGroupBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_feeGroupBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_feeGroupBaseData.MODBY = NullDefault.StringDefault;
			_feeGroupBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}
#endregion
		/// <summary>
		/// Contains the values of the component to make up an Imemento, for use by the Memento class.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("Example Vendor Tools - Example Suite Rev 8.4.0.0", "8.4.0.0")]
		[Serializable()]
		public class FeeGroupBaseData : Welririx.Core.Business.ComponentCodeData<FeeGroupBaseData>, Welririx.Core.Business.IComponentCodeData
		{
			public FeeGroupBaseData() : base(8)
			{
			}

			public override int GetColumnIndex(string name)
			{
				int index = -1;

				switch (name.ToUpper())
				{
					case "ADDBY":
					{
						index = 0;
						break;
					}
					case "ADDDTTM":
					{
						index = 1;
						break;
					}
					case "CODE":
					{
						index = 2;
						break;
					}
					case "DESCRIPT":
					{
						index = 3;
						break;
					}
					case "EFFDATE":
					{
						index = 4;
						break;
					}
					case "EXPDATE":
					{
						index = 5;
						break;
					}
					case "MODBY":
					{
						index = 6;
						break;
					}
					case "MODDTTM":
					{
						index = 7;
						break;
					}
				}
				return index;
			}
			#region Protected Methods

			protected override void Copy(FeeGroupBaseData from, FeeGroupBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.CODE = from.CODE;
				to.DESCRIPT = from.DESCRIPT;
				to.EFFDATE = from.EFFDATE;
				to.EXPDATE = from.EXPDATE;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
			}
			#endregion
			#region IComponentCodeData Members

			DateTime IComponentCodeData.ADDDTTM
			{
				get { return ADDDTTM; }
				set { ADDDTTM = value; }
			}

			string IComponentCodeData.ADDBY
			{
				get { return ADDBY; }
				set { ADDBY = value; }
			}

			string IComponentCodeData.MODBY
			{
				get { return MODBY; }
				set { MODBY = value; }
			}

			DateTime IComponentCodeData.MODDTTM
			{
				get { return MODDTTM; }
				set { MODDTTM = value; }
			}

			#endregion
			#region IComponentCodeData Members

			DateTime IComponentCodeData.EFFDATE
			{
				get
				{
					return this.EFFDATE;
				}
				set
				{
					this.EFFDATE = value;
				}
			}

			DateTime IComponentCodeData.EXPDATE
			{
				get
				{
					return this.EXPDATE;
				}
				set
				{
					this.EXPDATE = value;
				}
			}

			string IComponentCodeData.CODE
			{
				get
				{
					return this.CODE;
				}
				set
				{
					this.CODE = value;
				}
			}

			string IComponentCodeData.DESCRIPT
			{
				get
				{
					return this.DESCRIPT;
				}
				set
				{
					this.DESCRIPT = value;
				}
			}

			#endregion
		} // class FeeGroupBaseData
	}// FeeGroupBase
}
