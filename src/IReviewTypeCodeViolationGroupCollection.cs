using Welririx.Core;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// The ReviewTypeCodeViolationGroup records as a collection.
	/// </summary>
	public interface IReviewTypeCodeViolationGroupCollection : IReviewTypeCodeViolationGroupCollectionBase
	{
			Result CloneReviewTypeCodeViolationGroup(int iOldAppTypeKey, int iNewClonedAppTypeKey);
		int ReviewType { get; set; }
	}
}
