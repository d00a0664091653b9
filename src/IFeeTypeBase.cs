using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A FeeType record as callers see its stored fields.
	/// </summary>
	public interface IFeeTypeBase : IComponent
	{
		int FeeTypeKey { get; set; }
	}
}
