using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// The ProjectApplication records as a collection.
	/// </summary>
	public interface IProjectApplicationCollection : IProjectApplicationCollectionBase
	{
	}
}
