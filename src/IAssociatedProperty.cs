using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A AssociatedProperty as callers see it.
	/// </summary>
	public interface IAssociatedProperty : IAssociatedPropertyBase
	{
	}
}
