using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A LicenseGroup record as callers see its stored fields.
	/// </summary>
	public interface ILicenseGroupBase : IComponent
	{
			int LicenseGroupKey { get; set; }
	}
}
