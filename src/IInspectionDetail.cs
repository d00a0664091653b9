
namespace Welririx.CDR.Project
{
	/// <summary>
	/// A InspectionDetail as callers see it.
	/// </summary>
	public interface IInspectionDetail : IInspectionDetailBase
	{
		Welririx.CDR.Project.IInspection Inspection { get; set; }
		Welririx.CDR.Project.IInspectionDetailType InspectionDetailType { get; set; }
	}
}
