using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// An inspection of a permit application as the permit product sees it.
	/// </summary>
	public interface ICDRInspection : IComponent
	{
	}
}
