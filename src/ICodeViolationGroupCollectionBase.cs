using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// The CodeViolationGroup records as a collection, with its criteria properties.
	/// </summary>
	public interface ICodeViolationGroupCollectionBase : IComponentCodeCollection
	{
	}
}
