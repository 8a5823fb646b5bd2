/*
 * Result ordering for air shopping: Default, or ordered by FlightNumbers.
 */
namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds;

public enum AirShoppingSortingOption
{
	Default,
	FlightNumbers
}
