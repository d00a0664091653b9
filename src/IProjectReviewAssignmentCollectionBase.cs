using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// The ProjectReviewAssignment records as a collection, with its criteria properties.
	/// </summary>
	public interface IProjectReviewAssignmentCollectionBase : IComponentCollection
	{
	}
}
