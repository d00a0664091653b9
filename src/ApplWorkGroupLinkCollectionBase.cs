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
	/// The base class for ApplWorkGroupLinkCollection: the PROJAPPLWORKGRPLINK records.
	/// </summary>
	[GeneratedCode("Component Generator Rev 8.4.0.0", "8.4.0.0")]
	public class ApplWorkGroupLinkCollectionBase : LinkComponentCollection, IApplWorkGroupLinkCollectionBase
	{
		ApplWorkGroupLinkBase.ApplWorkGroupLinkBaseData _applWorkGroupLinkBaseData = new ApplWorkGroupLinkBase.ApplWorkGroupLinkBaseData();

		public ApplWorkGroupLinkCollectionBase() : base()
		{
			m_sTableName = "PROJAPPLWORKGRPLINK";
			this.KeyColumns.Add(new DBRef(m_sTableName, "APPLWORKGROUPLINKKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("APPLWORKGRP", "PROJFILTERGRPKEY", "PROJFILTERGRP"));
			this.ParentLinkages.Add(new DBParentLinkage("WORKOCCFILTERGRP", "PROJFILTERGRPKEY", "PROJFILTERGRP"));
			SetDefaultValues();
		}

		public ApplWorkGroupLinkCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "PROJAPPLWORKGRPLINK";
			this.KeyColumns.Add(new DBRef(m_sTableName, "APPLWORKGROUPLINKKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("APPLWORKGRP", "PROJFILTERGRPKEY", "PROJFILTERGRP"));
			this.ParentLinkages.Add(new DBParentLinkage("WORKOCCFILTERGRP", "PROJFILTERGRPKEY", "PROJFILTERGRP"));
			SetDefaultValues();
		}

		protected override string ChildMoniker
		{
			get { return "Welririx.CDR.Project.ApplWorkGroupLink"; }
		}

		/// <summary>
		/// Selects the links by APPLWORKGRP.
		/// </summary>
		public virtual int ApplWorkGroup
		{
			get { return _applWorkGroupLinkBaseData.APPLWORKGRP; }
			set { SetDataValue("APPLWORKGRP", value); }
		}

		/// <summary>
		/// Selects the links by WORKOCCFILTERGRP.
		/// </summary>
		public virtual int WorkOccGroup
		{
			get { return _applWorkGroupLinkBaseData.WORKOCCFILTERGRP; }
			set { SetDataValue("WORKOCCFILTERGRP", value); }
		}

		public override string SystemLicense
		{
			get { return "CDR Project"; }
		}

		[ClientVisibility(ClientVisibility.VisibilityLevel.Hidden_None)]
		public override IComponentData UnderlyingDataStore
		{
			get { return _applWorkGroupLinkBaseData; }
		}

		public override object GetDataValue(string name)
		{
			switch (name.ToUpper())
			{
				case "APPLWORKGRP": return _applWorkGroupLinkBaseData.APPLWORKGRP;
				case "WORKOCCFILTERGRP": return _applWorkGroupLinkBaseData.WORKOCCFILTERGRP;
				default: return base.GetDataValue(name);
			}
		}

		public static new Result GetSchemaTable(out SchemaTable oTable)
		{
			return ApplWorkGroupLinkBase.GetSchemaTable(out oTable);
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
				case "APPLWORKGRP":
				case "WORKOCCFILTERGRP":
					if (!(value is int))
					{
						return new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					if (!Equals(GetDataValue(column), value))
					{
						_applWorkGroupLinkBaseData.SetDirty(column);
						IsValid = false;
						IsLoaded = false;
						switch (column)
						{
							case "APPLWORKGRP": _applWorkGroupLinkBaseData.APPLWORKGRP = (int)value; break;
							case "WORKOCCFILTERGRP": _applWorkGroupLinkBaseData.WORKOCCFILTERGRP = (int)value; break;
						}
						NotifyParent();
						InternalOnPropertyChanged(column, value);
					}
					if (IsEmptyValue(value)) _applWorkGroupLinkBaseData.SetNull(column); else _applWorkGroupLinkBaseData.SetNotNull(column);
					return Result.Success;
				default:
					return base.SetDataValue(name, value);
			}
		}

		public override void SetDefaultValues()
		{
			_applWorkGroupLinkBaseData.APPLWORKGRP = NullDefault.IntDefault;
			_applWorkGroupLinkBaseData.WORKOCCFILTERGRP = NullDefault.IntDefault;
			base.SetDefaultValues();
		}
	}
}
