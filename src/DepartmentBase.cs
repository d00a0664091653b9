using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// Base class for the code table of departments that reviews and review types belong to.
	///
	/// TABLE: PROJDEPTCODE
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class DepartmentBase : ComponentCode, IDepartmentBase
	{
		/// <summary>
		/// The stored fields of a Department.
		/// </summary>
		public class DepartmentBaseData : ComponentCodeData<DepartmentBaseData>, IComponentCodeData
		{
			public DepartmentBaseData() : base(8) { }

			public override int GetColumnIndex(string name)
			{
				return Array.IndexOf(ColumnNames, name.ToUpper());
			}

			protected override void Copy(DepartmentBaseData from, DepartmentBaseData to)
			{
				to.ADDBY = from.ADDBY; to.ADDDTTM = from.ADDDTTM; to.CODE = from.CODE; to.DESCRIPT = from.DESCRIPT;
				to.EFFDATE = from.EFFDATE; to.EXPDATE = from.EXPDATE; to.MODBY = from.MODBY; to.MODDTTM = from.MODDTTM;
			}
		}

		private static readonly string[] ColumnNames = { "ADDBY", "ADDDTTM", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE", "MODBY", "MODDTTM" };

		private DepartmentBaseData _departmentBaseData = new DepartmentBaseData();

		protected static SchemaTable m_SchemaTable;
		private static object m_SchemaTableSync = new object();

		public DepartmentBase() : base()
		{
			Init("PROJDEPTCODE", "Department", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			_componentCodeData = _departmentBaseData;
			SetDefaultValues();
		}

		public DepartmentBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			Init("PROJDEPTCODE", "Department", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			_componentCodeData = _departmentBaseData;
			SetDefaultValues();
		}

		public override string SystemLicense
		{
			get { return "CDR Project"; }
		}

		public override IComponentData UnderlyingDataStore
		{
			get { return _departmentBaseData; }
		}

		public override object GetDataValue(string name)
		{
			DepartmentBaseData d = _departmentBaseData;
			string column = name.ToUpper();
			if (column != "CODE" && d.GetColumnIndex(column) >= 0 && CanAutoLoad(column)) LoadByKey();
			switch (column)
			{
				case "ADDBY": return d.ADDBY;
				case "ADDDTTM": return d.ADDDTTM;
				case "CODE": return d.CODE;
				case "DESCRIPT": return d.DESCRIPT;
				case "EFFDATE": return d.EFFDATE;
				case "EXPDATE": return d.EXPDATE;
				case "MODBY": return d.MODBY;
				case "MODDTTM": return d.MODDTTM;
				default: return base.GetDataValue(name);
			}
		}

		public override Result SetDataValue(string name, object value)
		{
			DepartmentBaseData d = _departmentBaseData;
			string column = name.ToUpper();
			if (d.GetColumnIndex(column) < 0) return base.SetDataValue(name, value);
			if (column != "CODE" && CanAutoLoad(column)) LoadByKey();
			Type type = GetDataValue(column).GetType();
			if (!type.IsInstanceOfType(value))
				return new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, type.FullName, Convert.ToString(value) }));
			if (!Equals(GetDataValue(column), value))
			{
				d.SetDirty(column);
				switch (column)
				{
					case "ADDBY": d.ADDBY = (string)value; break;
					case "ADDDTTM": d.ADDDTTM = (DateTime)value; break;
					case "CODE": d.CODE = (string)value; IsValid = false; break;
					case "DESCRIPT": d.DESCRIPT = (string)value; break;
					case "EFFDATE": d.EFFDATE = (DateTime)value; break;
					case "EXPDATE": d.EXPDATE = (DateTime)value; break;
					case "MODBY": d.MODBY = (string)value; break;
					case "MODDTTM": d.MODDTTM = (DateTime)value; break;
				}
				InternalOnPropertyChanged(column, value);
			}
			if (IsEmptyValue(value)) d.SetNull(column); else d.SetNotNull(column);
			return Result.Success;
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			lock (m_SchemaTableSync)
			{
				if (m_SchemaTable == null)
				{
					SchemaTable t = new SchemaTable();
					t.Name = "PROJDEPTCODE";
					t.Owner = "CDR_Project";
					t.CommonID = "Department";
					t.ProductFamily = "CDR.Project";
					t.HasNullRec = true;
					t.Moniker = "Welririx.CDR.Project.Department";
					t.TableType = TableType.Code;
					AddColumn(t, "ADDBY", "AddedBy", "V", 30, "");
					AddColumn(t, "ADDDTTM", "AddedDateTime", "T", 0, "GETDATE()");
					AddColumn(t, "CODE", "Code", "V", 10, "").Key = "PRIMARY";
					t.PrimaryKeyColl.Add("CODE");
					AddColumn(t, "DESCRIPT", "Description", "V", 300, "");
					AddColumn(t, "EFFDATE", "EffectiveDate", "T", 0, "");
					AddColumn(t, "EXPDATE", "ExpireDate", "T", 0, "");
					AddColumn(t, "MODBY", "LastModifiedBy", "V", 30, "");
					AddColumn(t, "MODDTTM", "LastModifiedDateTime", "T", 0, "");
					m_SchemaTable = t;
				}
				oTable = m_SchemaTable;
			}
			return Result.Success;
		}

		private static SchemaColumn AddColumn(SchemaTable t, string name, string commonID, string dataType, int length, string defaultValue)
		{
			SchemaColumn c = new SchemaColumn();
			c.Name = name; c.CommonID = commonID; c.DataType = dataType; c.ParentObject = t; c.Length = length; c.DefaultValue = defaultValue;
			t.Columns.Add(name, c);
			return c;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			return DepartmentBase.GetSchemaTable(out oTable);
		}

		public override void SetDefaultValues()
		{
			DepartmentBaseData d = _departmentBaseData;
			d.ADDBY = NullDefault.StringDefault;
			d.ADDDTTM = NullDefault.DateTimeDefault;
			d.CODE = NullDefault.StringDefault;
			d.DESCRIPT = NullDefault.StringDefault;
			d.EFFDATE = NullDefault.DateTimeDefault;
			d.EXPDATE = NullDefault.DateTimeDefault;
			d.MODBY = NullDefault.StringDefault;
			d.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}
	}
}
