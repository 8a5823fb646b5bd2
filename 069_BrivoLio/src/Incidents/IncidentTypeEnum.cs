/*
 * Defines three incident types, backed by long values one through three.
 */
namespace BrivoLio.Incidents;

public enum IncidentTypeEnum : long
{
    FatalStopBooking = 1,
    FatalStopTicket = 2,
    FatalStopEmd = 3
}
