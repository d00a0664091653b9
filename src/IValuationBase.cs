using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A Valuation record as callers see its stored fields.
	/// </summary>
	public interface IValuationBase : IComponent
	{
	}
}
