using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// An application type category (PROJAPPLTYPECAT) as callers see its fields.
	/// </summary>
	public interface IApplicationTypeCategoryBase : IComponent
	{
		int ApplicationTypeCategoryKey { get; set; }
		string CategoryName { get; set; }
		IApplicationTypeCategory ParentCategory { get; set; }
	}
}
