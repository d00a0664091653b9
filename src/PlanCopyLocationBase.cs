using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Attributes;
using Welririx.Core.Data;

namespace Welririx.CDR.Project {
/// <summary>
///      Base generated class for PlanCopyLocation.
/// </summary>
/// <remarks>
///      This class cannot be changed. Instead, change the derived class, PlanCopyLocation. If you want to replace this entire class, be sure to change the constructors in the derived class.  
/// </remarks>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class PlanCopyLocationBase : Welririx.Core.Business.ComponentCode, IPlanCopyLocationBase {

		protected static SchemaTable m_SchemaTable;
		private PlanCopyLocationBaseData _planCopyLocationBaseData = new PlanCopyLocationBaseData();
		private static object m_SchemaTableSync = new object();

		/// <summary>
		///      Public Constructor.
		/// </summary>
		public PlanCopyLocationBase () : base () {
			base.Init(@"PROJPLANCOPYLOC", @"PlanCopyLocation", @"CODE", @"DESCRIPT", 
				@"EFFDATE", @"EXPDATE");
			this._componentCodeData = this._planCopyLocationBaseData;
			this.SetDefaultValues();
		}

		/// <summary>
		///      Serialization Constructor.
		/// </summary>
		/// <param name="info">SerializationInfo</param>
		/// <param name="context">StreamingContext</param>
		public PlanCopyLocationBase(SerializationInfo info, StreamingContext context) : base(info, context) {
			base.Init(@"PROJPLANCOPYLOC", @"PlanCopyLocation", @"CODE", @"DESCRIPT", 
				@"EFFDATE", @"EXPDATE");
			this._componentCodeData = this._planCopyLocationBaseData;
			this.SetDefaultValues();
		}

		/// <summary>
		///      [Database Required: False] 
		///      <para>[Validation: None] </para>
		///      <para>[Client Visibility: None] </para>
		///      <para>[Client Updateability: None] </para>
		/// </summary>
		/// <remarks>[Database Required] A Component that is IsEffective meets the following criteria.
		///      <list type="Bullet">
		///          <item>
		///              <description>
		///              If the expire date is set (not NULL and is in the future or today) AND the effective date is set (not NULL and is in the past or today).</description>
		///          </item>
		///          <item>
		///              <description>
		///              If the expire date is set (not NULL and is in the future or today) AND the effective date is not set (is NULL).</description>
		///          </item>
		///          <item>
		///              <description>
		///              If the expire date is not set (is NULL) AND the effective date is set (not NULL and is in the past or today).</description>
		///          </item>
		///          <item>
		///              <description>
		///              If the expire date is not set (is NULL) AND the effective date is not set (is NULL).</description>
		///          </item>
		///      </list>
		///      </remarks>
		public override bool IsEffective{
			get {
				bool oEffective = false;

				if (((this.ExpireDate == NullDefault.DateTimeDefault) || (this.ExpireDate.Date >= DateTime.Now.Date)) && ((this.EffectiveDate == NullDefault.DateTimeDefault) || (this.EffectiveDate.Date <= DateTime.Now.Date))) {
						oEffective = true;
				}
				return oEffective;
			}
		}

		/// <summary>
		///      Gets the system which this component belongs to.
		/// </summary>
		/// <returns>
		///      This method returns the license of the assembly which the component belongs to.
		/// </returns>
		public override string SystemLicense {
			get {
				return "CDR Project";
			}
		}

		/// <summary>
		///      Underlying Data store of the component.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.VisibleToClients)]
		public override IComponentData UnderlyingDataStore {
			get {
				return this._planCopyLocationBaseData;
			}
		}

		/// <summary>
		///      If the parent table has any mandatory data.
		///      </summary>
		/// <returns>Result</returns>
		protected override Result CheckAllRequired () {
			Result result = Result.Success;

			result = base.CheckAllRequired();

			return result;
		}

		/// <summary>
		///      Check that the parent table is in the database
		///      </summary>
		/// <returns>Result</returns>
		protected override Result CheckChildrenInDatabase () {
			Result result = Result.Success;

			result = base.CheckChildrenInDatabase();

			return result;
		}

