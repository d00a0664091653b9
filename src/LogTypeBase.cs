using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Attributes;


namespace Welririx.CDR.Project
{



/// <summary>
///  Base class for Object <c>LogType</c> that represents a record 
///  in the <c>PROJLOGTYPE</c> table in the database.
/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]


	public abstract class LogTypeBase : ComponentCode,ILogTypeBase
	{
		

		/// <summary>
		/// Called when a new instance of class <see cref="LogTypeBase"/> is created. 
		/// </summary>
		public LogTypeBase(): base()
		{
			this.Init("PROJLOGTYPE", "LogType", "CODE", "DESCRIPT","EFFDATE", "EXPDATE");
		
			_componentCodeData = _logTypeBaseData;
			this.SetDefaultValues();
		}

		/// <summary>
		/// Instantiate the component using serialized data (deserialize)
		/// </summary>
		public LogTypeBase(SerializationInfo info, StreamingContext context) :base(info,context)
		{
			this.Init("PROJLOGTYPE", "LogType", "CODE", "DESCRIPT","EFFDATE", "EXPDATE");
			_componentCodeData = _logTypeBaseData;
			this.SetDefaultValues();
		}
		
		/// <summary>
		/// Gets whether the component is effective today.
		/// </summary>
		public override bool  IsEffective
		{
			get 
			{
				if ((this.ExpireDate != NullDefault.DateTimeDefault) && (this.ExpireDate.Date < System.DateTime.Now.Date)) return false;
				
				if (this.EffectiveDate != NullDefault.DateTimeDefault) return (this.EffectiveDate.Date <= System.DateTime.Now.Date);
				return true;
			} 
		}
		
		/// <summary>
		/// System License that this component belongs to
		/// </summary>
		public override string SystemLicense
		{
			get 
			{
				return "CDR Project";
			}
		}

		/// <summary>
		/// Data Access Object - Exposing the object's internal representation within a database
		/// </summary>
		///  <seealso cref="Welririx.Core.Business.IComponentData">Welririx.Core.Business.IComponentData</seealso>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Custom)]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore
		{
			get
			{
				return _logTypeBaseData;
			}
		}

		

		#region Specailized Data Storage Methods
		/// <summary>
		/// The cached schema table.
		/// </summary>
		protected static Welririx.Core.Data.SchemaTable m_SchemaTable;

        private static object m_SchemaTableSync = new Object();
		#endregion

		#region Methods

		/// <summary>
		/// Check for the presense of values for the required fields. 
		/// </summary>
		/// <seealso cref="Welririx.Core.Result">Welririx.Core.Result</seealso>
		protected override Result CheckAllRequired()
		{
			Result myResult = Result.Success;			
			Result tmpResult = Result.Success;

			myResult = base.CheckAllRequired();			
			return myResult;
		}


		/// <summary>
		/// Checking and validation of the child components against the database and with the business rules.
		/// </summary>
		/// <returns>A validation result</returns>
		protected override Result CheckChildrenInDatabase()
		{
			Result myResult = Result.Success;			
			Result result = Result.Success;
			
			myResult = base.CheckChildrenInDatabase();			
			return myResult;
		}
		
		/// <summary>
		/// Gets the table name of the child collection with the given common ID.
		/// </summary>
		/// <param name="sFKCommonID">The common ID of the child collection.</param>
		/// <returns>The table name, or null if there is none.</returns>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			switch(sFKCommonID)
			{
				default:
					break;
			}
			return null;
		}
			
		
		/// <summary>
		/// Gets the schema table object.
		/// </summary>
		/// <param name="oTable">The table object that will be returned.</param>
		/// <returns>Success if all goes well, another type of result if failure.</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result myResult = Result.Success;
			
			if (m_SchemaTable == null)
			{
				lock(m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						
						oTable.Name = "PROJLOGTYPE";
						oTable.Owner = "CDR_Project";
						oTable.CommonID = "LogType";
						oTable.ProductFamily = "CDR.Project";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.CDR.Project.LogType";
						oTable.TableType = (Welririx.Core.Data.TableType)67;
					
						
						SchemaColumn oSchemaColumn;
						
						// 
						// Create the ADDBY Column
						// 
						oSchemaColumn = new SchemaColumn();
						
						oSchemaColumn.Name = "ADDBY";
						oSchemaColumn.CommonID = "AddedBy";
						oSchemaColumn.DataType = "V";
						oSchemaColumn.ParentObject = oTable;
						oSchemaColumn.Length = 30;
						oSchemaColumn.UseSearchOrder = 0;
						oSchemaColumn.ShowSearchOrder = 0;
						oSchemaColumn.DefaultValue = "";
						oSchemaColumn.HasCheckConstraint = false;
						
						oTable.Columns.Add("ADDBY", oSchemaColumn);
						// 
						// Create the ADDDTTM Column
						// 
						oSchemaColumn = new SchemaColumn();
						
						oSchemaColumn.Name = "ADDDTTM";
						oSchemaColumn.CommonID = "AddedDateTime";
						oSchemaColumn.DataType = "T";
						oSchemaColumn.ParentObject = oTable;
						oSchemaColumn.Length = 0;
						oSchemaColumn.UseSearchOrder = 0;
						oSchemaColumn.ShowSearchOrder = 0;
						oSchemaColumn.DefaultValue = "GETDATE()";
						oSchemaColumn.HasCheckConstraint = false;
						
						oTable.Columns.Add("ADDDTTM", oSchemaColumn);
						// 
						// Create the CODE Column
						// 
						oSchemaColumn = new SchemaColumn();
						
						oSchemaColumn.Name = "CODE";
						oSchemaColumn.CommonID = "Code";
						oSchemaColumn.DataType = "V";
						oSchemaColumn.ParentObject = oTable;
						oSchemaColumn.Length = 10;
						oSchemaColumn.UseSearchOrder = 1;
						oSchemaColumn.ShowSearchOrder = 1;
						oSchemaColumn.DefaultValue = "";
						oSchemaColumn.HasCheckConstraint = false;
						oSchemaColumn.Key = "PRIMARY";
						
						oTable.PrimaryKeyColl.Add("CODE");
						oTable.Columns.Add("CODE", oSchemaColumn);
						// 
						// Create the DESCRIPT Column
						// 
						oSchemaColumn = new SchemaColumn();
						
						oSchemaColumn.Name = "DESCRIPT";
						oSchemaColumn.CommonID = "Description";
						oSchemaColumn.DataType = "V";
						oSchemaColumn.ParentObject = oTable;
						oSchemaColumn.Length = 300;
						oSchemaColumn.UseSearchOrder = 2;
						oSchemaColumn.ShowSearchOrder = 2;
						oSchemaColumn.DefaultValue = "";
						oSchemaColumn.HasCheckConstraint = false;
						
						oTable.Columns.Add("DESCRIPT", oSchemaColumn);
						// 
						// Create the EFFDATE Column
						// 
						oSchemaColumn = new SchemaColumn();
						
						oSchemaColumn.Name = "EFFDATE";
						oSchemaColumn.CommonID = "EffectiveDate";
						oSchemaColumn.DataType = "T";
						oSchemaColumn.ParentObject = oTable;
						oSchemaColumn.Length = 0;
						oSchemaColumn.UseSearchOrder = 0;
						oSchemaColumn.ShowSearchOrder = 3;
						oSchemaColumn.DefaultValue = "";
						oSchemaColumn.HasCheckConstraint = false;
						
						oTable.Columns.Add("EFFDATE", oSchemaColumn);
						// 
						// Create the EXPDATE Column
						// 
						oSchemaColumn = new SchemaColumn();
						
						oSchemaColumn.Name = "EXPDATE";
						oSchemaColumn.CommonID = "ExpireDate";
						oSchemaColumn.DataType = "T";
						oSchemaColumn.ParentObject = oTable;
						oSchemaColumn.Length = 0;
						oSchemaColumn.UseSearchOrder = 0;
						oSchemaColumn.ShowSearchOrder = 4;
						oSchemaColumn.DefaultValue = "";
						oSchemaColumn.HasCheckConstraint = false;
						
						oTable.Columns.Add("EXPDATE", oSchemaColumn);
						// 
						// Create the MODBY Column
						// 
						oSchemaColumn = new SchemaColumn();
						
						oSchemaColumn.Name = "MODBY";
						oSchemaColumn.CommonID = "LastModifiedBy";
						oSchemaColumn.DataType = "V";
						oSchemaColumn.ParentObject = oTable;
						oSchemaColumn.Length = 30;
						oSchemaColumn.UseSearchOrder = 0;
						oSchemaColumn.ShowSearchOrder = 0;
						oSchemaColumn.DefaultValue = "";
						oSchemaColumn.HasCheckConstraint = false;
						
						oTable.Columns.Add("MODBY", oSchemaColumn);
						// 
						// Create the MODDTTM Column
						// 
						oSchemaColumn = new SchemaColumn();
						
						oSchemaColumn.Name = "MODDTTM";
						oSchemaColumn.CommonID = "LastModifiedDateTime";
						oSchemaColumn.DataType = "T";
						oSchemaColumn.ParentObject = oTable;
						oSchemaColumn.Length = 0;
						oSchemaColumn.UseSearchOrder = 0;
						oSchemaColumn.ShowSearchOrder = 0;
						oSchemaColumn.DefaultValue = "";
						oSchemaColumn.HasCheckConstraint = false;
						
						oTable.Columns.Add("MODDTTM", oSchemaColumn);
						
						m_SchemaTable = oTable;
		
					}
				}
			}
			
			oTable = m_SchemaTable;
			return myResult;
		}
		
		/// <summary>
		/// Gets the relationships this object participates in.
		/// </summary>
		/// <param name="oFKRelationships">The RelationPool that will be populated.</param>
		/// <returns>Success if all goes well, another type of result if failure.</returns>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result myResult = Result.Success;
			
			return myResult;
		}
		
		/// <summary>
		/// Gets the schema table object.
		/// </summary>
		/// <param name="oTable">The table object that will be returned.</param>
		/// <returns>Success if all goes well, another type of result if failure.</returns>
		protected override Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			Result myResult = Result.Success;
			oTable = null;
			
			// This Component does not need to append its columns, so just reference 
			// the current table.
			myResult = GetSchemaTable(out oTable);
			if (myResult.IsSuccess)
			{
				myResult = this.AppendParentClassColumnsToSchema(ref oTable);
			}
			return myResult;
		}
		
		
		/// <summary>
		/// This method forms the main part of the reflection system.
		/// It allows each property to be read given its string name.
		/// Result as <code>object</code> data type which is the highest base in c#.
		/// </summary>
		/// <param name="name">The common name of the property.</param>
		/// <returns>The value as an object.</returns>
		/// <seealso cref="Welririx.Core.Component.SetDataValue">SetDataValue Method</seealso>
		public override object GetDataValue(string name)
		{
			object oResult = null;
			
			switch(name.ToUpper())
			{
				case "ADDBY":
					if (this.CanAutoLoad(name)) this.LoadByKey();
					oResult = _logTypeBaseData.ADDBY;
					break;
				
				case "ADDDTTM":
					if (this.CanAutoLoad(name)) this.LoadByKey();
					oResult = _logTypeBaseData.ADDDTTM;
					break;
				
				case "CODE":
					oResult = _logTypeBaseData.CODE;
					break;
				
				case "DESCRIPT":
					if (this.CanAutoLoad(name)) this.LoadByKey();
					oResult = _logTypeBaseData.DESCRIPT;
					break;
				
				case "EFFDATE":
					if (this.CanAutoLoad(name)) this.LoadByKey();
					oResult = _logTypeBaseData.EFFDATE;
					break;
				
				case "EXPDATE":
					if (this.CanAutoLoad(name)) this.LoadByKey();
					oResult = _logTypeBaseData.EXPDATE;
					break;
				
				case "MODBY":
					if (this.CanAutoLoad(name)) this.LoadByKey();
					oResult = _logTypeBaseData.MODBY;
					break;
				
				case "MODDTTM":
					if (this.CanAutoLoad(name)) this.LoadByKey();
					oResult = _logTypeBaseData.MODDTTM;
					break;
				
				default:
					oResult = base.GetDataValue(name);
					break;
			}
			
			return oResult;
		}
		
		/// <summary>
		/// This method forms the main part of the reflection system.
		/// Allows the setting of any property based upon its string name.
		/// As <code>object</code> data type which is the highest base in c#.
		/// </summary>
		/// <param name="name">The common name of the property.</param>
		/// <param name="value">The new value of the property.</param>
		/// <returns>A result that indicates the outcome of the operation.</returns>
		/// <seealso cref="Welririx.Core.Result">Result Class</seealso>
		/// <seealso cref="Component.GetDataValue">GetDataValue Method</seealso>
		public override Result SetDataValue(string name, object value)
		{
					Result myResult = Result.Success;
			
			switch(name.ToUpper())
			{
				case "ADDBY":
					if (this.CanAutoLoad(name)) this.LoadByKey();
					bool isVALIDaddby = false;
			
					if (value is string)
					{
						isVALIDaddby = true;
					}
					
					if (isVALIDaddby)
					{
						if ((string)value != _logTypeBaseData.ADDBY)
						{
							_logTypeBaseData.SetDirty("ADDBY");
							_logTypeBaseData.ADDBY = (string) value;
							this.InternalOnPropertyChanged("ADDBY", _logTypeBaseData.ADDBY);
						}
			
						if (Component.IsEmptyValue(value))
						{
							_logTypeBaseData.SetNull("ADDBY");
							break;
						}
			
					_logTypeBaseData.SetNotNull("ADDBY");
					break;
				}
			
					myResult = new Result((long)FrameworkUIMessages.UIF_28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					break;
				
				case "ADDDTTM":
					if (this.CanAutoLoad(name)) this.LoadByKey();
					bool isVALIDadddttm = false;
			
					if (value is System.DateTime)
					{
						isVALIDadddttm = true;
					}
					
					if (isVALIDadddttm)
					{
						if ((System.DateTime) value != _logTypeBaseData.ADDDTTM)
						{
							_logTypeBaseData.SetDirty("ADDDTTM");
							_logTypeBaseData.ADDDTTM = (System.DateTime) value;
							this.InternalOnPropertyChanged("ADDDTTM", _logTypeBaseData.ADDDTTM);
						}
			
						if (Component.IsEmptyValue(value))
						{
							_logTypeBaseData.SetNull("ADDDTTM");
							break;
						}
			
					_logTypeBaseData.SetNotNull("ADDDTTM");
					break;
				}
			
					myResult = new Result((long)FrameworkUIMessages.UIF_28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
					break;
				
				case "CODE":
					bool isVALIDcode = false;
			
					if (value is string)
					{
						isVALIDcode = true;
					}
					
					if (isVALIDcode)
					{
						if ((string) value != _logTypeBaseData.CODE)
						{
							_logTypeBaseData.SetDirty("CODE");
							this.IsValid = false;
							//This allows for a reload on a SetDataValue (GetByKeyNotThreadSafe)
							IsLoaded = false;
							//This notifies parents that this component has been liberally updated
							//to avoid out of sync with database. This should have no overhead if 
							//the component has no parents or Transaction in Progress
							_logTypeBaseData.CODE = (string) value;
							NotifyParent();
							//This notifies any subscribers of an events that an individual
							//value has been updated by someone else. For Active Components this
							//indicates that the UI should update its display.
							this.InternalOnPropertyChanged("CODE", _logTypeBaseData.CODE);
						}
			
						if (Component.IsEmptyValue(value))
						{
							_logTypeBaseData.SetNull("CODE");
							break;
						}
			
					_logTypeBaseData.SetNotNull("CODE");
					break;
				}
			
					myResult = new Result((long)FrameworkUIMessages.UIF_28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					break;
				
				case "DESCRIPT":
					if (this.CanAutoLoad(name)) this.LoadByKey();
					bool isVALIDdescript = false;
			
					if (value is string)
					{
						isVALIDdescript = true;
					}
					
					if (isVALIDdescript)
					{
						if ((string)value != _logTypeBaseData.DESCRIPT)
						{
							_logTypeBaseData.SetDirty("DESCRIPT");
							_logTypeBaseData.DESCRIPT = (string) value;
							this.InternalOnPropertyChanged("DESCRIPT", _logTypeBaseData.DESCRIPT);
						}
			
						if (Component.IsEmptyValue(value))
						{
							_logTypeBaseData.SetNull("DESCRIPT");
							break;
						}
			
					_logTypeBaseData.SetNotNull("DESCRIPT");
					break;
				}
			
					myResult = new Result((long)FrameworkUIMessages.UIF_28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					break;
				
				case "EFFDATE":
					if (this.CanAutoLoad(name)) this.LoadByKey();
					bool isVALIDeffdate = false;
			
					if (value is System.DateTime)
					{
						isVALIDeffdate = true;
					}
					
					if (isVALIDeffdate)
					{
						if ((System.DateTime) value != _logTypeBaseData.EFFDATE)
						{
							_logTypeBaseData.SetDirty("EFFDATE");
							_logTypeBaseData.EFFDATE = (System.DateTime) value;
							this.InternalOnPropertyChanged("EFFDATE", _logTypeBaseData.EFFDATE);
						}
			
						if (Component.IsEmptyValue(value))
						{
							_logTypeBaseData.SetNull("EFFDATE");
							break;
						}
			
					_logTypeBaseData.SetNotNull("EFFDATE");
					break;
				}
			
					myResult = new Result((long)FrameworkUIMessages.UIF_28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
					break;
				
				case "EXPDATE":
					if (this.CanAutoLoad(name)) this.LoadByKey();
					bool isVALIDexpdate = false;
			
					if (value is System.DateTime)
					{
						isVALIDexpdate = true;
					}
					
					if (isVALIDexpdate)
					{
						if ((System.DateTime) value != _logTypeBaseData.EXPDATE)
						{
							_logTypeBaseData.SetDirty("EXPDATE");
							_logTypeBaseData.EXPDATE = (System.DateTime) value;
							this.InternalOnPropertyChanged("EXPDATE", _logTypeBaseData.EXPDATE);
						}
			
						if (Component.IsEmptyValue(value))
						{
							_logTypeBaseData.SetNull("EXPDATE");
							break;
						}
			
					_logTypeBaseData.SetNotNull("EXPDATE");
					break;
				}
			
					myResult = new Result((long)FrameworkUIMessages.UIF_28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
					break;
				
				case "MODBY":
					if (this.CanAutoLoad(name)) this.LoadByKey();
					bool isVALIDmodby = false;
			
					if (value is string)
					{
						isVALIDmodby = true;
					}
					
					if (isVALIDmodby)
					{
						if ((string)value != _logTypeBaseData.MODBY)
						{
							_logTypeBaseData.SetDirty("MODBY");
							_logTypeBaseData.MODBY = (string) value;
							this.InternalOnPropertyChanged("MODBY", _logTypeBaseData.MODBY);
						}
			
						if (Component.IsEmptyValue(value))
						{
							_logTypeBaseData.SetNull("MODBY");
							break;
						}
			
					_logTypeBaseData.SetNotNull("MODBY");
					break;
				}
			
					myResult = new Result((long)FrameworkUIMessages.UIF_28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					break;
				
				case "MODDTTM":
					if (this.CanAutoLoad(name)) this.LoadByKey();
					bool isVALIDmoddttm = false;
			
					if (value is System.DateTime)
					{
						isVALIDmoddttm = true;
					}
					
					if (isVALIDmoddttm)
					{
						if ((System.DateTime) value != _logTypeBaseData.MODDTTM)
						{
							_logTypeBaseData.SetDirty("MODDTTM");
							_logTypeBaseData.MODDTTM = (System.DateTime) value;
							this.InternalOnPropertyChanged("MODDTTM", _logTypeBaseData.MODDTTM);
						}
			
						if (Component.IsEmptyValue(value))
						{
							_logTypeBaseData.SetNull("MODDTTM");
							break;
						}
			
					_logTypeBaseData.SetNotNull("MODDTTM");
					break;
				}
			
					myResult = new Result((long)FrameworkUIMessages.UIF_28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
					break;
				
				default:
					myResult = base.SetDataValue(name, value);
					break;
			}
			
					return myResult;
		}
		
		/// <summary>
		/// Sets the default values for this object.
		/// </summary>
		public override void SetDefaultValues()
		{
			_logTypeBaseData.ADDBY = NullDefault.StringDefault;
			_logTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_logTypeBaseData.CODE = NullDefault.StringDefault;
			_logTypeBaseData.DESCRIPT = NullDefault.StringDefault;
			_logTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_logTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_logTypeBaseData.MODBY = NullDefault.StringDefault;
			_logTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}

		#endregion

		#region Private Variables

		/// <summary>
		/// Holder for the data values / base Instance
		/// </summary>
		private LogTypeBaseData _logTypeBaseData = new LogTypeBaseData();

		#endregion
		
		/// <summary>
		/// Holds all data required as a base instance.
		/// </summary>
		[Serializable]
		[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class LogTypeBaseData : ComponentCodeData<LogTypeBaseData>, IComponentCodeData
		{
						
			/// <summary>
			/// Default constructor.
			/// </summary>
			public LogTypeBaseData() : base(8)
			{
			}
			#region IComponentCodeBaseData Interface Implementation
			/// <summary>
			/// Gets or sets the value of the ADDDTTM property.
			/// </summary>
			DateTime IComponentCodeData.ADDDTTM
			{
				get{ return base.ADDDTTM;  }
				set{ base.ADDDTTM = value;	}
			}

			/// <summary>
			/// Gets or sets the value of the ADDBY property.
			/// </summary>
			string IComponentCodeData.ADDBY
			{
				get{ return base.ADDBY;  }
				set{ base.ADDBY = value;	}
			}

			/// <summary>
			/// Gets or sets the value of the MODBY property.
			/// </summary>
			string IComponentCodeData.MODBY
			{
				get{ return base.MODBY;  }
				set{ base.MODBY = value;	}
			}

			/// <summary>
			/// Gets or sets the value of the MODDTTM property.
			/// </summary>
			DateTime IComponentCodeData.MODDTTM
			{
				get{ return base.MODDTTM;  }
				set{ base.MODDTTM = value;	}
			}

			/// <summary>
			/// Gets or sets the value of the EFFDATE property.
			/// </summary>
			DateTime IComponentCodeData.EFFDATE
			{
				get{ return base.EFFDATE;  }
				set{ base.EFFDATE = value;	}
			}

			/// <summary>
			/// Gets or sets the value of the EXPDATE property.
			/// </summary>
			DateTime IComponentCodeData.EXPDATE
			{
				get{ return base.EXPDATE;  }
				set{ base.EXPDATE = value;	}
			}
			#endregion
			#region Custom Properties and Methods

			/// <summary>
			/// Gets or sets the value of the CODE property.
			/// </summary>
			string IComponentCodeData.CODE
			{
				get{ return base.CODE;  }
				set{ base.CODE = value;	}
			}

			/// <summary>
			/// Gets or sets the value of the DESCRIPT property.
			/// </summary>
			string IComponentCodeData.DESCRIPT
			{
				get{ return base.DESCRIPT;  }
				set{ base.DESCRIPT = value;	}
			}

			/// <summary>
			/// Gets the internal index of the column.
			/// </summary>
			/// <param name="name">The common name of the column/property.</param>
			/// <returns>The index of the column.</returns>
			public override int GetColumnIndex(string name)
			{
				int oResult = -1;
			
				switch (name.ToUpper())
				{
					case "ADDBY":
			
						oResult = 0;
						break;
			
					case "ADDDTTM":
			
						oResult = 1;
						break;
			
					case "CODE":
			
						oResult = 2;
						break;
			
					case "DESCRIPT":
			
						oResult = 3;
						break;
			
					case "EFFDATE":
			
						oResult = 4;
						break;
			
					case "EXPDATE":
			
						oResult = 5;
						break;
			
					case "MODBY":
			
						oResult = 6;
						break;
			
					case "MODDTTM":
			
						oResult = 7;
						break;
								}			
			
				return oResult;
			}

			/// <summary>
			/// Copies the specified instance.
			/// </summary>
			/// <param name="from">From.</param>
			/// <param name="to">To.</param>
			protected override void Copy(LogTypeBaseData from, LogTypeBaseData to)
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
		}
	}
}
