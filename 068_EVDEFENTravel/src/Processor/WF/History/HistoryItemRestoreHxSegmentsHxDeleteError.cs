/*
 * Records and shows a Debug-class history event for a failed segment deletion during an HX segment
 * restore. RecordAsync turns the error and the segments into a Data payload of strings and passes
 * it to FastRecordAsync. ShowDetails reads that payload back with GetData.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.WF.History;
public class HistoryItemRestoreHxSegmentsHxDeleteError : HistoryItemBase
{
    private const int Id = 3165;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Debug;

    public HistoryItemRestoreHxSegmentsHxDeleteError():base(Id, ItemClass, SpecialIndicatorEnum.None)
    {
    }

    /// <summary>
    /// Segments become text when the event is recorded, so the payload holds strings only. A null
    /// segments argument stores a null array.
    /// </summary>
    public static Task RecordAsync(DataContext context, GdsSession gdsSession, string error, IEnumerable<GdsFlightSegment> segments,CancellationToken ct)
    {
        return FastRecordAsync(context, Id, ItemClass, gdsSession, new Data
        {
            Error = error,
            Segments = segments?.Select(x => x.ToHumanString(false)).ToArray()
        }, ct);
    }

    public override string? ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        return "Cannot delete segments.";
    }

    public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // Without segments, no details are shown at all, even when Error is set.
        if (data?.Segments == null) return null;
        // Example: an error with two segments gives the error line, then "To delete:", then each
        // segment on its own line.
        return "Error: " + data.Error + "\nTo delete:\n" + string.Join("\r\n", data.Segments);
    }

    public class Data
    {
        public string? Error { get; set; }
        public string[]? Segments { get; set; }
    }
}