		/// <summary>
		///      Gets a data value from the instance based on the attribute name.
		///      </summary>
		/// <param name="name">The fully qualified or abbreviated attribute name whose value should be returned. The attribute name is not case-sensitive.</param>
		/// <returns>object</returns>
		/// <remarks>If LazyLoadEnabled is true, the object will attempt an auto-load if the client requests this value so long as the component is not <see cref="Welririx.Core.Business.IComponent.IsNew"/> and was originally loaded by key.</remarks>
		/// <seealso cref="Welririx.Core.Business.IComponent.LazyLoadEnabled"/>
		public override object GetDataValue (string name) {
			object result = null;

			switch (name.ToUpper()){
				case "ADDBY" : 
					if (this.CanAutoLoad(name)) {
						this.LoadByKey();
					}
					result = this._planCopyLocationBaseData.ADDBY;
					break;
				case "ADDDTTM" : 
					if (this.CanAutoLoad(name)) {
						this.LoadByKey();
					}
					result = this._planCopyLocationBaseData.ADDDTTM;
					break;
				case "CODE" : 
					result = this._planCopyLocationBaseData.CODE;
					break;
				case "DESCRIPT" : 
					if (this.CanAutoLoad(name)) {
						this.LoadByKey();
					}
					result = this._planCopyLocationBaseData.DESCRIPT;
					break;
				case "EFFDATE" : 
					if (this.CanAutoLoad(name)) {
						this.LoadByKey();
					}
					result = this._planCopyLocationBaseData.EFFDATE;
					break;
				case "EXPDATE" : 
					if (this.CanAutoLoad(name)) {
						this.LoadByKey();
					}
					result = this._planCopyLocationBaseData.EXPDATE;
					break;
				case "MODBY" : 
					if (this.CanAutoLoad(name)) {
						this.LoadByKey();
					}
					result = this._planCopyLocationBaseData.MODBY;
					break;
				case "MODDTTM" : 
					if (this.CanAutoLoad(name)) {
						this.LoadByKey();
					}
					result = this._planCopyLocationBaseData.MODDTTM;
					break;
				default:
					result = base.GetDataValue(name);
					break;
			}


			return result;
		}

		/// <summary>
		///      Returns all the foreign keys for this object
		///      </summary>
		/// <param name="oFKRelationships">
		///      The foreign keys relationship, sent as a ref parameter. This parameter mustalready be created.
		///      
		///      </param>
		/// <returns>Result</returns>
		public static Result GetFKRelationships (ref RelationPool oFKRelationships) {
			Result result = Result.Success;

			return result;
		}

