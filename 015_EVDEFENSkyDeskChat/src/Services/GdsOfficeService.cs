/*
 * Works out which GDS and office to use for booking commands and applies that choice to a
 * DataContext. FindGdsAndOfficeAsync derives both from the bookings stored for a PNR. ApplyOffice
 * sets the GDS restriction, preferring an office chosen by the user over one read from a booking.
 */
using BrivoLio;
using EVDEFEN.Travel;
using EVDEFEN.Travel.DataFabric;
using Microsoft.Extensions.Logging;

namespace EVDEFEN.SkyDesk.Chat.Services;

public class GdsOfficeService(ILogger<GdsOfficeService> logger) : IGdsOfficeService
{
    public async Task<(GdsEnum gds, string? pcc)> FindGdsAndOfficeAsync(DataContext readContext, string pnr, GdsEnum requiredGds, CancellationToken ct)
    {
        var results = await GdsBooking.FindByPnrInDbAsync(readContext, pnr, false, ct: ct).ConfigureAwait(false);

        // With a required GDS, bookings from other systems are dropped. That GDS is still returned
        // even when no booking remains, and the office is then null.
        if (requiredGds != 0)
            results = results.Where(x => x.GdsType == requiredGds).ToList();

        // With no required GDS, the GDS is inferred only when all matches share one type. For
        // example, two bookings in one system and one in another give 0, so the call returns (0,
        // null).
        GdsEnum gds = requiredGds switch
        {
            _ when (requiredGds != 0) => requiredGds,
            0 => results.Count switch
            {
                0 => 0,
                1 => results[0].GdsType,
                _ => results.Select(x => x.GdsType).Distinct().Count() == 1 ? results.First().GdsType : 0
            },
            _ => 0
        };
        if (gds == 0)
            return (0, null);

        // Among bookings of the chosen GDS, the newest by BookDate with a non-empty office wins;
        // older ones are used only as fallbacks.
        var pcc = results
            .Where(x => x.GdsType == gds)
            .OrderByDescending(x => x.BookDate)
            .Select(GetOffice)
            .FirstOrDefault(x => !string.IsNullOrEmpty(x));

        return (gds, pcc);
    }

    public async Task ApplyBookingOfficeAsync(DataContext gdsContext, DataContext readContext, GdsEnum gds, string bookingId, CancellationToken ct)
    {
        ApplyOffice(gdsContext, gds, null, await GetBookingOfficeAsync(readContext, bookingId, ct).ConfigureAwait(false));    //  If user didn't choose anything then we look if there is an office for the booking
    }

    /// <summary>
    /// When neither office is present, no restriction is set and the debug log records
    /// &lt;unknown&gt;.
    /// </summary>
    public void ApplyOffice(DataContext gdsContext, GdsEnum gds, string? userPcc, string? bookingPcc)
    {
        if (!string.IsNullOrEmpty(userPcc))
            gdsContext.SetGdsRestriction(gds, userPcc, false, false, null);   //   We do not update restriction in repository, but assign it for the commands
        else if (!string.IsNullOrEmpty(bookingPcc))
            gdsContext.SetGdsRestriction(gds, bookingPcc, true, true, null);   //   We need to update AAA restriction to avoid AAA errors

        logger.LogDebug("GDS operations in {Gds} will use PCC: {Pcc}", gds, userPcc ?? bookingPcc ?? "<unknown>");
    }

    private async Task<string?> GetBookingOfficeAsync(DataContext readContext, string? bookingId, CancellationToken ct)
    {
        // An empty bookingId returns null without a database lookup.
        if (string.IsNullOrEmpty(bookingId))
            return null;

        var booking = await ObjectFabric.GetObjectAsync<GdsBooking>(bookingId, readContext, ct: ct).ConfigureAwait(false);
        if (booking == null)
        {
            logger.LogWarning("Booking {BookingId} is not found in the DB, its office cannot be resolved", bookingId);
            return null;
        }

        return GetOffice(booking);
    }

    /// <summary>
    /// HomePCC is used when non-empty; otherwise OpenPcc is returned as it is.
    /// </summary>
    private static string GetOffice(GdsBooking booking) =>
        string.IsNullOrEmpty(booking.HomePCC) ? booking.OpenPcc : booking.HomePCC;
}
