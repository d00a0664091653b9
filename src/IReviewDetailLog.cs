using System;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A ReviewDetailLog as callers see it.
	/// </summary>
	public interface IReviewDetailLog : IReviewDetailLogBase
	{
		string DetailLastModifiedBy { get; set; }
		DateTime DetailLastModifiedDateTime { get; set; }
		IReviewDetail ReviewDetail { get; set; }
	}
}
