using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// The CodeViolationStatus records as a collection, with its criteria properties.
	/// </summary>
	public interface ICodeViolationStatusCollectionBase : IComponentCodeCollection
	{
	}
}
