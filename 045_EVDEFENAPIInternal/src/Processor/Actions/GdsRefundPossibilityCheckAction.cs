/*
 * Checks whether a booking's tickets could be refunded voluntarily, and reports the result without
 * carrying out the refund. It reuses the static preparation and candidate-calculation steps of
 * GdsVoluntaryRefundAction. OnDoAsync first narrows the booking to the filtered tickets and stops
 * early if none remain. Otherwise it calculates refund candidates using the stored tester options
 * and fare-rule flags, then wraps them in a RefundPossibilityCheckResult.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Serilog;
using BrivoLio;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Processor.Conditions;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions;
using EVDEFEN.Travel.Processor.Conditions.TicketConditions;
using EVDEFEN.API.Internal.Refunds.v3;

namespace EVDEFEN.API.Internal.Processor.Actions
{
	public class GdsRefundPossibilityCheckAction : GdsActionBase
	{
		public override bool HasProperties => true;
		public TesterOptionsEnum TesterOptions { get; }
		public TicketFilter Filter { get; }
		public string[] TicketNumbers { get; }
		public bool SuppressFareRefund { get; }
		public bool IgnoreFareRuleError { get; }
		public bool IgnoreFareRuleNonProcessed { get; }

		/// <summary>
		/// The base call registers RefundPossibilityCheckActionResultAnswer as the result type,
		/// which is why OnDoAsync can cast resultData to it.
		/// </summary>
		public GdsRefundPossibilityCheckAction(TesterOptionsEnum testerOptions, TicketFilter filter, string[] ticketNumbers,
			bool suppressFareRefund, bool ignoreFareRuleError, bool ignoreFareRuleNonProcessed)
			: base(typeof(RefundPossibilityCheckActionResultAnswer), false, "Ticket refund possibility check")
		{
			TesterOptions = testerOptions;
			Filter = filter;
			TicketNumbers = ticketNumbers;
			SuppressFareRefund = suppressFareRefund;
			IgnoreFareRuleError = ignoreFareRuleError;
			IgnoreFareRuleNonProcessed = ignoreFareRuleNonProcessed;
		}

		protected override async Task<ActionStateEnum> OnDoAsync(ActionResultAnswer resultData, GdsBooking book, GdsSession session, DataContext context, CancellationToken ct)
		{
			GdsSessionOptimization gdsSession = (GdsSessionOptimization)session;
			RefundPossibilityCheckActionResultAnswer result = (RefundPossibilityCheckActionResultAnswer)resultData;

			var prepareTicketsResult = await GdsVoluntaryRefundAction.PrepareTicketsAsync(context, session, book, 
				Filter, TicketNumbers, this, resultData, ct);

			// With no tickets left after filtering, the state from preparation is returned as is
			// and CheckResult is left unassigned.
			if (prepareTicketsResult.FilteredTickets == null || prepareTicketsResult.FilteredTickets.Length == 0)
				return prepareTicketsResult.State;

			var refundCandidates = await GdsVoluntaryRefundAction.CalculateCandidatesAsync(context, gdsSession, resultData, 
				book, prepareTicketsResult.FilteredTickets, TesterOptions, SuppressFareRefund, 
				IgnoreFareRuleError, IgnoreFareRuleNonProcessed, ct).ConfigureAwait(false);

			// result output
			result.CheckResult = new RefundPossibilityCheckResult(refundCandidates,
				prepareTicketsResult.FilteredTickets.Select(x => x.TicketNo).ToArray(), SuppressFareRefund);

			// result and resultData are the same object, so this state reflects whatever the two
			// helper calls recorded on it.
			return result.State;
		}
	}
}
