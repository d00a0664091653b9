namespace Welririx.CDR.Project {
	using System;
	using System.Runtime.Serialization;
	using System.CodeDom.Compiler;
	using Welririx.Core.Data;

	///<summary>
	/// The generated class represents the data stored in a table or view.
	///</summary>
	[GeneratedCode("Component Generator Rev 8.4.0.0", "8.4.0.0")]
	public class ConditionApprovalCollectionBase : Welririx.Core.Business.ComponentCodeCollection, IConditionApprovalCollectionBase {

		ConditionApprovalBase.ConditionApprovalBaseData _conditionApprovalBaseData = new ConditionApprovalBase.ConditionApprovalBaseData();

		public ConditionApprovalCollectionBase() {
			this.m_sTableName = "PROJCONDAPPROVAL";
			this.KeyColumns.Add(new DBRef(this.m_sTableName , (String)"CODE"));
			this.SetDefaultValues();
		}


		public ConditionApprovalCollectionBase(SerializationInfo info, StreamingContext context) : 
				base(info, context) {
			this.m_sTableName = "PROJCONDAPPROVAL";
			this.KeyColumns.Add(new DBRef(this.m_sTableName , (String)"CODE"));
			this.SetDefaultValues();
		}
		protected override string ChildMoniker {
			get{ return "Welririx.CDR.Project.ConditionApproval"; }
		}


		///<summary>
		///Code
		///</summary>

		public virtual String Code {
			get {
				return this._conditionApprovalBaseData.CODE;
			}
			set {
				bool isChanged = false;
				bool valueChanged = false;
				if (this._conditionApprovalBaseData.CODE != value) {
					this._conditionApprovalBaseData.SetDirty("CODE");
					valueChanged = true;
					this.IsValid = false;
					this.IsLoaded = false;
					isChanged = true;
				}

				if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
					this._conditionApprovalBaseData.SetNull("CODE");
					this._conditionApprovalBaseData.CODE = Welririx.Core.Business.NullDefault.StringDefault;
				}
				else {
					this._conditionApprovalBaseData.SetNotNull("CODE");
					this._conditionApprovalBaseData.CODE = value;
				}
				if (isChanged) {
					this.NotifyParent();
				}
				if (valueChanged) {
					this.InternalOnPropertyChanged("CODE", this._conditionApprovalBaseData.CODE);
				}
			}
		}


		public override string SystemLicense {	
			get {return "CDR Project"; }
		}

		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Public)]
		public override Core.Business.IComponentData UnderlyingDataStore {
			get {return this._conditionApprovalBaseData ; }
		}


		///<summary>
		///Gets a named data value.
		///</summary>
		///<param name="name">The name of the column to be accessed.</param>
		///<returns>The value associated with the provided name.</returns>
		public override object GetDataValue(string name) {
			object retObj = null;
			string key = name.ToUpper();
			switch (key) {
				case "CODE":
					retObj = this._conditionApprovalBaseData.CODE;
					break;
				default:
					retObj = base.GetDataValue(name);
					break;
			}
			return retObj;
		}

		///<summary>
		///Gets the schema table that represents the columns in the data source.
		///</summary>
		///<param name="oTable">The returned schematable in out format</param>
		///<returns>Welririx.Core.Result object containing information about success or failure.</returns>
		public new static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable) {
			return ConditionApprovalBase.GetSchemaTable(out oTable); 
		}

		protected override Welririx.Core.Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable) {
			oTable = null;
			return ConditionApprovalBase.GetSchemaTable(out oTable); 
		}

		///<summary>
		///Sets a named data value.
		///</summary>
		///<param name="name">The name of the column to be accessed.</param>
		///<param name="value">The value to assign to the column.</param>
		///<returns>Welririx.Core.Result object containing information about success or failure.</returns>
		public override Welririx.Core.Result SetDataValue(string name, object value) {
			Welririx.Core.Result result = Welririx.Core.Result.Success;
			string key = name.ToUpper();
			switch (key) {
				case "CODE":
					if (value is string) {
						if ((String)value != this._conditionApprovalBaseData.CODE) {
							this._conditionApprovalBaseData.SetDirty("CODE");
							this.IsValid = false;							
							this.IsLoaded = false;
							this._conditionApprovalBaseData.CODE = (String)value;							
							this.NotifyParent();							
							this.InternalOnPropertyChanged("CODE", this._conditionApprovalBaseData.CODE);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
							this._conditionApprovalBaseData.SetNull("CODE");
						}
						else {
							this._conditionApprovalBaseData.SetNotNull("CODE");
						}
					}
					else {
						result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Fatal, this.LoadLocalString("Component_ErrorInvalidValue", new String[] { name , "System.String" , System.Convert.ToString(value) }));
					}
					
					break;
				default:
					result = base.SetDataValue(name, value);
					break;
			}
			return result;
		}

		public override void SetDefaultValues() {
			this._conditionApprovalBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
			this._conditionApprovalBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			this._conditionApprovalBaseData.CODE = Welririx.Core.Business.NullDefault.StringDefault;
			this._conditionApprovalBaseData.DESCRIPT = Welririx.Core.Business.NullDefault.StringDefault;
			this._conditionApprovalBaseData.EFFDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
			this._conditionApprovalBaseData.EXPDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
			this._conditionApprovalBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
			this._conditionApprovalBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}







	}
}
