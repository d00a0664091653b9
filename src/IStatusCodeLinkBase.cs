using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A StatusCodeLink record as callers see its stored fields.
	/// </summary>
	public interface IStatusCodeLinkBase : ILinkComponent
	{
	}
}
