using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// The AssociatedProperty records as a collection, with its criteria properties.
	/// </summary>
	public interface IAssociatedPropertyCollectionBase : IComponentCollection
	{
		System.Int32 ProjectApplication { get; set; }
	}
}
