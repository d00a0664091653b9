
namespace Welririx.CDR.Project
{
	/// <summary>
	/// A Constraint as callers see it.
	/// </summary>
	public interface IConstraint : IConstraintBase
	{
		IApplicationType ApplicationTypeKey { get; set; }
		CDRConstraintControlEnum ConstraintControlType { get; set; }
		int ConstraintKey { get; set; }
		string ConstraintName { get; set; }
		IApplicationProcessState Milestone { get; set; }
		CDRConstraintsEnum Setting { get; set; }
	}
}
