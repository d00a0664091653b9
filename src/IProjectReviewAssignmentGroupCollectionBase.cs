using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// The ProjectReviewAssignmentGroup records as a collection, with its criteria properties.
	/// </summary>
	public interface IProjectReviewAssignmentGroupCollectionBase : IComponentCollection
	{
	}
}
