using BrivoLio;
using BrivoLio.TextTemplates;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using System.Threading;

namespace EVDEFEN.Travel.TextTemplates.Segments;

/// <summary>
/// Tickets field of a segment.
/// </summary>
public class SegmentTicketsField : SegmentVariableBase<GdsFlightSegment>
{
  /// <summary>
  /// Tickets field of a segment.
  /// </summary>
  public SegmentTicketsField()
      : base("SegmentTickets", "Tickets", true) { }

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
  public override string Example => "1274";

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
    GdsFlightSegment[]? flightSegs = segments?.OrderBy(x => x.GetDepartureDateTimeUtc(context)).ToArray();
    // Null is returned for a null or empty subset. A booking without tickets gives an empty string
    // instead.
    if (flightSegs is null || !flightSegs.Any()) return null;
    GdsTicketTiny[] tts = await book.GetTicketsAsync(context, ct, false).ConfigureAwait(false);
    if (tts is null || !tts.Any()) return "";
    // If any ticket carries segment descriptors, only descriptors are matched and full tickets are
    // never loaded. Tickets without descriptors can then never match. Only actual tickets count,
    // and the result is an array of display numbers.
    if (tts.Any(x => x.FlightSegmentDescriptors?.Any() == true))
      return tts.Where(tt => flightSegs.Any(x => tt.IsActual && tt.FlightSegmentDescriptors?.Any(fsd => fsd.Equals(x)) == true)).Select(tt => tt.DisplayTicketNo).ToArray();
    // Otherwise each full ticket is loaded one at a time, and tickets that fail to load are
    // skipped.
    List<GdsTicket> tkts = new();
    foreach (var tt in tts)
    {
      GdsTicket t = await tt.GetTicketAsync(context, ct: ct).ConfigureAwait(false);
      if (t is not null)
        tkts.Add(t);
    }
    // A ticket matches when any of its coupons points to a segment of the subset.
    return tkts?.Where(t => flightSegs.Any(x => t.IsActual && t.Coupons.Any(c => c.FlightSegmentDescriptor.Equals(x)))).Select(tt => tt.DisplayTicketNo).ToArray();
  }
}
