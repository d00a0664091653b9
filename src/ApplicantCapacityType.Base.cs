using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR.Project
{
	/// <summary>
	///  Base class for Object <c>ApplicantCapacityType</c> that represents a record
	///  in the <c>PROJAPLCAPACITY</c> table in the database.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class ApplicantCapacityTypeBase : ComponentCode, IApplicantCapacityTypeBase
	{
		public ApplicantCapacityTypeBase() : base()
		{
			this.Init("PROJAPLCAPACITY", "ApplicantCapacityType", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			_componentCodeData = _applicantCapacityTypeBaseData;
			this.SetDefaultValues();
		}

		public ApplicantCapacityTypeBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			this.Init("PROJAPLCAPACITY", "ApplicantCapacityType", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			_componentCodeData = _applicantCapacityTypeBaseData;
			this.SetDefaultValues();
		}

		public override string SystemLicense
		{
			get { return "CDR Project"; }
		}

		[ClientVisibility(ClientVisibility.VisibilityLevel.Custom)]
		public override IComponentData UnderlyingDataStore
		{
			get { return _applicantCapacityTypeBaseData; }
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
						oTable.Name = "PROJAPLCAPACITY";
						oTable.Owner = "CDR_Project";
						oTable.CommonID = "ApplicantCapacityType";
						oTable.ProductFamily = "CDR.Project";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.CDR.Project.ApplicantCapacityType";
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
			if (column != "CODE" && _applicantCapacityTypeBaseData.GetColumnIndex(column) >= 0 && this.CanAutoLoad(name)) this.LoadByKey();
			switch (column)
			{
				case "ADDBY": return _applicantCapacityTypeBaseData.ADDBY;
				case "ADDDTTM": return _applicantCapacityTypeBaseData.ADDDTTM;
				case "CODE": return _applicantCapacityTypeBaseData.CODE;
				case "DESCRIPT": return _applicantCapacityTypeBaseData.DESCRIPT;
				case "EFFDATE": return _applicantCapacityTypeBaseData.EFFDATE;
				case "EXPDATE": return _applicantCapacityTypeBaseData.EXPDATE;
				case "MODBY": return _applicantCapacityTypeBaseData.MODBY;
				case "MODDTTM": return _applicantCapacityTypeBaseData.MODDTTM;
				default: return base.GetDataValue(name);
			}
		}

		public override Result SetDataValue(string name, object value)
		{
			string column = name.ToUpper();
			int index = _applicantCapacityTypeBaseData.GetColumnIndex(column);
			if (index < 0) return base.SetDataValue(name, value);
			if (column != "CODE" && this.CanAutoLoad(name)) this.LoadByKey();
			if (!ColumnTypes[index].IsInstanceOfType(value))
			{
				return new Result((long)FrameworkUIMessages.UIF_28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, ColumnTypes[index].FullName, Convert.ToString(value) }));
			}
			if (!Equals(this.GetDataValue(column), value))
			{
				_applicantCapacityTypeBaseData.SetDirty(column);
				switch (column)
				{
					case "ADDBY": _applicantCapacityTypeBaseData.ADDBY = (string)value; break;
					case "ADDDTTM": _applicantCapacityTypeBaseData.ADDDTTM = (DateTime)value; break;
					case "CODE": _applicantCapacityTypeBaseData.CODE = (string)value; this.IsValid = false; this.IsLoaded = false; this.NotifyParent(); break;
					case "DESCRIPT": _applicantCapacityTypeBaseData.DESCRIPT = (string)value; break;
					case "EFFDATE": _applicantCapacityTypeBaseData.EFFDATE = (DateTime)value; break;
					case "EXPDATE": _applicantCapacityTypeBaseData.EXPDATE = (DateTime)value; break;
					case "MODBY": _applicantCapacityTypeBaseData.MODBY = (string)value; break;
					case "MODDTTM": _applicantCapacityTypeBaseData.MODDTTM = (DateTime)value; break;
				}
				this.InternalOnPropertyChanged(column, value);
			}
			if (Component.IsEmptyValue(value)) _applicantCapacityTypeBaseData.SetNull(column); else _applicantCapacityTypeBaseData.SetNotNull(column);
			return Result.Success;
		}

		public override void SetDefaultValues()
		{
			_applicantCapacityTypeBaseData.ADDBY = NullDefault.StringDefault;
			_applicantCapacityTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_applicantCapacityTypeBaseData.CODE = NullDefault.StringDefault;
			_applicantCapacityTypeBaseData.DESCRIPT = NullDefault.StringDefault;
			_applicantCapacityTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_applicantCapacityTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_applicantCapacityTypeBaseData.MODBY = NullDefault.StringDefault;
			_applicantCapacityTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}

		private ApplicantCapacityTypeBaseData _applicantCapacityTypeBaseData = new ApplicantCapacityTypeBaseData();

		/// <summary>
		/// Holds all data required as a base instance.
		/// </summary>
		[Serializable]
		[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class ApplicantCapacityTypeBaseData : ComponentCodeData<ApplicantCapacityTypeBaseData>, IComponentCodeData
		{
			public ApplicantCapacityTypeBaseData() : base(8) { }

			public override int GetColumnIndex(string name)
			{
				return Array.IndexOf(ColumnNames, name.ToUpper());
			}

			protected override void Copy(ApplicantCapacityTypeBaseData from, ApplicantCapacityTypeBaseData to)
			{
				to.ADDBY = from.ADDBY; to.ADDDTTM = from.ADDDTTM; to.CODE = from.CODE; to.DESCRIPT = from.DESCRIPT; to.EFFDATE = from.EFFDATE; to.EXPDATE = from.EXPDATE; to.MODBY = from.MODBY; to.MODDTTM = from.MODDTTM;
			}
		}
	}
}