		/// <summary>
		///      Returns the SchemaTable for this object
		///      </summary>
		/// <param name="oTable">
		///      Out parameter SchemaTable for PlanCopyLocationBase
		///      
		///      </param>
		/// <returns>Result</returns>
		public static Result GetSchemaTable (out SchemaTable oTable) {
			Result result = Result.Success;

			if (PlanCopyLocationBase.m_SchemaTable == null) {
				lock (PlanCopyLocationBase.m_SchemaTableSync) {
					if (PlanCopyLocationBase.m_SchemaTable == null) {
						SchemaTable table = new SchemaTable();
						table.Name = "PROJPLANCOPYLOC";
						table.Owner = "CDR_Project";
						table.CommonID = "PlanCopyLocation";
						table.ProductFamily = "CDR.Project";
						table.HasNullRec = true;
						table.Moniker = "Welririx.CDR.Project.PlanCopyLocation";
						table.TableType = TableType.Table;
						SchemaColumn emptyNameColumn = new SchemaColumn();
						emptyNameColumn.Name = "ADDBY";
						emptyNameColumn.CommonID = "AddedBy";
						emptyNameColumn.DataType = "V";
						emptyNameColumn.ParentObject = table;
						emptyNameColumn.Length = 30;
						emptyNameColumn.UseSearchOrder = 0;
						emptyNameColumn.ShowSearchOrder = 0;
						emptyNameColumn.DefaultValue = "";
						emptyNameColumn.HasCheckConstraint = false;
						table.Columns.Add("ADDBY", emptyNameColumn);
						SchemaColumn emptyNameColumn1 = new SchemaColumn();
						emptyNameColumn1.Name = "ADDDTTM";
						emptyNameColumn1.CommonID = "AddedDateTime";
						emptyNameColumn1.DataType = "T";
						emptyNameColumn1.ParentObject = table;
						emptyNameColumn1.Length = 0;
						emptyNameColumn1.UseSearchOrder = 0;
						emptyNameColumn1.ShowSearchOrder = 0;
						emptyNameColumn1.DefaultValue = "GETDATE()";
						emptyNameColumn1.HasCheckConstraint = false;
						table.Columns.Add("ADDDTTM", emptyNameColumn1);
						SchemaColumn emptyNameColumn2 = new SchemaColumn();
						emptyNameColumn2.Name = "CODE";
						emptyNameColumn2.CommonID = "Code";
						emptyNameColumn2.DataType = "V";
						emptyNameColumn2.ParentObject = table;
						emptyNameColumn2.Length = 30;
						emptyNameColumn2.UseSearchOrder = 1;
						emptyNameColumn2.ShowSearchOrder = 1;
						emptyNameColumn2.DefaultValue = "";
						emptyNameColumn2.HasCheckConstraint = false;
						emptyNameColumn2.Key = "PRIMARY";
						table.PrimaryKeyColl.Add("CODE");
						table.Columns.Add("CODE", emptyNameColumn2);
						SchemaColumn emptyNameColumn3 = new SchemaColumn();
						emptyNameColumn3.Name = "DESCRIPT";
						emptyNameColumn3.CommonID = "Description";
						emptyNameColumn3.DataType = "V";
						emptyNameColumn3.ParentObject = table;
						emptyNameColumn3.Length = 300;
						emptyNameColumn3.UseSearchOrder = 2;
						emptyNameColumn3.ShowSearchOrder = 2;
						emptyNameColumn3.DefaultValue = "";
						emptyNameColumn3.HasCheckConstraint = false;
						table.Columns.Add("DESCRIPT", emptyNameColumn3);
						SchemaColumn emptyNameColumn4 = new SchemaColumn();
						emptyNameColumn4.Name = "EFFDATE";
						emptyNameColumn4.CommonID = "EffectiveDate";
						emptyNameColumn4.DataType = "T";
						emptyNameColumn4.ParentObject = table;
						emptyNameColumn4.Length = 0;
						emptyNameColumn4.UseSearchOrder = 0;
						emptyNameColumn4.ShowSearchOrder = 3;
						emptyNameColumn4.DefaultValue = "";
						emptyNameColumn4.HasCheckConstraint = false;
						table.Columns.Add("EFFDATE", emptyNameColumn4);
						SchemaColumn emptyNameColumn5 = new SchemaColumn();
						emptyNameColumn5.Name = "EXPDATE";
						emptyNameColumn5.CommonID = "ExpireDate";
						emptyNameColumn5.DataType = "T";
						emptyNameColumn5.ParentObject = table;
						emptyNameColumn5.Length = 0;
						emptyNameColumn5.UseSearchOrder = 0;
						emptyNameColumn5.ShowSearchOrder = 4;
						emptyNameColumn5.DefaultValue = "";
						emptyNameColumn5.HasCheckConstraint = false;
						table.Columns.Add("EXPDATE", emptyNameColumn5);
						SchemaColumn emptyNameColumn6 = new SchemaColumn();
						emptyNameColumn6.Name = "MODBY";
						emptyNameColumn6.CommonID = "LastModifiedBy";
						emptyNameColumn6.DataType = "V";
						emptyNameColumn6.ParentObject = table;
						emptyNameColumn6.Length = 30;
						emptyNameColumn6.UseSearchOrder = 0;
						emptyNameColumn6.ShowSearchOrder = 0;
						emptyNameColumn6.DefaultValue = "";
						emptyNameColumn6.HasCheckConstraint = false;
						table.Columns.Add("MODBY", emptyNameColumn6);
						SchemaColumn emptyNameColumn7 = new SchemaColumn();
						emptyNameColumn7.Name = "MODDTTM";
						emptyNameColumn7.CommonID = "LastModifiedDateTime";
						emptyNameColumn7.DataType = "T";
						emptyNameColumn7.ParentObject = table;
						emptyNameColumn7.Length = 0;
						emptyNameColumn7.UseSearchOrder = 0;
						emptyNameColumn7.ShowSearchOrder = 0;
						emptyNameColumn7.DefaultValue = "";
						emptyNameColumn7.HasCheckConstraint = false;
						table.Columns.Add("MODDTTM", emptyNameColumn7);


						PlanCopyLocationBase.m_SchemaTable = table;
					}
				}
			}
			oTable = PlanCopyLocationBase.m_SchemaTable;
			return result;
		}

