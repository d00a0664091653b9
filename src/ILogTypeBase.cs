using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A project log type (PROJLOGTYPE) as callers see its fields.
	/// </summary>
	public interface ILogTypeBase : IComponentCode
	{
	}
}
