using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A FeeGroup record as callers see its stored fields.
	/// </summary>
	public interface IFeeGroupBase : IComponentCode
	{
	}
}
