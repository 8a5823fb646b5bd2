using System;
using System.ComponentModel;

namespace EVDEFEN.Travel.DataFabric.Gds;

/// <summary>
/// Flags with Adult 1, Children 2 and Infant 4, so an adult with an infant is 5. The labels hold
/// the passenger type codes.
/// </summary>
[Flags]
public enum PaxTypeFlags
{
    None = 0,

    [Description("ADT")]
    Adult = 1 << 0,
    [Description("CNN")]
    Children = 1 << 1,
    [Description("INF")]
    Infant = 1 << 2,
    // the names below are used by callers in this tree
    INF = 8,
    ADT = 16,
    CHD = 32,
}
