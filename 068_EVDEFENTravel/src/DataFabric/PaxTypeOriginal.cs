using System.ComponentModel;

namespace EVDEFEN.Travel.DataFabric;

/// <summary>
/// Passenger type codes as the GDS gives them (the original code, before it is reduced to adult,
/// child or infant). The member names are the codes, so a string code maps to its member by name.
/// </summary>
public enum PaxTypeOriginal
{
    [Description("Adult")]
    ADT,
    [Description("Child")]
    CHD,
    [Description("Child")]
    CNN,
    [Description("Infant without a seat")]
    INF,
    [Description("Infant with a seat")]
    INS
}
