using System;
using Welririx.Core;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A ReviewDetailType as callers see it.
	/// </summary>
	public interface IReviewDetailType : IReviewDetailTypeBase
	{
		IEventHandler AddOnConditionFormula { get; set; }
		string ClassName { get; set; }
		DateTime EffectiveDate { get; set; }
		DateTime ExpireDate { get; set; }
		int ReviewDetailTypeKey { get; set; }
	}
}
