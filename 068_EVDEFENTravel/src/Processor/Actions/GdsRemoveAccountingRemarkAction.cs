/*
 * Removes a set of accounting remarks, fixed when the action is built, from a GDS booking and
 * records a history item for the outcome. OnDoWithEndAsync does the work. The ticket and EMD entry
 * points first check that a booking was resolved and then hand over to it. Dry run only records
 * the remarks, and an empty set records an empty-history item and succeeds.
 */
using BrivoLio;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions.History;

namespace EVDEFEN.Travel.Processor.Actions;
public class GdsRemoveAccountingRemarkAction : GdsActionWithEndBase
{
    /// <summary>
    /// Remarks to remove; never null, because the constructor turns null into an empty array.
    /// </summary>
    private readonly GdsAccountingRemark[] _remarks;

    public GdsRemoveAccountingRemarkAction(GdsAccountingRemark[] remarks, GdsActionEndEnum actionEnd)
   : base(typeof(ActionResultAnswer), actionEnd, "Remove Document Itinerary remark")
    {
        _remarks = remarks ?? [];
    }

    public override bool HasProperties => true;

    protected override async Task<ActionStateEnum> OnDoWithEndAsync(ActionResultAnswer resultData, GdsBooking? book, GdsSession session, DataContext context, CancellationToken ct)
    {
        // With no remarks the session is never called; the empty item is recorded and the action
        // reports OK.
        if (_remarks.Length > 0)
        {
            if (DryRun)
            {
                // Dry run logs each remark's ToString text and returns OK without touching the
                // session.
                await HistoryItemRemoveAccountingRemarkActionDryRun.RecordAsync(context, session, [.. _remarks.Select(x => x.ToString())], ct).ConfigureAwait(false);
                return ActionStateEnum.OK;
            }
            // The session receives only the remarks' tattoos, plus ActionEnd unchanged; the remark
            // text is used only in history.
            GdsSession.GdsFunctionResult writeResult = await session.RemoveAccountingRemarksAsync(context, book!, [.. _remarks.Select(x => x.Tattoo)], ActionEnd, ct).ConfigureAwait(false);
            if (writeResult.OK)
            {
                await HistoryItemRemoveAccountingRemarkActionOk.RecordAsync(context, session, [.. _remarks.Select(x => x.ToString())], ActionEnd, ct).ConfigureAwait(false);
                return ActionStateEnum.OK;
            }
            // The error detail is the session's errors and warnings joined by CRLF, for example
            // ["A","B"] becomes "A\r\nB"; with none, session.LastCommandError is used instead.
            await HistoryItemRemoveAccountingRemarkActionError.RecordAsync(context, session, [.. _remarks.Select(x => x.ToString())], writeResult.ErrorsAndWarnings?.Length > 0 ? string.Join("\r\n", writeResult.ErrorsAndWarnings) : session.LastCommandError, ct).ConfigureAwait(false);
            return ActionStateEnum.Error;
        }
        else
        {
            await HistoryItemRemoveAccountingRemarkActionEmpty.RecordAsync(context, session, ct).ConfigureAwait(false);
            return ActionStateEnum.OK;
        }
    }

    protected override async Task<ActionStateEnum> OnDoTktWithEndAsync(ActionResultAnswer resultData, GdsTicket tkt, GdsBooking? book, GdsSession session, DataContext context, CancellationToken ct)
    {
        // A ticket with no resolved booking cannot be edited, so its PNR is logged and Error is
        // returned without attempting removal.
        if (book is null)
        {
            await HistoryItemRemoveAccountingRemarkActionNoBook.RecordAsync(context, session, tkt.PNR!, ct).ConfigureAwait(false);
            return ActionStateEnum.Error;
        }
        return await OnDoWithEndAsync(resultData, book, session, context, ct).ConfigureAwait(false);
    }

    protected override async Task<ActionStateEnum> OnDoEmdWithEndAsync(ActionResultAnswer resultData, GdsEmd emd, GdsBooking? book, GdsSession session, DataContext context, CancellationToken ct)
    {
        if (book is null)
        {
            await HistoryItemRemoveAccountingRemarkActionNoBook.RecordAsync(context, session, emd.Pnr!, ct).ConfigureAwait(false);
            return ActionStateEnum.Error;
        }
        return await OnDoWithEndAsync(resultData, book, session, context, ct).ConfigureAwait(false);
    }
}
