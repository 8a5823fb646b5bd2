using System.Diagnostics.CodeAnalysis;

namespace EVDEFEN.Travel.DataFabric.Gds;

/// <summary>
/// How a session ends with the PNR; None is zero.
/// </summary>
public enum GdsActionEndEnum
{
    None,

    /// <summary>Close, save and keep PNR in GDS</summary>
    ER,

    /// <summary>Close, save, but erase PNR from GDS</summary>
    E,
}
