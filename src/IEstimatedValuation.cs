
namespace Welririx.CDR.Project
{
	/// <summary>
	/// A EstimatedValuation as callers see it.
	/// </summary>
	public interface IEstimatedValuation : IEstimatedValuationBase
	{
		IApplicationType ApplicationType { get; set; }
		double BuildingArea { get; set; }
		decimal CalculatedValuation { get; set; }
		decimal DeclaredValuation { get; set; }
		int EstimatedValuationKey { get; set; }
	}
}
