using BrivoLio;
using EVDEFEN.I18n;
using BrivoLio.TextTemplates;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using System.Threading;

namespace EVDEFEN.Travel.TextTemplates.Segments;

/// <summary>
/// Segment Status field of a segment.
/// </summary>
public class SegmentStatusField : SegmentVariableBase<GdsFlightSegment>
{
  /// <summary>
  /// Segment Status field of a segment.
  /// </summary>
  public SegmentStatusField()
      : base("SegmentStatus", "Status", true) { }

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
  public override string Example => "Confirmed";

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
    // Only one segment's status is used, even when the subset holds several. ChooseOneSegment
    // decides which one.
    GdsFlightSegment? segment = ChooseOneSegment(segments);
    // Null is returned when no segment is chosen, the same as SegmentStatusCodeField.
    if (segment is null) return null;
    // The code is translated into the context UI culture. The same air status lookup is used for
    // bus and rail segments.
    return await CodeTranscriptions.GetAirStatusAsync(context, segment.Status,
      CultureDomain.ContextUICulture, ct).ConfigureAwait(false);
  }
}
