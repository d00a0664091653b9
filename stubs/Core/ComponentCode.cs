// Stand-in for the framework's code-table component (Welririx.Core.Business.ComponentCode): a
// component keyed by a code, with a description and effective and expiry dates.
using System;
using Welririx.Core.Data;

namespace Welririx.Core.Business
{
	/// <summary>A code-table record as callers see it.</summary>
	public interface IComponentCode : IComponent
	{
		string Code { get; set; }
		string Description { get; set; }
		DateTime EffectiveDate { get; set; }
		DateTime ExpireDate { get; set; }
	}

	/// <summary>A collection of code-table records as callers see it.</summary>
	public interface IComponentCodeCollection : IComponentCollection { }

	/// <summary>Base of the code-table components.</summary>
	[Serializable]
	public abstract partial class ComponentCode : Component, IComponentCode
	{
		protected IComponentCodeData _componentCodeData;
		private string _codeColumn = "CODE", _descriptionColumn = "DESCRIPT", _effectiveColumn = "EFFDATE", _expireColumn = "EXPDATE";

		protected ComponentCode() { }
		protected ComponentCode(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

		/// <summary>Names the table and the columns of code, description and dates.</summary>
		protected void Init(string table, string commonID, string codeColumn, string descriptionColumn, string effectiveColumn, string expireColumn)
		{
			m_sTableName = table;
			_codeColumn = codeColumn; _descriptionColumn = descriptionColumn; _effectiveColumn = effectiveColumn; _expireColumn = expireColumn;
			KeyColumns.Clear();
			KeyColumns.Add(new DBRef(table, codeColumn));
		}

		public virtual string Code
		{
			get { return (string)GetDataValue(_codeColumn); }
			// The code is the key: the owner that keeps this code as a child takes it.
			set { SetDataValue(_codeColumn, value ?? NullDefault.StringDefault); NotifyParent(); }
		}

		public virtual string Description
		{
			get { return (string)GetDataValue(_descriptionColumn); }
			set { SetDataValue(_descriptionColumn, value ?? NullDefault.StringDefault); }
		}

		public virtual DateTime EffectiveDate
		{
			get { return (DateTime)GetDataValue(_effectiveColumn); }
			set { SetDataValue(_effectiveColumn, value); }
		}

		public virtual DateTime ExpireDate
		{
			get { return (DateTime)GetDataValue(_expireColumn); }
			set { SetDataValue(_expireColumn, value); }
		}

		public override bool IsEffective
		{
			get
			{
				DateTime today = ServerApplication.GetDateToday();
				if (ExpireDate != NullDefault.DateTimeDefault && ExpireDate.Date < today) return false;
				return EffectiveDate == NullDefault.DateTimeDefault || EffectiveDate.Date <= today;
			}
		}

		/// <summary>A code is required.</summary>
		protected override Result CheckAllRequired()
		{
			Result r = base.CheckAllRequired();
			if (IsEmptyValue(GetDataValue(_codeColumn)))
				r = r.Add(new Result(2027, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "Code", GetType().Name)));
			return r;
		}
	}
}
