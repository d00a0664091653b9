
namespace Welririx.CDR.Project
{
	/// <summary>
	/// A InspectionDetailLog as callers see it.
	/// </summary>
	public interface IInspectionDetailLog : IInspectionDetailLogBase
	{
		string DetailLastModifiedBy { get; set; }
		System.DateTime DetailLastModifiedDateTime { get; set; }
		IInspectionDetail InspectionDetail { get; set; }
	}
}
