/*
 * Drops the session's uncommitted changes, then turns the outcome into an action state. When the
 * work item or the session is in dry run, success returns Succeeded with no history. Any other
 * success returns Executed and records history. A failure stores its history event and that
 * event's text on the answer and returns Exception.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions.History;

namespace EVDEFEN.Travel.Processor.Actions;

public class GdsIgnoreAction : GdsActionBase
{
    public GdsIgnoreAction()
        : base(typeof(ActionResultAnswer), true, "Ignore uncommited changes")
    {
    }

    protected override async Task<ActionStateEnum> OnDoAsync(
        ActionResultAnswer resultData, GdsBooking book, GdsSession session, DataContext context, CancellationToken ct)
    {
        var result = await session.IgnoreAndFlushAaaAsync(context, ct).ConfigureAwait(false);
        if (result && (resultData.WorkItem.DryRun || session.IsDryRun(context)))
        {
            return ActionStateEnum.Succeeded;
        }

        if (result)
        {
            await HistoryItemGdsIgnoreActionOk.RecordAsync(context, session, ct).ConfigureAwait(false);
            return ActionStateEnum.Executed;
        }

        resultData.HistoryEvent = await HistoryItemGdsIgnoreActionError.RecordAsync(context, session, ct).ConfigureAwait(false);
        resultData.ErrorInfo = resultData.HistoryEvent?.ToString(context);

        return ActionStateEnum.Exception;
    }

    public override bool HasProperties => false;
}
