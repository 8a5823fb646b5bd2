/*
 * Gets a ticket summary's GDS from its booking id, with 0 for a null ticket.
 */
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Helpers;
using EVDEFEN.Travel.Services.Tickets.Data;

namespace EVDEFEN.Travel.Extensions;

public static class GdsTicketTinyExtensions
{
    public static GdsEnum GetGds(this GdsTicketTiny ticket)
    {
        return ticket != null ? GdsBookingHelper.GetGdsFromGdsBookingId(ticket.GdsBookingId) : 0;
    }
}
