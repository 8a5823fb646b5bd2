namespace EVDEFEN.Travel.DataFabric.Ndc;

/// <summary>
/// Default is 0, so sorting that is never set selects Default.
/// </summary>
public enum AirShoppingSortingOption
{
	Default,

	FlightNumbers,
	// the names below are used by callers in this tree
	None = 2,
	PricePremium = 3,
	Undefined = 4,
	BestDealAsFareFamily = 5,
}
