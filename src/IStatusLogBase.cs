using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A StatusLog record as callers see its stored fields.
	/// </summary>
	public interface IStatusLogBase : IComponent
	{
	}
}
