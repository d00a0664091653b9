
namespace Welririx.CDR.Project
{
	/// <summary>
	/// The TimePreference records as a collection.
	/// </summary>
	public interface ITimePreferenceCollection : ITimePreferenceCollectionBase
	{
	}
}
