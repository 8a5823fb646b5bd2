using System.Collections.Generic;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.WF.History;

namespace EVDEFEN.Travel.Processor.WF
{
    /// <summary>
    /// Result of the passenger ticketing check of the start step: passengers holding several
    /// tickets on a common segment, passenger/segment pairs no ticket covers, and those of them
    /// no stored price quote covers either.
    /// </summary>
    public class CheckPaxTicketingResult
    {
        public CheckPaxTicketingResult(
            List<HistoryItemStartStepHasMultipleTickets.Problem> multipliesTicketed,
            List<PaxOnSegment> nonTicketedAndNonPriced,
            List<PaxOnSegment> nonTicketed)
        {
            MultipliesTicketed = multipliesTicketed;
            NonTicketedAndNonPriced = nonTicketedAndNonPriced;
            NonTicketed = nonTicketed;
        }

        /// <summary>Passengers with more than one actual ticket on a common segment.</summary>
        public List<HistoryItemStartStepHasMultipleTickets.Problem> MultipliesTicketed { get; }

        /// <summary>Confirmed passenger/segment pairs without a ticket and without a stored price quote.</summary>
        public List<PaxOnSegment> NonTicketedAndNonPriced { get; }

        /// <summary>Confirmed passenger/segment pairs no ticket covers.</summary>
        public List<PaxOnSegment> NonTicketed { get; }
    }
}
