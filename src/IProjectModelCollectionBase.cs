using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// The ProjectModel records as a collection, with its criteria properties.
	/// </summary>
	public interface IProjectModelCollectionBase : IComponentCollection
	{
		System.Int32 BaseModel { get; set; }
		System.Int32 ProjectApplication { get; set; }
	}
}
