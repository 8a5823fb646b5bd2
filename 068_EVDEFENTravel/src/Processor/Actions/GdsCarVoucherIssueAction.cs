/*
 * Issues car vouchers for the not-yet-vouchered car segments of a GDS booking. The segment list is
 * narrowed in stages: not missed, not in the past, no voucher number, status "HK". Each stage that
 * leaves nothing records its own history item and returns Skip. Before issuing, the code commits
 * any pending session changes and chooses a PCC. It then switches to that PCC inside a GdsPccScope
 * and issues one voucher per segment, stopping at the first failure.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions.History;

namespace EVDEFEN.Travel.Processor.Actions
{
    public class GdsCarVoucherIssueAction : GdsActionBase
    {
        public GdsCarVoucherIssueAction()
            : base(typeof(ActionResultAnswer), false, "Issue car voucher")
        {
        }

        public override bool HasProperties => false;

        protected override async Task<ActionStateEnum> OnDoAsync(ActionResultAnswer resultData, GdsBooking book
            , GdsSession session, DataContext context, CancellationToken ct)
        {
            // The unfiltered list is kept and passed to the later skip records, so their history
            // shows every live car segment and not only the narrowed set.
            var allCarSegments = book.GetSegments(context).OfType<GdsCarSegment>().Where(x => !x.IsMissed).ToArray();
            if (allCarSegments.Length == 0)
            {
                await HistoryItemCarVoucherIssueNoSegments.RecordAsync(context, session, ct).ConfigureAwait(false);
                return ActionStateEnum.Skip;
            }

            var carSegments = allCarSegments.Where(x => x.InPast == false).ToArray();
            if (carSegments.Length == 0)
            {
                await HistoryItemCarVoucherIssueSegmentsInPast.RecordAsync(context, session, book, allCarSegments, ct).ConfigureAwait(false);
                return ActionStateEnum.Skip;
            }

            // Segments that already carry a non-blank voucher number are left out, so only
            // unvouchered segments go on to be issued.
            carSegments = carSegments.Where(x => string.IsNullOrWhiteSpace(x.VoucherNumber)).ToArray();
            if (carSegments.Length == 0)
            {
                await HistoryItemCarVoucherIssueNoSegmentsWithoutVoucher.RecordAsync(context, session, book, allCarSegments, ct).ConfigureAwait(false);
                return ActionStateEnum.Skip;
            }

            // An exact, case-sensitive comparison: a segment with any other status text is dropped
            // here.
            carSegments = carSegments.Where(x => x.Status == "HK").ToArray();
            if (carSegments.Length == 0)
            {
                await HistoryItemCarVoucherIssueNoSegmentsHk.RecordAsync(context, session, book, allCarSegments, ct).ConfigureAwait(false);
                return ActionStateEnum.Skip;
            }

            // Pending edits are committed and the booking re-read before issuing; a failed commit
            // returns Error with the commit's errors recorded.
            if (session.IsDirty)
            {
                var commitResult = await session.CommitAndRereadAsync(context, book, 0, ct).ConfigureAwait(false);
                if (!commitResult.OK)
                {
                    resultData.HistoryEvent = await HistoryItemGdsCommitAndRereadActionError.RecordAsync(context, session, commitResult.ErrorsAndWarnings, ct).ConfigureAwait(false);
                    return ActionStateEnum.Error;
                }
            }

            var workPcc = session.CurrentPCC;

            // If every ticket shares one PCC, that PCC is used. If the tickets come from two PCCs,
            // or there are no tickets, the session's current PCC is kept.
            var tickets = await book.GetTicketsAsync(context, ct, false).ConfigureAwait(false);
            if (tickets != null && tickets.Length > 0)
            {
                var ticketPccs = tickets.Select(x => x.PCC).Distinct().ToArray();
                if (ticketPccs.Length == 1)
                    workPcc = ticketPccs[0];
            }

            await HistoryItemCarVoucherIssueSelectedSegments.RecordAsync(context, session, book, carSegments, workPcc, ct).ConfigureAwait(false);

            // The scope is created before the switch, so the finally block disposes it on every
            // return and on exceptions, including a failed switch.
            var pccContext = new GdsPccScope(context, session);
            try
            {
                // A failed switch returns Error without recording a history event or setting
                // HistoryEvent.
                if (!await session.SwitchPccAsync(context, workPcc, ct).ConfigureAwait(false))
                {
                    return ActionStateEnum.Error;
                }

                // The loop stops on the first failure, so segments issued before it keep their
                // vouchers while later ones are not attempted.
                foreach (var carSegment in carSegments)
                {
                    var issueResult = await session.IssueCarVoucherAsync(context, book, carSegment, ct).ConfigureAwait(false);
                    if (!issueResult.OK)
                    {
                        resultData.HistoryEvent = await HistoryItemCarVoucherIssueError.RecordAsync(context, session, book, carSegment, issueResult, ct).ConfigureAwait(false);
                        return ActionStateEnum.Error;
                    }
                }

                // The segments are fetched again from the booking and matched to the issued ones
                // with Same. This way the completion record uses the booking's current segment
                // objects, not the ones selected before issuing.
                carSegments = book.GetSegments(context).OfType<GdsCarSegment>()
                    .Where(x => !x.IsMissed && carSegments.Any(y => y.Same(x)))
                    .ToArray();
                await HistoryItemCarVoucherIssueCompleted.RecordAsync(context, session, book, carSegments, ct).ConfigureAwait(false);

                return ActionStateEnum.Complete;
            }
            finally
            {
                if (pccContext != null)
                    await pccContext.DisposeAsync();
            }
        }
    }
}
