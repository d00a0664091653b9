using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// The application type categories as a collection, with its criteria.
	/// </summary>
	public interface IApplicationTypeCategoryCollectionBase : IComponentCollection
	{
		int ApplicationTypeCategoryKey { get; set; }
		int ParentCategory { get; set; }
	}
}
