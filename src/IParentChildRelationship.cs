using Welririx.Core;
using Welririx.Core.Business;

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
