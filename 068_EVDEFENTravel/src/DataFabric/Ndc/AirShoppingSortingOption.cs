namespace EVDEFEN.Travel.DataFabric.Ndc;

/// <summary>
/// Default is 0, so sorting that is never set selects Default.
/// </summary>
public enum AirShoppingSortingOption
{
	Default,

	FlightNumbers
}
