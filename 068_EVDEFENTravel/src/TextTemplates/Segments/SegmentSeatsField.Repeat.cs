/*
 * Lists the seats held on the given flight, bus or rail segments, one per line joined by "<br />",
 * each followed by initials in brackets. With a passenger in the template data, only that
 * passenger's seats appear and the brackets stay empty.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.TextTemplates;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Comparer;
using static EVDEFEN.Travel.DataFabric.Comparer.PaxTattoosComparer;

namespace EVDEFEN.Travel.TextTemplates.Segments;

public class SegmentSeatsField : SegmentVariableBase<GdsFlightSegment>
{

    public SegmentSeatsField() : base("SegmentSeats", "Seats", true, null)
    {
    }
    public override SegmentTypeEnum[] SegmentTypes => [SegmentTypeEnum.Flight, SegmentTypeEnum.Bus, SegmentTypeEnum.Rail];
    public override VariableScope Scope => VariableScope.Segment;
    public override string Example { get => "12B (JJ)"; }
    public override async Task<object> OnGetValueForSegmentsAsync(DataContext context, GdsBooking book, GdsFlightSegment[]? segments, object[]? data, OutputTypeEnum outType, CancellationToken ct)
    {
        GdsFlightSegment[]? flightSegs = segments?.OrderBy(x => x.GetDepartureDateTimeUtc(context))?.ToArray();

        if (flightSegs == null || !flightSegs.Any()) return null;

        var pax = Variable.FindObject<GdsPassenger>(data);

        var allpaxes = await book.GetPassengersAsync(context, false, ct).ConfigureAwait(false);

        var seats = await book.GetSeatsAsync(context, false, ct).ConfigureAwait(false);

        if (pax != null)
        {
            seats = seats.Where(x => Default.Equals(x.PaxTattoo, pax.PaxIndex)).ToArray();
        }

        // Seats of other segments are dropped, and leading zeros are trimmed, so "012B" becomes
        // "12B".
        var ret = seats
            .Where(x => flightSegs.Any(fs => SegmentTattoosComparer.Default.Equals(x.SegmentTattoo, fs.Tattoo)))
            .Select(seat =>
            {

                (string, string) st = new(seat.SeatNumber.TrimStart('0'), "");

                if (pax == null)
                {

                    var paxSeat = allpaxes.FirstOrDefault(p => Default.Equals(seat.PaxTattoo, p.PaxIndex));
                    if (paxSeat != null)
                    {
                        // The initials are the first letters of the first and last names. A seat
                        // whose passenger is not found keeps empty brackets.
                        st.Item2 = $"{paxSeat?.FirstName?[0]}{paxSeat?.LastName?[0]}";
                    }
                }
                return st;
            });
        // Seats with initials sort first, so DistinctBy, which keeps the first entry per seat
        // number, prefers them. The rest is then ordered as text by seat number, then initials, so
        // "12B" comes before "9A".
        return string.Join("<br />", ret
            .OrderBy(x => x.Item2 == "")//Seats without initials trailing
            .DistinctBy(x => x.Item1)
            .OrderBy(x => x)
            .Select(x => x.Item1 + "&nbsp;(" + x.Item2 + ")"));
    }
}
