/*
 * Revalidates ticket coupons against the booking's flight segments when they differ only in
 * allowed ways. For a booking, OnDoAsync loads its tickets, keeps those accepted by Filter, drops
 * carrier tickets, and hands the rest to ProcessTicketsAsync. OnDoTktAsync does the same for a
 * single ticket, without Filter. ProcessTicketsAsync works out the differences, pairs coupons with
 * segments, drops pairs whose carrier cannot be loaded or forbids revalidation, and revalidates
 * the rest in ticket-number order. It commits and rereads between tickets and once at the end.
 * Each outcome is written as a history event on the result: AutoSkipped when there is no work,
 * Error on any failure, Success only when every pair succeeded.
 */
using Newtonsoft.Json;
using BrivoLio;
using BrivoLio.Defaults;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Processor.JsonSettings;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.Gds.History;
using EVDEFEN.Travel.Processor.Actions.History;
using EVDEFEN.Travel.Processor.Conditions;
using EVDEFEN.Travel.Processor.Conditions.TicketConditions;
using HistoryItemReValidationNoTickets = EVDEFEN.Travel.Processor.Actions.History.HistoryItemReValidationNoTickets;

namespace EVDEFEN.Travel.Processor.Actions;

public class GdsReValidationAction : GdsActionBase
{
	/// <summary>
	/// Difference kinds passed to CalculateDifferencesAsync; the same bits default or mask
	/// ComparedParameters inside ProcessTicketsAsync.
	/// </summary>
	public const ComparedCouponParametersEnum AllowedParameters =
		ComparedCouponParametersEnum.MarketingCarrier | ComparedCouponParametersEnum.FlightNumber |
		 ComparedCouponParametersEnum.ClassOfService | ComparedCouponParametersEnum.DepartureTime |
		ComparedCouponParametersEnum.DepartureDate | ComparedCouponParametersEnum.DepartureButNotCity |
		ComparedCouponParametersEnum.DepartureCity | ComparedCouponParametersEnum.ArrivalButNotCity |
		ComparedCouponParametersEnum.ArrivalCity;

	/// <summary>
	/// comparedParameters may be Undefined; ProcessTicketsAsync then replaces it with every allowed
	/// bit.
	/// </summary>
	public GdsReValidationAction(ComparedCouponParametersEnum comparedParameters, TicketFilter filter)
		: base(typeof(ReValidationResultAnswer), false, "Coupons revalidation")
	{
		ComparedParameters = comparedParameters;
		Filter = filter;
	}

	public override bool HasProperties => true;

	public ComparedCouponParametersEnum ComparedParameters { get; set; }

	public TicketFilter Filter { get; set; }

	public override Type[] SupportedMainTypes => new[]
	{
		typeof(GdsBooking),
		typeof(GdsTicket),
	};

	/// <summary>
	/// Single-ticket path: a carrier ticket is skipped with a history record, and any other ticket
	/// goes straight to ProcessTicketsAsync without applying Filter.
	/// </summary>
	protected override Task<ActionStateEnum> OnDoTktAsync(ActionResultAnswer resultData, GdsTicket tkt, GdsBooking book,
		Gds.GdsSession session, DataContext context, CancellationToken ct)
	{
		var result = (ReValidationResultAnswer)resultData;

		if (tkt.IsCarriersTicket)
		{
			result.HistoryEvent =
				HistoryItemCarriersTicketsFound.Record(context, new[] { tkt });
			result.ErrorInfo = result.HistoryEvent.ToString(context);
			return Task.FromResult(ActionStateEnum.AutoSkipped);
		}

		return ProcessTicketsAsync(context, session, book, new[] { tkt },
			result, ct);
	}

