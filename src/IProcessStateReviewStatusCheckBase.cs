using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A ProcessStateReviewStatusCheck record as callers see its stored fields.
	/// </summary>
	public interface IProcessStateReviewStatusCheckBase : IComponent
	{
		IReviewType ReviewType { get; set; }
	}
}
