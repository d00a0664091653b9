using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A ReviewDetailLog record as callers see its stored fields.
	/// </summary>
	public interface IReviewDetailLogBase : IComponent
	{
	}
}
