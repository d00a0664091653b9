#region Using Directives

using System;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using System.Runtime.Serialization;

#endregion


namespace Welririx.CDR.Project
{
	[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class ModelCharacteristicTypeCollectionBase
		: ComponentCollection, IModelCharacteristicTypeCollectionBase
		{
		#region Private Members

		private ModelCharacteristicType.ModelCharacteristicTypeBaseData _modelCharacteristicTypeBaseData = new ModelCharacteristicType.ModelCharacteristicTypeBaseData();

		#endregion

		#region Constructors

		public ModelCharacteristicTypeCollectionBase()
			{
			this.m_sTableName = "MODELCHARACTERISTICTYPE";
			this.KeyColumns.Add(new DBRef(this.m_sTableName, "MODELCHARACTERISTICTYPEKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("MODELHOMECHARACTERGRP", "CODE", "MODELCHARACTERISTICGROUP"));
			this.SetDefaultValues();
			}

		public ModelCharacteristicTypeCollectionBase(SerializationInfo info, StreamingContext context)
			: base(info, context)
			{
			this.m_sTableName = "MODELCHARACTERISTICTYPE";
			this.KeyColumns.Add(new DBRef(this.m_sTableName, "MODELCHARACTERISTICTYPEKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("MODELHOMECHARACTERGRP", "CODE", "MODELCHARACTERISTICGROUP"));
			this.SetDefaultValues();
			}

		#endregion

		#region Custom Properties

		protected override string ChildMoniker
			{
			get { return "Welririx.CDR.Project.ModelCharacteristicType"; }
			}

		public virtual int ModelCharacteristicTypeKey
			{
			get { return this._modelCharacteristicTypeBaseData.MODELCHARACTERISTICTYPEKEY; }
			set
				{
				bool suppressEvent = false;
				bool suppressPropEvent = false;

				if (this._modelCharacteristicTypeBaseData.MODELCHARACTERISTICTYPEKEY != value) // value changed?
					{
					this._modelCharacteristicTypeBaseData.SetDirty("MODELCHARACTERISTICTYPEKEY");
					suppressPropEvent = true;
					this.IsValid = false;
					this.IsLoaded = false;
					suppressEvent = true;
					}

				if (Welririx.Core.Business.Component.IsEmptyValue(value))
					{
					this._modelCharacteristicTypeBaseData.SetNull("MODELCHARACTERISTICTYPEKEY");
					this._modelCharacteristicTypeBaseData.MODELCHARACTERISTICTYPEKEY = NullDefault.IntDefault;
					}
				else
					{
					this._modelCharacteristicTypeBaseData.SetNotNull("MODELCHARACTERISTICTYPEKEY");
					this._modelCharacteristicTypeBaseData.MODELCHARACTERISTICTYPEKEY = value;
					}
				if (suppressEvent) { this.NotifyParent(); }
				if (suppressPropEvent)
					this.InternalOnPropertyChanged("MODELCHARACTERISTICTYPEKEY", this._modelCharacteristicTypeBaseData.MODELCHARACTERISTICTYPEKEY);
				}
			}

		public virtual string ModelHomeCharacteristicGroup
			{
			get
				{
				if (this.CanAutoLoad("MODELHOMECHARACTERGRP"))
					this.LoadByKey();
				return this._modelCharacteristicTypeBaseData.MODELHOMECHARACTERGRP;
				}
			set
				{
				bool suppressEvent = false;
				if (this.CanAutoLoad("MODELHOMECHARACTERGRP"))
					this.LoadByKey();

				if (this._modelCharacteristicTypeBaseData.MODELHOMECHARACTERGRP != value) // value changed?
					{
					this._modelCharacteristicTypeBaseData.SetDirty("MODELHOMECHARACTERGRP");
					suppressEvent = true;
					}

				if (Welririx.Core.Business.Component.IsEmptyValue(value))
					{
					this._modelCharacteristicTypeBaseData.SetNull("MODELHOMECHARACTERGRP");
					this._modelCharacteristicTypeBaseData.MODELHOMECHARACTERGRP = NullDefault.StringDefault;
					}
				else
					{
					this._modelCharacteristicTypeBaseData.SetNotNull("MODELHOMECHARACTERGRP");
					this._modelCharacteristicTypeBaseData.MODELHOMECHARACTERGRP = value;
					}
				if (suppressEvent) { this.InternalOnPropertyChanged("MODELHOMECHARACTERGRP", this._modelCharacteristicTypeBaseData.MODELHOMECHARACTERGRP); }
				}
			}

		public override string SystemLicense
			{
			get { return "CDR Project"; }
			}

		[ClientVisibility(ClientVisibility.VisibilityLevel.ClientSideUsage)]
		public override IComponentData UnderlyingDataStore
			{
			get { return this._modelCharacteristicTypeBaseData; }
			}

		#endregion

		#region Public Methods

		public override object GetDataValue(string name)
			{
			object retObj = null;
			switch (name.ToUpper())
				{
				case "MODELCHARACTERISTICTYPEKEY":
					retObj = this._modelCharacteristicTypeBaseData.MODELCHARACTERISTICTYPEKEY;
					break;

				case "MODELHOMECHARACTERGRP":
					if (this.CanAutoLoad(name))
						this.LoadByKey();
					retObj = this._modelCharacteristicTypeBaseData.MODELHOMECHARACTERGRP;
					break;

				default:
					retObj = base.GetDataValue(name);
					break;
				}

			return retObj;
			}

		public static Result GetSchemaTable(out SchemaTable oTable)
			{
			return ModelCharacteristicTypeBase.GetSchemaTable(out oTable);
			}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
			{
			oTable = null;
			return ModelCharacteristicTypeBase.GetSchemaTable(out oTable);
			}

		public override Result SetDataValue(string name, object value)
			{
			Result result = Result.Success;
			switch (name.ToUpper())
				{
				case "MODELCHARACTERISTICTYPEKEY":
					{
					if (value is Int32)
						{
						if ((int)value != this._modelCharacteristicTypeBaseData.MODELCHARACTERISTICTYPEKEY)
							{
							this._modelCharacteristicTypeBaseData.SetDirty("MODELCHARACTERISTICTYPEKEY");
							this.IsValid = false;
							this.IsLoaded = false;
							this._modelCharacteristicTypeBaseData.MODELCHARACTERISTICTYPEKEY = (int)value;
							this.NotifyParent();
							this.InternalOnPropertyChanged("MODELCHARACTERISTICTYPEKEY", this._modelCharacteristicTypeBaseData.MODELCHARACTERISTICTYPEKEY);
							}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
							this._modelCharacteristicTypeBaseData.SetNull("MODELCHARACTERISTICTYPEKEY");
						else
							this._modelCharacteristicTypeBaseData.SetNotNull("MODELCHARACTERISTICTYPEKEY");
						}
					else
						result = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					break;
					}

				case "MODELHOMECHARACTERGRP":
					if (this.CanAutoLoad(name))
						this.LoadByKey();
					if (value is string)
						{
						if ((string)value != this._modelCharacteristicTypeBaseData.MODELHOMECHARACTERGRP)
							{
							this._modelCharacteristicTypeBaseData.SetDirty("MODELHOMECHARACTERGRP");
							this._modelCharacteristicTypeBaseData.MODELHOMECHARACTERGRP = (string)value;
							this.InternalOnPropertyChanged("MODELHOMECHARACTERGRP", this._modelCharacteristicTypeBaseData.MODELHOMECHARACTERGRP);
							}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
							this._modelCharacteristicTypeBaseData.SetNull("MODELHOMECHARACTERGRP");
						else
							this._modelCharacteristicTypeBaseData.SetNotNull("MODELHOMECHARACTERGRP");
						}
					else
						result = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
					break;

				default:
					result = base.SetDataValue(name, value);
					break;
				}
			return result;
			}

		public override void SetDefaultValues()
			{
			this._modelCharacteristicTypeBaseData.ADDBY = NullDefault.StringDefault;
			this._modelCharacteristicTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			this._modelCharacteristicTypeBaseData.BASEMODEL = NullDefault.StringDefault;
			this._modelCharacteristicTypeBaseData.CHARACTERISTICTITLE = NullDefault.StringDefault;
			this._modelCharacteristicTypeBaseData.COMMENTS = NullDefault.StringDefault;
			this._modelCharacteristicTypeBaseData.DISPLAYORDER = NullDefault.IntDefault;
			this._modelCharacteristicTypeBaseData.MODBY = NullDefault.StringDefault;
			this._modelCharacteristicTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;
			this._modelCharacteristicTypeBaseData.MODELCHARACTERISTICTYPEKEY = NullDefault.IntDefault;
			this._modelCharacteristicTypeBaseData.MODELHOMECHARACTERGRP = NullDefault.StringDefault;
			this._modelCharacteristicTypeBaseData.MODELOPTION = NullDefault.StringDefault;
			base.SetDefaultValues();
			}

		#endregion
		}
}
