using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR.Project
{
	/// <summary>
	///  Base class for Object <c>ModelCharacteristicGroup</c> that represents a record
	///  in the <c>MODELCHARACTERISTICGROUP</c> table in the database.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class ModelCharacteristicGroupBase : ComponentCode, IModelCharacteristicGroupBase
	{
		public ModelCharacteristicGroupBase() : base()
		{
			this.Init("MODELCHARACTERISTICGROUP", "ModelCharacteristicGroup", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			_componentCodeData = _modelCharacteristicGroupBaseData;
			this.SetDefaultValues();
		}

		public ModelCharacteristicGroupBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			this.Init("MODELCHARACTERISTICGROUP", "ModelCharacteristicGroup", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			_componentCodeData = _modelCharacteristicGroupBaseData;
			this.SetDefaultValues();
		}

		public override string SystemLicense
		{
			get { return "CDR Project"; }
		}

		[ClientVisibility(ClientVisibility.VisibilityLevel.Custom)]
		public override IComponentData UnderlyingDataStore
		{
			get { return _modelCharacteristicGroupBaseData; }
		}

		#region Specialized Data Storage Methods
		protected static SchemaTable m_SchemaTable;
		private static object m_SchemaTableSync = new Object();
		private static readonly string[] ColumnNames = { "ADDBY", "ADDDTTM", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE", "MODBY", "MODDTTM" };
		private static readonly Type[] ColumnTypes = { typeof(string), typeof(DateTime), typeof(string), typeof(string), typeof(DateTime), typeof(DateTime), typeof(string), typeof(DateTime) };
		#endregion

		/// <summary>
		/// Gets the schema table object.
		/// </summary>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name = "MODELCHARACTERISTICGROUP";
						oTable.Owner = "CDR_Project";
						oTable.CommonID = "ModelCharacteristicGroup";
						oTable.ProductFamily = "CDR.Project";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.CDR.Project.ModelCharacteristicGroup";
						oTable.TableType = TableType.Code;
						AddColumn(oTable, "ADDBY", "AddedBy", "V", 30, "");
						AddColumn(oTable, "ADDDTTM", "AddedDateTime", "T", 0, "GETDATE()");
						AddColumn(oTable, "CODE", "Code", "V", 10, "").Key = "PRIMARY";
						oTable.PrimaryKeyColl.Add("CODE");
						AddColumn(oTable, "DESCRIPT", "Description", "V", 300, "");
						AddColumn(oTable, "EFFDATE", "EffectiveDate", "T", 0, "");
						AddColumn(oTable, "EXPDATE", "ExpireDate", "T", 0, "");
						AddColumn(oTable, "MODBY", "LastModifiedBy", "V", 30, "");
						AddColumn(oTable, "MODDTTM", "LastModifiedDateTime", "T", 0, "");
						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return Result.Success;
		}

		private static SchemaColumn AddColumn(SchemaTable oTable, string name, string commonID, string dataType, int length, string defaultValue)
		{
			SchemaColumn oSchemaColumn = new SchemaColumn();
			oSchemaColumn.Name = name;
			oSchemaColumn.CommonID = commonID;
			oSchemaColumn.DataType = dataType;
			oSchemaColumn.ParentObject = oTable;
			oSchemaColumn.Length = length;
			oSchemaColumn.DefaultValue = defaultValue;
			oTable.Columns.Add(name, oSchemaColumn);
			return oSchemaColumn;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result myResult = GetSchemaTable(out oTable);
			if (myResult.IsSuccess)
			{
				myResult = this.AppendParentClassColumnsToSchema(ref oTable);
			}
			return myResult;
		}

		public override object GetDataValue(string name)
		{
			string column = name.ToUpper();
			if (column != "CODE" && _modelCharacteristicGroupBaseData.GetColumnIndex(column) >= 0 && this.CanAutoLoad(name)) this.LoadByKey();
			switch (column)
			{
				case "ADDBY": return _modelCharacteristicGroupBaseData.ADDBY;
				case "ADDDTTM": return _modelCharacteristicGroupBaseData.ADDDTTM;
				case "CODE": return _modelCharacteristicGroupBaseData.CODE;
				case "DESCRIPT": return _modelCharacteristicGroupBaseData.DESCRIPT;
				case "EFFDATE": return _modelCharacteristicGroupBaseData.EFFDATE;
				case "EXPDATE": return _modelCharacteristicGroupBaseData.EXPDATE;
				case "MODBY": return _modelCharacteristicGroupBaseData.MODBY;
				case "MODDTTM": return _modelCharacteristicGroupBaseData.MODDTTM;
				default: return base.GetDataValue(name);
			}
		}

		public override Result SetDataValue(string name, object value)
		{
			string column = name.ToUpper();
			int index = _modelCharacteristicGroupBaseData.GetColumnIndex(column);
			if (index < 0) return base.SetDataValue(name, value);
			if (column != "CODE" && this.CanAutoLoad(name)) this.LoadByKey();
			if (!ColumnTypes[index].IsInstanceOfType(value))
			{
				return new Result((long)FrameworkUIMessages.UIF_28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, ColumnTypes[index].FullName, Convert.ToString(value) }));
			}
			if (!Equals(this.GetDataValue(column), value))
			{
				_modelCharacteristicGroupBaseData.SetDirty(column);
				switch (column)
				{
					case "ADDBY": _modelCharacteristicGroupBaseData.ADDBY = (string)value; break;
					case "ADDDTTM": _modelCharacteristicGroupBaseData.ADDDTTM = (DateTime)value; break;
					case "CODE": _modelCharacteristicGroupBaseData.CODE = (string)value; this.IsValid = false; this.IsLoaded = false; this.NotifyParent(); break;
					case "DESCRIPT": _modelCharacteristicGroupBaseData.DESCRIPT = (string)value; break;
					case "EFFDATE": _modelCharacteristicGroupBaseData.EFFDATE = (DateTime)value; break;
					case "EXPDATE": _modelCharacteristicGroupBaseData.EXPDATE = (DateTime)value; break;
					case "MODBY": _modelCharacteristicGroupBaseData.MODBY = (string)value; break;
					case "MODDTTM": _modelCharacteristicGroupBaseData.MODDTTM = (DateTime)value; break;
				}
				this.InternalOnPropertyChanged(column, value);
			}
			if (Component.IsEmptyValue(value)) _modelCharacteristicGroupBaseData.SetNull(column); else _modelCharacteristicGroupBaseData.SetNotNull(column);
			return Result.Success;
		}

		public override void SetDefaultValues()
		{
			_modelCharacteristicGroupBaseData.ADDBY = NullDefault.StringDefault;
			_modelCharacteristicGroupBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_modelCharacteristicGroupBaseData.CODE = NullDefault.StringDefault;
			_modelCharacteristicGroupBaseData.DESCRIPT = NullDefault.StringDefault;
			_modelCharacteristicGroupBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_modelCharacteristicGroupBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_modelCharacteristicGroupBaseData.MODBY = NullDefault.StringDefault;
			_modelCharacteristicGroupBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}

		private ModelCharacteristicGroupBaseData _modelCharacteristicGroupBaseData = new ModelCharacteristicGroupBaseData();

		/// <summary>
		/// Holds all data required as a base instance.
		/// </summary>
		[Serializable]
		[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class ModelCharacteristicGroupBaseData : ComponentCodeData<ModelCharacteristicGroupBaseData>, IComponentCodeData
		{
			public ModelCharacteristicGroupBaseData() : base(8) { }

			public override int GetColumnIndex(string name)
			{
				return Array.IndexOf(ColumnNames, name.ToUpper());
			}

			protected override void Copy(ModelCharacteristicGroupBaseData from, ModelCharacteristicGroupBaseData to)
			{
				to.ADDBY = from.ADDBY; to.ADDDTTM = from.ADDDTTM; to.CODE = from.CODE; to.DESCRIPT = from.DESCRIPT; to.EFFDATE = from.EFFDATE; to.EXPDATE = from.EXPDATE; to.MODBY = from.MODBY; to.MODDTTM = from.MODDTTM;
			}
		}
	}
}
