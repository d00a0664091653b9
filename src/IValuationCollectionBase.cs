using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// The Valuation records as a collection, with its criteria properties.
	/// </summary>
	public interface IValuationCollectionBase : IComponentCollection
	{
	}
}
