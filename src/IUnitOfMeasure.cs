
namespace Welririx.CDR.Project
{
	/// <summary>
	/// A unit of measure as callers see it.
	/// </summary>
	public interface IUnitOfMeasure : IUnitOfMeasureBase
	{
	}
}
