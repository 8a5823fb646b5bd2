/*
 * Baggage filter for air shopping. Checked is pinned to 3, so 2 is unassigned.
 */
namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds;

public enum AirShoppingBaggageOption
{
	Any,
	CarryOn,
	Checked = 3
}
