/*
 * Contract for text checks (IsPnr, IsGds, GetGds, and IsPcc, which depends on a GdsEnum). It also
 * covers loading a GdsBooking by id and then the GdsTicket list for that booking.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.SkyDesk.Services.Helpers;

public interface IBookingHelper
{
    bool IsPnr(string text);
    bool IsGds(string text);
    GdsEnum GetGds(string text);
    bool IsPcc(GdsEnum gds, string text);

    Task<GdsBooking> GetGdsBookingAsync(
        string bookingId,
        DataContext context,
        CancellationToken ct);

    Task<List<GdsTicket>> GetTicketsAsync(
        GdsBooking gdsBooking,
        DataContext context,
        CancellationToken ct);
}
