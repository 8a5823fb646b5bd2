/*
 * Decides whether a ticket has an active improvement proposal that applies to it. Both entry
 * points first resolve the booking, and for the lightweight record also the full ticket. If either
 * cannot be obtained they record a history item and return False. Otherwise they share
 * IsApplicableAsync. It keeps only proposals for the booking that were detected after the current
 * history session started, and accepts on the first one whose evaluations touch one of the
 * ticket's coupons. Every rejection path records its own history item, so the reason is traceable.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix.Similar;
using EVDEFEN.Processor;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Processor.Conditions.History;

namespace EVDEFEN.Travel.Processor.Conditions.TicketConditions;

public class ImprovementApplicabilityCondition : TicketCondition
{
    public override string DisplayName => "Ticket eligible for optimization";

    public override bool HasProperties => false;

    protected override async Task<ConditionResultEx> OnIsAcceptAsync(
        GdsEnum gds, GdsTicketTiny ticketTiny,
        DataContext context, CancellationToken ct)
    {
        var book = await ticketTiny.GetGdsBookingAsync(context, ct).ConfigureAwait(false);
        if (book is null)
        {
            await HistoryItemBookingForTicketNotFound.RecordAsync(context, Id, ticketTiny.DisplayTicketNo, false, null, ct).ConfigureAwait(false);
            return False;
        }

        var tkt = await ticketTiny.GetTicketAsync(context, false, ct).ConfigureAwait(false);
        // Only a synchronized ticket passes. A null ticket or any other sync state is recorded
        // along with its last sync error.
        if (tkt is not { SyncState: SyncStateEnum.Synchronized })
        {
            await HistoryItemTicketConditionsNoTicket.RecordAsync(context, this, ticketTiny.DisplayTicketNo, tkt?.SyncState, tkt?.LastSyncError, ct).ConfigureAwait(false);
            return False;
        }

        return await IsApplicableAsync(context, book, tkt, ct).ConfigureAwait(false);
    }

    protected override async Task<ConditionResultEx> OnIsAcceptAsync(
        GdsEnum gds, GdsTicket tkt,
        DataContext context, CancellationToken ct)
    {
        // With neither a PNR nor a booking id there is nothing to look the booking up by, so the
        // lookup is skipped. The true flag separates this case from a lookup that ran and failed.
        if (string.IsNullOrWhiteSpace(tkt.PNR) && string.IsNullOrWhiteSpace(tkt.GdsBookingId))
        {
            await HistoryItemBookingForTicketNotFound.RecordAsync(context, Id, tkt.DisplayTicketNo, true, null, ct).ConfigureAwait(false);
            return False;
        }

        var book = await tkt.GetBookingAsync(context, ct, "OnIsAcceptAsync").ConfigureAwait(false);
        if (book is null)
        {
            await HistoryItemBookingForTicketNotFound.RecordAsync(context, Id, tkt.DisplayTicketNo, false, tkt.GetBookingError, ct).ConfigureAwait(false);
            return False;
        }

        return await IsApplicableAsync(context, book, tkt, ct).ConfigureAwait(false);
    }

    private async Task<ConditionResultEx> IsApplicableAsync(
        DataContext context, GdsBooking book, GdsTicket tkt,
        CancellationToken ct)
    {
        var proposals = await ImprovementProposalSummary.GetActiveProposalsAsync(context, book, ct).ConfigureAwait(false);
        if (proposals.Length == 0)
        {
            await HistoryItemNoImprovementProposals.RecordAsync(context, Id, false, ct).ConfigureAwait(false);
            return False;
        }
        // With no history session runStart is null. A lifted comparison against null is false, so
        // every proposal is then filtered out.
        var runStart = context.HistorySession?.StartUtc;
        proposals = proposals.Where(x => x.Detected?.Any(d => d.Detected > runStart) == true).ToArray();
        if (proposals.Length == 0)
        {
            // The true flag marks that active proposals exist but none was detected in this run,
            // unlike the earlier call.
            await HistoryItemNoImprovementProposals.RecordAsync(context, Id, true, ct).ConfigureAwait(false);
            return False;
        }

        foreach (var p in proposals)
        {
            // Proposals offering neither a rebook nor an improvement for this ticket's passenger
            // cannot apply to it.
            if (!p.HasRebookSuggestion && !p.HasPaxImprovement(tkt.PaxTatoo))
                continue;
            // A null evaluation list counts as empty. An evaluation applies when any of its flight
            // segment descriptors equals one of the ticket's coupons.
            foreach (var ev in p.ProposedEvaluations ?? [])
                if (ev.FlightSegmentValuedDescriptors.Any(x => tkt.Coupons.Any(x.Equals)))
                {
                    // The first matching proposal wins, and later proposals are not examined.
                    await HistoryItemHasApplicableProposal.RecordAsync(context, Id, book, tkt, p, ct).ConfigureAwait(false);
                    return True;
                }
        }

        await HistoryItemHasNotApplicableProposal.RecordAsync(context, Id, book, tkt, proposals, ct).ConfigureAwait(false);
        return False;
    }
}
