using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A review result (PROJREVIEWRESULT) as callers see its stored fields.
	/// </summary>
	public interface IReviewResultBase : IComponentCode
	{
	}
}
