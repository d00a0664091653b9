using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// The Constraint records as a collection, with its criteria properties.
	/// </summary>
	public interface IConstraintCollectionBase : IComponentCollection
	{
			int ApplicationTypeKey { set; get; }
		int Milestone { set; get; }
	}
}
