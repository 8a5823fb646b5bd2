/*
 * Cabin filter as bit flags: Any is zero, and each other member is one bit that can be combined
 * with OR.
 */
namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds;

[Flags]
public enum AirShoppingCabinClassOption
{
	Any = 0,
	F = 1,
	C = 2,
	W = 4,
	Y = 8
}
