using System;
using System.Runtime.Serialization;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// How a review problem was resolved (code table PROJPROBRES).
	/// </summary>
	[Serializable]
	public class ProblemResolution : ProblemResolutionBase, IProblemResolution
	{
		public ProblemResolution() : base() { }

		public ProblemResolution(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}
}
