/*
 * Decides whether a ticket has an improvement proposal that applies to it. Both entry points first
 * resolve the booking and the full ticket, record a history item and return False when either is
 * missing, then hand off to IsApplicableAsync. That method keeps only the booking's active
 * proposals that were detected after the current history session started. It returns True at the
 * first proposal that has a rebook suggestion or improves this ticket's passenger, and whose
 * evaluated flight segments match one of the ticket's coupons.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Processor;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Processor.Conditions.History;

namespace EVDEFEN.Travel.Processor.Conditions.TicketConditions
{
    public class ImprovementApplicabilityCondition : TicketCondition
    {
        public override string DisplayName => "Ticket eligible for optimization";

        public override bool HasProperties => false;

        protected override async Task<ConditionResultEx> OnIsAcceptAsync(GdsEnum gds, GdsTicketTiny ticketTiny, DataContext context, CancellationToken ct)
        {
            var booking = await ticketTiny.GetGdsBookingAsync(context, ct).ConfigureAwait(false);
            if(booking == null)
            {
                HistoryItemBookingForTicketNotFound.Record(context, Id, ticketTiny.DisplayTicketNo, false, null);
                return False;
            }

            var tkt = await ticketTiny.GetTicketAsync(context, false, ct).ConfigureAwait(false);
            // Only a ticket in the Synchronized state goes on; a missing or unsynchronized ticket
            // is logged with its sync state and last error.
            if(tkt == null || tkt.SyncState != SyncStateEnum.Synchronized)
            {
                HistoryItemTicketConditionsNoTicket.Record(context, this, ticketTiny.DisplayTicketNo, tkt?.SyncState, tkt?.LastSyncError);
                return False;
            }

            return await IsApplicableAsync(context, booking, tkt, ct).ConfigureAwait(false);
        }

        protected override async Task<ConditionResultEx> OnIsAcceptAsync(GdsEnum gds, GdsTicket tkt, DataContext context, CancellationToken ct)
        {
            // Without a PNR or a booking id there is nothing to look the booking up by, so this
            // case is recorded with the flag true. A failed lookup is recorded with false and
            // GetBookingError.
            if(string.IsNullOrWhiteSpace(tkt.PNR) && string.IsNullOrWhiteSpace(tkt.GdsBookingId))
            {
                HistoryItemBookingForTicketNotFound.Record(context, Id, tkt.DisplayTicketNo, true, null);
                return False;
            }

            var booking = await tkt.GetBookingAsync(context, ct).ConfigureAwait(false);
            if(booking == null)
            {
                HistoryItemBookingForTicketNotFound.Record(context, Id, tkt.DisplayTicketNo, false, tkt.GetBookingError);
                return False;
            }

            return await IsApplicableAsync(context, booking, tkt, ct).ConfigureAwait(false);
        }
        
        private async Task<ConditionResultEx> IsApplicableAsync(DataContext context, GdsBooking book, GdsTicket tkt, CancellationToken ct)
        {
            var proposals = await ImprovementProposalSummary.GetActiveProposalsAsync(context, book, ct).ConfigureAwait(false);
            if(proposals.Length == 0)
            {
                // The false flag marks that the booking has no active proposals at all; the later
                // check passes true when proposals exist but none was detected in this run.
                HistoryItemNoImprovementProposals.Record(context, Id, false);
                return False;
            }
            // If there is no history session, runStart is null, the lifted comparison is false for
            // every detection, and every proposal is dropped. With a start of 10:00 and detections
            // at 09:30 and 10:05, the proposal is kept.
            var runStart = context.HistorySession?.StartUtc;
            proposals = proposals.Where(x => x.Detected?.Any(d => d.Detected > runStart) == true).ToArray();
            if(proposals.Length == 0)
            {
                HistoryItemNoImprovementProposals.Record(context, Id, true);
                return False;
            }
            // Check segment validity && paxes
            foreach(var proposal in proposals)
            {
                // A proposal that neither suggests a rebook nor improves the passenger identified
                // by PaxTatoo is skipped.
                if(!proposal.HasRebookSuggestion && !proposal.HasPaxImprovement(tkt.PaxTatoo))
                    continue;
                // A null ProposedEvaluations list counts as empty.
                foreach(var evaluation in proposal.ProposedEvaluations ?? Array.Empty<GdsEvaluation>())
                {
                    // Succeeds on the first evaluation where any flight segment descriptor equals
                    // any coupon of the ticket.
                    if(evaluation.FlightSegmentValuedDescriptors.Any(x => tkt.Coupons.Any(x.Equals)))
                    {
                        HistoryItemHasApplicableProposal.Record(context, Id, book, tkt, proposal);                        
                        return True;
                    }
                }
            }
            
            // Records every proposal that passed the time filter but matched no coupon.
            HistoryItemHasNotApplicableProposal.Record(context, Id, book, tkt, proposals);
            return False;
        }

    }
}
