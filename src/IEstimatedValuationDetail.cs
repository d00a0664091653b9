
namespace Welririx.CDR.Project
{
	/// <summary>
	/// A EstimatedValuationDetail as callers see it.
	/// </summary>
	public interface IEstimatedValuationDetail : IEstimatedValuationDetailBase
	{
		double BuildingArea { get; set; }
		decimal CalculatedValuation { get; set; }
		string Comments { get; set; }
		string Description { get; set; }
		int EstimatedValuationDetailKey { get; set; }
		IValuationSetup ValuationSetup { get; set; }
	}
}
