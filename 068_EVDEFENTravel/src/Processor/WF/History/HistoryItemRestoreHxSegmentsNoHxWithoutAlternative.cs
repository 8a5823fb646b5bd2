/*
 * Records an Info history event when no segments with HX status and no alternatives are found.
 * Both the segments and the schedule changes are stored as display strings. ShowDetails gets the
 * payload back through GetData. It prints the segments under one heading and the schedule changes
 * under another, with a blank line between them.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.WF.History;
public class HistoryItemRestoreHxSegmentsNoHxWithoutAlternative : HistoryItemBase
{
    private const int Id = 3163;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public HistoryItemRestoreHxSegmentsNoHxWithoutAlternative():base(Id, ItemClass, SpecialIndicatorEnum.None)
    {
    }

    /// <summary>
    /// Each sequence is turned into strings with ToHumanString when the event is recorded. A null
    /// argument stores a null array.
    /// </summary>
    public static Task RecordAsync(DataContext context, GdsSession gdsSession, IEnumerable<GdsFlightSegment> allSegments,IEnumerable<GdsScheduleChangeEx> scheduleChanges, CancellationToken ct)
    {
        return FastRecordAsync(context, Id, ItemClass, gdsSession, new Data
        {
            Segments = allSegments?.Select(x=> x.ToHumanString(false)).ToArray(),
            ScheduleChanges = scheduleChanges?.Select(x=>x.ToHumanString(false,false)).ToArray()
        }, ct);
    }

    public override string? ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        return "No segments with HX status and no alternatives.";
    }

    public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // If either array is null, the details are suppressed, so a record with segments but no
        // schedule changes shows only its title.
        if (data?.Segments == null || data?.ScheduleChanges == null) return null;
        var b=new System.Text.StringBuilder("Segments with HX:").AppendLine();

        foreach (var s in data.Segments)
        {
            b.AppendLine(s);
        }
        // The blank line separates the two lists. An empty array still prints its heading.
        b.AppendLine().AppendLine("Schedule changes:");
        foreach (var s in data.ScheduleChanges)
        {
            b.AppendLine(s);
        }
        return b.ToString();
    }

    public class Data
    {
        public string[]? Segments { get; set; }
        public string[]? ScheduleChanges { get; set; }
    }
}
