/*
 * Records a trace event after a commit followed by a reread of the PNR, storing whether changes
 * were really committed so the title can tell the two outcomes apart.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.Actions.History;

public class HistoryItemGdsCommitAndRereadActionOk : HistoryItemBase
{
    private const int Id = 5328;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Trace;

    public class Data
    {
        public bool Committed { get; set; }
    }

    public HistoryItemGdsCommitAndRereadActionOk() : base(Id, ItemClass) { }

    public static Task RecordAsync(DataContext context, IExternalSessionDescriptor gdsSession, bool reallyCommitted,
        CancellationToken ct) =>
        FastRecordAsync(context, Id, ItemClass, gdsSession, new Data
        {
            Committed = reallyCommitted
        }, ct);

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);

        // Only an explicit false gives the no-changes title. True or a missing payload both give
        // the committed wording.
        return data?.Committed == false
            ? "No changes to commit to PNR but PNR has been reread."
            : "Changes are committed to PNR and PNR has been reread.";
    }
}
