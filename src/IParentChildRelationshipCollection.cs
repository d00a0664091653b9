
namespace Welririx.CDR.Project
{
	/// <summary>
	/// The ParentChildRelationship records as a collection.
	/// </summary>
	public interface IParentChildRelationshipCollection : IParentChildRelationshipCollectionBase
	{
	}
}
