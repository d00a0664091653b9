using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A Review as callers see it.
	/// </summary>
	public interface IReview : IReviewBase
	{
	}
}
