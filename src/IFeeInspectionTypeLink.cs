
namespace Welririx.CDR.Project
{
	/// <summary>
	/// A FeeInspectionTypeLink as callers see it.
	/// </summary>
	public interface IFeeInspectionTypeLink : IFeeInspectionTypeLinkBase
	{
			IFeeType FeeType { get; set; }
		IInspectionType InspectionType { get; set; }
	}
}
