
namespace Welririx.CDR.Project
{
	/// <summary>
	/// An application type category as callers see it.
	/// </summary>
	public interface IApplicationTypeCategory : IApplicationTypeCategoryBase
	{
	}
}
