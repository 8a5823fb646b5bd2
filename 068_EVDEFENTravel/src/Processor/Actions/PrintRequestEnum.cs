using System;

namespace EVDEFEN.Travel.Processor.Actions;

/// <summary>
/// These are flags: Invoice | PassengerItineraryReceipt is 3, and None (0) requests nothing.
/// </summary>
[Flags]
public enum PrintRequestEnum
{
    None = 0,

    Invoice = 1,

    PassengerItineraryReceipt = 2, // ITR & D/C not intersect

    InvoiceExtended = 4,

    PassengerItineraryReceiptExtended = 8, // ITR & D/C not intersect
    // the names below are used by callers in this tree
    Email = 16,
    Boarding = 32,
    Itinerary = 64,
}
