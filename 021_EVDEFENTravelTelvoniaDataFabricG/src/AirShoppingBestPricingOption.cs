/*
 * Three pricing choices for air shopping, numbered 0 to 2 in declaration order.
 */
namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds;

public enum AirShoppingBestPricingOption
{
	Y,
	C,
	N
}
