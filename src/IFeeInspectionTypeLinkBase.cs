using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A FeeInspectionTypeLink record as callers see its stored fields.
	/// </summary>
	public interface IFeeInspectionTypeLinkBase : ILinkComponent
	{
	}
}
