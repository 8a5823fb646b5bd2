/*
 * Removes a fixed set of accounting remarks from a booking through the GDS session, identifying
 * each by its tattoo, and records the outcome in history. The booking path does the work, while
 * the ticket and EMD paths only check that a booking was supplied and then delegate to it. A dry
 * run records the remarks it would remove and reports Skipped without calling the session. An
 * empty remark set is also recorded and reported as Skipped.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix.Similar;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.I18n;

namespace EVDEFEN.Travel.Processor.Actions
{
    public class GdsRemoveAccountingRemarkAction : GdsActionWithEndBase
    {
        readonly GdsAccountingRemark[] _remarks;

        public GdsRemoveAccountingRemarkAction(GdsAccountingRemark[] remarks, GdsActionEndEnum actionEnd) : base(typeof(ActionResultAnswer), actionEnd, "Remove Document Itinerary remark")
        {
            // A null array becomes an empty one, so the Length check in OnDoWithEndAsync never
            // meets null and takes the Empty path instead.
            _remarks = remarks != null ? remarks : Array.Empty<GdsAccountingRemark>();
        }
        public override bool HasProperties => true;

        protected override async Task<ActionStateEnum> OnDoWithEndAsync(ActionResultAnswer resultData, GdsBooking book, GdsSession session, DataContext context, System.Threading.CancellationToken ct)
        {
            if (_remarks.Length > 0)
            {
                if (DryRun)
                {
                    History.HistoryItemRemoveAccountingRemarkActionDryRun.Record(context, session, _remarks.Select(x => x.ToString()).ToArray());
                    return ActionStateEnum.Skipped;
                }
                // Only the tattoos go to the session, together with ActionEnd; the remarks'
                // ToString text is used solely for history entries.
                var writeResult = await session.RemoveAccountingRemarksAsync(context, book, _remarks.Select(x => x.Tattoo).ToArray(), ActionEnd, ct).ConfigureAwait(false);
                if (writeResult.OK)
                {
                    History.HistoryItemRemoveAccountingRemarkActionOk.Record(context, session, _remarks.Select(x => x.ToString()).ToArray(), ActionEnd);
                    return ActionStateEnum.Ok;
                }
                // Error detail prefers the session's ErrorsAndWarnings joined with CRLF, and falls
                // back to session.LastCommandError when that array is null or empty.
                History.HistoryItemRemoveAccountingRemarkActionError.Record(context, session, _remarks.Select(x => x.ToString()).ToArray(), 
                                                                                (writeResult.ErrorsAndWarnings != null && writeResult.ErrorsAndWarnings.Length > 0) ? 
                                                                                     string.Join("\r\n", writeResult.ErrorsAndWarnings) : 
                                                                                     session.LastCommandError);
                return ActionStateEnum.Error;
            }
            History.HistoryItemRemoveAccountingRemarkActionEmpty.Record(context, session);
            return ActionStateEnum.Skipped;
        }

        protected override Task<ActionStateEnum> OnDoTktWithEndAsync(ActionResultAnswer resultData, GdsTicket tkt, GdsBooking book, GdsSession session, DataContext context, System.Threading.CancellationToken ct)
        {
            if (book == null)
            {
                // With no booking, the ticket's PNR is recorded and the result is Error without
                // contacting the session.
                History.HistoryItemRemoveAccountingRemarkActionNoBook.Record(context, session, tkt.PNR);
                return Task.FromResult(ActionStateEnum.Error);
            }
            return OnDoWithEndAsync(resultData, book, session, context, ct);
        }
        protected override Task<ActionStateEnum> OnDoEmdWithEndAsync(ActionResultAnswer resultData, GdsEmd emd, GdsBooking book, GdsSession session, DataContext context, System.Threading.CancellationToken ct)
        {
            if (book == null)
            {
                History.HistoryItemRemoveAccountingRemarkActionNoBook.Record(context, session, emd.Pnr);
                return Task.FromResult(ActionStateEnum.Error);
            }
            return OnDoWithEndAsync(resultData, book, session, context, ct);
        }
    }
}
