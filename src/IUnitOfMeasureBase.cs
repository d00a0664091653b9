using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A unit of measure (PROJUNITOFMEAS) as callers see its stored fields.
	/// </summary>
	public interface IUnitOfMeasureBase : IComponentCode
	{
	}
}
