
namespace Welririx.CDR.Project
{
	/// <summary>
	/// A LicenseGroup as callers see it.
	/// </summary>
	public interface ILicenseGroup : ILicenseGroupBase
	{
			int LicenseGroupKey { get; set; }
			Welririx.Core.IEventHandler AddOnConditionFormula { get; set; }
		Welririx.CDR.Project.ILicenseGroupTypeCollection LicenseGroupTypes { get; }
	}
}
