
namespace Welririx.CDR.Project
{
	/// <summary>
	/// The log types as a collection.
	/// </summary>
	public interface ILogTypeCollection : ILogTypeCollectionBase
	{
	}
}
