using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// The ConditionType records as a collection, with its criteria properties.
	/// </summary>
	public interface IConditionTypeCollectionBase : IComponentCollection
	{
			int ApplicationType { get; set; }
	}
}
