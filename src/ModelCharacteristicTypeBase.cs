namespace Welririx.CDR.Project {
	using System;
	using Welririx.Core;
	using Welririx.Core.Business;
	using Welririx.Core.Data;

	/// <summary>
	/// This class represents the object for ModelCharacteristicType belonging to the CDRProject Product Family.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Sample Tools Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public abstract class ModelCharacteristicTypeBase : Welririx.Core.Business.Component, IModelCharacteristicTypeBase {

		
		#region static
		private static object m_SchemaTableSync = new object();
		
		protected static SchemaTable m_SchemaTable = null;

		#endregion
		
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Sample Tools Code Generator Rev 8.4.0.0", "8.4.0.0")]
		public class ModelCharacteristicTypeBaseData : ComponentData<ModelCharacteristicTypeBase.ModelCharacteristicTypeBaseData>  {
			#region public class variable
			public String ADDBY;
			public DateTime ADDDTTM;
			public String BASEMODEL;
			public String CHARACTERISTICTITLE;
			public String COMMENTS;
			public Int32 DISPLAYORDER;
			public String MODBY;
			public DateTime MODDTTM;
			public Int32 MODELCHARACTERISTICTYPEKEY;
			public String MODELHOMECHARACTERGRP;
			public String MODELOPTION;
			#endregion
			
			public ModelCharacteristicTypeBaseData() : base(11) { }
			
			public override int GetColumnIndex(string name) {
				int iRtn = -1;
				switch(name.ToUpper()) {
					case "ADDBY":
						iRtn = 0;
						break;
					case "ADDDTTM":
						iRtn = 1;
						break;
					case "BASEMODEL":
						iRtn = 2;
						break;
					case "CHARACTERISTICTITLE":
						iRtn = 3;
						break;
					case "COMMENTS":
						iRtn = 4;
						break;
					case "DISPLAYORDER":
						iRtn = 5;
						break;
					case "MODBY":
						iRtn = 6;
						break;
					case "MODDTTM":
						iRtn = 7;
						break;
					case "MODELCHARACTERISTICTYPEKEY":
						iRtn = 8;
						break;
					case "MODELHOMECHARACTERGRP":
						iRtn = 9;
						break;
					case "MODELOPTION":
						iRtn = 10;
						break;
				}
				return iRtn;
			}
			
			protected override void Copy(ModelCharacteristicTypeBase.ModelCharacteristicTypeBaseData from, ModelCharacteristicTypeBase.ModelCharacteristicTypeBaseData to) {
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.BASEMODEL = from.BASEMODEL;
				to.CHARACTERISTICTITLE = from.CHARACTERISTICTITLE;
				to.COMMENTS = from.COMMENTS;
				to.DISPLAYORDER = from.DISPLAYORDER;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.MODELCHARACTERISTICTYPEKEY = from.MODELCHARACTERISTICTYPEKEY;
				to.MODELHOMECHARACTERGRP = from.MODELHOMECHARACTERGRP;
				to.MODELOPTION = from.MODELOPTION;
			}
		}
		
		ModelCharacteristicTypeBaseData _modelCharacteristicTypeBaseData = new ModelCharacteristicTypeBaseData();
		
		#region construction
		public ModelCharacteristicTypeBase() : base() {
			this.m_sTableName = "MODELCHARACTERISTICTYPE";
			this.KeyColumns.Add(new DBRef(this.m_sTableName, "MODELCHARACTERISTICTYPEKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("MODELHOMECHARACTERGRP", "CODE", "MODELCHARACTERISTICGROUP"));
			this.SetDefaultValues();
		}

		// serialization constructor
		public ModelCharacteristicTypeBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {
			this.m_sTableName = "MODELCHARACTERISTICTYPE";
			this.KeyColumns.Add(new DBRef(this.m_sTableName, "MODELCHARACTERISTICTYPEKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("MODELHOMECHARACTERGRP", "CODE", "MODELCHARACTERISTICGROUP"));
			this.SetDefaultValues();
		}
		#endregion
		
		#region properties
		/// <summary>
		/// The name used to represent this Model Characteristic on the form.
		/// </summary>
		public virtual string CharacteristicTitle {
			get {
				if(this.CanAutoLoad("CHARACTERISTICTITLE")) {
					this.LoadByKey();
				}
				return _modelCharacteristicTypeBaseData.CHARACTERISTICTITLE;
			}
			set {
				if(this.CanAutoLoad("CHARACTERISTICTITLE")) {
					this.LoadByKey();
				}
				bool sendNotify = false;
				if(_modelCharacteristicTypeBaseData.CHARACTERISTICTITLE != value) {
					_modelCharacteristicTypeBaseData.SetDirty("CHARACTERISTICTITLE");
					sendNotify = true;
				}
				if(Component.IsEmptyValue(value)) {
					_modelCharacteristicTypeBaseData.SetNull("CHARACTERISTICTITLE");
					_modelCharacteristicTypeBaseData.CHARACTERISTICTITLE = NullDefault.StringDefault;
				} else {
					_modelCharacteristicTypeBaseData.SetNotNull("CHARACTERISTICTITLE");
					_modelCharacteristicTypeBaseData.CHARACTERISTICTITLE = value;
				}
				if(sendNotify) {
					this.InternalOnPropertyChanged("CHARACTERISTICTITLE", _modelCharacteristicTypeBaseData.CHARACTERISTICTITLE);
				}
			}
		}
		
		/// <summary>
		/// A description of the Model Characteristic.
		/// </summary>
		public virtual string Comments {
			get {
				if(this.CanAutoLoad("COMMENTS")) {
					this.LoadByKey();
				}
				return _modelCharacteristicTypeBaseData.COMMENTS;
			}
			set {
				if(this.CanAutoLoad("COMMENTS")) {
					this.LoadByKey();
				}
				bool sendNotify = false;
				if(_modelCharacteristicTypeBaseData.COMMENTS != value) {
					_modelCharacteristicTypeBaseData.SetDirty("COMMENTS");
					sendNotify = true;
				}
				if(Component.IsEmptyValue(value)) {
					_modelCharacteristicTypeBaseData.SetNull("COMMENTS");
					_modelCharacteristicTypeBaseData.COMMENTS = NullDefault.StringDefault;
				} else {
					_modelCharacteristicTypeBaseData.SetNotNull("COMMENTS");
					_modelCharacteristicTypeBaseData.COMMENTS = value;
				}
				if(sendNotify) {
					this.InternalOnPropertyChanged("COMMENTS", _modelCharacteristicTypeBaseData.COMMENTS);
				}
			}
		}
		
		/// <summary>
		/// This number determines the order in which the Model Characteristic will appear on the form. If Model Characteristics share the same Group, then the order of appearance within the group will be determined by this number. If the Model Characteristic also has the Group Name of '~' then the Characteristic will be grouped with other Model Characteristics with the Group Name of '~' and this number will determine the order in which the Characteristic will appear in the generic characteristics section of the report.
		/// </summary>
		public virtual int DisplayOrder {
			get {
				if(this.CanAutoLoad("DISPLAYORDER")) {
					this.LoadByKey();
				}
				return _modelCharacteristicTypeBaseData.DISPLAYORDER;
			}
			set {
				if(this.CanAutoLoad("DISPLAYORDER")) {
					this.LoadByKey();
				}
				bool sendNotify = false;
				if(_modelCharacteristicTypeBaseData.DISPLAYORDER != value) {
					_modelCharacteristicTypeBaseData.SetDirty("DISPLAYORDER");
					sendNotify = true;
				}
				if(Component.IsEmptyValue(value)) {
					_modelCharacteristicTypeBaseData.SetNull("DISPLAYORDER");
					_modelCharacteristicTypeBaseData.DISPLAYORDER = NullDefault.IntDefault;
				} else {
					_modelCharacteristicTypeBaseData.SetNotNull("DISPLAYORDER");
					_modelCharacteristicTypeBaseData.DISPLAYORDER = value;
				}
				if(sendNotify) {
					this.InternalOnPropertyChanged("DISPLAYORDER", _modelCharacteristicTypeBaseData.DISPLAYORDER);
				}
			}
		}
		
		/// <summary>
		/// If equal to true, this Characteristic can be associated with the base model.
		/// </summary>
		public virtual bool IsShownForBaseModels {
			get {
				if(this.CanAutoLoad("BASEMODEL")) {
					this.LoadByKey();
				}
				return (_modelCharacteristicTypeBaseData.BASEMODEL == "Y");
			}
			set {
				if(this.CanAutoLoad("BASEMODEL")) {
					this.LoadByKey();
				}
				bool sendNotify = false;
				if(_modelCharacteristicTypeBaseData.BASEMODEL != (value ? "Y" : "N")) {
					_modelCharacteristicTypeBaseData.SetDirty("BASEMODEL");
					sendNotify = true;
				}
				if(Component.IsEmptyValue(value)) {
					_modelCharacteristicTypeBaseData.SetNull("BASEMODEL");
					_modelCharacteristicTypeBaseData.BASEMODEL = "N";
				} else {
					_modelCharacteristicTypeBaseData.SetNotNull("BASEMODEL");
					_modelCharacteristicTypeBaseData.BASEMODEL = (value ? "Y" : "N");
				}
				if(sendNotify) {
					this.InternalOnPropertyChanged("BASEMODEL", _modelCharacteristicTypeBaseData.BASEMODEL);
				}
			}
		}
		
		/// <summary>
		/// If equal to true, this Characteristic can be associated with options.
		/// </summary>
		public virtual bool IsShownForOptions {
			get {
				if(this.CanAutoLoad("MODELOPTION")) {
					this.LoadByKey();
				}
				return (_modelCharacteristicTypeBaseData.MODELOPTION == "Y");
			}
			set {
				if(this.CanAutoLoad("MODELOPTION")) {
					this.LoadByKey();
				}
				bool sendNotify = false;
				if(_modelCharacteristicTypeBaseData.MODELOPTION != (value ? "Y" : "N")) {
					_modelCharacteristicTypeBaseData.SetDirty("MODELOPTION");
					sendNotify = true;
				}
				if(Component.IsEmptyValue(value)) {
					_modelCharacteristicTypeBaseData.SetNull("MODELOPTION");
					_modelCharacteristicTypeBaseData.MODELOPTION = "N";
				} else {
					_modelCharacteristicTypeBaseData.SetNotNull("MODELOPTION");
					_modelCharacteristicTypeBaseData.MODELOPTION = (value ? "Y" : "N");
				}
				if(sendNotify) {
					this.InternalOnPropertyChanged("MODELOPTION", _modelCharacteristicTypeBaseData.MODELOPTION);
				}
			}
		}
		
		/// <summary>
		/// This number automatically increments to assign the Model Characteristic Type a unique number.
		/// </summary>
		public virtual int ModelCharacteristicTypeKey {
			get {
				return _modelCharacteristicTypeBaseData.MODELCHARACTERISTICTYPEKEY;
			}
			set {
				bool sendNotify = false;
				bool needsDirty = false;
				if(_modelCharacteristicTypeBaseData.MODELCHARACTERISTICTYPEKEY != value) {
					_modelCharacteristicTypeBaseData.SetDirty("MODELCHARACTERISTICTYPEKEY");
					needsDirty = true;
					this.IsValid = false;
					IsLoaded = false;
					sendNotify = true;
				}
				if(Component.IsEmptyValue(value)) {
					_modelCharacteristicTypeBaseData.SetNull("MODELCHARACTERISTICTYPEKEY");
					_modelCharacteristicTypeBaseData.MODELCHARACTERISTICTYPEKEY = NullDefault.IntDefault;
				} else {
					_modelCharacteristicTypeBaseData.SetNotNull("MODELCHARACTERISTICTYPEKEY");
					_modelCharacteristicTypeBaseData.MODELCHARACTERISTICTYPEKEY = value;
				}
				if(sendNotify) {
					this.NotifyParent();
				}
				if(needsDirty) {
					this.InternalOnPropertyChanged("MODELCHARACTERISTICTYPEKEY", _modelCharacteristicTypeBaseData.MODELCHARACTERISTICTYPEKEY);
				}
			}
		}
		
		/// <summary>
		/// The group to which the Characteristic belongs. Some Characteristics can be grouped together because of their related business functions, for example, a Characteristic named “Number of Exits” and one named “Exit Width” could be grouped under a “Doors” Group name.
		/// </summary>
		public virtual IModelCharacteristicGroup ModelHomeCharacteristicGroup {
			get {
				if(this.CanAutoLoad("MODELHOMECHARACTERGRP")) {
					this.LoadByKey();
				}
				Result result = null;
				IComponent obj = null;
				if (_modelCharacteristicTypeBaseData.MODELHOMECHARACTERGRP == NullDefault.StringDefault) {
					_modelCharacteristicTypeBaseData.MODELHOMECHARACTERGRP = " ";
					_modelCharacteristicTypeBaseData.SetNotNull("MODELHOMECHARACTERGRP");
				}
				result = this.GetChild("Welririx.CDR.Project.ModelCharacteristicGroup", "ModelHomeCharacteristicGroup", ref obj, true);
				if (result[0].Code == 30) {
					((IComponentCode)(IModelCharacteristicGroup) obj).Code = _modelCharacteristicTypeBaseData.MODELHOMECHARACTERGRP;
				} else if (obj != null) {
					_modelCharacteristicTypeBaseData.MODELHOMECHARACTERGRP = ((IComponentCode)(IModelCharacteristicGroup) obj).Code;
					this.InternalOnPropertyChanged("MODELHOMECHARACTERGRP", _modelCharacteristicTypeBaseData.MODELHOMECHARACTERGRP);
				}
				return (IModelCharacteristicGroup) obj;
			}
			set {
				if(this.CanAutoLoad("MODELHOMECHARACTERGRP")) {
					this.LoadByKey();
				}
				bool sendNotify = false;
				if (value == null && _modelCharacteristicTypeBaseData.MODELHOMECHARACTERGRP != NullDefault.StringDefault
					 || value != null && _modelCharacteristicTypeBaseData.MODELHOMECHARACTERGRP != value.Code)
				{
					_modelCharacteristicTypeBaseData.SetDirty("MODELHOMECHARACTERGRP");
					sendNotify = true;
				}
				if (value == null || value.Code == "") {
					this.RemoveChild("Welririx.CDR.Project.ModelCharacteristicGroup", "ModelHomeCharacteristicGroup");
					_modelCharacteristicTypeBaseData.MODELHOMECHARACTERGRP = " ";
				} else {
					this.SetChild("Welririx.CDR.Project.ModelCharacteristicGroup", "ModelHomeCharacteristicGroup", value);
					_modelCharacteristicTypeBaseData.MODELHOMECHARACTERGRP = value.Code;
				}
				_modelCharacteristicTypeBaseData.SetNotNull("MODELHOMECHARACTERGRP");
				if(sendNotify) {
					this.InternalOnPropertyChanged("MODELHOMECHARACTERGRP", _modelCharacteristicTypeBaseData.MODELHOMECHARACTERGRP);
				}
			}
		}
		
		/// <summary>
		/// represents & allows management of a collection of ProjectModelCharacteristic objects.
		/// </summary>
		public virtual IProjectModelCharacteristicCollection ProjectModelCharacteristics {
			get {
				IComponent obj;
				Result result = this.GetChild("Welririx.CDR.Project.ProjectModelCharacteristicCollection", "ProjectModelCharacteristics", out obj);
				if (result[0].Code == 30) {
					((IProjectModelCharacteristicCollectionBase)(IProjectModelCharacteristicCollection) obj).ModelCharacteristicType = this._modelCharacteristicTypeBaseData.MODELCHARACTERISTICTYPEKEY;
				}
				return (IProjectModelCharacteristicCollection) obj;
			}
		}
		
		#endregion
		
		#region overrides
		public override string SystemLicense {
			get {
				return "CDR Project";
			}
		}
		
		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Internal)]
		public override IComponentData UnderlyingDataStore {
			get {
				return _modelCharacteristicTypeBaseData;
			}
		}
		
		protected override Result CheckAllRequired() {
			Result result = Result.Success;
			Result lastResult = Result.Success;
			result = base.CheckAllRequired();
			return result;
		}
		
		protected override Result CheckChildrenInDatabase() {
			Result result = Result.Success;
			Result tempResult = Result.Success;
			result = base.CheckChildrenInDatabase();
			if (this.ModelHomeCharacteristicGroup != null) {
				tempResult = this.ModelHomeCharacteristicGroup.CheckInDatabase();
				if(!tempResult.IsSuccess) {
					result = result.Add(new Result(4272000, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", "ModelHomeCharacteristicGroup")));
					result = result.Add(tempResult);
				} else if (this.IsDirty("MODELHOMECHARACTERGRP") && this.ModelHomeCharacteristicGroup.IsEffective == false && this.ModelHomeCharacteristicGroup.IsLoaded) {
					result = result.Add(new Result(2029, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", "ModelHomeCharacteristicGroup")));
				} else {
					this.ModelHomeCharacteristicGroup = this.ModelHomeCharacteristicGroup;
				}
			}
			return result;
		}
		
		public override object GetDataValue(string name) {
			object rtnValue = null;
			switch(name.ToUpper()) {
					case "ADDBY":
						if(this.CanAutoLoad(name)) {
							this.LoadByKey();
						}
						rtnValue = _modelCharacteristicTypeBaseData.ADDBY;
						break;
					case "ADDDTTM":
						if(this.CanAutoLoad(name)) {
							this.LoadByKey();
						}
						rtnValue = _modelCharacteristicTypeBaseData.ADDDTTM;
						break;
					case "BASEMODEL":
						if(this.CanAutoLoad(name)) {
							this.LoadByKey();
						}
						rtnValue = _modelCharacteristicTypeBaseData.BASEMODEL;
						break;
					case "CHARACTERISTICTITLE":
						if(this.CanAutoLoad(name)) {
							this.LoadByKey();
						}
						rtnValue = _modelCharacteristicTypeBaseData.CHARACTERISTICTITLE;
						break;
					case "COMMENTS":
						if(this.CanAutoLoad(name)) {
							this.LoadByKey();
						}
						rtnValue = _modelCharacteristicTypeBaseData.COMMENTS;
						break;
					case "DISPLAYORDER":
						if(this.CanAutoLoad(name)) {
							this.LoadByKey();
						}
						rtnValue = _modelCharacteristicTypeBaseData.DISPLAYORDER;
						break;
					case "MODBY":
						if(this.CanAutoLoad(name)) {
							this.LoadByKey();
						}
						rtnValue = _modelCharacteristicTypeBaseData.MODBY;
						break;
					case "MODDTTM":
						if(this.CanAutoLoad(name)) {
							this.LoadByKey();
						}
						rtnValue = _modelCharacteristicTypeBaseData.MODDTTM;
						break;
					case "MODELCHARACTERISTICTYPEKEY":
						rtnValue = _modelCharacteristicTypeBaseData.MODELCHARACTERISTICTYPEKEY;
						break;
					case "MODELHOMECHARACTERGRP":
						if(this.CanAutoLoad(name)) {
							this.LoadByKey();
						}
						rtnValue = _modelCharacteristicTypeBaseData.MODELHOMECHARACTERGRP;
						break;
					case "MODELOPTION":
						if(this.CanAutoLoad(name)) {
							this.LoadByKey();
						}
						rtnValue = _modelCharacteristicTypeBaseData.MODELOPTION;
						break;
				default:
					rtnValue = base.GetDataValue(name);
					break;
			}
			return rtnValue;
		}
		
		public static Result GetFKRelationships(ref RelationPool oFKRelationships) {
			Result result = Result.Success;
			if(!oFKRelationships.ContainsKey("FK_MODELCHARTYPE_GROUP1")) {
				CRelation fKRelationship = new CRelation();
				fKRelationship.Name = "FK_MODELCHARTYPE_GROUP";
				fKRelationship.FromProdFamAndTable = "CDR.Project.MODELCHARACTERISTICTYPE";
				fKRelationship.FromKey = "MODELHOMECHARACTERGRP";
				fKRelationship.ToProdFamAndTable = "CDR.Project.MODELCHARACTERISTICGROUP";
				fKRelationship.ToKey = "CODE";
				fKRelationship.CommonID = "ModelCharacteristicTypes";
				oFKRelationships.Add("FK_MODELCHARTYPE_GROUP1", fKRelationship);
			}
			return result;
		}
		
		public static Result GetSchemaTable(out SchemaTable oTable) {
			Result result = Result.Success;
			if(m_SchemaTable == null) {
				lock(m_SchemaTableSync) {
					if(m_SchemaTable == null) {
						oTable = new SchemaTable();
						oTable.Name = "MODELCHARACTERISTICTYPE";
						oTable.Owner = "CDR_Project";
						oTable.CommonID = "ModelCharacteristicType";
						oTable.ProductFamily = "CDR.Project";
						oTable.HasNullRec = false;
						oTable.Moniker = "Welririx.CDR.Project.ModelCharacteristicType";
						oTable.TableType = TableType.Table;
						SchemaColumn column;
						column = new SchemaColumn();
						column.Name = "ADDBY";
						column.CommonID = "AddedBy";
						column.DataType = "V";
						column.ParentObject = oTable;
						column.Length = 30;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", column);
						column = new SchemaColumn();
						column.Name = "ADDDTTM";
						column.CommonID = "AddedDateTime";
						column.DataType = "T";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "GETDATE()";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", column);
						column = new SchemaColumn();
						column.Name = "CHARACTERISTICTITLE";
						column.CommonID = "CharacteristicTitle";
						column.DataType = "V";
						column.ParentObject = oTable;
						column.Length = 300;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("CHARACTERISTICTITLE", column);
						column = new SchemaColumn();
						column.Name = "COMMENTS";
						column.CommonID = "Comments";
						column.DataType = "N";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("COMMENTS", column);
						column = new SchemaColumn();
						column.Name = "DISPLAYORDER";
						column.CommonID = "DisplayOrder";
						column.DataType = "I";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("DISPLAYORDER", column);
						column = new SchemaColumn();
						column.Name = "BASEMODEL";
						column.CommonID = "IsShownForBaseModels";
						column.DataType = "V";
						column.ParentObject = oTable;
						column.Length = 1;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = true;
						oTable.Columns.Add("BASEMODEL", column);
						column = new SchemaColumn();
						column.Name = "MODELOPTION";
						column.CommonID = "IsShownForOptions";
						column.DataType = "V";
						column.ParentObject = oTable;
						column.Length = 1;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = true;
						oTable.Columns.Add("MODELOPTION", column);
						column = new SchemaColumn();
						column.Name = "MODBY";
						column.CommonID = "LastModifiedBy";
						column.DataType = "V";
						column.ParentObject = oTable;
						column.Length = 30;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", column);
						column = new SchemaColumn();
						column.Name = "MODDTTM";
						column.CommonID = "LastModifiedDateTime";
						column.DataType = "T";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", column);
						column = new SchemaColumn();
						column.Name = "MODELCHARACTERISTICTYPEKEY";
						column.CommonID = "ModelCharacteristicTypeKey";
						column.DataType = "I";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						column.Key = "PRIMARY";
						column.RefTable = "ZEQ_MODELCHARACTERISTICTYPE";
						oTable.PrimaryKeyColl.Add("MODELCHARACTERISTICTYPEKEY");
						oTable.Columns.Add("MODELCHARACTERISTICTYPEKEY", column);
						column = new SchemaColumn();
						column.Name = "MODELHOMECHARACTERGRP";
						column.CommonID = "ModelHomeCharacteristicGroup";
						column.DataType = "V";
						column.ParentObject = oTable;
						column.Length = 30;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = " ";
						column.HasCheckConstraint = false;
						column.FKey = "CDR.Project.MODELCHARACTERISTICGROUP";
						column.FKeyAsCommonID = "CDR.Project.ModelCharacteristicGroup";
						column.FKeyColName = "CODE";
						oTable.Columns.Add("MODELHOMECHARACTERGRP", column);
						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return result;
		}

		public static string GetTableNameOfChildCollection(string sFKCommonID) {
			if(sFKCommonID.CompareTo("ProjectModelCharacteristics") == 0) {
				return "CDR.Project.ProjectModelCharacteristic";
			}
			return null;
		}
		
		protected override Result GetTheSchemaTable(out SchemaTable oTable) {
			Result result = Result.Success;
			oTable = null;
			result = GetSchemaTable(out oTable);
			if(result.IsSuccess) {
				result = this.AppendParentClassColumnsToSchema(ref oTable);
			}
			return result;
		}
		
		public override Result SetDataValue(string name, object value) {
			Result rtnResult = Result.Success;
			string ucName = name.ToUpper();
			switch(ucName) {
					case "ADDBY":
						if(this.CanAutoLoad(name)) {
							this.LoadByKey();
						}
						if(value is String) {
							if((string) value != _modelCharacteristicTypeBaseData.ADDBY) {
								_modelCharacteristicTypeBaseData.SetDirty("ADDBY");
								_modelCharacteristicTypeBaseData.ADDBY = ((string) value);
								this.InternalOnPropertyChanged("ADDBY", _modelCharacteristicTypeBaseData.ADDBY);
							}
							if (IsEmptyValue(value)) {
								_modelCharacteristicTypeBaseData.SetNull("ADDBY");
							} else {
								_modelCharacteristicTypeBaseData.SetNotNull("ADDBY");
							}
						} else {
							rtnResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
						}
						break;
					case "ADDDTTM":
						if(this.CanAutoLoad(name)) {
							this.LoadByKey();
						}
						if(value is DateTime) {
							if((System.DateTime) value != _modelCharacteristicTypeBaseData.ADDDTTM) {
								_modelCharacteristicTypeBaseData.SetDirty("ADDDTTM");
								_modelCharacteristicTypeBaseData.ADDDTTM = ((System.DateTime) value);
								this.InternalOnPropertyChanged("ADDDTTM", _modelCharacteristicTypeBaseData.ADDDTTM);
							}
							if (IsEmptyValue(value)) {
								_modelCharacteristicTypeBaseData.SetNull("ADDDTTM");
							} else {
								_modelCharacteristicTypeBaseData.SetNotNull("ADDDTTM");
							}
						} else {
							rtnResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
						}
						break;
					case "BASEMODEL":
						if(this.CanAutoLoad(name)) {
							this.LoadByKey();
						}
						if(value is String) {
							if((string) value != _modelCharacteristicTypeBaseData.BASEMODEL) {
								_modelCharacteristicTypeBaseData.SetDirty("BASEMODEL");
								_modelCharacteristicTypeBaseData.BASEMODEL = ((string) value);
								this.InternalOnPropertyChanged("BASEMODEL", _modelCharacteristicTypeBaseData.BASEMODEL);
							}
							if (IsEmptyValue(value)) {
								_modelCharacteristicTypeBaseData.SetNull("BASEMODEL");
							} else {
								_modelCharacteristicTypeBaseData.SetNotNull("BASEMODEL");
							}
						} else {
							rtnResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
						}
						break;
					case "CHARACTERISTICTITLE":
						if(this.CanAutoLoad(name)) {
							this.LoadByKey();
						}
						if(value is String) {
							if((string) value != _modelCharacteristicTypeBaseData.CHARACTERISTICTITLE) {
								_modelCharacteristicTypeBaseData.SetDirty("CHARACTERISTICTITLE");
								_modelCharacteristicTypeBaseData.CHARACTERISTICTITLE = ((string) value);
								this.InternalOnPropertyChanged("CHARACTERISTICTITLE", _modelCharacteristicTypeBaseData.CHARACTERISTICTITLE);
							}
							if (IsEmptyValue(value)) {
								_modelCharacteristicTypeBaseData.SetNull("CHARACTERISTICTITLE");
							} else {
								_modelCharacteristicTypeBaseData.SetNotNull("CHARACTERISTICTITLE");
							}
						} else {
							rtnResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
						}
						break;
					case "COMMENTS":
						if(this.CanAutoLoad(name)) {
							this.LoadByKey();
						}
						if(value is String) {
							if((string) value != _modelCharacteristicTypeBaseData.COMMENTS) {
								_modelCharacteristicTypeBaseData.SetDirty("COMMENTS");
								_modelCharacteristicTypeBaseData.COMMENTS = ((string) value);
								this.InternalOnPropertyChanged("COMMENTS", _modelCharacteristicTypeBaseData.COMMENTS);
							}
							if (IsEmptyValue(value)) {
								_modelCharacteristicTypeBaseData.SetNull("COMMENTS");
							} else {
								_modelCharacteristicTypeBaseData.SetNotNull("COMMENTS");
							}
						} else {
							rtnResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
						}
						break;
					case "DISPLAYORDER":
						if(this.CanAutoLoad(name)) {
							this.LoadByKey();
						}
						if(value is Int32) {
							if((int) value != _modelCharacteristicTypeBaseData.DISPLAYORDER) {
								_modelCharacteristicTypeBaseData.SetDirty("DISPLAYORDER");
								_modelCharacteristicTypeBaseData.DISPLAYORDER = ((int) value);
								this.InternalOnPropertyChanged("DISPLAYORDER", _modelCharacteristicTypeBaseData.DISPLAYORDER);
							}
							if (IsEmptyValue(value)) {
								_modelCharacteristicTypeBaseData.SetNull("DISPLAYORDER");
							} else {
								_modelCharacteristicTypeBaseData.SetNotNull("DISPLAYORDER");
							}
						} else {
							rtnResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
						}
						break;
					case "MODBY":
						if(this.CanAutoLoad(name)) {
							this.LoadByKey();
						}
						if(value is String) {
							if((string) value != _modelCharacteristicTypeBaseData.MODBY) {
								_modelCharacteristicTypeBaseData.SetDirty("MODBY");
								_modelCharacteristicTypeBaseData.MODBY = ((string) value);
								this.InternalOnPropertyChanged("MODBY", _modelCharacteristicTypeBaseData.MODBY);
							}
							if (IsEmptyValue(value)) {
								_modelCharacteristicTypeBaseData.SetNull("MODBY");
							} else {
								_modelCharacteristicTypeBaseData.SetNotNull("MODBY");
							}
						} else {
							rtnResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
						}
						break;
					case "MODDTTM":
						if(this.CanAutoLoad(name)) {
							this.LoadByKey();
						}
						if(value is DateTime) {
							if((System.DateTime) value != _modelCharacteristicTypeBaseData.MODDTTM) {
								_modelCharacteristicTypeBaseData.SetDirty("MODDTTM");
								_modelCharacteristicTypeBaseData.MODDTTM = ((System.DateTime) value);
								this.InternalOnPropertyChanged("MODDTTM", _modelCharacteristicTypeBaseData.MODDTTM);
							}
							if (IsEmptyValue(value)) {
								_modelCharacteristicTypeBaseData.SetNull("MODDTTM");
							} else {
								_modelCharacteristicTypeBaseData.SetNotNull("MODDTTM");
							}
						} else {
							rtnResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
						}
						break;
					case "MODELCHARACTERISTICTYPEKEY":
						if(value is Int32) {
							if((int) value != _modelCharacteristicTypeBaseData.MODELCHARACTERISTICTYPEKEY) {
								_modelCharacteristicTypeBaseData.SetDirty("MODELCHARACTERISTICTYPEKEY");
								this.IsValid = false;
								IsLoaded = false;
								_modelCharacteristicTypeBaseData.MODELCHARACTERISTICTYPEKEY = ((int) value);
								this.NotifyParent();
								this.InternalOnPropertyChanged("MODELCHARACTERISTICTYPEKEY", _modelCharacteristicTypeBaseData.MODELCHARACTERISTICTYPEKEY);
							}
							if (IsEmptyValue(value)) {
								_modelCharacteristicTypeBaseData.SetNull("MODELCHARACTERISTICTYPEKEY");
							} else {
								_modelCharacteristicTypeBaseData.SetNotNull("MODELCHARACTERISTICTYPEKEY");
							}
						} else {
							rtnResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
						}
						break;
					case "MODELHOMECHARACTERGRP":
						if(this.CanAutoLoad(name)) {
							this.LoadByKey();
						}
						if(value is String) {
							if((string) value != _modelCharacteristicTypeBaseData.MODELHOMECHARACTERGRP) {
								_modelCharacteristicTypeBaseData.SetDirty("MODELHOMECHARACTERGRP");
								_modelCharacteristicTypeBaseData.MODELHOMECHARACTERGRP = ((string) value);
								this.InternalOnPropertyChanged("MODELHOMECHARACTERGRP", _modelCharacteristicTypeBaseData.MODELHOMECHARACTERGRP);
							}
							if (IsEmptyValue(value)) {
								_modelCharacteristicTypeBaseData.SetNull("MODELHOMECHARACTERGRP");
							} else {
								_modelCharacteristicTypeBaseData.SetNotNull("MODELHOMECHARACTERGRP");
							}
						} else {
							rtnResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
						}
						break;
					case "MODELOPTION":
						if(this.CanAutoLoad(name)) {
							this.LoadByKey();
						}
						if(value is String) {
							if((string) value != _modelCharacteristicTypeBaseData.MODELOPTION) {
								_modelCharacteristicTypeBaseData.SetDirty("MODELOPTION");
								_modelCharacteristicTypeBaseData.MODELOPTION = ((string) value);
								this.InternalOnPropertyChanged("MODELOPTION", _modelCharacteristicTypeBaseData.MODELOPTION);
							}
							if (IsEmptyValue(value)) {
								_modelCharacteristicTypeBaseData.SetNull("MODELOPTION");
							} else {
								_modelCharacteristicTypeBaseData.SetNotNull("MODELOPTION");
							}
						} else {
							rtnResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
						}
						break;
				default:
					rtnResult = base.SetDataValue(name, value);
					break;
			}
			return rtnResult;
		}
		
		public override void SetDefaultValues() {
			_modelCharacteristicTypeBaseData.ADDBY = NullDefault.StringDefault;
			_modelCharacteristicTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_modelCharacteristicTypeBaseData.BASEMODEL = NullDefault.StringDefault;
			_modelCharacteristicTypeBaseData.CHARACTERISTICTITLE = NullDefault.StringDefault;
			_modelCharacteristicTypeBaseData.COMMENTS = NullDefault.StringDefault;
			_modelCharacteristicTypeBaseData.DISPLAYORDER = NullDefault.IntDefault;
			_modelCharacteristicTypeBaseData.MODBY = NullDefault.StringDefault;
			_modelCharacteristicTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_modelCharacteristicTypeBaseData.MODELCHARACTERISTICTYPEKEY = NullDefault.IntDefault;
			_modelCharacteristicTypeBaseData.MODELHOMECHARACTERGRP = NullDefault.StringDefault;
			_modelCharacteristicTypeBaseData.MODELOPTION = NullDefault.StringDefault;
			base.SetDefaultValues();
		}
		#endregion
		}
}