	protected override async Task<ActionStateEnum> OnDoAsync(ActionResultAnswer resultData, GdsBooking book,
		Gds.GdsSession session, DataContext context, CancellationToken ct)
	{
		var result = (ReValidationResultAnswer)resultData;

		// Light ticket headers are enough for filtering; full tickets are loaded only for those
		// that pass.
		GdsTicketTiny[] tinyTickets = await book.GetTicketsAsync(context, ct, loadAssociations: false).ConfigureAwait(false);

		//	Filter by ticket.

		if (Filter != null)
		{
			var s = new List<GdsTicketTiny>();
			foreach (GdsTicketTiny tinyTicket in tinyTickets)
			{
				TicketFilter.CompareResultResult r =
					await Filter.IsAcceptAsync(book.GdsType, tinyTicket, context, ct).ConfigureAwait(false);
				// A null answer from the filter counts as a rejection.
				if (r?.Result ?? false)
				{
					s.Add(tinyTicket);
				}
			}

			tinyTickets = s.ToArray();
			// This check runs only when a filter was applied; a booking with no tickets and no
			// filter is caught by the empty check further down.
			if (tinyTickets.Length == 0)
			{
				result.HistoryEvent = HistoryItemReValidationNoTicketsAfterFilter.Record(context, session, Filter);
				result.ErrorInfo = result.HistoryEvent.ToString(context);
				return ActionStateEnum.AutoSkipped;
			}
		}

		// The current hints are saved so that AnalysisOnly is added only while full tickets load;
		// the finally block restores them even if GetTicket throws.
		BackendHintEnum backendHints = context.BackendHints;
		GdsTicket[] tickets;
		try
		{
			//	We rely on having all coupons which we get from GdsTicket.Coupons.

			context.BackendHints |= BackendHintEnum.AnalysisOnly;
			tickets = tinyTickets.Select(t => t.GetTicket(context, loadAssociations: false)).ToArray();
		}
		finally
		{
			context.BackendHints = backendHints;
		}

		//	Remove carriers tickets as they cannot have valid coupons.

		if (tickets.Any(x => x.IsCarriersTicket))
		{
			// This history record is not stored on the result; the remaining tickets carry on.
			HistoryItemCarriersTicketsFound.Record(context, tickets.Where(x => x.IsCarriersTicket).ToArray());
			tickets = tickets.Where(x => !x.IsCarriersTicket).ToArray();
		}

		if (tickets.Length == 0)
		{
			result.HistoryEvent = HistoryItemReValidationNoTickets.Record(context, session);
			result.ErrorInfo = result.HistoryEvent.ToString(context);
			return ActionStateEnum.AutoSkipped;
		}

		return await ProcessTicketsAsync(context, session, book, tickets, result, ct)
			.ConfigureAwait(continueOnCapturedContext: false);
	}

