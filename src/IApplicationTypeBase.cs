using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A ApplicationType record as callers see its stored fields.
	/// </summary>
	public interface IApplicationTypeBase : IComponent
	{
		int ApplicationTypeKey { get; set; }
			bool AutoFill { get; set; }
	}
}
