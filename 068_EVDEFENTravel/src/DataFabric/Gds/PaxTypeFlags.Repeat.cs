/*
 * Combinable passenger type bits: Adult 1, Children 2, Infant 4.
 */
using System;

namespace EVDEFEN.Travel.DataFabric.Gds;

[Flags]
public enum PaxTypeFlags
{
    None = 0,
    Adult = 1 << 0,
    Children = 1 << 1,
    Infant = 1 << 2,
}
