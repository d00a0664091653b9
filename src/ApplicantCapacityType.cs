using System;
using System.Runtime.Serialization;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A capacity in which an applicant acts (PROJAPLCAPACITY): adds nothing to its generated base.
	/// </summary>
	[Serializable]
	public class ApplicantCapacityType : ApplicantCapacityTypeBase, IApplicantCapacityType
	{
		public ApplicantCapacityType()
		{
		}

		public ApplicantCapacityType(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
