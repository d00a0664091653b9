
namespace Welririx.CDR.Project
{
	/// <summary>
	/// A FilterGroup as callers see it.
	/// </summary>
	public interface IFilterGroup : IFilterGroupBase
	{
	}
}
