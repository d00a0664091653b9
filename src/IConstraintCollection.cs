
namespace Welririx.CDR.Project
{
	/// <summary>
	/// The Constraint records as a collection.
	/// </summary>
	public interface IConstraintCollection : IConstraintCollectionBase
	{
			int ApplicationTypeKey { set; get; }
		int Milestone { set; get; }
	}
}
