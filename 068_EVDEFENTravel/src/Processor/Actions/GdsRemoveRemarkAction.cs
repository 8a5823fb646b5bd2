/*
 * Removes a set of general remarks, fixed when the action is built, from a GDS booking and records
 * a history item for the result. OnDoWithEndAsync does the work. The ticket and EMD entry points
 * fail with a no-booking item when no booking was resolved, and otherwise hand over to it. Dry run
 * records the remark texts only, and an empty set records an empty item and returns OK.
 */
using BrivoLio;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions.History;

namespace EVDEFEN.Travel.Processor.Actions;
public class GdsRemoveRemarkAction : GdsActionWithEndBase
{
    /// <summary>
    /// Never null; the constructor replaces null with an empty array.
    /// </summary>
    private readonly GdsRemark[] _remarks;

    public GdsRemoveRemarkAction(GdsRemark[] remarks, GdsActionEndEnum actionEnd)
   : base(typeof(ActionResultAnswer), actionEnd, "Remove remark")
    {
        _remarks = remarks ?? [];
    }

    public override bool HasProperties => true;

    protected override async Task<ActionStateEnum> OnDoWithEndAsync(ActionResultAnswer resultData, GdsBooking? book, GdsSession session, DataContext context, CancellationToken ct)
    {
        // With no remarks there is no session call; the empty item is logged and the action
        // reports OK.
        if (_remarks.Length > 0)
        {
            if (DryRun)
            {
                // Dry run logs remark texts and returns OK without changing the booking.
                await HistoryItemRemoveRemarkActionDryRun.RecordAsync(context, session, [.. _remarks.Select(x => x.Text)], ct).ConfigureAwait(false);
                return ActionStateEnum.OK;
            }
            // Remarks whose Tattoo is null are dropped by OfType, so fewer tattoos than remarks
            // may be sent, while history still lists every text.
            GdsSession.GdsFunctionResult writeResult = await session.RemoveRemarksAsync(context, book!, [.. _remarks.Select(x => x.Tattoo).OfType<string>()], ActionEnd, ct).ConfigureAwait(false);
            if (writeResult.OK)
            {
                await HistoryItemRemoveRemarkActionOk.RecordAsync(context, session, [.. _remarks.Select(x => x.Text)], ActionEnd, ct).ConfigureAwait(false);
                return ActionStateEnum.OK;
            }
            // The errors and warnings are joined with CRLF when present; otherwise the session's
            // LastCommandError becomes the message.
            await HistoryItemRemoveRemarkActionError.RecordAsync(context, session, [.. _remarks.Select(x => x.Text)], writeResult.ErrorsAndWarnings?.Length > 0 ? string.Join("\r\n", writeResult.ErrorsAndWarnings) : session.LastCommandError, ct).ConfigureAwait(false);
            return ActionStateEnum.Error;
        }
        else
        {
            await HistoryItemRemoveRemarkActionEmpty.RecordAsync(context, session, ct).ConfigureAwait(false);
            return ActionStateEnum.OK;
        }
    }

    protected override async Task<ActionStateEnum> OnDoTktWithEndAsync(ActionResultAnswer resultData, GdsTicket tkt, GdsBooking? book, GdsSession session, DataContext context, CancellationToken ct)
    {
        // Without a booking there is nothing to edit, so the ticket's PNR is logged and Error is
        // returned.
        if (book is null)
        {
            await HistoryItemRemoveRemarkActionNoBook.RecordAsync(context, session, tkt.PNR!, ct).ConfigureAwait(false);
            return ActionStateEnum.Error;
        }
        return await OnDoWithEndAsync(resultData, book, session, context, ct).ConfigureAwait(false);
    }

    protected override async Task<ActionStateEnum> OnDoEmdWithEndAsync(ActionResultAnswer resultData, GdsEmd emd, GdsBooking? book, GdsSession session, DataContext context, CancellationToken ct)
    {
        if (book is null)
        {
            await HistoryItemRemoveRemarkActionNoBook.RecordAsync(context, session, emd.Pnr!, ct).ConfigureAwait(false);
            return ActionStateEnum.Error;
        }
        return await OnDoWithEndAsync(resultData, book, session, context, ct).ConfigureAwait(false);
    }
}