		/// <summary>
		///      Returns the child collection table name/id.
		///      </summary>
		/// <param name="sFKCommonID">FK Common ID</param>
		/// <returns>Table name</returns>
		public static string GetTableNameOfChildCollection (string sFKCommonID) {
			return null;
		}

		/// <summary>
		///      Returns a copy of the SchemaTable, which includes the parent columns for instances of this object.
		///      </summary>
		/// <param name="oTable">
		///      Out parameter SchemaTable for PlanCopyLocation
		///      
		///      </param>
		/// <returns>Result</returns>
		protected override Result GetTheSchemaTable (out SchemaTable oTable) {
			Result result = Result.Success;

			oTable = null;
			result = PlanCopyLocationBase.GetSchemaTable(out oTable);
			if (result.IsSuccess) {
				result = base.AppendParentClassColumnsToSchema(ref oTable);
			}
			return result;
		}

		/// <summary>
		///      Sets a data value on the instance based on the attribute name.
		///      </summary>
		/// <param name="name">The fully qualified or abbreviated attribute name whose value should be set. The attribute name is not case-sensitive.</param>
		/// <param name="value"> The value to which the attribute should be set.</param>
		/// <returns>The result for the property setting.</returns>
		/// <remarks>If LazyLoadEnabled is true, the object will attempt an auto-load if the client requests this value so long as the component is not <see cref="Welririx.Core.Business.IComponent.IsNew"/> and was originally loaded by key.</remarks>
		/// <seealso cref="Welririx.Core.Business.IComponent.LazyLoadEnabled"/>
		public override Result SetDataValue (string name, object value) {
			Result result = Result.Success;

			switch (name.ToUpper()){
				case "ADDBY" : 
					if (this.CanAutoLoad(name)) {
						this.LoadByKey();
					}
					if (value is string) {
						if ((string)value != this._planCopyLocationBaseData.ADDBY) {
							this._planCopyLocationBaseData.SetDirty("ADDBY");
							this._planCopyLocationBaseData.ADDBY = (string)value;
							this.InternalOnPropertyChanged( "ADDBY", this._planCopyLocationBaseData.ADDBY);
						}
						if (Component.IsEmptyValue(value)) {
							this._planCopyLocationBaseData.SetNull("ADDBY");
						}else {
							this._planCopyLocationBaseData.SetNotNull("ADDBY");
						}
					}else {
						result = new Result(28011, ResultSeverity.CoreError, this.LoadLocalString("Component_ErrorInvalidValue", 
							new string[] { name,  "System.String", Convert.ToString(value) }));
					}
					break;
				case "ADDDTTM" : 
					if (this.CanAutoLoad(name)) {
						this.LoadByKey();
					}
					if (value is DateTime) {
						if ((DateTime)value != this._planCopyLocationBaseData.ADDDTTM) {
							this._planCopyLocationBaseData.SetDirty("ADDDTTM");
							this._planCopyLocationBaseData.ADDDTTM = (DateTime)value;
							this.InternalOnPropertyChanged( "ADDDTTM", this._planCopyLocationBaseData.ADDDTTM);
						}
						if (Component.IsEmptyValue(value)) {
							this._planCopyLocationBaseData.SetNull("ADDDTTM");
						}else {
							this._planCopyLocationBaseData.SetNotNull("ADDDTTM");
						}
					}else {
						result = new Result(28011, ResultSeverity.CoreError, this.LoadLocalString("Component_ErrorInvalidValue", 
							new string[] { name,  "System.DateTime", Convert.ToString(value) }));
					}
					break;
				case "CODE" : 
					if (value is string) {
						if ((string)value != this._planCopyLocationBaseData.CODE) {
							this._planCopyLocationBaseData.SetDirty("CODE");
							this.IsValid = false;
							this.IsLoaded = false;
							this._planCopyLocationBaseData.CODE = (string)value;
							this.NotifyParent();
							this.InternalOnPropertyChanged( "CODE", this._planCopyLocationBaseData.CODE);
						}
						if (Component.IsEmptyValue(value)) {
							this._planCopyLocationBaseData.SetNull("CODE");
						}else {
							this._planCopyLocationBaseData.SetNotNull("CODE");
						}
					}else {
						result = new Result(28011, ResultSeverity.CoreError, this.LoadLocalString("Component_ErrorInvalidValue", 
							new string[] { name,  "System.String", Convert.ToString(value) }));
					}
					break;
				case "DESCRIPT" : 
					if (this.CanAutoLoad(name)) {
						this.LoadByKey();
					}
					if (value is string) {
						if ((string)value != this._planCopyLocationBaseData.DESCRIPT) {
							this._planCopyLocationBaseData.SetDirty("DESCRIPT");
							this._planCopyLocationBaseData.DESCRIPT = (string)value;
							this.InternalOnPropertyChanged( "DESCRIPT", this._planCopyLocationBaseData.DESCRIPT);
						}
						if (Component.IsEmptyValue(value)) {
							this._planCopyLocationBaseData.SetNull("DESCRIPT");
						}else {
							this._planCopyLocationBaseData.SetNotNull("DESCRIPT");
						}
					}else {
						result = new Result(28011, ResultSeverity.CoreError, this.LoadLocalString("Component_ErrorInvalidValue", 
							new string[] { name,  "System.String", Convert.ToString(value) }));
					}
					break;
				case "EFFDATE" : 
					if (this.CanAutoLoad(name)) {
						this.LoadByKey();
					}
					if (value is DateTime) {
						if ((DateTime)value != this._planCopyLocationBaseData.EFFDATE) {
							this._planCopyLocationBaseData.SetDirty("EFFDATE");
							this._planCopyLocationBaseData.EFFDATE = (DateTime)value;
							this.InternalOnPropertyChanged( "EFFDATE", this._planCopyLocationBaseData.EFFDATE);
						}
						if (Component.IsEmptyValue(value)) {
							this._planCopyLocationBaseData.SetNull("EFFDATE");
						}else {
							this._planCopyLocationBaseData.SetNotNull("EFFDATE");
						}
					}else {
						result = new Result(28011, ResultSeverity.CoreError, this.LoadLocalString("Component_ErrorInvalidValue", 
							new string[] { name,  "System.DateTime", Convert.ToString(value) }));
					}
					break;
				case "EXPDATE" : 
					if (this.CanAutoLoad(name)) {
						this.LoadByKey();
					}
					if (value is DateTime) {
						if ((DateTime)value != this._planCopyLocationBaseData.EXPDATE) {
							this._planCopyLocationBaseData.SetDirty("EXPDATE");
							this._planCopyLocationBaseData.EXPDATE = (DateTime)value;
							this.InternalOnPropertyChanged( "EXPDATE", this._planCopyLocationBaseData.EXPDATE);
						}
						if (Component.IsEmptyValue(value)) {
							this._planCopyLocationBaseData.SetNull("EXPDATE");
						}else {
							this._planCopyLocationBaseData.SetNotNull("EXPDATE");
						}
					}else {
						result = new Result(28011, ResultSeverity.CoreError, this.LoadLocalString("Component_ErrorInvalidValue", 
							new string[] { name,  "System.DateTime", Convert.ToString(value) }));
					}
					break;
				case "MODBY" : 
					if (this.CanAutoLoad(name)) {
						this.LoadByKey();
					}
					if (value is string) {
						if ((string)value != this._planCopyLocationBaseData.MODBY) {
							this._planCopyLocationBaseData.SetDirty("MODBY");
							this._planCopyLocationBaseData.MODBY = (string)value;
							this.InternalOnPropertyChanged( "MODBY", this._planCopyLocationBaseData.MODBY);
						}
						if (Component.IsEmptyValue(value)) {
							this._planCopyLocationBaseData.SetNull("MODBY");
						}else {
							this._planCopyLocationBaseData.SetNotNull("MODBY");
						}
					}else {
						result = new Result(28011, ResultSeverity.CoreError, this.LoadLocalString("Component_ErrorInvalidValue", 
							new string[] { name,  "System.String", Convert.ToString(value) }));
					}
					break;
				case "MODDTTM" : 
					if (this.CanAutoLoad(name)) {
						this.LoadByKey();
					}
					if (value is DateTime) {
						if ((DateTime)value != this._planCopyLocationBaseData.MODDTTM) {
							this._planCopyLocationBaseData.SetDirty("MODDTTM");
							this._planCopyLocationBaseData.MODDTTM = (DateTime)value;
							this.InternalOnPropertyChanged( "MODDTTM", this._planCopyLocationBaseData.MODDTTM);
						}
						if (Component.IsEmptyValue(value)) {
							this._planCopyLocationBaseData.SetNull("MODDTTM");
						}else {
							this._planCopyLocationBaseData.SetNotNull("MODDTTM");
						}
					}else {
						result = new Result(28011, ResultSeverity.CoreError, this.LoadLocalString("Component_ErrorInvalidValue", 
							new string[] { name,  "System.DateTime", Convert.ToString(value) }));
					}
					break;
				default:
					result = base.SetDataValue( name, value);
					break;
			}

			return result;
		}