	private async Task<ActionStateEnum> ProcessTicketsAsync(
		DataContext context,
		Gds.GdsSession session, GdsBooking book, GdsTicket[] tickets,
		ReValidationResultAnswer result, CancellationToken ct)
	{
		//	We need actual segments for this.

		HasMismatchedCouponsCondition.TicketResultV2[] differences = await HasMismatchedCouponsCondition
			.CalculateDifferencesAsync(context, session, book, tickets, Title, false,
				HasMismatchedCouponsCondition.DefaultNormalStatuses, AllowedParameters, ct)
			.ConfigureAwait(continueOnCapturedContext: false);

		// A difference whose candidate segments or coupons are missing, or number other than one,
		// cannot be paired unambiguously, so any such ticket fails the whole action.
		HasMismatchedCouponsCondition.TicketResultV2[] nonValid = differences.Where(x =>
			x.Differences?.Length > 0 &&
			x.Differences.Any(d => d.CandidateSegments?.Length != 1 || d.Coupons?.Length != 1)).ToArray();

		if (nonValid.Length != 0)
		{
			result.HistoryEvent = HistoryItemReValidationInvalidPairsV2.Record(context, session, nonValid);
			result.ErrorInfo = result.HistoryEvent.ToString(context);
			return ActionStateEnum.Error;
		}

		// ComparedParameters is overwritten in place, so the change outlives this call. With
		// Undefined it becomes every allowed bit. Otherwise, for example, FlightNumber plus a bit
		// outside the allowed set is masked down to FlightNumber. If no allowed bit remains, the
		// mask gives zero, no difference is selected below, and the action is AutoSkipped.
		if (ComparedParameters == ComparedCouponParametersEnum.Undefined)
		{
			ComparedParameters =
				ComparedCouponParametersEnum.MarketingCarrier | ComparedCouponParametersEnum.FlightNumber |
				 ComparedCouponParametersEnum.ClassOfService | ComparedCouponParametersEnum.DepartureTime |
				ComparedCouponParametersEnum.DepartureDate | ComparedCouponParametersEnum.DepartureButNotCity |
				ComparedCouponParametersEnum.DepartureCity | ComparedCouponParametersEnum.ArrivalButNotCity |
				ComparedCouponParametersEnum.ArrivalCity;
		}
		else
		{
			ComparedParameters &=
				ComparedCouponParametersEnum.MarketingCarrier | ComparedCouponParametersEnum.FlightNumber |
				 ComparedCouponParametersEnum.ClassOfService | ComparedCouponParametersEnum.DepartureTime |
				ComparedCouponParametersEnum.DepartureDate | ComparedCouponParametersEnum.DepartureButNotCity |
				ComparedCouponParametersEnum.DepartureCity | ComparedCouponParametersEnum.ArrivalButNotCity |
				ComparedCouponParametersEnum.ArrivalCity;
		}

		// A ticket is chosen when at least one filtered difference has some compared bit and no
		// other bits. With FlightNumber|DepartureTime compared, a FlightNumber difference
		// qualifies but FlightNumber|ArrivalCity does not. BuildPairs then pairs every clean
		// difference of that ticket, not only the qualifying one.
		RevalidationPair[] toReValidate = differences
			.Where(x =>
				x.Differences?.Length > 0 &&
				x.Differences.Any(y =>
					(y.FilteredDifferenceType & ComparedParameters) != 0 &&
					(y.FilteredDifferenceType & ~ComparedParameters) == 0))
			.SelectMany(x => RevalidationPair.BuildPairs(x, tickets, book.GetAllFlightSegments(context)))
			.Where(x => x != null).ToArray();

		// Real segments are used only in the history records below.
		GdsFlightSegment[] realFlightSegments = book.GetRealFlightSegments(context, loadAssociations: false);
		if (toReValidate.Length == 0)
		{
			result.HistoryEvent = HistoryItemReValidationNoWorkV2.Record(context, session, ComparedParameters,
				differences, realFlightSegments, tickets);
			result.ErrorInfo = result.HistoryEvent.ToString(context);
			return ActionStateEnum.AutoSkipped;
		}

		//	Check if it's not banned

		foreach (RevalidationPair pair in toReValidate)
		{
			Carrier carrier = await Carrier.GetCarrierAsync(pair.Ticket.CarrierCode, context, ct).ConfigureAwait(continueOnCapturedContext: false);
			if (carrier == null)
			{

				pair.ReValidated = false;
				pair.Error = $"Cannot get information on carrier \"{pair.Ticket.CarrierCode}\".";

				continue;

			}
			CarrierDetails carrierDetails = await carrier.GetDetailsAsync(context, ct).ConfigureAwait(continueOnCapturedContext: false);
			if (carrierDetails == null)
			{
				pair.ReValidated = false;
				pair.Error = $"Cannot get settings for carrier \"{carrier.Name}\" ({carrier.Code}).";

				continue;

			}
			if (!carrierDetails.AllowReValidation)
			{
				pair.ReValidated = false;
				pair.Error = $"Carrier \"{carrier.Name}\" ({carrier.Code}) does not allow revalidation.";
			}

		}
		// If every pair was already rejected here, there is nothing left to revalidate and the
		// action fails.
		if (toReValidate.All(x => x.ReValidated != null))
		{
			result.HistoryEvent = HistoryItemReValidationNoWorkV2.Record(context, session, ComparedParameters,
				differences, realFlightSegments, tickets, toReValidate);
			result.ErrorInfo = result.HistoryEvent.ToString(context);
			return ActionStateEnum.Error;
		}

		// The result holds the same pair objects, so the outcomes set below show up in
		// RevalidationPairs.
		HistoryItemRevalidationToRevalidate.Record(context, session, toReValidate);
		result.RevalidationPairs = toReValidate;
		string ticketNo = null;
		var carrierBans = new List<string>();
		Gds.GdsSession.GdsFunctionResult reReadResult;
		// Sorting keeps each ticket's coupons together; ticketNo tracks the current ticket. For
		// pairs of tickets A, A, B, a commit and reread happens before B's first coupon, and the
		// last commit comes after the loop.
		foreach (RevalidationPair pair in toReValidate
			         .OrderBy(x => x.Coupon.TicketNo))
		{
			if (pair.ReValidated != null)
			{
				continue;
			}

			// Once a carrier has answered ErrorBreakForCarrier, its remaining pairs fail without
			// another call.
			if (carrierBans.Contains(pair.Ticket.CarrierCode))
			{
				pair.ReValidated = false;
				pair.Error = $"Ticket revalidation for carrier {pair.Ticket.CarrierCode} was muted.";
				continue;
			}

			if (ticketNo == null)
			{
				ticketNo = pair.Coupon.TicketNo;
			}
			else if (ticketNo != pair.Coupon.TicketNo)
			{
				// If this commit fails, the current pair fails and the method returns at once,
				// leaving later pairs with ReValidated null.
				reReadResult = await session.CommitAndRereadAsync(context, book, ct: ct).ConfigureAwait(false);
				if (!reReadResult.OK)
				{
					pair.ReValidated = false;
					pair.Error = session.LastCommandError;
					result.HistoryEvent = HistoryItemErrorCommitReread.Record(context, session, reReadResult);
					result.ErrorInfo = result.HistoryEvent.ToString(context);
					await result.WorkItem.ErrorAsync(context, Title, result.HistoryEvent);
					return ActionStateEnum.Error;
				}

				ticketNo = pair.Coupon.TicketNo;
			}

			Gds.GdsSession.RevalidationResultEnum revalidationResult =
				await session.ReValidateCouponAsync(context, book, pair.Coupon, pair.FlightSegment, ct).ConfigureAwait(false);
			// NotImplemented throws; other failures record an error event and the loop moves on to
			// the next pair, so each later error overwrites the event.
			if (revalidationResult != Gds.GdsSession.RevalidationResultEnum.Success)
			{
				pair.ReValidated = false;
				pair.Error = session.LastCommandError;

				if (revalidationResult == Gds.GdsSession.RevalidationResultEnum.NotImplemented)
				{
					//	For revalidation, we will throw exception as this is a program error.

					pair.Error = $"Revalidation is not implemented for  {session.GDSType}";
					throw new NotImplementedException(pair.Error);
				}

				string carrierBan = null;
				if (revalidationResult == Gds.GdsSession.RevalidationResultEnum.ErrorBreakForCarrier)
				{
					carrierBan = pair.Ticket.CarrierCode;
					carrierBans.Add(carrierBan);
				}

				result.HistoryEvent = HistoryItemReValidationError.Record(context, session, toReValidate, carrierBan);
				result.ErrorInfo = result.HistoryEvent.ToString(context);
			}
			else
			{
				pair.ReValidated = true;
			}
		}

		//	We need to commit changes.

		reReadResult = await session.CommitAndRereadAsync(context, book, ct: ct).ConfigureAwait(false);
		if (!reReadResult.OK)
		{
			result.HistoryEvent = HistoryItemErrorCommitReread.Record(context, session, reReadResult);
			result.ErrorInfo = result.HistoryEvent.ToString(context);
			await result.WorkItem.ErrorAsync(context, Title, result.HistoryEvent);
			return ActionStateEnum.Error;
		}

		// The summary replaces the last error event, but ErrorInfo keeps that error's text.
		result.HistoryEvent = HistoryItemRevalidationResult.Record(context, session, toReValidate);
		// A pair still null counts as a failure.
		return toReValidate.All(x => x.ReValidated ?? false) ? ActionStateEnum.Success : ActionStateEnum.Error;
	}
}
