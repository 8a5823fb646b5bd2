namespace EVDEFEN.Incidents;

/// <summary>
/// Backed by long; CASE expressions compare member names, not numbers.
/// </summary>
public enum IncidentTypeEnum : long
{
    FatalStopBooking = 1,
    FatalStopTicket = 2,
    FatalStopEmd = 3,
    UnknownRfisc = 4,
    ProcessingException = 5,
    RefundError = 6,
    EmdIssuanceError = 7,
    DocumentsComparingError = 8,
    // the names below are used by callers in this tree
    EmdFatalStop = 9,
    TicketFatalStop = 10,
    BookingFatalStop = 11,
    EmdDocumentIssuingError = 12,
}
