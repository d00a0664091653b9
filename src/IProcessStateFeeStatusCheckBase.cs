using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A ProcessStateFeeStatusCheck record as callers see its stored fields.
	/// </summary>
	public interface IProcessStateFeeStatusCheckBase : IComponent
	{
		Welririx.CDR.FeeStatus FeeStatus { get; set; }
		Welririx.CDR.Project.IFeeType FeeType { get; set; }
	}
}