		/// <summary>
		///      Initialize the properties to default values. Should be called by constructor.
		///      </summary>
		public override void SetDefaultValues () {
			
			this._planCopyLocationBaseData.ADDBY = NullDefault.StringDefault;
			this._planCopyLocationBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			this._planCopyLocationBaseData.CODE = NullDefault.StringDefault;
			this._planCopyLocationBaseData.DESCRIPT = NullDefault.StringDefault;
			this._planCopyLocationBaseData.EFFDATE = NullDefault.DateTimeDefault;
			this._planCopyLocationBaseData.EXPDATE = NullDefault.DateTimeDefault;
			this._planCopyLocationBaseData.MODBY = NullDefault.StringDefault;
			this._planCopyLocationBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}
		[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		[Serializable()]
		public class PlanCopyLocationBaseData : ComponentCodeData<PlanCopyLocationBaseData>, IComponentCodeData {


			public PlanCopyLocationBaseData () : 
					base(8) {
			}

			/// <summary>
			/// 		Gets the column index for this atttribute name.
			/// 	</summary>
			/// <param name="name">Attribute name</param>
			/// <returns>0-based int</returns>
			public override int GetColumnIndex (string name) {
				int result = -1;
				
				switch (name.ToUpper()) {
					case "ADDBY":
						result = 0;
						break;
					case "ADDDTTM":
						result = 1;
						break;
					case "CODE":
						result = 2;
						break;
					case "DESCRIPT":
						result = 3;
						break;
					case "EFFDATE":
						result = 4;
						break;
					case "EXPDATE":
						result = 5;
						break;
					case "MODBY":
						result = 6;
						break;
					case "MODDTTM":
						result = 7;
						break;
				}
				return result;
			}

			/// <summary>
			/// 		This Copy method does not Copy the Component Data State. This is to allow a derived class to only copy the column data when initializing the object.
			/// 	</summary>
			/// <param name="from">Copy from</param>
			/// <param name="to">Copy to</param>
			protected override void Copy (Welririx.CDR.Project.PlanCopyLocationBase.PlanCopyLocationBaseData from, 
				Welririx.CDR.Project.PlanCopyLocationBase.PlanCopyLocationBaseData to) {
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.CODE = from.CODE;
				to.DESCRIPT = from.DESCRIPT;
				to.EFFDATE = from.EFFDATE;
				to.EXPDATE = from.EXPDATE;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
			}

			#region IComponentCodeData Members
			
			DateTime IComponentCodeData.ADDDTTM
			{
				get
				{
					return this.ADDDTTM;
				}
				set
				{
					this.ADDDTTM = value;
				}
			}
			
			string IComponentCodeData.ADDBY
			{
				get
				{
					return this.ADDBY;
				}
				set
				{
					this.ADDBY = value;
				}
			}
			
			string IComponentCodeData.MODBY
			{
				get
				{
					return this.MODBY;
				}
				set
				{
					this.MODBY = value;
				}
			}
			
			DateTime IComponentCodeData.MODDTTM
			{
				get
				{
					return this.MODDTTM;
				}
				set
				{
					this.MODDTTM = value;
				}
			}
			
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
		}
	}
}
