using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// The log types as a collection, with its criteria.
	/// </summary>
	public interface ILogTypeCollectionBase : IComponentCodeCollection
	{
		string Code { get; set; }
	}
}
