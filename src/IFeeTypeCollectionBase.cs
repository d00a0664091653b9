using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// The FeeType records as a collection, with its criteria properties.
	/// </summary>
	public interface IFeeTypeCollectionBase : IComponentCollection
	{
			int ApplicationType { get; set; }
	}
}
