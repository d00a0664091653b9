using System;
using Welririx.Core;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A InspectionDetailType as callers see it.
	/// </summary>
	public interface IInspectionDetailType : IInspectionDetailTypeBase
	{
		IEventHandler AddOnConditionFormula { get; set; }
		string ClassName { get; set; }
		DateTime EffectiveDate { get; set; }
		DateTime ExpireDate { get; set; }
		int InspectionDetailTypeKey { get; set; }
	}
}
