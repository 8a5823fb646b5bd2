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
    SsrTktl = SSR | TKTL,
    // the names below are used by callers in this tree
    Ssr = SSR,
    Pq = PQ,
    SabreAddTicketing = 1,
    OtherSsr = 2,
    SabreBookingTicketingInfo = 16,
    SabreQueueAccessOPO = 128,
    Remarks = 512,
    OwnFormOfPayment = 4096,
    OtherServiceInfo = 8192,
    // used by 026 EVDEFEN.Travel.Travelport (the uAPI functions)
    Adtk = ADTK,
    Ticketing = TKTL,
    Zenbevia = ZENBEVIA,
    FullSsr = 16384,
    Other = 32768,
}
