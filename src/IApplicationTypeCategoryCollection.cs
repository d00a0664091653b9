
namespace Welririx.CDR.Project
{
	/// <summary>
	/// The application type categories as a collection.
	/// </summary>
	public interface IApplicationTypeCategoryCollection : IApplicationTypeCategoryCollectionBase
	{
	}
}
