using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A capacity in which an applicant acts (PROJAPLCAPACITY) as callers see its stored fields.
	/// </summary>
	public interface IApplicantCapacityTypeBase : IComponentCode
	{
	}
}
