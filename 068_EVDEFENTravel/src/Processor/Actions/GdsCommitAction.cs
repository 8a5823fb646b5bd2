/*
 * Commits the session's pending GDS changes and maps the outcome to an action state. A successful
 * commit in a dry run, whether set on the work item or on the session, returns Skip without
 * history. A real success records an OK history item that notes whether anything was actually
 * committed. A failure records the errors and warnings and copies the event's text into ErrorInfo.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.I18n;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions.History;

namespace EVDEFEN.Travel.Processor.Actions
{
    public class GdsCommitAction : GdsActionBase
    {
        public GdsCommitAction()
            : base(typeof(ActionResultAnswer), true, GlobalStrings.GdsCommitAction_DisplayName)
        {
        }

        protected override async Task<ActionStateEnum> OnDoAsync(ActionResultAnswer resultData, GdsBooking book
            , GdsSession session, DataContext context, CancellationToken ct)
        {
            var result = await session.CommitChangesAsync(context, true, ct).ConfigureAwait(false);
            // The dry-run check applies only after a successful commit; a failed commit in a dry
            // run still takes the error path.
            if (result.OK && (resultData.WorkItem.DryRun || session.IsDryRun(context)))
            {
                return ActionStateEnum.Skip;
            }
            if (result.OK)
            {
                await HistoryItemGdsCommitActionOk.RecordAsync(context, session, result.WasReallyCommitted, ct).ConfigureAwait(false);
                return ActionStateEnum.Complete;
            }
            resultData.HistoryEvent = await HistoryItemGdsCommitActionError.RecordAsync(context, session, result.ErrorsAndWarnings, ct).ConfigureAwait(false);
            // ErrorInfo stays null if recording produced no event.
            resultData.ErrorInfo = resultData.HistoryEvent?.ToString(context);
            return ActionStateEnum.Error;
        }

        public override bool HasProperties => false;
    }
}
