using System;

namespace EVDEFEN.Travel.DataFabric.Ndc;

/// <summary>
/// Any is 0, the empty flag set; C | Y is 10 and selects two cabins.
/// </summary>
[Flags]
public enum AirShoppingCabinClassOption
{
    Any = 0,
    F = 1 << 0,
    C = 1 << 1,
    W = 1 << 2,
    Y = 1 << 3
}
