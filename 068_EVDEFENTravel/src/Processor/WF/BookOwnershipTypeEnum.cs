using System;

namespace EVDEFEN.Travel.Processor.WF;

/// <summary>
/// These are flags; All is 0x07, the OR of all three, so a new flag must be added to All too.
/// </summary>
[Flags]
public enum BookOwnershipTypeEnum
{
    None = 0x00,

    QueueingOffice = 0x01,

    TicketingOffice = 0x02,

    OptionElementId = 0x04,

    All = QueueingOffice | TicketingOffice | OptionElementId,
    // the names below are used by callers in this tree
    IncomingGateway = 8,
    Undefined = 16,
    Ticketing = 32,
    Operation = 64,
}
