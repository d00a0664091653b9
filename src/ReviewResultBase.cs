using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR.Project
{
	/// <summary>
	///  Base class for Object <c>ReviewResult</c> that represents a record
	///  in the <c>PROJREVIEWRESULT</c> table in the database.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class ReviewResultBase : ComponentCode, IReviewResultBase
	{
		public ReviewResultBase() : base()
		{
			this.Init("PROJREVIEWRESULT", "ReviewResult", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			_componentCodeData = _reviewResultBaseData;
			this.SetDefaultValues();
		}

		public ReviewResultBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			this.Init("PROJREVIEWRESULT", "ReviewResult", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			_componentCodeData = _reviewResultBaseData;
			this.SetDefaultValues();
		}

		public virtual IProblemResolution AutoResolveProblem
		{
			get
			{
				if (this.CanAutoLoad("AUTORESOLVEPROBLEM")) this.LoadByKey();
				IComponent oChild = null;
				Result result = this.GetChild("Welririx.CDR.Project.ProblemResolution", "AutoResolveProblem", ref oChild, true);
				if (result[0].Code == 30)
				{
					((IComponentCode)oChild).Code = _reviewResultBaseData.AUTORESOLVEPROBLEM;
				}
				else if (oChild != null)
				{
					_reviewResultBaseData.AUTORESOLVEPROBLEM = ((IComponentCode)oChild).Code;
				}
				return (IProblemResolution)oChild;
			}
			set
			{
				if (this.CanAutoLoad("AUTORESOLVEPROBLEM")) this.LoadByKey();
				string code = value == null ? NullDefault.StringDefault : ((IComponentCode)value).Code;
				if (value == null) this.RemoveChild("Welririx.CDR.Project.ProblemResolution", "AutoResolveProblem");
				else this.SetChild("Welririx.CDR.Project.ProblemResolution", "AutoResolveProblem", value);
				this.SetDataValue("AUTORESOLVEPROBLEM", code);
			}
		}

		public virtual ProjectReviewResultAction ResultAction
		{
			get { return (ProjectReviewResultAction)(int)this.GetDataValue("RESULTACTION"); }
			set { this.SetDataValue("RESULTACTION", (int)value); }
		}

		public override string SystemLicense
		{
			get { return "CDR Project"; }
		}

		[ClientVisibility(ClientVisibility.VisibilityLevel.Custom)]
		public override IComponentData UnderlyingDataStore
		{
			get { return _reviewResultBaseData; }
		}

		#region Specialized Data Storage Methods
		protected static SchemaTable m_SchemaTable;
		private static object m_SchemaTableSync = new Object();
		private static readonly string[] ColumnNames = { "ADDBY", "ADDDTTM", "AUTORESOLVEPROBLEM", "CODE", "COMMENTS", "DESCRIPT", "EFFDATE", "EXPDATE", "MODBY", "MODDTTM", "RESULTACTION" };
		private static readonly Type[] ColumnTypes = { typeof(string), typeof(DateTime), typeof(string), typeof(string), typeof(string), typeof(string), typeof(DateTime), typeof(DateTime), typeof(string), typeof(DateTime), typeof(int) };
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
						oTable.Name = "PROJREVIEWRESULT";
						oTable.Owner = "CDR_Project";
						oTable.CommonID = "ReviewResult";
						oTable.ProductFamily = "CDR.Project";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.CDR.Project.ReviewResult";
						oTable.TableType = TableType.Code;
						SchemaColumn oColumn;
						AddColumn(oTable, "ADDBY", "AddedBy", "V", 30, "");
						AddColumn(oTable, "ADDDTTM", "AddedDateTime", "T", 0, "GETDATE()");
						oColumn = AddColumn(oTable, "AUTORESOLVEPROBLEM", "AutoResolveProblem", "V", 10, "");
						oColumn.FKey = "CDR.Project.PROJPROBRES";
						oColumn.FKeyAsCommonID = "CDR.Project.ProblemResolution";
						oColumn.FKeyColName = "CODE";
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
			if (column != "CODE" && _reviewResultBaseData.GetColumnIndex(column) >= 0 && this.CanAutoLoad(name)) this.LoadByKey();
			switch (column)
			{
				case "ADDBY": return _reviewResultBaseData.ADDBY;
				case "ADDDTTM": return _reviewResultBaseData.ADDDTTM;
				case "AUTORESOLVEPROBLEM": return _reviewResultBaseData.AUTORESOLVEPROBLEM;
				case "CODE": return _reviewResultBaseData.CODE;
				case "COMMENTS": return _reviewResultBaseData.COMMENTS;
				case "DESCRIPT": return _reviewResultBaseData.DESCRIPT;
				case "EFFDATE": return _reviewResultBaseData.EFFDATE;
				case "EXPDATE": return _reviewResultBaseData.EXPDATE;
				case "MODBY": return _reviewResultBaseData.MODBY;
				case "MODDTTM": return _reviewResultBaseData.MODDTTM;
				case "RESULTACTION": return _reviewResultBaseData.RESULTACTION;
				default: return base.GetDataValue(name);
			}
		}

		public override Result SetDataValue(string name, object value)
		{
			string column = name.ToUpper();
			int index = _reviewResultBaseData.GetColumnIndex(column);
			if (index < 0) return base.SetDataValue(name, value);
			if (column != "CODE" && this.CanAutoLoad(name)) this.LoadByKey();
			if (!ColumnTypes[index].IsInstanceOfType(value))
			{
				return new Result((long)FrameworkUIMessages.UIF_28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, ColumnTypes[index].FullName, Convert.ToString(value) }));
			}
			if (!Equals(this.GetDataValue(column), value))
			{
				_reviewResultBaseData.SetDirty(column);
				switch (column)
				{
					case "ADDBY": _reviewResultBaseData.ADDBY = (string)value; break;
					case "ADDDTTM": _reviewResultBaseData.ADDDTTM = (DateTime)value; break;
					case "AUTORESOLVEPROBLEM": _reviewResultBaseData.AUTORESOLVEPROBLEM = (string)value; break;
					case "CODE": _reviewResultBaseData.CODE = (string)value; this.IsValid = false; this.IsLoaded = false; this.NotifyParent(); break;
					case "COMMENTS": _reviewResultBaseData.COMMENTS = (string)value; break;
					case "DESCRIPT": _reviewResultBaseData.DESCRIPT = (string)value; break;
					case "EFFDATE": _reviewResultBaseData.EFFDATE = (DateTime)value; break;
					case "EXPDATE": _reviewResultBaseData.EXPDATE = (DateTime)value; break;
					case "MODBY": _reviewResultBaseData.MODBY = (string)value; break;
					case "MODDTTM": _reviewResultBaseData.MODDTTM = (DateTime)value; break;
					case "RESULTACTION": _reviewResultBaseData.RESULTACTION = (int)value; break;
				}
				this.InternalOnPropertyChanged(column, value);
			}
			if (Component.IsEmptyValue(value)) _reviewResultBaseData.SetNull(column); else _reviewResultBaseData.SetNotNull(column);
			return Result.Success;
		}

		public override void SetDefaultValues()
		{
			_reviewResultBaseData.ADDBY = NullDefault.StringDefault;
			_reviewResultBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_reviewResultBaseData.AUTORESOLVEPROBLEM = NullDefault.StringDefault;
			_reviewResultBaseData.CODE = NullDefault.StringDefault;
			_reviewResultBaseData.COMMENTS = NullDefault.StringDefault;
			_reviewResultBaseData.DESCRIPT = NullDefault.StringDefault;
			_reviewResultBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_reviewResultBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_reviewResultBaseData.MODBY = NullDefault.StringDefault;
			_reviewResultBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_reviewResultBaseData.RESULTACTION = 3;
			base.SetDefaultValues();
		}

		private ReviewResultBaseData _reviewResultBaseData = new ReviewResultBaseData();

		/// <summary>
		/// Holds all data required as a base instance.
		/// </summary>
		[Serializable]
		[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class ReviewResultBaseData : ComponentCodeData<ReviewResultBaseData>, IComponentCodeData
		{
			public string AUTORESOLVEPROBLEM;
			public string COMMENTS;
			public int RESULTACTION;
			public ReviewResultBaseData() : base(11) { }

			public override int GetColumnIndex(string name)
			{
				return Array.IndexOf(ColumnNames, name.ToUpper());
			}

			protected override void Copy(ReviewResultBaseData from, ReviewResultBaseData to)
			{
				to.ADDBY = from.ADDBY; to.ADDDTTM = from.ADDDTTM; to.AUTORESOLVEPROBLEM = from.AUTORESOLVEPROBLEM; to.CODE = from.CODE; to.COMMENTS = from.COMMENTS; to.DESCRIPT = from.DESCRIPT; to.EFFDATE = from.EFFDATE; to.EXPDATE = from.EXPDATE; to.MODBY = from.MODBY; to.MODDTTM = from.MODDTTM; to.RESULTACTION = from.RESULTACTION;
			}
		}
	}
}
