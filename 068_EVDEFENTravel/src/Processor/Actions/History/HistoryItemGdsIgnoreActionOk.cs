/*
 * Records a trace event once uncommitted changes have been dropped and the GDS session closed; the
 * payload is empty and the title is fixed.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.Actions.History;

public class HistoryItemGdsIgnoreActionOk : HistoryItemBase
{
    private const int Id = 5355;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Trace;

    public class Data;
        
    public HistoryItemGdsIgnoreActionOk() : base(Id, ItemClass) { }

    /// <summary>
    /// Accepts any IExternalSessionDescriptor. No session property is read here; the session is
    /// only passed through to FastRecordAsync.
    /// </summary>
    public static Task RecordAsync(DataContext context, IExternalSessionDescriptor gdsSession, CancellationToken ct) =>
        FastRecordAsync(context, Id, ItemClass, gdsSession, new Data(), ct);

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);

        return "Uncommited changes are ignored. Session with GDS is closed.";
    }
}
