
namespace Welririx.CDR.Project
{
	/// <summary>
	/// A FeeGroup as callers see it.
	/// </summary>
	public interface IFeeGroup : IFeeGroupBase
	{
	}
}
