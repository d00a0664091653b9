using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A InspectionDetailType as callers see it.
	/// </summary>
	public interface IInspectionDetailType : IInspectionDetailTypeBase
	{
	}
}
