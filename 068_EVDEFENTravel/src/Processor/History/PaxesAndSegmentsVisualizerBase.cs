using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.Processor.Actions.History;

namespace EVDEFEN.Travel.Processor.History;

/// <summary>
/// Base of the visualizers that show a passenger by segment table. Keeps the passengers
/// (<see cref="WithPaxesVisualizerBase.Paxes"/>) and the flight segments the table rows are for.
/// </summary>
public abstract class PaxesAndSegmentsVisualizerBase : WithPaxesVisualizerBase
{
    public FlightSegmentVisualizer? Segments { get; set; }

    /// <summary>
    /// Collects the passengers with the given tattoos and the booking's flight segments with the
    /// given tattoos, in segment number order.
    /// </summary>
    protected Task CollectSegmentsAndPaxesAsync(DataContext context, GdsBooking book, string[]? paxTattoos,
        string[] segTattoos, CancellationToken ct)
    {
        var segments = book.GetAllFlightSegments(context)
            .Where(x => segTattoos.Any(t => SegmentTattoosComparer.Default.Equals(x.Tattoo, t)))
            .OrderBy(x => x.SegmentNumber);
        return CollectSegmentsAndPaxesAsync(context, book, paxTattoos, segments, ct);
    }

    /// <summary>
    /// Collects the passengers with the given tattoos and the given segments, in the order given.
    /// </summary>
    protected async Task CollectSegmentsAndPaxesAsync(DataContext context, GdsBooking book, string[]? paxTattoos,
        IEnumerable<GdsFlightSegment> segments, CancellationToken ct)
    {
        await CollectPaxesAsync(context, book, paxTattoos, ct).ConfigureAwait(false);
        Segments = FlightSegmentVisualizer.Create(segments, keepArrivalTime: false);
    }

    /// <summary>
    /// One-line text of a segment for the first table column, e.g. "#1 LH 400 Y FRAJFK 12MAR 10:05";
    /// blank parts are left out.
    /// </summary>
    public static string SegmentDataToString(FlightSegmentVisualizer.SegmentData segmentData)
    {
        return string.Join(" ", new[]
            {
                $"#{segmentData.Num}", segmentData.Flight, segmentData.BookClass, segmentData.DepArr,
                segmentData.DepDate, segmentData.DepTime
            }
            .Where(x => !string.IsNullOrWhiteSpace(x)));
    }
}
