using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// The Applicant records as a collection, with its criteria properties.
	/// </summary>
	public interface IApplicantCollectionBase : IComponentCollection
	{
		int ProjectApplication { set; get; }
	}
}
