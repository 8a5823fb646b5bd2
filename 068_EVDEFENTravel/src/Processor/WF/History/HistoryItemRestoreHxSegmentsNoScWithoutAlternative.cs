/*
 * Records an Info history event when no schedule changes without alternatives exist for restoring
 * HX segments. The schedule changes that were examined are kept as display strings, and
 * ShowDetails lists them one per line.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.WF.History;
public class HistoryItemRestoreHxSegmentsNoScWithoutAlternative : HistoryItemBase
{
    private const int Id = 3162;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public HistoryItemRestoreHxSegmentsNoScWithoutAlternative():base(Id, ItemClass)
    {
    }

    /// <summary>
    /// A null scheduleChanges argument stores a null Info array, and ShowDetails then returns null.
    /// An empty sequence stores an empty array, and the details become an empty string.
    /// </summary>
    public static Task RecordAsync(DataContext context, GdsSession gdsSession, IEnumerable<GdsScheduleChangeEx>? scheduleChanges, CancellationToken ct)
    {
        return FastRecordAsync(context, Id, ItemClass, gdsSession, new Data
        {
            Info = scheduleChanges?.Select(x=> x.ToHumanString(false, false)).ToArray()
        }, ct);
    }

    public override string? ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        return "No schedule changes without alternatives for restoring HX segments.";
    }

    public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        if (data?.Info == null) return null;
        return string.Join("\r\n", data.Info);
    }

    public class Data
    {
        public string[]? Info { get; set; }
    }
}
