using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// The base class for InspectionTypeGroupLinkCollection: the PROJINSPTYPEGRPLINK records.
	/// </summary>
	[GeneratedCode("Component Generator Rev 8.4.0.0", "8.4.0.0")]
	public class InspectionTypeGroupLinkCollectionBase : LinkComponentCollection, IInspectionTypeGroupLinkCollectionBase
	{
		InspectionTypeGroupLinkBase.InspectionTypeGroupLinkBaseData _inspectionTypeGroupLinkBaseData = new InspectionTypeGroupLinkBase.InspectionTypeGroupLinkBaseData();

		public InspectionTypeGroupLinkCollectionBase() : base()
		{
			m_sTableName = "PROJINSPTYPEGRPLINK";
			this.KeyColumns.Add(new DBRef(m_sTableName, "FILTERGRP"));
			this.KeyColumns.Add(new DBRef(m_sTableName, "INSPTYPE"));
			this.ParentLinkages.Add(new DBParentLinkage("FILTERGRP", "PROJFILTERGRPKEY", "PROJFILTERGRP"));
			this.ParentLinkages.Add(new DBParentLinkage("INSPTYPE", "APPROJINSPTYPEKEY", "PROJINSPTYPE"));
			SetDefaultValues();
		}

		public InspectionTypeGroupLinkCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "PROJINSPTYPEGRPLINK";
			this.KeyColumns.Add(new DBRef(m_sTableName, "FILTERGRP"));
			this.KeyColumns.Add(new DBRef(m_sTableName, "INSPTYPE"));
			this.ParentLinkages.Add(new DBParentLinkage("FILTERGRP", "PROJFILTERGRPKEY", "PROJFILTERGRP"));
			this.ParentLinkages.Add(new DBParentLinkage("INSPTYPE", "APPROJINSPTYPEKEY", "PROJINSPTYPE"));
			SetDefaultValues();
		}

		protected override string ChildMoniker
		{
			get { return "Welririx.CDR.Project.InspectionTypeGroupLink"; }
		}

		/// <summary>
		/// Selects the links by FILTERGRP.
		/// </summary>
		public virtual int FilterGroup
		{
			get { return _inspectionTypeGroupLinkBaseData.FILTERGRP; }
			set { SetDataValue("FILTERGRP", value); }
		}

		/// <summary>
		/// Selects the links by INSPTYPE.
		/// </summary>
		public virtual int InspectionType
		{
			get { return _inspectionTypeGroupLinkBaseData.INSPTYPE; }
			set { SetDataValue("INSPTYPE", value); }
		}

		public override string SystemLicense
		{
			get { return "CDR Project"; }
		}

		[ClientVisibility(ClientVisibility.VisibilityLevel.Hidden_None)]
		public override IComponentData UnderlyingDataStore
		{
			get { return _inspectionTypeGroupLinkBaseData; }
		}

		public override object GetDataValue(string name)
		{
			switch (name.ToUpper())
			{
				case "FILTERGRP": return _inspectionTypeGroupLinkBaseData.FILTERGRP;
				case "INSPTYPE": return _inspectionTypeGroupLinkBaseData.INSPTYPE;
				default: return base.GetDataValue(name);
			}
		}

		public static new Result GetSchemaTable(out SchemaTable oTable)
		{
			return InspectionTypeGroupLinkBase.GetSchemaTable(out oTable);
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			return GetSchemaTable(out oTable);
		}

		public override Result SetDataValue(string name, object value)
		{
			string column = name.ToUpper();
			switch (column)
			{
				case "FILTERGRP":
				case "INSPTYPE":
					if (!(value is int))
					{
						return new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					if (!Equals(GetDataValue(column), value))
					{
						_inspectionTypeGroupLinkBaseData.SetDirty(column);
						IsValid = false;
						IsLoaded = false;
						switch (column)
						{
							case "FILTERGRP": _inspectionTypeGroupLinkBaseData.FILTERGRP = (int)value; break;
							case "INSPTYPE": _inspectionTypeGroupLinkBaseData.INSPTYPE = (int)value; break;
						}
						NotifyParent();
						InternalOnPropertyChanged(column, value);
					}
					if (IsEmptyValue(value)) _inspectionTypeGroupLinkBaseData.SetNull(column); else _inspectionTypeGroupLinkBaseData.SetNotNull(column);
					return Result.Success;
				default:
					return base.SetDataValue(name, value);
			}
		}

		public override void SetDefaultValues()
		{
			_inspectionTypeGroupLinkBaseData.FILTERGRP = NullDefault.IntDefault;
			_inspectionTypeGroupLinkBaseData.INSPTYPE = NullDefault.IntDefault;
			base.SetDefaultValues();
		}
	}
}
