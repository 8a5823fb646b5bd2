using System;

namespace EVDEFEN.Travel.DataFabric;

/// <summary>
/// Bit flags with gaps between the bits. The combined values join SSR with one element, for example
/// SsrAdtk = 4 | 256 = 260.
/// </summary>
[Flags]
public enum TtlContextEnum
{
    SSR = 1 << 2,
    PQ = 1 << 3,
    ZENBEVIA = 1 << 5,
    Remark = 1 << 6,
    ADTK = 1 << 8,
    OTHS = 1 << 10,
    TKTL = 1 << 11,

    SsrAdtk = SSR | ADTK,
    SsrOths = SSR | OTHS,
    SsrTktl = SSR | TKTL
}
