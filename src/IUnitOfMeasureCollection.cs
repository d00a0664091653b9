
namespace Welririx.CDR.Project
{
	/// <summary>
	/// The UnitOfMeasure records as a collection.
	/// </summary>
	public interface IUnitOfMeasureCollection : IUnitOfMeasureCollectionBase
	{
	}
}
