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
    Y = 1 << 3,
    // the names below are used by callers in this tree
    Economy = 16,
    Business = 32,
    PremiumEconomy = 64,
    First = 128,
    NotSet = 256,
    Premium = 512,
    Undefined = 1024,
    CabinClassOptionEnum_8 = 2048,
    CabinClassOptionEnum_4 = 4096,
    CabinClassOptionEnum_10 = 8192,
    CabinClassOptionEnum_18 = 16384,
    NoPreference = 32768,
    // the names below are used by callers in this tree
    None = Any,
}
