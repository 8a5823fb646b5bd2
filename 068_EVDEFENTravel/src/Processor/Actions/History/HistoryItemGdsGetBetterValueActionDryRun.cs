/*
 * Records a trace event for a dry run of the better-value action, with an empty payload and a
 * fixed title saying no real improvement was made.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.Actions.History;

public class HistoryItemGdsGetBetterValueActionDryRun : HistoryItemBase
{
    private const int Id = 5151;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Trace;

    /// <summary>
    /// Empty payload type. The event carries nothing beyond the id, class and session passed to
    /// FastRecordAsync.
    /// </summary>
    public class Data;
        
    public HistoryItemGdsGetBetterValueActionDryRun() : base(Id, ItemClass) { }

    public static Task RecordAsync(DataContext context, GdsSession gdsSession, CancellationToken ct) =>
        FastRecordAsync(context, Id, ItemClass, gdsSession, new Data(), ct);

    public override string
        ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        return "Only testing, no real improvement.";
    }
}
