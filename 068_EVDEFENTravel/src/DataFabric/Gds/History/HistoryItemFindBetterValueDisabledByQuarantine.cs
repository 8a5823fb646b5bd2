/*
 * Defines Info entry 4070 for optimization blocked by a declared quarantine. There are four record
 * methods: synchronous ones, and async ones that use FastRecordAsync with a cancellation token.
 * Each stores the quarantines, with or without the rebook list that was being tried. The title is
 * fixed. ShowDetails prints the rebook list when it is present and non-empty, then one line per
 * quarantine.
 */
#region file 'History/HistoryItemFindBetterValueDisabledByQuarantine.cs'
using System.Text;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.DataFabric.Gds.History;

/// <summary>
/// Optimization prohibited due to declared quarantine
/// </summary>
public class HistoryItemFindBetterValueDisabledByQuarantine : HistoryItemBase {
    private const int Id = 4070;

    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;


    public class Data {
        public OptimizationQuarantine[] Quarantines { get; set; }
        public GdsSegmentRebookList RebookList { get; set; }
    }


    public HistoryItemFindBetterValueDisabledByQuarantine()
        : base(Id, ItemClass) {
    }


    public static void Record(DataContext context, GdsSession gdsSession, OptimizationQuarantine[] quarantines)
        => FastRecord(context, Id, ItemClass, gdsSession, new Data { Quarantines = quarantines });

    public static Task RecordAsync(DataContext context, GdsSession gdsSession, OptimizationQuarantine[] quarantines, CancellationToken ct)
        => FastRecordAsync(context, Id, ItemClass, gdsSession, new Data { Quarantines = quarantines }, ct: ct);


    public static void Record(DataContext context, GdsSession gdsSession, OptimizationQuarantine[] quarantines, GdsSegmentRebookList rebookList)
        => FastRecord(context, Id, ItemClass, gdsSession, new Data { Quarantines = quarantines, RebookList = rebookList });

    public static Task RecordAsync(DataContext context, GdsSession gdsSession, OptimizationQuarantine[] quarantines, GdsSegmentRebookList rebookList, CancellationToken ct)
        => FastRecordAsync(context, Id, ItemClass, gdsSession, new Data { Quarantines = quarantines, RebookList = rebookList }, ct: ct);



    public override string ShowTitle(DataContext context, HistoryEvent historyEvent) {
        return "Optimization is prohibited due to declared quarantine.";
    }


    public override string ShowDetails(DataContext context, HistoryEvent historyEvent) {
        var data = GetData<Data>(historyEvent);
        // Details need the quarantine array. An event recorded with null quarantines shows no
        // details, even if a rebook list was stored.
        if (data?.Quarantines == null)
            return null;

        var sb = new StringBuilder();
        // The null-conditional comparison is false both for a null list and for a Count of 0.
        // Events from the overloads without a list therefore print only the quarantines.
        if (data.RebookList?.Count > 0) {
            sb.AppendLine(data.RebookList.ToString(true, false, true));
        }

        foreach (var quarantine in data.Quarantines) {
            // Each quarantine is written with its own ToString on a separate line.
            sb.AppendLine(quarantine.ToString());
        }

        return sb.ToString();
    }
}
#endregion
