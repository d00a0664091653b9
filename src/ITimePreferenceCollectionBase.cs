using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// The TimePreference records as a collection, with its criteria properties.
	/// </summary>
	public interface ITimePreferenceCollectionBase : IComponentCodeCollection
	{
	}
}
