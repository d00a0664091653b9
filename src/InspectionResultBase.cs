using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR.Project
{
	/// <summary>
	///  Base class for Object <c>InspectionResult</c> that represents a record
	///  in the <c>PROJINSPRESULT</c> table in the database.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class InspectionResultBase : ComponentCode, IInspectionResultBase
	{
		public InspectionResultBase() : base()
		{
			this.Init("PROJINSPRESULT", "InspectionResult", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			_componentCodeData = _inspectionResultBaseData;
			this.SetDefaultValues();
		}

		public InspectionResultBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			this.Init("PROJINSPRESULT", "InspectionResult", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			_componentCodeData = _inspectionResultBaseData;
			this.SetDefaultValues();
		}

		public virtual ICodeViolationStatus AutoComplianceCodeViolationStatus
		{
			get
			{
				if (this.CanAutoLoad("AUTOCOMPLYCODEVIOLSTATUS")) this.LoadByKey();
				IComponent oChild = null;
				Result result = this.GetChild("Welririx.CDR.Project.CodeViolationStatus", "AutoComplianceCodeViolationStatus", ref oChild, true);
				if (result[0].Code == 30)
				{
					((IComponentCode)oChild).Code = _inspectionResultBaseData.AUTOCOMPLYCODEVIOLSTATUS;
				}
				else if (oChild != null)
				{
					_inspectionResultBaseData.AUTOCOMPLYCODEVIOLSTATUS = ((IComponentCode)oChild).Code;
				}
				return (ICodeViolationStatus)oChild;
			}
			set
			{
				if (this.CanAutoLoad("AUTOCOMPLYCODEVIOLSTATUS")) this.LoadByKey();
				string code = value == null ? NullDefault.StringDefault : ((IComponentCode)value).Code;
				if (value == null) this.RemoveChild("Welririx.CDR.Project.CodeViolationStatus", "AutoComplianceCodeViolationStatus");
				else this.SetChild("Welririx.CDR.Project.CodeViolationStatus", "AutoComplianceCodeViolationStatus", value);
				this.SetDataValue("AUTOCOMPLYCODEVIOLSTATUS", code);
			}
		}

		public virtual bool CheckForPartial
		{
			get { return (string)this.GetDataValue("CHKFORPARTIAL") == "Y"; }
			set { this.SetDataValue("CHKFORPARTIAL", value ? "Y" : "N"); }
		}

		public virtual ProjectInspectionResultAction ResultAction
		{
			get { return (ProjectInspectionResultAction)(int)this.GetDataValue("RESULTACTION"); }
			set { this.SetDataValue("RESULTACTION", (int)value); }
		}

		public override string SystemLicense
		{
			get { return "CDR Project"; }
		}

		[ClientVisibility(ClientVisibility.VisibilityLevel.Custom)]
		public override IComponentData UnderlyingDataStore
		{
			get { return _inspectionResultBaseData; }
		}

		#region Specialized Data Storage Methods
		protected static SchemaTable m_SchemaTable;
		private static object m_SchemaTableSync = new Object();
		private static readonly string[] ColumnNames = { "ADDBY", "ADDDTTM", "AUTOCOMPLYCODEVIOLSTATUS", "CHKFORPARTIAL", "CODE", "COMMENTS", "DESCRIPT", "EFFDATE", "EXPDATE", "MODBY", "MODDTTM", "RESULTACTION" };
		private static readonly Type[] ColumnTypes = { typeof(string), typeof(DateTime), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(DateTime), typeof(DateTime), typeof(string), typeof(DateTime), typeof(int) };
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
						oTable.Name = "PROJINSPRESULT";
						oTable.Owner = "CDR_Project";
						oTable.CommonID = "InspectionResult";
						oTable.ProductFamily = "CDR.Project";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.CDR.Project.InspectionResult";
						oTable.TableType = TableType.Code;
						SchemaColumn oColumn;
						AddColumn(oTable, "ADDBY", "AddedBy", "V", 30, "");
						AddColumn(oTable, "ADDDTTM", "AddedDateTime", "T", 0, "GETDATE()");
						oColumn = AddColumn(oTable, "AUTOCOMPLYCODEVIOLSTATUS", "AutoComplianceCodeViolationStatus", "V", 10, "");
						oColumn.FKey = "CDR.Project.PROJCODEVIOLSTATUS";
						oColumn.FKeyAsCommonID = "CDR.Project.CodeViolationStatus";
						oColumn.FKeyColName = "CODE";
						AddColumn(oTable, "CHKFORPARTIAL", "CheckForPartial", "V", 1, "N");
						AddColumn(oTable, "CODE", "Code", "V", 10, "").Key = "PRIMARY";
						oTable.PrimaryKeyColl.Add("CODE");
						AddColumn(oTable, "COMMENTS", "Comments", "L", 0, "");
						AddColumn(oTable, "DESCRIPT", "Description", "V", 300, "");
						AddColumn(oTable, "EFFDATE", "EffectiveDate", "T", 0, "");
						AddColumn(oTable, "EXPDATE", "ExpireDate", "T", 0, "");
						AddColumn(oTable, "MODBY", "LastModifiedBy", "V", 30, "");
						AddColumn(oTable, "MODDTTM", "LastModifiedDateTime", "T", 0, "");
						AddColumn(oTable, "RESULTACTION", "ResultAction", "I", 0, "3");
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
			if (column != "CODE" && _inspectionResultBaseData.GetColumnIndex(column) >= 0 && this.CanAutoLoad(name)) this.LoadByKey();
			switch (column)
			{
				case "ADDBY": return _inspectionResultBaseData.ADDBY;
				case "ADDDTTM": return _inspectionResultBaseData.ADDDTTM;
				case "AUTOCOMPLYCODEVIOLSTATUS": return _inspectionResultBaseData.AUTOCOMPLYCODEVIOLSTATUS;
				case "CHKFORPARTIAL": return _inspectionResultBaseData.CHKFORPARTIAL;
				case "CODE": return _inspectionResultBaseData.CODE;
				case "COMMENTS": return _inspectionResultBaseData.COMMENTS;
				case "DESCRIPT": return _inspectionResultBaseData.DESCRIPT;
				case "EFFDATE": return _inspectionResultBaseData.EFFDATE;
				case "EXPDATE": return _inspectionResultBaseData.EXPDATE;
				case "MODBY": return _inspectionResultBaseData.MODBY;
				case "MODDTTM": return _inspectionResultBaseData.MODDTTM;
				case "RESULTACTION": return _inspectionResultBaseData.RESULTACTION;
				default: return base.GetDataValue(name);
			}
		}

		public override Result SetDataValue(string name, object value)
		{
			string column = name.ToUpper();
			int index = _inspectionResultBaseData.GetColumnIndex(column);
			if (index < 0) return base.SetDataValue(name, value);
			if (column != "CODE" && this.CanAutoLoad(name)) this.LoadByKey();
			if (!ColumnTypes[index].IsInstanceOfType(value))
			{
				return new Result((long)FrameworkUIMessages.UIF_28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, ColumnTypes[index].FullName, Convert.ToString(value) }));
			}
			if (!Equals(this.GetDataValue(column), value))
			{
				_inspectionResultBaseData.SetDirty(column);
				switch (column)
				{
					case "ADDBY": _inspectionResultBaseData.ADDBY = (string)value; break;
					case "ADDDTTM": _inspectionResultBaseData.ADDDTTM = (DateTime)value; break;
					case "AUTOCOMPLYCODEVIOLSTATUS": _inspectionResultBaseData.AUTOCOMPLYCODEVIOLSTATUS = (string)value; break;
					case "CHKFORPARTIAL": _inspectionResultBaseData.CHKFORPARTIAL = (string)value; break;
					case "CODE": _inspectionResultBaseData.CODE = (string)value; this.IsValid = false; this.IsLoaded = false; this.NotifyParent(); break;
					case "COMMENTS": _inspectionResultBaseData.COMMENTS = (string)value; break;
					case "DESCRIPT": _inspectionResultBaseData.DESCRIPT = (string)value; break;
					case "EFFDATE": _inspectionResultBaseData.EFFDATE = (DateTime)value; break;
					case "EXPDATE": _inspectionResultBaseData.EXPDATE = (DateTime)value; break;
					case "MODBY": _inspectionResultBaseData.MODBY = (string)value; break;
					case "MODDTTM": _inspectionResultBaseData.MODDTTM = (DateTime)value; break;
					case "RESULTACTION": _inspectionResultBaseData.RESULTACTION = (int)value; break;
				}
				this.InternalOnPropertyChanged(column, value);
			}
			if (Component.IsEmptyValue(value)) _inspectionResultBaseData.SetNull(column); else _inspectionResultBaseData.SetNotNull(column);
			return Result.Success;
		}

		public override void SetDefaultValues()
		{
			_inspectionResultBaseData.ADDBY = NullDefault.StringDefault;
			_inspectionResultBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_inspectionResultBaseData.AUTOCOMPLYCODEVIOLSTATUS = NullDefault.StringDefault;
			_inspectionResultBaseData.CHKFORPARTIAL = NullDefault.StringDefault;
			_inspectionResultBaseData.CODE = NullDefault.StringDefault;
			_inspectionResultBaseData.COMMENTS = NullDefault.StringDefault;
			_inspectionResultBaseData.DESCRIPT = NullDefault.StringDefault;
			_inspectionResultBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_inspectionResultBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_inspectionResultBaseData.MODBY = NullDefault.StringDefault;
			_inspectionResultBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_inspectionResultBaseData.RESULTACTION = 3;
			base.SetDefaultValues();
		}

		private InspectionResultBaseData _inspectionResultBaseData = new InspectionResultBaseData();

		/// <summary>
		/// Holds all data required as a base instance.
		/// </summary>
		[Serializable]
		[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class InspectionResultBaseData : ComponentCodeData<InspectionResultBaseData>, IComponentCodeData
		{
			public string AUTOCOMPLYCODEVIOLSTATUS;
			public string CHKFORPARTIAL;
			public string COMMENTS;
			public int RESULTACTION;
			public InspectionResultBaseData() : base(12) { }

			public override int GetColumnIndex(string name)
			{
				return Array.IndexOf(ColumnNames, name.ToUpper());
			}

			protected override void Copy(InspectionResultBaseData from, InspectionResultBaseData to)
			{
				to.ADDBY = from.ADDBY; to.ADDDTTM = from.ADDDTTM; to.AUTOCOMPLYCODEVIOLSTATUS = from.AUTOCOMPLYCODEVIOLSTATUS; to.CHKFORPARTIAL = from.CHKFORPARTIAL; to.CODE = from.CODE; to.COMMENTS = from.COMMENTS; to.DESCRIPT = from.DESCRIPT; to.EFFDATE = from.EFFDATE; to.EXPDATE = from.EXPDATE; to.MODBY = from.MODBY; to.MODDTTM = from.MODDTTM; to.RESULTACTION = from.RESULTACTION;
			}
		}
	}
}
