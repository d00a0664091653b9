using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// Assignment groups of project reviews: which object model and property name the group's value.
	///
	/// TABLE: PROJRVWASSGNGRP
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class ProjectReviewAssignmentGroupBase : Welririx.Core.Business.Component, IProjectReviewAssignmentGroupBase
	{
		/// <summary>
		/// The stored fields of a ProjectReviewAssignmentGroup.
		/// </summary>
		public class ProjectReviewAssignmentGroupBaseData : ComponentData<ProjectReviewAssignmentGroupBase.ProjectReviewAssignmentGroupBaseData>
		{
			public string ADDBY;
			public DateTime ADDDTTM;
			public string ASSGNGROUP;
			public int ASSGNGRPKEY;
			public DateTime EFFDATE;
			public DateTime EXPDATE;
			public string MODBY;
			public DateTime MODDTTM;
			public string OBJMODEL;
			public string PROPERTY;

			public ProjectReviewAssignmentGroupBaseData() : base(10) { }

			public override int GetColumnIndex(string name)
			{
				return Array.IndexOf(ColumnNames, name.ToUpper());
			}

			protected override void Copy(ProjectReviewAssignmentGroupBaseData from, ProjectReviewAssignmentGroupBaseData to)
			{
				to.ADDBY = from.ADDBY; to.ADDDTTM = from.ADDDTTM; to.ASSGNGROUP = from.ASSGNGROUP; to.ASSGNGRPKEY = from.ASSGNGRPKEY;
				to.EFFDATE = from.EFFDATE; to.EXPDATE = from.EXPDATE; to.MODBY = from.MODBY; to.MODDTTM = from.MODDTTM;
				to.OBJMODEL = from.OBJMODEL; to.PROPERTY = from.PROPERTY;
			}
		}

		private static readonly string[] ColumnNames = { "ADDBY", "ADDDTTM", "ASSGNGROUP", "ASSGNGRPKEY", "EFFDATE", "EXPDATE", "MODBY", "MODDTTM", "OBJMODEL", "PROPERTY" };

		private ProjectReviewAssignmentGroupBaseData _projectReviewAssignmentGroupBaseData = new ProjectReviewAssignmentGroupBaseData();

		protected static SchemaTable m_SchemaTable;
		private static object m_SchemaTableSync = new object();

		public ProjectReviewAssignmentGroupBase() : base()
		{
			m_sTableName = "PROJRVWASSGNGRP";
			KeyColumns.Add(new DBRef(m_sTableName, "ASSGNGRPKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "ASSGNGROUP"));
			SetDefaultValues();
		}

		public ProjectReviewAssignmentGroupBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "PROJRVWASSGNGRP";
			KeyColumns.Add(new DBRef(m_sTableName, "ASSGNGRPKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "ASSGNGROUP"));
			SetDefaultValues();
		}

		#region Properties

		/// <summary>The assignment group key (ASSGNGRPKEY).</summary>
		public virtual int AssignmentGroupKey
		{
			get { return (int)GetDataValue("ASSGNGRPKEY"); }
			set { SetDataValue("ASSGNGRPKEY", value); }
		}

		/// <summary>The assignment group name (ASSGNGROUP).</summary>
		public virtual string AssignmentGroup
		{
			get { return (string)GetDataValue("ASSGNGROUP"); }
			set { SetDataValue("ASSGNGROUP", value ?? NullDefault.StringDefault); }
		}

		/// <summary>The object model whose property names the group value (OBJMODEL).</summary>
		public virtual string ObjectModel
		{
			get { return (string)GetDataValue("OBJMODEL"); }
			set { SetDataValue("OBJMODEL", value ?? NullDefault.StringDefault); }
		}

		/// <summary>The property to check (PROPERTY).</summary>
		public virtual string Property
		{
			get { return (string)GetDataValue("PROPERTY"); }
			set { SetDataValue("PROPERTY", value ?? NullDefault.StringDefault); }
		}

		/// <summary>Effective date (EFFDATE).</summary>
		public virtual DateTime EffectiveDate
		{
			get { return (DateTime)GetDataValue("EFFDATE"); }
			set { SetDataValue("EFFDATE", value); }
		}

		/// <summary>Expire date (EXPDATE).</summary>
		public virtual DateTime ExpireDate
		{
			get { return (DateTime)GetDataValue("EXPDATE"); }
			set { SetDataValue("EXPDATE", value); }
		}

		/// <summary>Whether today lies between the effective and the expire date.</summary>
		public override bool IsEffective
		{
			get
			{
				return ((ExpireDate == NullDefault.DateTimeDefault) || (ExpireDate.Date >= DateTime.Now.Date))
					&& ((EffectiveDate == NullDefault.DateTimeDefault) || (EffectiveDate.Date <= DateTime.Now.Date));
			}
		}

		public override string SystemLicense
		{
			get { return "CDR Project"; }
		}

		public override IComponentData UnderlyingDataStore
		{
			get { return _projectReviewAssignmentGroupBaseData; }
		}

		#endregion

		#region methods

		protected override Result CheckAllRequired()
		{
			Result oResult = base.CheckAllRequired();
			if (IsNull("ASSGNGROUP"))
				oResult = oResult.Add(new Result(4033000, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] { "AssignmentGroup", "ProjectReviewAssignmentGroup" })));
			return oResult;
		}

		public override object GetDataValue(string name)
		{
			ProjectReviewAssignmentGroupBaseData d = _projectReviewAssignmentGroupBaseData;
			string column = name.ToUpper();
			if (column != "ASSGNGRPKEY" && d.GetColumnIndex(column) >= 0 && CanAutoLoad(column)) LoadByKey();
			switch (column)
			{
				case "ADDBY": return d.ADDBY;
				case "ADDDTTM": return d.ADDDTTM;
				case "ASSGNGROUP": return d.ASSGNGROUP;
				case "ASSGNGRPKEY": return d.ASSGNGRPKEY;
				case "EFFDATE": return d.EFFDATE;
				case "EXPDATE": return d.EXPDATE;
				case "MODBY": return d.MODBY;
				case "MODDTTM": return d.MODDTTM;
				case "OBJMODEL": return d.OBJMODEL;
				case "PROPERTY": return d.PROPERTY;
				default: return base.GetDataValue(name);
			}
		}

		public override Result SetDataValue(string name, object value)
		{
			ProjectReviewAssignmentGroupBaseData d = _projectReviewAssignmentGroupBaseData;
			string column = name.ToUpper();
			int index = d.GetColumnIndex(column);
			if (index < 0) return base.SetDataValue(name, value);
			if (column != "ASSGNGRPKEY" && CanAutoLoad(column)) LoadByKey();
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
					case "ASSGNGROUP": d.ASSGNGROUP = (string)value; break;
					case "ASSGNGRPKEY": d.ASSGNGRPKEY = (int)value; IsValid = false; break;
					case "EFFDATE": d.EFFDATE = (DateTime)value; break;
					case "EXPDATE": d.EXPDATE = (DateTime)value; break;
					case "MODBY": d.MODBY = (string)value; break;
					case "MODDTTM": d.MODDTTM = (DateTime)value; break;
					case "OBJMODEL": d.OBJMODEL = (string)value; break;
					case "PROPERTY": d.PROPERTY = (string)value; break;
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
					t.Name = "PROJRVWASSGNGRP";
					t.Owner = "CDR_Project";
					t.CommonID = "ProjectReviewAssignmentGroup";
					t.ProductFamily = "CDR.Project";
					t.HasNullRec = true;
					t.Moniker = "Welririx.CDR.Project.ProjectReviewAssignmentGroup";
					t.TableType = TableType.AMS;
					AddColumn(t, "ADDBY", "AddedBy", "V", 30, "");
					AddColumn(t, "ADDDTTM", "AddedDateTime", "T", 0, "GETDATE()");
					AddColumn(t, "ASSGNGROUP", "AssignmentGroup", "V", 30, "").Key = "UNIQUE";
					t.UniqueConstraintColl.Add("AssignmentGroup");
					AddColumn(t, "ASSGNGRPKEY", "AssignmentGroupKey", "I", 0, "").Key = "PRIMARY";
					t.PrimaryKeyColl.Add("ASSGNGRPKEY");
					AddColumn(t, "EFFDATE", "EffectiveDate", "T", 0, "");
					AddColumn(t, "EXPDATE", "ExpireDate", "T", 0, "");
					AddColumn(t, "MODBY", "LastModifiedBy", "V", 30, "");
					AddColumn(t, "MODDTTM", "LastModifiedDateTime", "T", 0, "");
					AddColumn(t, "OBJMODEL", "ObjectModel", "V", 255, "");
					AddColumn(t, "PROPERTY", "Property", "V", 255, "");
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
			Result oResult = ProjectReviewAssignmentGroupBase.GetSchemaTable(out oTable);
			if (oResult.IsSuccess) oResult = AppendParentClassColumnsToSchema(ref oTable);
			return oResult;
		}

		public override void SetDefaultValues()
		{
			ProjectReviewAssignmentGroupBaseData d = _projectReviewAssignmentGroupBaseData;
			d.ADDBY = NullDefault.StringDefault;
			d.ADDDTTM = NullDefault.DateTimeDefault;
			d.ASSGNGROUP = NullDefault.StringDefault;
			d.ASSGNGRPKEY = NullDefault.IntDefault;
			d.EFFDATE = NullDefault.DateTimeDefault;
			d.EXPDATE = NullDefault.DateTimeDefault;
			d.MODBY = NullDefault.StringDefault;
			d.MODDTTM = NullDefault.DateTimeDefault;
			d.OBJMODEL = NullDefault.StringDefault;
			d.PROPERTY = NullDefault.StringDefault;
			base.SetDefaultValues();
		}

		#endregion
	}
}
