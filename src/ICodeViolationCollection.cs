
namespace Welririx.CDR.Project
{
	/// <summary>
	/// The CodeViolation records as a collection.
	/// </summary>
	public interface ICodeViolationCollection : ICodeViolationCollectionBase
	{
	}
}
