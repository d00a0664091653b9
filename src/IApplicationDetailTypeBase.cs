using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A ApplicationDetailType record as callers see its stored fields.
	/// </summary>
	public interface IApplicationDetailTypeBase : IComponent
	{
			int ApplicationDetailTypeKey { get; set; }
	}
}
