using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR.Project
{
	/// <summary>
	///  Base class for Object <c>CodeViolation</c> that represents a record
	///  in the <c>PROJCODEVIOL</c> table in the database.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class CodeViolationBase : ComponentCode, ICodeViolationBase
	{
		public CodeViolationBase() : base()
		{
			this.Init("PROJCODEVIOL", "CodeViolation", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			_componentCodeData = _codeViolationBaseData;
			this.SetDefaultValues();
		}

		public CodeViolationBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			this.Init("PROJCODEVIOL", "CodeViolation", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			_componentCodeData = _codeViolationBaseData;
			this.SetDefaultValues();
		}

		public override string SystemLicense
		{
			get { return "CDR Project"; }
		}

		[ClientVisibility(ClientVisibility.VisibilityLevel.Custom)]
		public override IComponentData UnderlyingDataStore
		{
			get { return _codeViolationBaseData; }
		}

		#region Specialized Data Storage Methods
		protected static SchemaTable m_SchemaTable;
		private static object m_SchemaTableSync = new Object();
		private static readonly string[] ColumnNames = { "ADDBY", "ADDDTTM", "BOOKYEAR", "CODE", "CODESECTION", "CODETEXT", "CODEVIOLGROUP", "COMMENTS", "DESCRIPT", "EFFDATE", "EXPDATE", "MODBY", "MODDTTM", "STDGROUP" };
		private static readonly Type[] ColumnTypes = { typeof(string), typeof(DateTime), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(DateTime), typeof(DateTime), typeof(string), typeof(DateTime), typeof(string) };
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
						oTable.Name = "PROJCODEVIOL";
						oTable.Owner = "CDR_Project";
						oTable.CommonID = "CodeViolation";
						oTable.ProductFamily = "CDR.Project";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.CDR.Project.CodeViolation";
						oTable.TableType = TableType.Code;
						SchemaColumn oColumn;
						AddColumn(oTable, "ADDBY", "AddedBy", "V", 30, "");
						AddColumn(oTable, "ADDDTTM", "AddedDateTime", "T", 0, "GETDATE()");
						AddColumn(oTable, "BOOKYEAR", "BookYear", "V", 10, "");
						AddColumn(oTable, "CODE", "Code", "V", 10, "").Key = "PRIMARY";
						oTable.PrimaryKeyColl.Add("CODE");
						AddColumn(oTable, "CODESECTION", "CodeSection", "V", 50, "");
						AddColumn(oTable, "CODETEXT", "CodeText", "L", 0, "");
						oColumn = AddColumn(oTable, "CODEVIOLGROUP", "CodeViolationGroup", "V", 10, "");
						oColumn.FKey = "CDR.Project.PROJCODEVIOLGRP";
						oColumn.FKeyAsCommonID = "CDR.Project.CodeViolationGroup";
						oColumn.FKeyColName = "CODE";
						AddColumn(oTable, "COMMENTS", "Comments", "L", 0, "");
						AddColumn(oTable, "DESCRIPT", "Description", "V", 300, "");
						AddColumn(oTable, "EFFDATE", "EffectiveDate", "T", 0, "");
						AddColumn(oTable, "EXPDATE", "ExpireDate", "T", 0, "");
						AddColumn(oTable, "MODBY", "LastModifiedBy", "V", 30, "");
						AddColumn(oTable, "MODDTTM", "LastModifiedDateTime", "T", 0, "");
						AddColumn(oTable, "STDGROUP", "StandardGroup", "V", 10, "");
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
			if (column != "CODE" && _codeViolationBaseData.GetColumnIndex(column) >= 0 && this.CanAutoLoad(name)) this.LoadByKey();
			switch (column)
			{
				case "ADDBY": return _codeViolationBaseData.ADDBY;
				case "ADDDTTM": return _codeViolationBaseData.ADDDTTM;
				case "BOOKYEAR": return _codeViolationBaseData.BOOKYEAR;
				case "CODE": return _codeViolationBaseData.CODE;
				case "CODESECTION": return _codeViolationBaseData.CODESECTION;
				case "CODETEXT": return _codeViolationBaseData.CODETEXT;
				case "CODEVIOLGROUP": return _codeViolationBaseData.CODEVIOLGROUP;
				case "COMMENTS": return _codeViolationBaseData.COMMENTS;
				case "DESCRIPT": return _codeViolationBaseData.DESCRIPT;
				case "EFFDATE": return _codeViolationBaseData.EFFDATE;
				case "EXPDATE": return _codeViolationBaseData.EXPDATE;
				case "MODBY": return _codeViolationBaseData.MODBY;
				case "MODDTTM": return _codeViolationBaseData.MODDTTM;
				case "STDGROUP": return _codeViolationBaseData.STDGROUP;
				default: return base.GetDataValue(name);
			}
		}

		public override Result SetDataValue(string name, object value)
		{
			string column = name.ToUpper();
			int index = _codeViolationBaseData.GetColumnIndex(column);
			if (index < 0) return base.SetDataValue(name, value);
			if (column != "CODE" && this.CanAutoLoad(name)) this.LoadByKey();
			if (!ColumnTypes[index].IsInstanceOfType(value))
			{
				return new Result((long)FrameworkUIMessages.UIF_28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, ColumnTypes[index].FullName, Convert.ToString(value) }));
			}
			if (!Equals(this.GetDataValue(column), value))
			{
				_codeViolationBaseData.SetDirty(column);
				switch (column)
				{
					case "ADDBY": _codeViolationBaseData.ADDBY = (string)value; break;
					case "ADDDTTM": _codeViolationBaseData.ADDDTTM = (DateTime)value; break;
					case "BOOKYEAR": _codeViolationBaseData.BOOKYEAR = (string)value; break;
					case "CODE": _codeViolationBaseData.CODE = (string)value; this.IsValid = false; this.IsLoaded = false; this.NotifyParent(); break;
					case "CODESECTION": _codeViolationBaseData.CODESECTION = (string)value; break;
					case "CODETEXT": _codeViolationBaseData.CODETEXT = (string)value; break;
					case "CODEVIOLGROUP": _codeViolationBaseData.CODEVIOLGROUP = (string)value; break;
					case "COMMENTS": _codeViolationBaseData.COMMENTS = (string)value; break;
					case "DESCRIPT": _codeViolationBaseData.DESCRIPT = (string)value; break;
					case "EFFDATE": _codeViolationBaseData.EFFDATE = (DateTime)value; break;
					case "EXPDATE": _codeViolationBaseData.EXPDATE = (DateTime)value; break;
					case "MODBY": _codeViolationBaseData.MODBY = (string)value; break;
					case "MODDTTM": _codeViolationBaseData.MODDTTM = (DateTime)value; break;
					case "STDGROUP": _codeViolationBaseData.STDGROUP = (string)value; break;
				}
				this.InternalOnPropertyChanged(column, value);
			}
			if (Component.IsEmptyValue(value)) _codeViolationBaseData.SetNull(column); else _codeViolationBaseData.SetNotNull(column);
			return Result.Success;
		}

		public override void SetDefaultValues()
		{
			_codeViolationBaseData.ADDBY = NullDefault.StringDefault;
			_codeViolationBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_codeViolationBaseData.BOOKYEAR = NullDefault.StringDefault;
			_codeViolationBaseData.CODE = NullDefault.StringDefault;
			_codeViolationBaseData.CODESECTION = NullDefault.StringDefault;
			_codeViolationBaseData.CODETEXT = NullDefault.StringDefault;
			_codeViolationBaseData.CODEVIOLGROUP = NullDefault.StringDefault;
			_codeViolationBaseData.COMMENTS = NullDefault.StringDefault;
			_codeViolationBaseData.DESCRIPT = NullDefault.StringDefault;
			_codeViolationBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_codeViolationBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_codeViolationBaseData.MODBY = NullDefault.StringDefault;
			_codeViolationBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_codeViolationBaseData.STDGROUP = NullDefault.StringDefault;
			base.SetDefaultValues();
		}

		private CodeViolationBaseData _codeViolationBaseData = new CodeViolationBaseData();

		/// <summary>
		/// Holds all data required as a base instance.
		/// </summary>
		[Serializable]
		[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class CodeViolationBaseData : ComponentCodeData<CodeViolationBaseData>, IComponentCodeData
		{
			public string BOOKYEAR;
			public string CODESECTION;
			public string CODETEXT;
			public string CODEVIOLGROUP;
			public string COMMENTS;
			public string STDGROUP;
			public CodeViolationBaseData() : base(14) { }

			public override int GetColumnIndex(string name)
			{
				return Array.IndexOf(ColumnNames, name.ToUpper());
			}

			protected override void Copy(CodeViolationBaseData from, CodeViolationBaseData to)
			{
				to.ADDBY = from.ADDBY; to.ADDDTTM = from.ADDDTTM; to.BOOKYEAR = from.BOOKYEAR; to.CODE = from.CODE; to.CODESECTION = from.CODESECTION; to.CODETEXT = from.CODETEXT; to.CODEVIOLGROUP = from.CODEVIOLGROUP; to.COMMENTS = from.COMMENTS; to.DESCRIPT = from.DESCRIPT; to.EFFDATE = from.EFFDATE; to.EXPDATE = from.EXPDATE; to.MODBY = from.MODBY; to.MODDTTM = from.MODDTTM; to.STDGROUP = from.STDGROUP;
			}
		}
	}
}
