using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A Constraint record as callers see its stored fields.
	/// </summary>
	public interface IConstraintBase : IComponent
	{
	}
}
