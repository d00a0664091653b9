using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// The ParentChildRelationship records as a collection, with its criteria properties.
	/// </summary>
	public interface IParentChildRelationshipCollectionBase : IComponentCollection
	{
		int ChildApplication { get; set; }
		int ParentApplication { get; set; }
	}
}
