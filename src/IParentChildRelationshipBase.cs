using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A ParentChildRelationship record as callers see its stored fields.
	/// </summary>
	public interface IParentChildRelationshipBase : ILinkComponent
	{
	}
}
