/*
 * Price filter for air shopping: Any, or only Public or Private prices.
 */
namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds;

public enum AirShoppingPriceType
{
	Any,
	Public,
	Private
}
