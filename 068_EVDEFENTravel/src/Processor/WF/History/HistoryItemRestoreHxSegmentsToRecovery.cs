/*
 * Records an Info history event that lists the segments collected for recovery during an HX
 * segment restore. The segments are turned into display strings when recorded, and ShowDetails
 * prints them one per line.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.WF.History;
public class HistoryItemRestoreHxSegmentsToRecovery : HistoryItemBase
{
    private const int Id = 3164;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public HistoryItemRestoreHxSegmentsToRecovery():base(Id, ItemClass)
    {
    }

    /// <summary>
    /// A null segments argument stores a null array, which makes ShowDetails return null. An empty
    /// sequence gives an empty details string.
    /// </summary>
    public static Task RecordAsync(DataContext context, GdsSession gdsSession, IEnumerable<GdsFlightSegment> segments, CancellationToken ct)
    {
        return FastRecordAsync(context, Id, ItemClass, gdsSession, new Data
        {
            Segments = segments?.Select(x=> x.ToHumanString(false)).ToArray()
        }, ct);
    }

    public override string? ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        return "Collected segments to recovery.";
    }

    public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        if (data?.Segments == null) return null;
        return string.Join("\r\n", data.Segments);
    }

    public class Data
    {
        public string[]? Segments { get; set; }
    } 
}
