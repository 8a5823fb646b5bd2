/*
 * Classifies free text as a booking record locator, a reservation-system identifier or a pseudo
 * city code, and loads a booking and its tickets. IsGds and GetGds share one lookup of names and
 * codes that is built lazily and ignores case. IsPcc needs a GdsEnum, which GetGds can supply. For
 * unknown text GetGds returns None, and IsPcc then returns false.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Services.Bookings;

namespace EVDEFEN.SkyDesk.Services.Helpers;

public partial class BookingHelper : IBookingHelper
{
    /// <summary>
    /// Matches exactly six uppercase letters or digits. IsPnr trims and uppercases the text first,
    /// so " ab12cd " matches.
    /// </summary>
    [GeneratedRegex(@"^[A-Z0-9]{6}$", RegexOptions.Compiled)]
    private static partial Regex PnrRegex();

    /// <summary>
    /// Built once, on first use. Each GDS is keyed by its enum name and, when the code is
    /// non-empty, by its code as well, so either spelling resolves. If two entries share a key, the
    /// later one overwrites the earlier.
    /// </summary>
    private static readonly Lazy<Dictionary<string, GdsEnum>> _gdsCache =
        new(() =>
        {
            var map = new Dictionary<string, GdsEnum>(StringComparer.OrdinalIgnoreCase);
            foreach (var gds in GdsBackendBase.PossibleGdsTypes)
            {
                map[gds.ToString()] = gds;
                var code = gds.ToCode();
                if (!string.IsNullOrEmpty(code))
                    map[code] = gds;
            }
            return map;
        });

    public bool IsPnr(string text)
    {
        if (string.IsNullOrWhiteSpace(text))
            return false;

        var pnr = text.Trim().ToUpperInvariant();
        return PnrRegex().IsMatch(pnr);
    }

    public bool IsGds(string text)
    {
        if (string.IsNullOrWhiteSpace(text))
            return false;

        // Only surrounding whitespace is removed; case is handled by the OrdinalIgnoreCase
        // comparer.
        var gds = text.Trim();
        return _gdsCache.Value.ContainsKey(gds);
    }

    public GdsEnum GetGds(string text)
    {
        if (string.IsNullOrWhiteSpace(text))
            return GdsEnum.None;

        var code = text.Trim();
        return _gdsCache.Value.TryGetValue(code, out var gds) ? gds : GdsEnum.None;
    }

    public bool IsPcc(GdsEnum gds, string text)
    {
        if (gds == GdsEnum.None || string.IsNullOrWhiteSpace(text))
            return false;

        // Any exception from the syntax check is treated as "not a PCC" rather than passed on.
        try
        {
            return GdsSession.CheckPccSyntax(gds, text.Trim().ToUpperInvariant());
        }
        catch
        {
            return false;
        }
    }

    public async Task<GdsBooking> GetGdsBookingAsync(string bookingId, DataContext context, CancellationToken ct)
    {
        var gdsBooking = await ObjectFabric.GetObjectAsync<GdsBooking>(bookingId, context, false, ct)
            .ConfigureAwait(false);
        // A missing booking becomes an exception that carries the id, so callers never receive
        // null.
        return gdsBooking ?? throw new Exception($"Unable to get booking with id \"{bookingId}\".");
    }

    public async Task<List<GdsTicket>> GetTicketsAsync(GdsBooking gdsBooking, DataContext context, CancellationToken ct)
    {
        var tickets = await BookingService.GetTicketsAsync(gdsBooking, context, ct).ConfigureAwait(false);
        // A null ticket list from the service becomes an empty list.
        return tickets ?? [];
    }
}
