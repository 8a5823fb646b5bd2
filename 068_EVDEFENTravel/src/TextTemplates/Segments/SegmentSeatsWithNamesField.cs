using BrivoLio;
using BrivoLio.TextTemplates;
using BelbeRix;
using EVDEFEN.I18n;
using MoreLinq;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Comparer;
using System.Net;
using System.Threading;

namespace EVDEFEN.Travel.TextTemplates.Segments;

/// <summary>
/// Selects the seats with names allocated to Segment.
/// </summary>
public class SegmentSeatsWithNamesField : SegmentVariableBase<GdsFlightSegment>
{
  /// <summary>
  /// Selects the seats with names allocated to Segment.
  /// </summary>
  public SegmentSeatsWithNamesField()
      : base("SegmentSeatsWithNames", "Seats with names", true) { }

  /// <summary>
  /// The allowed segment types
  /// </summary>
  /// <remarks>
  /// This property is never empty.
  /// </remarks>
  public override SegmentTypeEnum[] SegmentTypes => new[] {
    SegmentTypeEnum.Flight, SegmentTypeEnum.Bus, SegmentTypeEnum.Rail };

  /// <summary>
  /// Gets the scope of this variable.
  /// </summary>
  /// <value>Scoups other than UploadOnly,
  /// VariableScope.All are used only for recognition.</value>
  public override VariableScope Scope => VariableScope.ProcessedData;

  /// <summary>
  /// Represents an example value for this variable field.
  /// </summary>
  /// <value>A human-readable example for this variable.</value>
  public override string Example => "12B - John Johnson ";

  /// <summary>
  /// Returns the value of this variable asynchronously
  /// </summary>
  /// <remarks>This method works with segment subset collections.
  /// Hence unavoidability of calling it in a loop.</remarks>
  /// <param name="context">The Data context.</param>
  /// <param name="book">The booking.</param>
  /// <param name="segments">The segment subset.</param>
  /// <param name="data">The data.</param>
  /// <param name="outType">Type of the output.</param>
  /// <param name="ct">Cancellation Token.</param>
  /// <returns>
  /// A task representing the operation.
  /// </returns>
  public override async Task<object?> OnGetValueForSegmentsAsync(DataContext context,
    GdsBooking book, GdsFlightSegment[]? segments, object[]? data,
    OutputTypeEnum outType, CancellationToken ct)
  {
    // Segments are ordered by UTC departure, but flightSegs is only used below to test whether a
    // seat belongs to the subset.
    GdsFlightSegment[]? flightSegs = segments?.OrderBy(x => x.GetDepartureDateTimeUtc(context)).ToArray();
    // A null or empty subset yields null, not an empty string.
    if (flightSegs is null || !flightSegs.Any()) return null;
    // When the data carries a passenger, only that passenger's seats are listed and no names are
    // added.
    GdsPassenger pax = BrivoLio.Variable.FindObject<GdsPassenger>(data);
    GdsPassenger[] allpaxes = await book.GetPassengersAsync(context, ct: ct).ConfigureAwait(false);

    GdsReservedSeat[] seats = await book.GetSeatsAsync(context, false, ct: ct).ConfigureAwait(false);
    if (pax is not null)
      seats = seats.Where(x => PaxTattoosComparer.Default.Equals(x.PaxTattoo, pax.PaxIndex)).ToArray();
    // Only seats on segments of this subset are kept. Leading zeros are trimmed from the seat
    // number, so "012B" becomes "12B".
    IEnumerable<(string, string)> ret = seats.
      Where(x => flightSegs.Any(fs => SegmentTattoosComparer.Default.Equals(x.SegmentTattoo, fs.Tattoo))).
      Select(seat =>
      {
        (string, string) ret = (seat.SeatNumber.TrimStart('0'), "");
        if (pax == null)
        {
          // Seats whose passenger is not found keep an empty name. Names are HTML-encoded here, so
          // they must not be encoded again at the join.
          GdsPassenger pax = allpaxes.FirstOrDefault(p => PaxTattoosComparer.Default.Equals(seat.PaxTattoo, p.PaxIndex));
          if (pax is not null)
            ret.Item2 = $"{WebUtility.HtmlEncode(pax.FirstName?.Capitalize())}&nbsp;{WebUtility.HtmlEncode(pax.LastName?.Capitalize())}";
        }
        return ret;
      });
    // Named entries are sorted first so that DistinctBy, which keeps the first entry, keeps the
    // named one for each seat. Seats then sort as strings, so "12B" comes before "9A".
    return string.Join("<br />", ret.
      OrderBy(x => x.Item2 == "").
      DistinctBy(x => x.Item1).
      OrderBy(x => x).
      Select(x => WebUtility.HtmlEncode(x.Item1) + "&nbsp;-&nbsp;" + x.Item2)
      );
  }
}
