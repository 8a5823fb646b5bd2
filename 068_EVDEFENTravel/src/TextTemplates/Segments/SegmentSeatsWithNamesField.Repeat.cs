/*
 * Builds an HTML list of seat numbers with passenger names for the given segments, one entry per
 * seat, joined by "<br />". It loads all passengers and seats, optionally narrows the seats to the
 * passenger found in the data, and keeps seats whose segment tattoo matches a given segment.
 */
using BrivoLio;
using BrivoLio.TextTemplates;
using EVDEFEN.Travel.DataFabric;
using BelbeRix;
using System.Linq;
using System.Net;
using EVDEFEN.Travel.DataFabric.Comparer;

namespace EVDEFEN.Travel.TextTemplates.Segments;

public class SegmentSeatsWithNamesField() : SegmentVariableBase<GdsFlightSegment>("SegmentSeatsWithNames", "Seats with names", true, null)
{
    public override SegmentTypeEnum[] SegmentTypes => new[] { SegmentTypeEnum.Flight, SegmentTypeEnum.Bus, SegmentTypeEnum.Rail };

    public override VariableScope Scope { get; } = VariableScope.Passenger;

    public override string Example { get; } = @"John Johnson 12B ";

    public override async Task<object?> OnGetValueForSegmentsAsync(DataContext context, GdsBooking book, GdsFlightSegment[]? segments, object[]? data,
        OutputTypeEnum outType, CancellationToken ct)
    {
        var flightSegs = segments?.OrderBy(x => x.GetDepartureDateTimeUtc(context)).ToArray();
        if (flightSegs?.Any() != true) return null;

        var pax = data.FindObject<GdsPassenger>();

        var allpaxes = await book.GetPassengersAsync(context, false, ct).ConfigureAwait(false);
        var seats = await book.GetSeatsAsync(context, false, ct).ConfigureAwait(false);

        // filter by desired passenger if set
        if (pax != null)
        {
            // With a passenger set, only that passenger's seats remain. Names are then left empty
            // further on.
            seats = seats.Where(x => PaxTattoosComparer.Default.Equals(x.PaxTattoo, pax.PaxIndex)).ToArray();
        }

        // A seat number loses its leading zeros, so "012B" becomes "12B". A name is
        // "First&nbsp;Last", HTML-encoded, and is found only when no passenger was given.
        var ret =
            from x in seats
            where flightSegs.Any(fs => SegmentTattoosComparer.Default.Equals(x.SegmentTattoo, fs.Tattoo))
            let seatPax = pax == null ? allpaxes.FirstOrDefault(p => PaxTattoosComparer.Default.Equals(x.PaxTattoo, p.PaxIndex)) : null
            select (Seat:WebUtility.HtmlEncode(x.SeatNumber.TrimStart('0')), Name:seatPax != null ? WebUtility.HtmlEncode(seatPax.FirstName?.Capitalize()) + "&nbsp;" + WebUtility.HtmlEncode(seatPax.LastName?.Capitalize()) : "");
        // Named entries are sorted first so that DistinctBy keeps the named entry when the same
        // seat also appears without a name. Entries are then sorted by seat, then name. An entry
        // with no name ends in "&nbsp;-&nbsp;".
        return string.Join("<br />", ret.OrderBy(x => x.Name == "").DistinctBy(x => x.Seat).OrderBy(x => x).Select(x => x.Seat + "&nbsp;-&nbsp;"+x.Name));
    }
}
