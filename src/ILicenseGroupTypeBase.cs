using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A LicenseGroupType record as callers see its stored fields.
	/// </summary>
	public interface ILicenseGroupTypeBase : IComponent
	{
	}
}
