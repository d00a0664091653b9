
namespace Welririx.CDR.Project
{
	/// <summary>
	/// A Valuation as callers see it.
	/// </summary>
	public interface IValuation : IValuationBase
	{
		System.Double BuildingArea { get; set; }
		System.Decimal CalculatedValuation { get; set; }
		System.String Comments { get; set; }
		System.String Description { get; set; }
		System.Double Multiplier { get; set; }
		Welririx.CDR.IValuationSetup ValuationSetup { get; set; }
	}
}
