
namespace Welririx.CDR.Project
{
	/// <summary>
	/// The CodeViolationGroup records as a collection.
	/// </summary>
	public interface ICodeViolationGroupCollection : ICodeViolationGroupCollectionBase
	{
	}
}
