using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A AssociatedProperty record as callers see its stored fields.
	/// </summary>
	public interface IAssociatedPropertyBase : IComponent
	{
	}
}
