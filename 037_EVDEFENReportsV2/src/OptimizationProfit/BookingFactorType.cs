namespace EVDEFEN.Reports.V2.OptimizationProfit;

/// <summary>
/// Which direction of change of the compared factor a step looks for.
/// </summary>
public enum BookingFactorType
{
	Unknown,
	Increases,
	Decreases,
	Changes
}
