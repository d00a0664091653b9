using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR.Project
{
	/// <summary>
	///  Base class for Object <c>TimePreference</c> that represents a record
	///  in the <c>PROJTIMEPREF</c> table in the database.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class TimePreferenceBase : ComponentCode, ITimePreferenceBase
	{
		public TimePreferenceBase() : base()
		{
			this.Init("PROJTIMEPREF", "TimePreference", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			_componentCodeData = _timePreferenceBaseData;
			this.SetDefaultValues();
		}

		public TimePreferenceBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			this.Init("PROJTIMEPREF", "TimePreference", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			_componentCodeData = _timePreferenceBaseData;
			this.SetDefaultValues();
		}

		/// <summary>
		/// The framework result codes that this table's collection reports.
		/// </summary>
		public static class FrameworkErrors
		{
			public const long IncorrectColumnType = 28011;
		}

		public override string SystemLicense
		{
			get { return "CDR Project"; }
		}

		[ClientVisibility(ClientVisibility.VisibilityLevel.Custom)]
		public override IComponentData UnderlyingDataStore
		{
			get { return _timePreferenceBaseData; }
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
						oTable.Name = "PROJTIMEPREF";
						oTable.Owner = "CDR_Project";
						oTable.CommonID = "TimePreference";
						oTable.ProductFamily = "CDR.Project";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.CDR.Project.TimePreference";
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
			if (column != "CODE" && _timePreferenceBaseData.GetColumnIndex(column) >= 0 && this.CanAutoLoad(name)) this.LoadByKey();
			switch (column)
			{
				case "ADDBY": return _timePreferenceBaseData.ADDBY;
				case "ADDDTTM": return _timePreferenceBaseData.ADDDTTM;
				case "CODE": return _timePreferenceBaseData.CODE;
				case "DESCRIPT": return _timePreferenceBaseData.DESCRIPT;
				case "EFFDATE": return _timePreferenceBaseData.EFFDATE;
				case "EXPDATE": return _timePreferenceBaseData.EXPDATE;
				case "MODBY": return _timePreferenceBaseData.MODBY;
				case "MODDTTM": return _timePreferenceBaseData.MODDTTM;
				default: return base.GetDataValue(name);
			}
		}

		public override Result SetDataValue(string name, object value)
		{
			string column = name.ToUpper();
			int index = _timePreferenceBaseData.GetColumnIndex(column);
			if (index < 0) return base.SetDataValue(name, value);
			if (column != "CODE" && this.CanAutoLoad(name)) this.LoadByKey();
			if (!ColumnTypes[index].IsInstanceOfType(value))
			{
				return new Result((long)FrameworkUIMessages.UIF_28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, ColumnTypes[index].FullName, Convert.ToString(value) }));
			}
			if (!Equals(this.GetDataValue(column), value))
			{
				_timePreferenceBaseData.SetDirty(column);
				switch (column)
				{
					case "ADDBY": _timePreferenceBaseData.ADDBY = (string)value; break;
					case "ADDDTTM": _timePreferenceBaseData.ADDDTTM = (DateTime)value; break;
					case "CODE": _timePreferenceBaseData.CODE = (string)value; this.IsValid = false; this.IsLoaded = false; this.NotifyParent(); break;
					case "DESCRIPT": _timePreferenceBaseData.DESCRIPT = (string)value; break;
					case "EFFDATE": _timePreferenceBaseData.EFFDATE = (DateTime)value; break;
					case "EXPDATE": _timePreferenceBaseData.EXPDATE = (DateTime)value; break;
					case "MODBY": _timePreferenceBaseData.MODBY = (string)value; break;
					case "MODDTTM": _timePreferenceBaseData.MODDTTM = (DateTime)value; break;
				}
				this.InternalOnPropertyChanged(column, value);
			}
			if (Component.IsEmptyValue(value)) _timePreferenceBaseData.SetNull(column); else _timePreferenceBaseData.SetNotNull(column);
			return Result.Success;
		}

		public override void SetDefaultValues()
		{
			_timePreferenceBaseData.ADDBY = NullDefault.StringDefault;
			_timePreferenceBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_timePreferenceBaseData.CODE = NullDefault.StringDefault;
			_timePreferenceBaseData.DESCRIPT = NullDefault.StringDefault;
			_timePreferenceBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_timePreferenceBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_timePreferenceBaseData.MODBY = NullDefault.StringDefault;
			_timePreferenceBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}

		private TimePreferenceBaseData _timePreferenceBaseData = new TimePreferenceBaseData();

		/// <summary>
		/// Holds all data required as a base instance.
		/// </summary>
		[Serializable]
		[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class TimePreferenceBaseData : ComponentCodeData<TimePreferenceBaseData>, IComponentCodeData
		{
			public TimePreferenceBaseData() : base(8) { }

			public override int GetColumnIndex(string name)
			{
				return Array.IndexOf(ColumnNames, name.ToUpper());
			}

			protected override void Copy(TimePreferenceBaseData from, TimePreferenceBaseData to)
			{
				to.ADDBY = from.ADDBY; to.ADDDTTM = from.ADDDTTM; to.CODE = from.CODE; to.DESCRIPT = from.DESCRIPT; to.EFFDATE = from.EFFDATE; to.EXPDATE = from.EXPDATE; to.MODBY = from.MODBY; to.MODDTTM = from.MODDTTM;
			}
		}
	}
}
