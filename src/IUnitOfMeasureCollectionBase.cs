using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// The UnitOfMeasure records as a collection, with its criteria properties.
	/// </summary>
	public interface IUnitOfMeasureCollectionBase : IComponentCodeCollection
	{
	}
}
