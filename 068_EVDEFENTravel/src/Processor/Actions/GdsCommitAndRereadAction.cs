/*
 * Commits pending changes and then re-reads the whole booking, mapping the result to an action
 * state the same way as the plain commit action. The difference is that success here needs both an
 * OK result and an actual re-read.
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
    public class GdsCommitAndRereadAction : GdsActionBase
    {
        public GdsCommitAndRereadAction()
            : base(typeof(ActionResultAnswer), false, GlobalStrings.GdsCommitAndRereadAction_DisplayName)
        {
        }

        protected override async Task<ActionStateEnum> OnDoAsync(ActionResultAnswer resultData, GdsBooking book
            , GdsSession session, DataContext context, CancellationToken ct)
        {
            // remark: read всегда перечитывает бронь, дабы можно было иметь актуальные данные
            session.RequestRead(GdsBookingPartEnum.Undefined);
            // The offset argument is 0, as in the other callers shown.
            var result = await session.CommitAndRereadAsync(context, book, 0, ct).ConfigureAwait(false);
            if (result.OK && (resultData.WorkItem.DryRun || session.IsDryRun(context)))
            {
                return ActionStateEnum.Skip;
            }
            // An OK result that did not re-read is not treated as success; it falls through to the
            // error record with the result's errors and warnings.
            if (result.OK && result.WasReread)
            {
                await HistoryItemGdsCommitAndRereadActionOk.RecordAsync(context, session, result.WasReallyCommitted, ct).ConfigureAwait(false);
                return ActionStateEnum.Complete;
            }
            // The same error event is stored on the result and rendered into ErrorInfo, which
            // stays null if no event was returned.
            resultData.HistoryEvent = await HistoryItemGdsCommitAndRereadActionError.RecordAsync(context, session, result.ErrorsAndWarnings, ct).ConfigureAwait(false);
            resultData.ErrorInfo = resultData.HistoryEvent?.ToString(context);
            return ActionStateEnum.Error;
        }

        public override bool HasProperties => false;
    }
}
