using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A RequiredLicense record as callers see its stored fields.
	/// </summary>
	public interface IRequiredLicenseBase : IComponent
	{
	}
}
