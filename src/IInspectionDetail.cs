using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A InspectionDetail as callers see it.
	/// </summary>
	public interface IInspectionDetail : IInspectionDetailBase
	{
	}
}
