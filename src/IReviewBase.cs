using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A Review record as callers see its stored fields.
	/// </summary>
	public interface IReviewBase : IComponent
	{
		int ReviewKey { get; set; }
		Welririx.CDR.Project.IReviewType ReviewType { get; set; }
	}
}
