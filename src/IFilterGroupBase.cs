using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A FilterGroup record as callers see its stored fields.
	/// </summary>
	public interface IFilterGroupBase : IComponent
	{
			int FilterGroupKey { get; set; }
	}
}
