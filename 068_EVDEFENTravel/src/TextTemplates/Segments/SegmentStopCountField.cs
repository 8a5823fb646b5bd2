using BrivoLio;
using BrivoLio.TextTemplates;
using EVDEFEN.Travel.DataFabric;
using System.Threading;

namespace EVDEFEN.Travel.TextTemplates.Segments;

/// <summary>
/// The stop count of a segment on either itinerary or segment level.
/// </summary>
public class SegmentStopCountField : SegmentVariableBase<GdsFlightSegment>
{
  /// <summary>
  /// The stop count of a segment on either itinerary or segment level.
  /// </summary>
  public SegmentStopCountField()
      : base("SegmentStopsCount", "Stops count", true) { }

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
  public override string Example => "0";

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
    // Null is returned for a null or empty subset, so a missing value stays apart from a real
    // count of 0. Nothing is awaited, so completed tasks are returned.
    if (segments is null || !segments.Any()) return System.Threading.Tasks.Task.FromResult((object?)null);
    // Stops are summed over the whole subset. Segments with 1 and 2 stops give 3. Changes between
    // segments are not counted.
    return System.Threading.Tasks.Task.FromResult((object?)segments.Sum(x => x.StopCount));
  }
}
