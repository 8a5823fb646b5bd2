/*
 * Records a trace event after a commit attempt has closed the GDS session. It stores whether
 * anything was really committed, so the title can say which case happened.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.Actions.History;

public class HistoryItemGdsCommitActionOk : HistoryItemBase
{
    private const int Id = 5326;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Trace;

    public class Data
    {
        public bool Committed { get; set; }
    }

    public HistoryItemGdsCommitActionOk() : base(Id, ItemClass) { }

    public static Task RecordAsync(DataContext context, IExternalSessionDescriptor gdsSession, bool reallyCommitted,
        CancellationToken ct) =>
        FastRecordAsync(context, Id, ItemClass, gdsSession, new Data
        {
            Committed = reallyCommitted
        }, ct);

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);

        // Comparing with false means only an explicit false picks the no-changes wording. A
        // missing payload (null) falls through to the committed wording.
        return data?.Committed == false
            ? "No changes to commit on PNR. Session with GDS is closed."
            : "Changes are committed to PNR. Session with GDS is closed.";
    }
}
