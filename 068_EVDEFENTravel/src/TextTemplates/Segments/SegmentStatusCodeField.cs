using BrivoLio;
using BrivoLio.TextTemplates;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using System.Threading;

namespace EVDEFEN.Travel.TextTemplates.Segments;

/// <summary>
/// Segment Status Code field of a segment.
/// </summary>
public class SegmentStatusCodeField : SegmentVariableBase<GdsFlightSegment>
{
  /// <summary>
  /// Segment Status Code field of a segment.
  /// </summary>
  public SegmentStatusCodeField()
      : base("SegmentStatusCode", "Status code", true) { }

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
  public override Task<object?> OnGetValueForSegmentsAsync(DataContext context,
    GdsBooking book, GdsFlightSegment[]? segments, object[]? data,
    OutputTypeEnum outType, CancellationToken ct)
  {
    // Only one segment's status is reported, even when the subset holds several. ChooseOneSegment
    // decides which one.
    GdsFlightSegment? segment = ChooseOneSegment(segments);
    // Null is returned when no segment is chosen. Nothing is awaited here, so completed tasks are
    // returned.
    if (segment is null) return System.Threading.Tasks.Task.FromResult((object?)null);
    // This is the raw status code, untranslated. SegmentStatusField returns the translated text
    // for the same value.
    return System.Threading.Tasks.Task.FromResult((object?)segment.Status);
  }
}
