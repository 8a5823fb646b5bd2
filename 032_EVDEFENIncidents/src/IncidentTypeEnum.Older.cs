/*
 * Incident type ids, stored as 64-bit numbers starting at 1.
 */
namespace EVDEFEN.Incidents;

public enum IncidentTypeEnum : long
{
    FatalStopBooking = 1L,
    FatalStopTicket = 2L,
    FatalStopEmd = 3L,
    UnknownRfisc = 4L,
    ProcessingException = 5L,
    RefundError = 6L,
}
