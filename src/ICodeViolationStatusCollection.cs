
namespace Welririx.CDR.Project
{
	/// <summary>
	/// The CodeViolationStatus records as a collection.
	/// </summary>
	public interface ICodeViolationStatusCollection : ICodeViolationStatusCollectionBase
	{
	}
}
