using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR.Project
{
#pragma warning disable 1591 // disable warning for missing XML comments
#region EmployeeCapacityBase
	/// <summary>
	///  Base class which is the data access layer for the EmployeeCapacity component.
	/// </summary>
	/// <remarks>
	/// <para>Attached to data table <c>PROJEMPCAPACITY</c> (Owner: CDR_Project) .</para>
	/// <para>Primary Key: <c>CODE</c> , of type VARCHAR. </para>
	/// </remarks>
	[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class EmployeeCapacityBase : 
		ComponentCode, 
		IEmployeeCapacityBase
	{
		#region Private Fields
		protected static SchemaTable m_SchemaTable;
		private EmployeeCapacityBaseData _employeeCapacityBaseData = new EmployeeCapacityBaseData();
		#endregion

		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="EmployeeCapacityBase"/> class.
		/// </summary>
		public EmployeeCapacityBase()
		{
			Init("PROJEMPCAPACITY", "EmployeeCapacity", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			// set the reference
			this._componentCodeData = this._employeeCapacityBaseData;
			
			this.SetDefaultValues();
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="EmployeeCapacityBase"/> class.
		/// </summary>
		public EmployeeCapacityBase(SerializationInfo info, StreamingContext context) : base (info, context)
		{
			Init("PROJEMPCAPACITY", "EmployeeCapacity", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			// set the reference
			this._componentCodeData = this._employeeCapacityBaseData;
			
			this.SetDefaultValues();
		}
		#endregion

		#region Public Properties
		/// <summary>
		/// Returns true/false indicating if the component is effective
		/// </summary>
		public override bool IsEffective
			{
			get 
			{				     
				if ((this.ExpireDate != NullDefault.DateTimeDefault) 
					&& (this.ExpireDate.Date < DateTime.Now.Date))
					{
					return false;
					}
				if ((this.EffectiveDate != NullDefault.DateTimeDefault) 
					&& (this.EffectiveDate.Date > DateTime.Now.Date))
					{
					return false;
					}
				return true;
			}
		}

		/// <summary>
		/// Gets the system license.
		/// </summary>
		/// <value>The system license.</value>
		public override string SystemLicense
		{
			get { return "CDR Project"; }
		}

		/// <summary>
		/// Private data request for the EmployeeCapacity component.  The only class allowed to access the private data request is 
		/// the EmployeeCapacity component. The data request is a column selection from PROJEMPCAPACITY.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Developer)]
		public override IComponentData UnderlyingDataStore
		{
			get {return this._employeeCapacityBaseData;}
		}
		#endregion      

		#region Public Methods
		/// <summary>
		/// Generic GetDataValue call.  Exposes the properties of the underlying datastore class on this component by string.
		/// </summary>
		public override object GetDataValue(string name)
		{
			// The base class now contains the data event used to auto-load the object.
			// When a child class (i.e. HelpText) exposes the property through GetDataValue, then it needs to take the
			// responsibility for autoloading when the lazy pattern is used.
			object val = null;
			switch(name.ToUpper())
			{
				case EmployeeCapacityMetaData.ADDBY:
					if (CanAutoLoad(name)) { LoadByKey(); }
					val = this._employeeCapacityBaseData.ADDBY;
					break;
				case EmployeeCapacityMetaData.ADDDTTM:
					if (CanAutoLoad(name)) { LoadByKey(); }
					val = this._employeeCapacityBaseData.ADDDTTM;
					break;
				case EmployeeCapacityMetaData.CODE:
					val = this._employeeCapacityBaseData.CODE;
					break;
				case EmployeeCapacityMetaData.DESCRIPT:
					if (CanAutoLoad(name)) { LoadByKey(); }
					val = this._employeeCapacityBaseData.DESCRIPT;
					break;
				case EmployeeCapacityMetaData.EFFDATE:
					if (CanAutoLoad(name)) { LoadByKey(); }
					val = this._employeeCapacityBaseData.EFFDATE;
					break;
				case EmployeeCapacityMetaData.EXPDATE:
					if (CanAutoLoad(name)) { LoadByKey(); }
					val = this._employeeCapacityBaseData.EXPDATE;
					break;
				case EmployeeCapacityMetaData.MODBY:
					if (CanAutoLoad(name)) { LoadByKey(); }
					val = this._employeeCapacityBaseData.MODBY;
					break;
				case EmployeeCapacityMetaData.MODDTTM:
					if (CanAutoLoad(name)) { LoadByKey(); }
					val = this._employeeCapacityBaseData.MODDTTM;
					break;
				default:
					val = base.GetDataValue(name);
					break;
			}
			return val;
		}
		

		/// <summary>
		/// Generic SetDataValue call<br />
		/// Exposes the ability to set dirty fields on columns of this object via the IComponent interface<br />
		/// This is used for rule checking, script processing, and other types of 
		/// services that need to set dirty bits of a data item rather than calling specific
		/// methods.
		/// </summary>
		public override Result SetDataValue(string name, object value)
		{
			Result r = Result.Success;
			switch(name.ToUpper())
			{
				case EmployeeCapacityMetaData.ADDBY:
				if (CanAutoLoad(name)) { LoadByKey(); }
				if (value is string)
				{
					if ((string)value != this._employeeCapacityBaseData.ADDBY)
					{
						this._employeeCapacityBaseData.SetDirty(EmployeeCapacityMetaData.ADDBY);
						this._employeeCapacityBaseData.ADDBY = (string)value;
						InternalOnPropertyChanged(EmployeeCapacityMetaData.ADDBY, _employeeCapacityBaseData.ADDBY);
					}
					if (IsEmptyValue(value)) 
					{
						this._employeeCapacityBaseData.SetNull(EmployeeCapacityMetaData.ADDBY);
					}
					else 
					{
						this._employeeCapacityBaseData.SetNotNull(EmployeeCapacityMetaData.ADDBY);
					}
				}
				else
				{
					r = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", 
						new string[] {name, "System.String", Convert.ToString(value)}));
				}
				break;
				case EmployeeCapacityMetaData.ADDDTTM:
				if (CanAutoLoad(name)) { LoadByKey(); }
				if (value is DateTime)
				{
					if ((DateTime)value != this._employeeCapacityBaseData.ADDDTTM)
					{
						this._employeeCapacityBaseData.SetDirty(EmployeeCapacityMetaData.ADDDTTM);
						this._employeeCapacityBaseData.ADDDTTM = (DateTime)value;
						InternalOnPropertyChanged(EmployeeCapacityMetaData.ADDDTTM, _employeeCapacityBaseData.ADDDTTM);
					}
					if (IsEmptyValue(value)) 
					{
						this._employeeCapacityBaseData.SetNull(EmployeeCapacityMetaData.ADDDTTM);
					}
					else 
					{
						this._employeeCapacityBaseData.SetNotNull(EmployeeCapacityMetaData.ADDDTTM);
					}
				}
				else
				{
					r = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", 
						new string[] {name, "System.DateTime", Convert.ToString(value)}));
				}
				break;
				case EmployeeCapacityMetaData.CODE:
				if (value is string)
				{
					if ((string)value != this._employeeCapacityBaseData.CODE)
					{
						this._employeeCapacityBaseData.SetDirty(EmployeeCapacityMetaData.CODE);
						this.IsValid = false;
						this.IsLoaded = false;
						this._employeeCapacityBaseData.CODE = (string)value;
						NotifyParent();
						InternalOnPropertyChanged(EmployeeCapacityMetaData.CODE, _employeeCapacityBaseData.CODE);
					}
					if (IsEmptyValue(value)) 
					{
						this._employeeCapacityBaseData.SetNull(EmployeeCapacityMetaData.CODE);
					}
					else 
					{
						this._employeeCapacityBaseData.SetNotNull(EmployeeCapacityMetaData.CODE);
					}
				}
				else
				{
					r = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", 
						new string[] {name, "System.String", Convert.ToString(value)}));
				}
				break;
				case EmployeeCapacityMetaData.DESCRIPT:
				if (CanAutoLoad(name)) { LoadByKey(); }
				if (value is string)
				{
					if ((string)value != this._employeeCapacityBaseData.DESCRIPT)
					{
						this._employeeCapacityBaseData.SetDirty(EmployeeCapacityMetaData.DESCRIPT);
						this._employeeCapacityBaseData.DESCRIPT = (string)value;
						InternalOnPropertyChanged(EmployeeCapacityMetaData.DESCRIPT, _employeeCapacityBaseData.DESCRIPT);
					}
					if (IsEmptyValue(value)) 
					{
						this._employeeCapacityBaseData.SetNull(EmployeeCapacityMetaData.DESCRIPT);
					}
					else 
					{
						this._employeeCapacityBaseData.SetNotNull(EmployeeCapacityMetaData.DESCRIPT);
					}
				}
				else
				{
					r = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", 
						new string[] {name, "System.String", Convert.ToString(value)}));
				}
				break;
				case EmployeeCapacityMetaData.EFFDATE:
				if (CanAutoLoad(name)) { LoadByKey(); }
				if (value is DateTime)
				{
					if ((DateTime)value != this._employeeCapacityBaseData.EFFDATE)
					{
						this._employeeCapacityBaseData.SetDirty(EmployeeCapacityMetaData.EFFDATE);
						this._employeeCapacityBaseData.EFFDATE = (DateTime)value;
						InternalOnPropertyChanged(EmployeeCapacityMetaData.EFFDATE, _employeeCapacityBaseData.EFFDATE);
					}
					if (IsEmptyValue(value)) 
					{
						this._employeeCapacityBaseData.SetNull(EmployeeCapacityMetaData.EFFDATE);
					}
					else 
					{
						this._employeeCapacityBaseData.SetNotNull(EmployeeCapacityMetaData.EFFDATE);
					}
				}
				else
				{
					r = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", 
						new string[] {name, "System.DateTime", Convert.ToString(value)}));
				}
				break;
				case EmployeeCapacityMetaData.EXPDATE:
				if (CanAutoLoad(name)) { LoadByKey(); }
				if (value is DateTime)
				{
					if ((DateTime)value != this._employeeCapacityBaseData.EXPDATE)
					{
						this._employeeCapacityBaseData.SetDirty(EmployeeCapacityMetaData.EXPDATE);
						this._employeeCapacityBaseData.EXPDATE = (DateTime)value;
						InternalOnPropertyChanged(EmployeeCapacityMetaData.EXPDATE, _employeeCapacityBaseData.EXPDATE);
					}
					if (IsEmptyValue(value)) 
					{
						this._employeeCapacityBaseData.SetNull(EmployeeCapacityMetaData.EXPDATE);
					}
					else 
					{
						this._employeeCapacityBaseData.SetNotNull(EmployeeCapacityMetaData.EXPDATE);
					}
				}
				else
				{
					r = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", 
						new string[] {name, "System.DateTime", Convert.ToString(value)}));
				}
				break;
				case EmployeeCapacityMetaData.MODBY:
				if (CanAutoLoad(name)) { LoadByKey(); }
				if (value is string)
				{
					if ((string)value != this._employeeCapacityBaseData.MODBY)
					{
						this._employeeCapacityBaseData.SetDirty(EmployeeCapacityMetaData.MODBY);
						this._employeeCapacityBaseData.MODBY = (string)value;
						InternalOnPropertyChanged(EmployeeCapacityMetaData.MODBY, _employeeCapacityBaseData.MODBY);
					}
					if (IsEmptyValue(value)) 
					{
						this._employeeCapacityBaseData.SetNull(EmployeeCapacityMetaData.MODBY);
					}
					else 
					{
						this._employeeCapacityBaseData.SetNotNull(EmployeeCapacityMetaData.MODBY);
					}
				}
				else
				{
					r = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", 
						new string[] {name, "System.String", Convert.ToString(value)}));
				}
				break;
				case EmployeeCapacityMetaData.MODDTTM:
				if (CanAutoLoad(name)) { LoadByKey(); }
				if (value is DateTime)
				{
					if ((DateTime)value != this._employeeCapacityBaseData.MODDTTM)
					{
						this._employeeCapacityBaseData.SetDirty(EmployeeCapacityMetaData.MODDTTM);
						this._employeeCapacityBaseData.MODDTTM = (DateTime)value;
						InternalOnPropertyChanged(EmployeeCapacityMetaData.MODDTTM, _employeeCapacityBaseData.MODDTTM);
					}
					if (IsEmptyValue(value)) 
					{
						this._employeeCapacityBaseData.SetNull(EmployeeCapacityMetaData.MODDTTM);
					}
					else 
					{
						this._employeeCapacityBaseData.SetNotNull(EmployeeCapacityMetaData.MODDTTM);
					}
				}
				else
				{
					r = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", 
						new string[] {name, "System.DateTime", Convert.ToString(value)}));
				}
				break;
				default:
				r = base.SetDataValue(name, value);
				break;
			}

			return r;
		}

		#region Schema and Transaction Methods
		/// <summary>
		/// CheckAllRequired method
		/// </summary>
		protected override Result CheckAllRequired()
		{
			Result res = Result.Success;

			res = base.CheckAllRequired();
			return res;
		}
		
		/// <summary>
		/// CheckChildrenInDatabase method
		/// </summary>
		protected override Result CheckChildrenInDatabase()
		{
			Result outres = Result.Success;

			outres = base.CheckChildrenInDatabase();
			return outres;
		}

		/// <summary>
		/// GetFKRelationships method
		/// </summary>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result res = Result.Success;
			
			return res;
		}
		
		/// <summary>
		/// Gets the name of the child table given a foreign key collection name.  As part of the schema
		/// validation and schema map validation this method is used to ensure the collection table name
		/// matches the schema table.
		/// </summary>
		/// <param name="sFKCommonID">Foreign key common ID.</param>
		/// <returns>Table name</returns>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			switch (sFKCommonID)
			{
			default:
				return null;
			}
		}
		
		/// <summary>
		///     Returns the schema for the underlying data store.
		/// </summary>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result res = Result.Success;
			oTable = null;
			
			res = GetSchemaTable(out oTable);
			
			if (res.IsSuccess)
			{
				res = AppendParentClassColumnsToSchema(ref oTable);
			}
				
			return res;
		}
		
		private static object m_SchemaTableSync = new object();
		/// <summary>
		/// Returns a schema table object that describes the table to which it is attached.
		/// </summary>
		/// <returns>SchemaTable</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result res = Result.Success;
			
			if (m_SchemaTable == null)
			{
				lock(m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						SchemaTable myTable = new SchemaTable();
						myTable.Name = "PROJEMPCAPACITY";
						myTable.Owner = "CDR_Project";
						myTable.CommonID = "EmployeeCapacity";
						myTable.ProductFamily = "CDR.Project";
						myTable.HasNullRec = true;
						myTable.Moniker = "Welririx.CDR.Project.EmployeeCapacity";
						myTable.TableType = TableType.ComponentCode;
						
					// Column Creation Code
					SchemaColumn tempColumn;
						
					// Regular Column
					tempColumn = new SchemaColumn();
					tempColumn.Name = "ADDBY";
					tempColumn.CommonID = "AddedBy";
					tempColumn.DataType = "V";
					tempColumn.ParentObject = myTable;
					tempColumn.Length = (Int16)30;
					
					
					tempColumn.UseSearchOrder = 0;
					tempColumn.ShowSearchOrder = 0;
					tempColumn.DefaultValue = "";
					tempColumn.HasCheckConstraint = false;
					myTable.Columns.Add(EmployeeCapacityMetaData.ADDBY, tempColumn);
						
					// Regular Column
					tempColumn = new SchemaColumn();
					tempColumn.Name = "ADDDTTM";
					tempColumn.CommonID = "AddedDateTime";
					tempColumn.DataType = "T";
					tempColumn.ParentObject = myTable;
					tempColumn.Length = (Int16)0;
					
					
					tempColumn.UseSearchOrder = 0;
					tempColumn.ShowSearchOrder = 0;
					tempColumn.DefaultValue = "GETDATE()";
					tempColumn.HasCheckConstraint = false;
					myTable.Columns.Add(EmployeeCapacityMetaData.ADDDTTM, tempColumn);
						
					// Regular Column
					tempColumn = new SchemaColumn();
					tempColumn.Name = "CODE";
					tempColumn.CommonID = "Code";
					tempColumn.DataType = "V";
					tempColumn.ParentObject = myTable;
					tempColumn.Length = (Int16)10;
					
					
					tempColumn.UseSearchOrder = 1;
					tempColumn.ShowSearchOrder = 1;
					tempColumn.DefaultValue = "";
					tempColumn.HasCheckConstraint = false;
					tempColumn.Key = "PRIMARY";
					myTable.PrimaryKeyColl.Add("CODE");
					myTable.Columns.Add(EmployeeCapacityMetaData.CODE, tempColumn);
						
					// Regular Column
					tempColumn = new SchemaColumn();
					tempColumn.Name = "DESCRIPT";
					tempColumn.CommonID = "Description";
					tempColumn.DataType = "V";
					tempColumn.ParentObject = myTable;
					tempColumn.Length = (Int16)300;
					
					
					tempColumn.UseSearchOrder = 2;
					tempColumn.ShowSearchOrder = 2;
					tempColumn.DefaultValue = "";
					tempColumn.HasCheckConstraint = false;
					myTable.Columns.Add(EmployeeCapacityMetaData.DESCRIPT, tempColumn);
						
					// Regular Column
					tempColumn = new SchemaColumn();
					tempColumn.Name = "EFFDATE";
					tempColumn.CommonID = "EffectiveDate";
					tempColumn.DataType = "T";
					tempColumn.ParentObject = myTable;
					tempColumn.Length = (Int16)0;
					
					
					tempColumn.UseSearchOrder = 0;
					tempColumn.ShowSearchOrder = 0;
					tempColumn.DefaultValue = "";
					tempColumn.HasCheckConstraint = false;
					myTable.Columns.Add(EmployeeCapacityMetaData.EFFDATE, tempColumn);
						
					// Regular Column
					tempColumn = new SchemaColumn();
					tempColumn.Name = "EXPDATE";
					tempColumn.CommonID = "ExpireDate";
					tempColumn.DataType = "T";
					tempColumn.ParentObject = myTable;
					tempColumn.Length = (Int16)0;
					
					
					tempColumn.UseSearchOrder = 0;
					tempColumn.ShowSearchOrder = 0;
					tempColumn.DefaultValue = "";
					tempColumn.HasCheckConstraint = false;
					myTable.Columns.Add(EmployeeCapacityMetaData.EXPDATE, tempColumn);
						
					// Regular Column
					tempColumn = new SchemaColumn();
					tempColumn.Name = "MODBY";
					tempColumn.CommonID = "LastModifiedBy";
					tempColumn.DataType = "V";
					tempColumn.ParentObject = myTable;
					tempColumn.Length = (Int16)30;
					
					
					tempColumn.UseSearchOrder = 0;
					tempColumn.ShowSearchOrder = 0;
					tempColumn.DefaultValue = "";
					tempColumn.HasCheckConstraint = false;
					myTable.Columns.Add(EmployeeCapacityMetaData.MODBY, tempColumn);
						
					// Regular Column
					tempColumn = new SchemaColumn();
					tempColumn.Name = "MODDTTM";
					tempColumn.CommonID = "LastModifiedDateTime";
					tempColumn.DataType = "T";
					tempColumn.ParentObject = myTable;
					tempColumn.Length = (Int16)0;
					
					
					tempColumn.UseSearchOrder = 0;
					tempColumn.ShowSearchOrder = 0;
					tempColumn.DefaultValue = "";
					tempColumn.HasCheckConstraint = false;
					myTable.Columns.Add(EmployeeCapacityMetaData.MODDTTM, tempColumn);
						
						m_SchemaTable = myTable;
					}
				}
			}
			
			oTable = m_SchemaTable;

			return res;
		}
		#endregion

		/// <summary>
		/// Sets the default values for this component instance.
		/// </summary>
		public override void SetDefaultValues()
		{
			this._employeeCapacityBaseData.ADDBY = NullDefault.StringDefault;
			this._employeeCapacityBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			this._employeeCapacityBaseData.CODE = NullDefault.StringDefault;
			this._employeeCapacityBaseData.DESCRIPT = NullDefault.StringDefault;
			this._employeeCapacityBaseData.EFFDATE = NullDefault.DateTimeDefault;
			this._employeeCapacityBaseData.EXPDATE = NullDefault.DateTimeDefault;
			this._employeeCapacityBaseData.MODBY = NullDefault.StringDefault;
			this._employeeCapacityBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}
		#endregion

		#region BusinessObject Data Structures

		/// <summary>
		/// Inner class for the attached table structure.
		/// </summary>
		[Serializable()]
		[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class EmployeeCapacityBaseData : ComponentCodeData<EmployeeCapacityBaseData>, IComponentCodeData
		{
			#region Constructors
			/// <summary>
			/// Initializes a new instance of the <see cref="EmployeeCapacityBaseData"/> class.
			/// </summary>
			public EmployeeCapacityBaseData() : base(
				8)
   			{
			}
			#endregion

			#region Public Methods
			/// <summary>
			/// Converts name to a field ordinal.
			/// </summary>
			/// <returns>An integer corresponding to a column.</returns>
			public override int GetColumnIndex(string name)
			{
				int index = -1;
				switch(name.ToUpper())
				{
				case EmployeeCapacityMetaData.ADDBY:
					index = 0;
					break;
				case EmployeeCapacityMetaData.ADDDTTM:
					index = 1;
					break;
				case EmployeeCapacityMetaData.CODE:
					index = 2;
					break;
				case EmployeeCapacityMetaData.DESCRIPT:
					index = 3;
					break;
				case EmployeeCapacityMetaData.EFFDATE:
					index = 4;
					break;
				case EmployeeCapacityMetaData.EXPDATE:
					index = 5;
					break;
				case EmployeeCapacityMetaData.MODBY:
					index = 6;
					break;
				case EmployeeCapacityMetaData.MODDTTM:
					index = 7;
					break;
				}
				return index;
			}
			
			#endregion

			#region Copy Method

			/// <summary>
			/// Copies the attached table structure inner class.
			/// </summary>
			protected override void Copy(EmployeeCapacityBaseData from, EmployeeCapacityBaseData to)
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
			
			DateTime IComponentCodeData.ADDDTTM
			{
				get {return this.ADDDTTM;}
				set {this.ADDDTTM = value;}
			}
			
			string IComponentCodeData.ADDBY
			{
				get {return this.ADDBY;}
				set {this.ADDBY = value;}
			}
			
			string IComponentCodeData.MODBY
			{
				get {return this.MODBY;}
				set {this.MODBY = value;}
			}
			
			DateTime IComponentCodeData.MODDTTM
			{
				get {return this.MODDTTM;}
				set {this.MODDTTM = value;}
			}
			
			DateTime IComponentCodeData.EFFDATE
			{
				get {return this.EFFDATE;}
				set {this.EFFDATE = value;}
			}
			
			DateTime IComponentCodeData.EXPDATE
			{
				get {return this.EXPDATE;}
				set {this.EXPDATE = value;}
			}
			
			string IComponentCodeData.CODE
			{
				get {return this.CODE;}
				set {this.CODE = value;}
			}
			
			string IComponentCodeData.DESCRIPT
			{
				get {return this.DESCRIPT;}
				set {this.DESCRIPT = value;}
			}
			#endregion
		}
		#endregion
	}
