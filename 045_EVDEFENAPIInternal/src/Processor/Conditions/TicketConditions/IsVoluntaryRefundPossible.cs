/*
 * Decides, for each ticket, whether a voluntary refund is possible, as a configurable condition.
 * OnCheckAsync validates the settings once per check, covering the filter, how fare refundability
 * is decided and the supported GDS, before deferring to the base check. Both OnIsAcceptAsync
 * overloads load the ticket's booking. When it cannot be found, they write a history entry and
 * answer False. Otherwise they take the session from the context and pass everything to
 * IsAcceptAsync. IsAcceptAsync builds a GdsVoluntaryRefundAction from the condition's properties
 * and asks it whether a refund is possible.
 */
using System.Threading;
using System.Threading.Tasks;
using System.Runtime.Serialization;
using BrivoLio;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Conditions;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions;
using EVDEFEN.Travel.Processor.Conditions.History;
using EVDEFEN.Travel.Processor.Conditions.TicketConditions;
using EVDEFEN.API.Internal.Processor.Actions;
using BelbeRix.Similar;

namespace EVDEFEN.API.Internal.Processor.Conditions.TicketConditions
{
	public class IsVoluntaryRefundPossible : TicketCondition
	{
		public override string DisplayName => "Voluntary ticket refund is possible";
		public override bool HasProperties => true;

		[DataMember, Similar]
		public TicketFilter Filter { get; set; }
		[DataMember, Similar]
		public bool SuppressFareRefund { get; set; }
		[DataMember, Similar]
		public bool UseFareRules { get; set; }
		[DataMember, Similar]
		public FareRuleResultBehaviourEnum FareRuleErrorBehaviour { get; set; }
		[DataMember, Similar]
		public FareRuleResultBehaviourEnum FareRuleNonProcessedBehaviour { get; set; }
		[DataMember, Similar]
		public FareRefundDecisionEnum FareRefundDecision { get; set; }
		[DataMember, Similar]
		public AmbiguousBehaviourEnum PartialResultBehaviour { get; set; }
		[DataMember, Similar]
		public AmbiguousBehaviourEnum NoWorkBehaviour { get; set; }
		[DataMember, Similar]
		public bool AllowSubstituteByIata { get; set; }
		

		protected override async Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
		{
			// чтобы не ловить эти ошибки для каждого билета, по которому идет срабатывание условия
			// проверим один раз общие вещи здесь
			if (Filter != null)
			{
				await Filter.CheckAsync(context, checkData, ct).ConfigureAwait(false);
				if (!Filter.Error.IsClear)
					Error.AddInnerError(Filter.Error);
			}

			// Refundability must come from one of two sources: the CAT16 fare rules, or an
			// explicit FareRefundDecision. With neither, the check fails.
			if (FareRefundDecision == FareRefundDecisionEnum.NotSet && !UseFareRules)
			{
				Error.AddError("It is necessary to indicate how to consider the tariff, refundable or not, if the rules of CAT16 are not used.");
			}

			// ограничим диапазон доступных GDS, что бы не пытаться вызывать любой код, 
			// который не был протестирован
			var gds = checkData.GetValue(SchemeCheckVariableEnum.Gds, GdsEnum.Unknown);
			// If no GDS variable is set, the value defaults to Unknown, so a missing GDS is
			// reported with the same error.
			if (gds != GdsEnum.Galileo && gds != GdsEnum.Sabre && gds != GdsEnum.Amadeus)
				Error.AddError("\"" + DisplayName + "\" condition cannot be used in GDS other than Sabre, Galileo or Amadeus.");

			await base.OnCheckAsync(context, checkData, ct).ConfigureAwait(false);
		}

		protected override async Task<ConditionResultEx> OnIsAcceptAsync(GdsEnum gds, GdsTicketTiny ticketTiny, DataContext context, CancellationToken ct)
		{
			// The lightweight ticket has no booking of its own, so the booking is loaded first.
			// The full ticket is only fetched once the booking is known to exist.
			GdsBooking book = await ticketTiny.GetGdsBookingAsync(context, ct).ConfigureAwait(false);
			if (book == null)
			{
				await HistoryItemBookingForTicketNotFound.RecordAsync(context, Id, ticketTiny.DisplayTicketNo, ct: ct).ConfigureAwait(false);
				return False;
			}

			GdsSession session = GdsSession.GetSessionFromContext(context, gds);
			var tkt = await ticketTiny.GetTicketAsync(context, ct: ct).ConfigureAwait(false);

			return await IsAcceptAsync(context, session, book, tkt, ct).ConfigureAwait(false);
		}

		protected override async Task<ConditionResultEx> OnIsAcceptAsync(GdsEnum gds, GdsTicket tkt, DataContext context, CancellationToken ct)
		{
			// Without a PNR there is nothing to look a booking up by. The history entry is
			// recorded with the extra true flag and no lookup is attempted.
			if (string.IsNullOrWhiteSpace(tkt.PNR))
			{
				await HistoryItemBookingForTicketNotFound.RecordAsync(context, Id, tkt.DisplayTicketNo, true, ct: ct).ConfigureAwait(false);
				return False;
			}

			GdsBooking booking = await tkt.GetBookingAsync(context, ct: ct).ConfigureAwait(false);
			if (booking == null)
			{
				// The ticket's GetBookingError is recorded with the history entry, so the reason
				// for the failed lookup is kept.
				await HistoryItemBookingForTicketNotFound.RecordAsync(context, Id, tkt.DisplayTicketNo, error: tkt.GetBookingError, ct: ct).ConfigureAwait(false);
				return False;
			}

			GdsSession session = GdsSession.GetSessionFromContext(context, gds);

			return await IsAcceptAsync(context, session, booking, tkt, ct).ConfigureAwait(false);
		}

		private async Task<ConditionResultEx> IsAcceptAsync(DataContext context, GdsSession session, GdsBooking book, GdsTicket tkt, CancellationToken ct)
		{
			// Each fare-rule behaviour enum becomes a bool that is true only for Ignore; every
			// other value becomes false.
			var action = new GdsVoluntaryRefundAction(Filter, SuppressFareRefund, UseFareRules, FareRefundDecision,
				FareRuleErrorBehaviour == FareRuleResultBehaviourEnum.Ignore, FareRuleNonProcessedBehaviour == FareRuleResultBehaviourEnum.Ignore,
				usePnr: true, allowSubstituteByIata: AllowSubstituteByIata);

			var result = await action.CheckRefundPossibilityAsync(context, (GdsSessionOptimization)session, book, tkt, ct).ConfigureAwait(false);
			// Any error from the check makes the condition False, even if some refund lists were
			// filled.
			if (result.HasError)
				return False;

			// A null list gives a null length, and comparing null with 0 is false. For example,
			// RefundWithFare null and TaxRefundOnlyTickets of length 1 gives True.
			return TrueFalse(result.RefundWithFare?.Length > 0 || result.RefundWithPenaltyTickets?.Length > 0 || result.TaxRefundOnlyTickets?.Length > 0);
		}
	}
}
