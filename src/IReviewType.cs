using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A ReviewType as callers see it.
	/// </summary>
	public interface IReviewType : IReviewTypeBase
	{
	}
}
