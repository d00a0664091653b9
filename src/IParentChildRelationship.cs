using Welririx.Core;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A ParentChildRelationship as callers see it.
	/// </summary>
	public interface IParentChildRelationship : IParentChildRelationshipBase
	{
		Result AddParentChildRelationship();
		IProjectApplication ChildApplication { get; set; }
		IProjectApplication ParentApplication { get; set; }
	}
}
