using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// The CodeViolationStatus records as a collection.
	/// </summary>
	public interface ICodeViolationStatusCollection : ICodeViolationStatusCollectionBase
	{
	}
}
