using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A Constraint as callers see it.
	/// </summary>
	public interface IConstraint : IConstraintBase
	{
	}
}
