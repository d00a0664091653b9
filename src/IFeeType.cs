using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A FeeType as callers see it.
	/// </summary>
	public interface IFeeType : IFeeTypeBase
	{
	}
}
