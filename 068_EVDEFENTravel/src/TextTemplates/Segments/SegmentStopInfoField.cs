using BrivoLio;
using BrivoLio.TextTemplates;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using System.Threading;

namespace EVDEFEN.Travel.TextTemplates.Segments;

/// <summary>
/// Stop info of a segment on either itinerary or segment level.
/// </summary>
public class SegmentStopInfoField : SegmentVariableBase<GdsFlightSegment>
{
  /// <summary>
  /// Stop info of a segment on either itinerary or segment level.
  /// </summary>
  public SegmentStopInfoField()
      : base("SegmentStopInfo", "Stop info", true) { }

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
  public override string Example => "-";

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
    // Null is returned for a null or empty subset. Segments with stops but no stop entries give an
    // empty string instead.
    if (segments is null || !segments.Any()) return System.Threading.Tasks.Task.FromResult((object?)null);
    // A segment with a null StopInfoList adds nothing. Stops are ordered by UTC arrival across all
    // segments, not by segment order. A stop with no place name still adds an empty item, as in "A
    // -  - B".
    return System.Threading.Tasks.Task.FromResult((object?)(
      string.Join(" - ", segments.SelectMany(x => x.StopInfoList ?? new List<GdsFlightSegmentStopInfo>()).
      OrderBy(x => x.GetArrivalDateTimeUtc(context)).Select(x => x.StopPlace?.EnglishName?.Localize()))
    ));
  }
}
