/*
 * Records a green-indicated Info history event after HX segments are recovered. It stores the
 * GdsSession.RestoreHxSegmentsResult object itself rather than strings. Record and RecordAsync
 * store the same payload, one synchronously and one asynchronously. ShowTitle picks singular or
 * plural from the ToRestore count. ShowDetails shows either the result's error or each restored
 * item paired with its new segment.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.WF.History;
public class HistoryItemRestoreHxSegmentsRecoverySuccess : HistoryItemBase
{
    private const int Id = 3160;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public HistoryItemRestoreHxSegmentsRecoverySuccess():base(Id, ItemClass,SpecialIndicatorEnum.Green)
    {
    }

    public static void Record(DataContext context, GdsSession gdsSession, GdsSession.RestoreHxSegmentsResult result)
    {
        FastRecord(context, Id, ItemClass, gdsSession, new Data
        {
            Result = result
        });
    }

    public static Task RecordAsync(DataContext context, GdsSession gdsSession, GdsSession.RestoreHxSegmentsResult result, CancellationToken ct)
    {
        return FastRecordAsync(context, Id, ItemClass, gdsSession, new Data
        {
            Result = result
        }, ct);
    }

    public override string? ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // Only exactly one entry gives the singular title. A missing result, a missing array, zero
        // entries or several entries all give the plural title.
        return data?.Result?.ToRestore?.Length != 1 ? "Segments recovered." : "Segment recovered.";
    }

    public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        if (data?.Result == null) return null;
        // A non-blank error replaces the details, so no segment pairs are listed.
        if (!string.IsNullOrWhiteSpace(data.Result.Error))
        {
            return "Error: " + data.Result.Error;
        }
        var b = new System.Text.StringBuilder();
        // ToRestore and NewSegments are read by the same index, so NewSegments needs at least as
        // many entries as ToRestore. Example: two entries where the second has no new segment
        // print "A -> B" and then "C -> No new segment".
        for (var i = 0; i < data.Result.ToRestore.Length; i++)
        {
            b.Append(data.Result.ToRestore[i]).Append(" -> ");
            var s=data.Result.NewSegments[i];
            b.Append(s == null ? "No new segment" : s.ToString()).AppendLine();
        }
        return b.ToString();
    }

    public class Data
    {
        public GdsSession.RestoreHxSegmentsResult Result { get; set; }
    }
}