#endregion

#region EmployeeCapacity
	/// <summary>
	///  Component class which is the data access layer for the EmployeeCapacity component.
	/// </summary>
	/// <remarks>
	/// <para>Attached to data table <c>PROJEMPCAPACITY</c> (Owner: CDR_Project).</para>
	/// <para>Primary Key: <c>CODE</c>, type: VARCHAR</para>
	/// </remarks>
	[Serializable()]
	public class EmployeeCapacity : 
		EmployeeCapacityBase,
		IEmployeeCapacity
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="EmployeeCapacity"/> class.
		/// </summary>
		public EmployeeCapacity(SerializationInfo info, StreamingContext context):
		base(info, context) {} 
		
		/// <summary>
		/// Initializes a new instance of the <see cref="EmployeeCapacity"/> class.
		/// </summary>
		public EmployeeCapacity()
		{
			
		}
		#endregion
		
		#region Transaction Methods
		/// <summary>
		/// Adds this instance.
		/// </summary>
        public override Result Add()
		{
			Result res = Result.Success;

			// Start the transaction
			res = BeginTransaction("A_1092_3603");
			if (res.IsSuccess)
			{
				try
				{
					res = AddInternal();
					if (res.IsSuccess)
					{
						res = CommitTransaction("A_1092_3603");
					}
					else
					{
						res += RollBackTransaction("A_1092_3603");
					}
				}
				catch(Exception ex)
				{
					res += RollBackTransaction("A_1092_3603");
					res += new Result(2031, ResultSeverity.Error, ex);
				}
			}
			return res;
        }
        
		/// <summary>
		/// Updates this instance.
		/// </summary>
        public override Result Update()
		{
			Result res = Result.Success;

			// Start the transaction
			res = BeginTransaction("U_1092_3603");
			if (res.IsSuccess)
			{
				try
				{
					// Do work
					res = UpdateInternal();
					if (res.IsSuccess)
					{
						res = CommitTransaction("U_1092_3603");
					}	
					else
					{
						res += RollBackTransaction("U_1092_3603");
					}
				}
				catch(Exception ex)
				{
					res += RollBackTransaction("U_1092_3603");
					res += new Result(2032, ResultSeverity.Error, ex);
				}
			}
			return res;   
        }
        
		/// <summary>
		/// Deletes this instance.
		/// </summary>
        public override Result Delete()
        {
			Result res = Result.Success;

			// Start the transaction
			res = BeginTransaction("D_1092_3603");
			if (res.IsSuccess)
			{
				try
				{
					// Do work
					res = DeleteInternal();
					if (res.IsSuccess)
					{
						res = CommitTransaction("D_1092_3603");
					}
					else
					{
						res += RollBackTransaction("D_1092_3603");
					}
				}
				catch(Exception ex)
				{
					res += RollBackTransaction("D_1092_3603");
					res += new Result(2033, ResultSeverity.Error, ex);
				}
			}
			return res;        
        }
		#endregion
	}
#endregion
#pragma warning restore 1591 // restore warning for missing XML comments
}
