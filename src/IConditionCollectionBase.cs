using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// The Condition records as a collection, with its criteria properties.
	/// </summary>
	public interface IConditionCollectionBase : IComponentCollection
	{
		int ProjectApplication { get; set; }
	}
}
