/*
 * Runs a voluntary ticket refund as a GDS action that answers with a
 * VoluntaryRefundTicketResultAnswer. It takes either ticket objects supplied by the caller or
 * ticket numbers from a refund possibility check. If no tickets were supplied, the numbers are
 * matched against the booking's tickets when the action runs. The tickets, candidates and flags
 * then go to GdsVoluntaryRefundAction.RefundTicketsAsync, which returns the final action state.
 */
using EVDEFEN.Processor.Actions;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions;
using static EVDEFEN.API.Internal.Processor.Actions.GdsVoluntaryRefundAction;

namespace EVDEFEN.API.Internal.Processor.Actions
{
    public class GdsVoluntaryAutoRefundAction : GdsActionBase
    {
        public GdsVoluntaryAutoRefundAction(RefundCandidates candidates, GdsTicket[] filteredTickets, bool allowRefundWithPenalty, bool allowSubstituteByIata, bool suppressFareRefund)
            : base(typeof(VoluntaryRefundTicketResultAnswer), false, "Tickets voluntary auto refund")
        {
            Candidates = candidates;
            FilteredTickets = filteredTickets;
            // The ticket numbers are taken from the supplied tickets, so both properties describe
            // the same set.
            TicketNumbers = filteredTickets.Select(x => x.TicketNo).ToArray();
            AllowRefundWithPenalty = allowRefundWithPenalty;
            AllowSubstituteByIata = allowSubstituteByIata;
            SuppressFareRefund = suppressFareRefund;
        }

        public GdsVoluntaryAutoRefundAction(RefundPossibilityCheckResult checkResult, bool allowRefundWithPenalty, bool allowSubstituteByIata)
            : base(typeof(VoluntaryRefundTicketResultAnswer), false, "Tickets voluntary auto refund")
        {
            Candidates = checkResult.Candidates;
            AllowRefundWithPenalty = allowRefundWithPenalty;
            AllowSubstituteByIata = allowSubstituteByIata;
            // FilteredTickets stays empty so that OnDoAsync loads the tickets by number when it
            // runs.
            FilteredTickets = Array.Empty<GdsTicket>();
            SuppressFareRefund = checkResult.SuppressFareRefund;
            TicketNumbers = checkResult.TicketNumbers;
        }

        public override bool HasProperties => true;
        public RefundCandidates Candidates { get; set; }
        public GdsTicket[] FilteredTickets { get; set; }
        public String[] TicketNumbers { get; set; }
        public bool AllowRefundWithPenalty { get; set; }
        public bool AllowSubstituteByIata { get; set; }
        public bool SuppressFareRefund { get; set; }

        protected override async Task<ActionStateEnum> OnDoAsync(ActionResultAnswer resultData, GdsBooking book, Travel.DataFabric.Gds.GdsSession session, BrivoLio.DataContext context, CancellationToken ct)
        {
            // The cast assumes the session is a GdsSessionOptimization; any other session type
            // throws InvalidCastException.
            var gdsSession = (GdsSessionOptimization)session;
            var result = (VoluntaryRefundTicketResultAnswer)resultData;

            // The first constructor, given an empty array, also lands here, but its TicketNumbers
            // is then empty too, so the refund gets no tickets.
            if (FilteredTickets.Length == 0)
            {
                var tickets = new List<GdsTicket>();
                var allTinyTickets = await book.GetTicketsAsync(context, ct, false).ConfigureAwait(false);
                foreach (var ticketNumber in TicketNumbers)
                {
                    var tiny = allTinyTickets.FirstOrDefault(x => x.TicketNo == ticketNumber);
                    // A number missing from the booking is logged and skipped, and a null full
                    // ticket is dropped, so FilteredTickets can be shorter than TicketNumbers.
                    if (tiny == null)
                        Logger.Error("No ticket {TicketNo} in GdsBooking", ticketNumber);
                    else
                    {
                        var t = await tiny.GetTicketAsync(context, false, ct).ConfigureAwait(false);
                        if (t != null)
                            tickets.Add(t);
                    }
                }

                // The tickets are stored back, so a later run skips this lookup unless none were
                // found.
                FilteredTickets = tickets.ToArray();
            }

            return await GdsVoluntaryRefundAction.RefundTicketsAsync(context, resultData.WorkItem, gdsSession, result,
                FilteredTickets, book, Candidates, AllowRefundWithPenalty,
                DryRun, AllowSubstituteByIata, true, SuppressFareRefund, ct);
        }
    }
}
