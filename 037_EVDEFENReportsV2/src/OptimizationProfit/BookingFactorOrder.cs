namespace EVDEFEN.Reports.V2.OptimizationProfit;

/// <summary>
/// What a scheme step compares when it decides on a booking.
/// </summary>
public enum BookingFactorOrder
{
	Unknown,
	/// <summary>The GDS price of the booking (a re-pricing check).</summary>
	GdsPrice
}
