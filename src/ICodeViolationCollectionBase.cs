using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// The CodeViolation records as a collection, with its criteria properties.
	/// </summary>
	public interface ICodeViolationCollectionBase : IComponentCodeCollection
	{
	}
}
