using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// This is the definition for the abstract base component WorkTypeGroupLinkBase: a link of a work
	/// type (PROJWORKTYPE) to a filter group (PROJFILTERGRP) in the <c>PROJWORKTYPEGRPLINK</c> table.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class WorkTypeGroupLinkBase : LinkComponent, IWorkTypeGroupLinkBase
	{
		public WorkTypeGroupLinkBase()
		{
			m_sTableName = "PROJWORKTYPEGRPLINK";
			this.KeyColumns.Add(new DBRef(m_sTableName, "FILTERGRP"));
			this.KeyColumns.Add(new DBRef(m_sTableName, "WORKTYPE"));
			this.ParentLinkages.Add(new DBParentLinkage("FILTERGRP", "PROJFILTERGRPKEY", "PROJFILTERGRP"));
			this.ParentLinkages.Add(new DBParentLinkage("WORKTYPE", "CODE", "PROJWORKTYPE"));
			SetDefaultValues();
		}

		public WorkTypeGroupLinkBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "PROJWORKTYPEGRPLINK";
			this.KeyColumns.Add(new DBRef(m_sTableName, "FILTERGRP"));
			this.KeyColumns.Add(new DBRef(m_sTableName, "WORKTYPE"));
			this.ParentLinkages.Add(new DBParentLinkage("FILTERGRP", "PROJFILTERGRPKEY", "PROJFILTERGRP"));
			this.ParentLinkages.Add(new DBParentLinkage("WORKTYPE", "CODE", "PROJWORKTYPE"));
			SetDefaultValues();
		}

		/// <summary>
		/// The underlying data store that holds all values for this component.
		/// </summary>
		[Serializable]
		[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class WorkTypeGroupLinkBaseData : ComponentData<WorkTypeGroupLinkBaseData>
		{
			public string ADDBY;
			public DateTime ADDDTTM;
			public int FILTERGRP;
			public string MODBY;
			public DateTime MODDTTM;
			public string WORKTYPE;

			public WorkTypeGroupLinkBaseData() : base(6) { }

			public override int GetColumnIndex(string name)
			{
				return Array.IndexOf(ColumnNames, name.ToUpper());
			}

			protected override void Copy(WorkTypeGroupLinkBaseData from, WorkTypeGroupLinkBaseData to)
			{
				to.ADDBY = from.ADDBY; to.ADDDTTM = from.ADDDTTM; to.FILTERGRP = from.FILTERGRP;
				to.MODBY = from.MODBY; to.MODDTTM = from.MODDTTM; to.WORKTYPE = from.WORKTYPE;
			}
		}

		private static readonly string[] ColumnNames = { "ADDBY", "ADDDTTM", "FILTERGRP", "MODBY", "MODDTTM", "WORKTYPE" };
		private static readonly Type[] ColumnTypes = { typeof(string), typeof(DateTime), typeof(int), typeof(string), typeof(DateTime), typeof(string) };

		private WorkTypeGroupLinkBaseData _workTypeGroupLinkBaseData = new WorkTypeGroupLinkBaseData();

		public override void SetDefaultValues()
		{
			_workTypeGroupLinkBaseData.ADDBY = NullDefault.StringDefault;
			_workTypeGroupLinkBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_workTypeGroupLinkBaseData.FILTERGRP = NullDefault.IntDefault;
			_workTypeGroupLinkBaseData.MODBY = NullDefault.StringDefault;
			_workTypeGroupLinkBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_workTypeGroupLinkBaseData.WORKTYPE = NullDefault.StringDefault;
			base.SetDefaultValues();
		}

		[ClientVisibility(ClientVisibility.VisibilityLevel.Advanced)]
		public override IComponentData UnderlyingDataStore
		{
			get { return _workTypeGroupLinkBaseData; }
		}

		public override string SystemLicense
		{
			get { return "CDR Project"; }
		}

		/// <summary>
		/// The filter group of this link (FILTERGRP).
		/// </summary>
		public virtual IFilterGroup FilterGroup
		{
			get
			{
				IComponent oComp = null;
				if (_workTypeGroupLinkBaseData.FILTERGRP == NullDefault.IntDefault)
				{
					_workTypeGroupLinkBaseData.FILTERGRP = 1;
					_workTypeGroupLinkBaseData.SetNotNull("FILTERGRP");
				}
				Result oResult = GetChild("Welririx.CDR.Project.FilterGroup", "FilterGroup", ref oComp, true);
				if (oResult[0].Code == 30)
				{
					((IFilterGroupBase)oComp).FilterGroupKey = _workTypeGroupLinkBaseData.FILTERGRP;
				}
				else if (oComp != null)
				{
					_workTypeGroupLinkBaseData.FILTERGRP = ((IFilterGroupBase)oComp).FilterGroupKey;
				}
				return (IFilterGroup)oComp;
			}
			set
			{
				int key = value == null ? 0 : ((IFilterGroupBase)value).FilterGroupKey;
				if (key == 0) RemoveChild("Welririx.CDR.Project.FilterGroup", "FilterGroup");
				else SetChild("Welririx.CDR.Project.FilterGroup", "FilterGroup", value);
				SetDataValue("FILTERGRP", key == 0 ? 1 : key);
			}
		}

		/// <summary>
		/// The code of the work type of this link (WORKTYPE).
		/// </summary>
		public virtual string WorkType
		{
			get { return _workTypeGroupLinkBaseData.WORKTYPE; }
			set { SetDataValue("WORKTYPE", value ?? NullDefault.StringDefault); }
		}

		/// <summary>
		/// The filter group and the work type are both required.
		/// </summary>
		protected override Result CheckAllRequired()
		{
			Result result = base.CheckAllRequired();
			if (this.IsNull("FILTERGRP") || ((IComponent)this.FilterGroup).IsNullRec)
			{
				result = result.Add(new Result(8000, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] { "FilterGroup", "WorkTypeGroupLink" })));
			}
			if (this.IsNull("WORKTYPE"))
			{
				result = result.Add(new Result(8000, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] { "WorkType", "WorkTypeGroupLink" })));
			}
			return result;
		}

		/// <summary>
		/// The filter group must be stored.
		/// </summary>
		protected override Result CheckChildrenInDatabase()
		{
			Result result = base.CheckChildrenInDatabase();
			if (!((IComponent)this.FilterGroup).CheckInDatabase().IsSuccess)
			{
				result = result.Add(new Result(8001, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "FilterGroup" })));
			}
			return result;
		}

		public override object GetDataValue(string name)
		{
			string column = name.ToUpper();
			if (column != "FILTERGRP" && column != "WORKTYPE" && CanAutoLoad(name)) LoadByKey();
			switch (column)
			{
				case "ADDBY": return _workTypeGroupLinkBaseData.ADDBY;
				case "ADDDTTM": return _workTypeGroupLinkBaseData.ADDDTTM;
				case "FILTERGRP": return _workTypeGroupLinkBaseData.FILTERGRP;
				case "MODBY": return _workTypeGroupLinkBaseData.MODBY;
				case "MODDTTM": return _workTypeGroupLinkBaseData.MODDTTM;
				case "WORKTYPE": return _workTypeGroupLinkBaseData.WORKTYPE;
				default: return base.GetDataValue(name);
			}
		}

		public override Result SetDataValue(string name, object value)
		{
			string column = name.ToUpper();
			int index = _workTypeGroupLinkBaseData.GetColumnIndex(column);
			if (index < 0) return base.SetDataValue(name, value);
			bool isKey = column == "FILTERGRP" || column == "WORKTYPE";
			if (!isKey && CanAutoLoad(name)) LoadByKey();
			if (!ColumnTypes[index].IsInstanceOfType(value))
			{
				return new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, ColumnTypes[index].FullName, Convert.ToString(value) }));
			}
			if (!Equals(GetDataValue(column), value))
			{
				_workTypeGroupLinkBaseData.SetDirty(column);
				switch (column)
				{
					case "ADDBY": _workTypeGroupLinkBaseData.ADDBY = (string)value; break;
					case "ADDDTTM": _workTypeGroupLinkBaseData.ADDDTTM = (DateTime)value; break;
					case "FILTERGRP": _workTypeGroupLinkBaseData.FILTERGRP = (int)value; break;
					case "MODBY": _workTypeGroupLinkBaseData.MODBY = (string)value; break;
					case "MODDTTM": _workTypeGroupLinkBaseData.MODDTTM = (DateTime)value; break;
					case "WORKTYPE": _workTypeGroupLinkBaseData.WORKTYPE = (string)value; break;
				}
				if (isKey)
				{
					IsValid = false;
					IsLoaded = false;
					NotifyParent();
				}
				InternalOnPropertyChanged(column, value);
			}
			if (Component.IsEmptyValue(value)) _workTypeGroupLinkBaseData.SetNull(column); else _workTypeGroupLinkBaseData.SetNotNull(column);
			return Result.Success;
		}

		private static object m_SchemaTableSync = new object();
		protected static SchemaTable m_SchemaTable;

		/// <summary>
		/// This method returns the Schema Table as it exists in the database.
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
						oTable.Name = "PROJWORKTYPEGRPLINK";
						oTable.Owner = "CDR_Project";
						oTable.CommonID = "WorkTypeGroupLink";
						oTable.ProductFamily = "CDR.Project";
						oTable.HasNullRec = false;
						oTable.Moniker = "Welririx.CDR.Project.WorkTypeGroupLink";
						oTable.TableType = TableType.LINK;
						AddColumn(oTable, "ADDBY", "AddedBy", "V", 30, "", null, null);
						AddColumn(oTable, "ADDDTTM", "AddedDateTime", "T", 0, "GETDATE()", null, null);
						AddColumn(oTable, "FILTERGRP", "FilterGroup", "I", 0, "1", "PROJFILTERGRP", "PROJFILTERGRPKEY");
						AddColumn(oTable, "MODBY", "LastModifiedBy", "V", 30, "", null, null);
						AddColumn(oTable, "MODDTTM", "LastModifiedDateTime", "T", 0, "", null, null);
						AddColumn(oTable, "WORKTYPE", "WorkType", "V", 10, "", "PROJWORKTYPE", "CODE");
						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return Result.Success;
		}

		private static void AddColumn(SchemaTable oTable, string name, string commonID, string dataType, int length, string defaultValue, string fkTable, string fkColumn)
		{
			SchemaColumn oColumn = new SchemaColumn();
			oColumn.Name = name;
			oColumn.CommonID = commonID;
			oColumn.DataType = dataType;
			oColumn.ParentObject = oTable;
			oColumn.Length = length;
			oColumn.DefaultValue = defaultValue;
			if (fkTable != null)
			{
				oColumn.FKey = "CDR.Project." + fkTable;
				oColumn.FKeyColName = fkColumn;
				oColumn.Key = "PRIMARY";
				oTable.PrimaryKeyColl.Add(name);
			}
			oTable.Columns.Add(name, oColumn);
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result oResult = GetSchemaTable(out oTable);
			if (oResult.IsSuccess)
				oResult = AppendParentClassColumnsToSchema(ref oTable);
			return oResult;
		}
	}
}
