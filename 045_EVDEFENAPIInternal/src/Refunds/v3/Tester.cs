/*
 * Decides, for each ticket of a booking or a given ticket list, whether it can be voided, fully
 * refunded, refunded with a penalty, refunded for taxes only, or not refunded, and also lists a
 * ticket's CAT16 fare rules. The public CheckTicketsAsync overloads load or take tickets, group
 * tickets that share a key, and send the groups to one private loop. That loop checks only the
 * first ticket of each group and lets CheckTicketRefundPossibilityAsync pick the path. The
 * sequential check then runs the void, involuntary-ruleset, fare-rule and tax-ruleset checks in
 * order, and CalculateRefundPossibility merges their results. Bookings fetched up front are shared
 * through a PNR-keyed dictionary, and history events are written to the DataContext along the way.
 */
using Microsoft.Extensions.Logging;
using Serilog.Extensions.Logging;
using EVDEFEN.API.Internal.Processor.Actions.History;
using BrivoLio;
using BrivoLio.Settings;
using BrivoLio.TextTemplates;
using EVDEFEN.FareRule;
using EVDEFEN.FareRule.Results;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.FareRule;
using EVDEFEN.Travel.Processor;
using EVDEFEN.Travel.Processor.Tax;

#nullable enable

namespace EVDEFEN.API.Internal.Refunds.v3;

public class Tester
{
	/// <summary>
	/// Used only by the CAT16 listing methods to warn when a fare component has no rule.
	/// </summary>
	private readonly ILogger _logger;

	/// <summary>
	/// When no logger is passed, one is built from a new Serilog factory, so _logger is never null
	/// after construction.
	/// </summary>
	public Tester(ILogger? logger = null)
	{
		if (logger == null)
		{
			var loggerFactory = new SerilogLoggerFactory();
			this._logger = loggerFactory.CreateLogger(typeof(Tester));
		}
		else
			this._logger = logger;
	}

	public async Task<VerifiedTickets[]> CheckTicketsAsync(DataContext dataContext, GdsEnum gds, GdsBooking book, string[] takeOnlyTicketNumbers, TesterOptionsEnum options, CancellationToken ct)
	{
		// The collection holds only the given booking, so later booking lookups by PNR find it
		// without another GDS read.
		Dictionary<string, GdsBooking?> bookCollection = new Dictionary<string, GdsBooking?> { { book.PNR, book } };
		var tickets = await PrepareGdsTicketsAsync(dataContext, gds, book, takeOnlyTicketNumbers, ct);

		// Tickets whose keys match form one group, and only the first ticket of each group is
		// evaluated; the grouped result is then shared by the whole group.
		var tktGroups = tickets.GroupBy(ticket => GetGroupTicketsKey(ticket, options)!);
		var results = await CheckTicketsAsync(dataContext, gds, bookCollection, tktGroups.Select(x => x.ToArray()).ToArray(), options, ct);

		return results;
	}

	public async Task<VerifiedTickets[]> CheckTicketsAsync(DataContext dataContext, GdsEnum gds, GdsTicket[] filteredTickets, TesterOptionsEnum options, CancellationToken ct)
	{
		// PrepareBookCollectionAsync ORs NoSSRsChanges into BackendHints, so the original value is
		// saved here and put back in the finally block, even when a check throws.
		var backendHints = dataContext.BackendHints;
		try
		{
			// Bookings are fetched only when the fare-rule check will need them; without
			// CheckTicketRule the collection stays null and no booking is preloaded.
			Dictionary<string, GdsBooking?>? bookCollection = options.HasFlag(TesterOptionsEnum.CheckTicketRule) ? await PrepareBookCollectionAsync(dataContext, gds, filteredTickets, ct) : null;

			var tktGroups = filteredTickets.GroupBy(ticket => GetGroupTicketsKey(ticket, options)!);
			var results = await CheckTicketsAsync(dataContext, gds, bookCollection, tktGroups.Select(x => x.ToArray()).ToArray(), options, ct);

			return results;
		}
		finally
		{
			dataContext.BackendHints = backendHints;
		}
	}

	/// <summary>
	/// Flag-based twin of the options overload above; the booleans are folded into
	/// TesterOptionsEnum by the private bridge overload.
	/// </summary>
	public async Task<VerifiedTickets[]> CheckTicketsAsync(DataContext dataContext, GdsEnum gds, GdsBooking book, string[] takeOnlyTicketNumbers, bool removeUnprocessed, bool useTaxRefundRulesets, bool useTicketRule, bool useFastCheck, bool ignoreTicketStatus, bool deleteDetails, bool deleteDebugData, CancellationToken ct)
	{
		Dictionary<string, GdsBooking?> bookCollection = new Dictionary<string, GdsBooking?> { { book.PNR, book } };
		var tickets = await PrepareGdsTicketsAsync(dataContext, gds, book, takeOnlyTicketNumbers, ct);

		// Only the IgnoreTicketStatus bit matters for the group key, because it is the only option
		// ToProcessError reads.
		var tktGroups = tickets.GroupBy(ticket => GetGroupTicketsKey(ticket, ignoreTicketStatus ? TesterOptionsEnum.IgnoreTicketStatus : 0)!);
		var results = await CheckTicketsAsync(dataContext, gds, bookCollection, tktGroups.Select(x => x.ToArray()).ToArray(), removeUnprocessed, useTaxRefundRulesets, useTicketRule, useFastCheck, ignoreTicketStatus, deleteDetails, deleteDebugData, ct);

		return results;
	}

	/// <summary>
	/// Key parts: PNR plus issue date as yyMMdd, PCC, coupon hash, total, the process error text
	/// and the exchanged ticket number. Two tickets on the same PNR and day with the same coupons
	/// and total but different sync errors land in different groups.
	/// </summary>
	private string? GetGroupTicketsKey(GdsTicket tkt, TesterOptionsEnum options)
	{
		return $"{tkt.PNR}{tkt.IssuedDate:yyMMdd}_{tkt.PCC}_{tkt.GetCouponsStrongHash()}_{tkt.Total}_{ToProcessError(tkt, options)}_{tkt.InExchangeOfTicketNo}";
	}

	public async Task<VerifiedTickets[]> CheckTicketsAsync(DataContext dataContext, GdsEnum gds, GdsTicket[] filteredTickets, bool removeUnprocessed, bool useTaxRefundRulesets, bool useTicketRule, bool useFastCheck, bool ignoreTicketStatus, bool deleteDetails, bool deleteDebugData, CancellationToken ct)
	{
		var backendHints = dataContext.BackendHints;
		try
		{
			Dictionary<string, GdsBooking?>? bookCollection = useTicketRule ? await PrepareBookCollectionAsync(dataContext, gds, filteredTickets, ct) : null;

			// Group key and options are built the same way as in the booking-based flag overload,
			// so both flag entry points group tickets alike.
			var tktGroups = filteredTickets.GroupBy(ticket => GetGroupTicketsKey(ticket, ignoreTicketStatus ? TesterOptionsEnum.IgnoreTicketStatus : 0)!);
			var results = await CheckTicketsAsync(dataContext, gds, bookCollection, tktGroups.Select(x => x.ToArray()).ToArray(), removeUnprocessed, useTaxRefundRulesets, useTicketRule, useFastCheck, ignoreTicketStatus, deleteDetails, deleteDebugData, ct);
			return results;
		}
		finally
		{
			dataContext.BackendHints = backendHints;
		}
	}

	private Task<VerifiedTickets[]> CheckTicketsAsync(DataContext dataContext, GdsEnum gds, Dictionary<string, GdsBooking?> bookCollection, GdsTicket[][] tktGroups, bool removeUnprocessed, bool useTaxRefundRulesets, bool useTicketRule, bool useFastCheck, bool ignoreTicketStatus, bool deleteDetails, bool deleteDebugData, CancellationToken ct)
	{
		// CheckVoidWindow is always set on this path; the involuntary-ruleset and
		// fare-refundability options cannot be set through the boolean overloads.
		return CheckTicketsAsync(dataContext, gds, bookCollection, tktGroups,
			TesterOptionsEnum.CheckVoidWindow
			| (removeUnprocessed ? TesterOptionsEnum.RemoveUnprocessed : 0)
			| (useTaxRefundRulesets ? TesterOptionsEnum.CheckTaxRefundRulesets : 0)
			| (useTicketRule ? TesterOptionsEnum.CheckTicketRule : 0)
			| (useFastCheck ? TesterOptionsEnum.FastCheck : 0)
			| (ignoreTicketStatus ? TesterOptionsEnum.IgnoreTicketStatus : 0)
			| (deleteDetails ? TesterOptionsEnum.DeleteDetails : 0)
			| (deleteDebugData ? TesterOptionsEnum.DeleteDebugData : 0)
			,
			ct);
	}

	/// <summary>
	/// Core loop: each group gets exactly one VerifiedTickets entry before filtering. Later steps
	/// record history, drop unprocessed entries, strip details and merge equal results.
	/// </summary>
	private async Task<VerifiedTickets[]> CheckTicketsAsync(DataContext dataContext, GdsEnum gds, Dictionary<string, GdsBooking?> bookCollection, GdsTicket[][] tktGroups, TesterOptionsEnum options, CancellationToken ct)
	{
		List<VerifiedTickets> results = new List<VerifiedTickets>();
		foreach (var tktGroup in tktGroups)
		{
			var tkt = tktGroup[0];
			var processError = ToProcessError(tkt, options);
			// Every ticket in the group keeps its own number, dates and sync error; the error is
			// only carried when the ticket is neither Synchronized nor Received.
			var tktProcessResults = tktGroup.Select(x => new TicketProcessResult(x.TicketNo, x.IssuedDate, x.LastSuccessSyncTime, x.SyncState != SyncStateEnum.Synchronized && x.SyncState != SyncStateEnum.Received ? x.LastSyncError : null)).ToArray();
			// A ticket that fails the cheap status checks is reported as not processed, and no GDS
			// or rule work is started for its group.
			if (processError is not null)
			{
				results.Add(new(
					tktProcessResults,
					false,
					tkt.RealPnr,
					tkt.CarrierCode,
					tkt.Coupons?.Select(x => x.GeneralizedStatus).ToArray(),
					tkt.Total,
					tkt.BaseFare,
					tkt.EquivFare,
					tkt.TaxTotal,
					tkt.Taxes,
					new(processError),
					options));
				continue;
			}

			CheckRefundResult result;
			try
			{
				// Cancellation must abort the whole batch, so it is rethrown; any other exception
				// becomes a not-processed entry carrying the exception message, and the loop moves
				// on to the next group.
				result = await CheckTicketRefundPossibilityAsync(dataContext, gds, bookCollection, tkt, options, ct);
			}
			catch (OperationCanceledException)
			{
				throw;
			}
			catch (Exception ex)
			{
				results.Add(new(
					tktProcessResults,
					false,
					tkt.RealPnr,
					tkt.CarrierCode,
					tkt.Coupons?.Select(x => x.GeneralizedStatus).ToArray(),
					tkt.Total,
					tkt.BaseFare,
					tkt.EquivFare,
					tkt.TaxTotal,
					tkt.Taxes,
					new(ex.Message),
					options));
				continue;
			}

			results.Add(new(
				tktProcessResults,
				result is { RefundPossibility: not RefundPossibilityEnum.None and not RefundPossibilityEnum.UnreliableResult },
				tkt.RealPnr,
				tkt.CarrierCode,
				tkt.Coupons?.Select(x => x.GeneralizedStatus).ToArray(),
				tkt.Total,
				tkt.BaseFare,
				tkt.EquivFare,
				tkt.TaxTotal,
				tkt.Taxes,
				result,
				options));

			// The fare rule check may fill FareComponentsJson on the first ticket; the other
			// tickets of the group get the same value and are saved without their child records.
			if (tktGroup.Length > 1)
			{
				for (int i = 1; i < tktGroup.Length; i++)
				{
					var ticket = tktGroup[i];
					ticket.FareComponentsJson = tkt.FareComponentsJson;
					await ticket.SaveWithoutChildrenAsync(dataContext, ct);
				}
			}
		}

		// History is recorded for every result before RemoveUnprocessed filters, so failed groups
		// are still logged.
		foreach (var result in results)
		{
			HistoryItemVerifyTicketGroupResult.Record(dataContext, result);
		}

		if (options.HasFlag(TesterOptionsEnum.RemoveUnprocessed))
			results.RemoveAll(x => !x.Processed);
		// DeleteDetails wins over DeleteDebugData; with both flags set only RemoveDetails runs,
		// since it already drops more.
		if (options.HasFlag(TesterOptionsEnum.DeleteDetails))
		{
			foreach (var result in results)
			{
				result.Refundable?.RemoveDetails();
			}
		}
		else if (options.HasFlag(TesterOptionsEnum.DeleteDebugData))
		{
			foreach (var result in results)
			{
				result.Refundable?.Details?.TicketFareRule?.RemoveDebugData();
			}
		}
		// Merging runs last, so results are compared after details or debug data have been
		// stripped.
		DistinctResults(results);

		return results.ToArray();
	}

	/// <summary>
	/// Walks from the end to index 1 and folds each entry into the earliest earlier entry that
	/// equals it apart from its tickets. Example: [A, B, A2] where A2 matches A gives [A with A2's
	/// tickets added, B]. Order of the kept entries does not change.
	/// </summary>
	private void DistinctResults(List<VerifiedTickets> results)
	{
		for (int i = results.Count - 1; i >= 1; i--)
		{
			VerifiedTickets result = results[i];
			var sameResult = results.Take(i).FirstOrDefault(x => result.SameExcludeTickets(x));
			if (sameResult is not null)
			{
				sameResult.AddTickets(result.Tickets);
				results.RemoveAt(i);
			}
		}
	}

	/// <summary>
	/// Called only from the ticket-list overloads, which restore BackendHints afterwards; the hint
	/// set here therefore lasts only for that call.
	/// </summary>
	private async Task<Dictionary<string, GdsBooking?>> PrepareBookCollectionAsync(DataContext dataContext, GdsEnum gds, GdsTicket[] tickets, CancellationToken ct)
	{
		dataContext.BackendHints |= BackendHintEnum.NoSSRsChanges;
		var bookCollection = new Dictionary<string, GdsBooking?>();
		foreach (var tkt in tickets ?? Array.Empty<GdsTicket>())
		{
			// Blank PNRs and PNRs already fetched are skipped, so each booking is read from the
			// GDS at most once per call.
			if (string.IsNullOrWhiteSpace(tkt?.PNR) || bookCollection.ContainsKey(tkt.PNR))
				continue;

			var book = await GdsBooking.GetBookingAsync(dataContext, gds, tkt.PNR, bookDate: null, editMode: false, ct);
			// Bookings that cannot be found are left out, and the fare rule check later tries to
			// load them itself; the key is the PNR of the returned booking.
			if (book is not null)
				bookCollection.Add(book.PNR!, book);
		}

		return bookCollection;
	}

	/// <summary>
	/// Chooses what to evaluate: a ticket whose coupons fail the status test is rejected unless
	/// IgnoreTicketStatus is set; an exchange ticket is either traced back to its original ticket
	/// or rejected; any other ticket is checked directly.
	/// </summary>
	private async Task<CheckRefundResult> CheckTicketRefundPossibilityAsync(DataContext dataContext, GdsEnum gds, IReadOnlyDictionary<string, GdsBooking?>? bookCollection, GdsTicket tkt, TesterOptionsEnum options, CancellationToken ct)
	{
		// Passes when the ticket is synchronized and has at least one non-ARNK coupon in a
		// voidable or refundable state.
		bool processed = GetProcessed(tkt);

		if (!processed && !options.HasFlag(TesterOptionsEnum.IgnoreTicketStatus))
		{
			return new CheckRefundResult("The status of one of the ticket coupons does not allow the ticket to be processed.");
		}

		//если это переэмиссия - ищем оригинал
		if (!string.IsNullOrWhiteSpace(tkt.InExchangeOfTicketNo))
		{
			//проверка на INVOL бит (только для INVOL REISSUE и INVOL EXCHANGE)
			if (tkt.InExchangeOfTicketNo == tkt.OriginalTicketNo
				&& (tkt.ExchangeAddValue == null || tkt.ExchangeAddValue.IsZero)
				&& tkt.Endorsment != null
				&& GDSCommonSettings.InvolReissueKeywords.Any(s => tkt.Endorsment.Contains(s, StringComparison.Ordinal)))
			{
				// Only this involuntary case reaches the original ticket: same exchanged and
				// original number, no additional collection, and an endorsement holding one of the
				// configured keywords, matched case-sensitively.
				var origTkt = await GdsTicket.GetTicketAsync(tkt.OriginalTicketNo, dataContext, gds, ct).ConfigureAwait(false);
				if (origTkt is null)
				{
					return new CheckRefundResult(
						"This ticket was issued in exchange for ticket " + tkt.InExchangeOfTicketNo + ". " +
						"The exchange was one-time only, but the original ticket is unavailable. The system cannot process a refund.");
				}

				//учет оригинала
				options &= TesterOptionsEnum.CheckTicketRule | TesterOptionsEnum.CheckTaxRefundRulesets; //only need ticket rules and tax refundables rules check
				// The original ticket is checked with the reissued ticket passed as
				// substitutedTicket, so history and the fare rule can see both tickets.
				var result = await CalculateTicketPossibleOperationSequentialCheckAsync(dataContext, gds, bookCollection, origTkt, options, tkt, ct);
				return result;
			}

			// Any other exchange ticket, including one whose endorsement lacks the keywords or
			// that had an additional collection, is refused without any rule check.
			return new CheckRefundResult("This ticket was issued as an exchange for ticket  " + tkt.InExchangeOfTicketNo + ". The system cannot process a refund.");
		}

		// No substituted ticket on the normal path; the options are passed through unchanged.
		return await CalculateTicketPossibleOperationSequentialCheckAsync(dataContext, gds, bookCollection, tkt, options, null, ct);
	}

	private static bool GetProcessed(GdsTicket tkt)
	{
		// The null-forgiving operator on Coupons is backed by the count test before it, which
		// short-circuits when the list is null or empty.
		bool processed = tkt.SyncState == SyncStateEnum.Synchronized && (tkt.Coupons?.Count ?? 0) > 0 && tkt.Coupons!.Any(c => !c.IsArunk && (c.IsVoidableStatus || c.IsRefundableStatus));
		return processed;
	}

	private static string? ToProcessError(GdsTicket tkt, TesterOptionsEnum options)
	{
		// && binds tighter than ||: a non-synchronized ticket passes only when IgnoreTicketStatus
		// is set and its state is Received or New. Without the flag, a Received ticket returns its
		// LastSyncError or "Non-synchronized".
		if (tkt.SyncState != SyncStateEnum.Synchronized && (!options.HasFlag(TesterOptionsEnum.IgnoreTicketStatus) || tkt.SyncState != SyncStateEnum.Received && tkt.SyncState != SyncStateEnum.New))
			return tkt.LastSyncError ?? "Non-synchronized";
		else if (tkt.Coupons == null || tkt.Coupons.Count == 0)
			return "No coupons";
		else if (!options.HasFlag(TesterOptionsEnum.IgnoreTicketStatus) && tkt.Coupons.Any(c => !c.IsArunk && !c.IsVoidableStatus && !c.IsRefundableStatus))
			return "The status of one of the ticket coupons does not allow the ticket to be processed.";
		else
			return null;
	}

	/// <summary>
	/// Основная проверка возможности возврата билета - параллельный метод.
	/// </summary>
	/// <param name="dataContext">Пишет в БД</param>
	/// <param name="gds">GDS.</param>
	/// <param name="tkt">Билет из GDS.</param>
	/// <param name="options">Опции.</param>
	/// <param name="ct">Токен остановки.</param>
	private async Task<CheckRefundResult> CalculateTicketPossibleOperationParallelCheckAsync(DataContext dataContext, GdsEnum gds, IReadOnlyDictionary<string, GdsBooking?>? bookCollection, GdsTicket tkt, TesterOptionsEnum options, GdsTicket? substitutedTicket, CancellationToken ct)
	{
		//читаем всю резервацию целиком что бы было из чего выбирать в rule
		GdsBooking? book = null;
		// A preloaded booking is reused; only when the PNR is missing from the collection, or the
		// collection is null, is the booking fetched here.
		bookCollection?.TryGetValue(tkt.PNR!, out book);
		book ??= await GdsBooking.GetBookingAsync(dataContext, gds, tkt.PNR, bookDate: null, editMode: false, ct);

		//запуск нескольких проверок очередей одновременно
		var taskContexts = new DataContext[]
			{
				new(dataContext),
				new(dataContext),
				new(dataContext),
				new(dataContext),
			};

		try
		{
			// The task array order is fixed (void, involuntary rulesets, taxes, fare rule) and the
			// indexes below rely on it. A disabled check becomes a completed task with a null
			// result, so WhenAll waits only on the real work.
			var tasks = new Task[]
				{
					options.HasFlag(TesterOptionsEnum.CheckVoidWindow) ? VoidTester.GetVoidPeriodConditionResultAsync(taskContexts[0], gds, tkt, false, ct) : Task.FromResult<VoidConditions?>(null),
					options.HasFlag(TesterOptionsEnum.CheckInvoluntaryRefundRulesets) ? GdsTicketRefundableCarrierRules.IsRefundableAsync(tkt, taskContexts[1], gds, ct) : Task.FromResult<GdsTicketRefundableCarrierRules.GdsTicketRefundableCarrierRulesResult?>(null),
					options.HasFlag(TesterOptionsEnum.CheckTaxRefundRulesets) ? TaxRefundRulesTester.CheckTaxesRefundPossibilityAsync(taskContexts[2], tkt, gds, ct) : Task.FromResult<GdsTaxRefundable[]?>(null),
					options.HasFlag(TesterOptionsEnum.CheckTicketRule) ? TicketRule.GetTicketRuleAsync(taskContexts[3], gds, book!, tkt, ct, options.HasFlag(TesterOptionsEnum.DeleteDetails), options.HasFlag(TesterOptionsEnum.IgnoreTicketStatus), substitutedTicket) : Task.FromResult<TicketRule?>(null),
				};
			// Each concurrent check gets its own DataContext copy from the array above, and each
			// history event below is written to the context of the check it describes.
			await Task.WhenAll(tasks);

			//void
			VoidConditions? voidResult = null;
			if (options.HasFlag(TesterOptionsEnum.CheckVoidWindow))
			{
				// The as-cast yields null if the task was not created with the expected result
				// type.
				voidResult = (tasks[0] as Task<VoidConditions?>)?.Result;
				HistoryEventVoidTesterResult.Record(taskContexts[0], voidResult);
			}
			var voidPossibility = voidResult != null ? new VoidPossibility(voidResult.VoidPossible, voidResult.VoidEndUtc) : null;

			//invol refund rule sets
			var refundable = (tasks[1] as Task<GdsTicketRefundableCarrierRules.GdsTicketRefundableCarrierRulesResult?>)?.Result;
			RefundRulesetResult ticketRefundRulesetResult;
			// The involuntary result is read even when CheckInvoluntaryRefundRulesets is off; its
			// placeholder task then yields null and the default empty RefundRulesetResult is used.
			if (refundable?.Rule != null)
			{
				var rule = refundable.Rule;
				var workItemObjects = new object?[] { dataContext, book, tkt };
				// Templates are filled with the main context, booking and ticket as the work item
				// objects, so placeholders can reference any of the three.
				string? zenbeviaMessage = refundable.Rule?.ZenbeviaTemplate is null ? null : await refundable.Rule.ZenbeviaTemplate.FillTemplateStringAsync(dataContext, workItemObjects, ct).ConfigureAwait(false);
				string? remarks = refundable.Rule?.RemarkTemplate is null ? null : await refundable.Rule.RemarkTemplate.FillTemplateStringAsync(dataContext, workItemObjects, ct).ConfigureAwait(false);
				string? waiverCode = await refundable.Result.WaiverCode.FillTemplateStringAsync(dataContext, workItemObjects, ct).ConfigureAwait(false);
				string? freeText = await (refundable.Result.FreeText?.Trim()).FillTemplateStringAsync(dataContext, workItemObjects, ct).ConfigureAwait(false);
				ticketRefundRulesetResult = new RefundRulesetResult(true, rule.Name, rule.Reason, rule.Indicator, rule.NotRealRefund,
					waiverCode,
					refundable.Result.AmadeusWaiverOption,
					refundable.Result.TourCode,
					refundable.Result.CopyWaiverCodeToEndorsement ? waiverCode : refundable.Result.Endorsement,
					freeText,
					zenbeviaMessage,
					remarks, refundable.Result.RoutingCode);
			}
			else
			{
				ticketRefundRulesetResult = new RefundRulesetResult();
			}

			//taxes refundable
			GdsTaxRefundable[]? taxesRefundPossibility = null;
			if (options.HasFlag(TesterOptionsEnum.CheckTaxRefundRulesets))
			{
				taxesRefundPossibility = (tasks[2] as Task<GdsTaxRefundable[]?>)?.Result;
				// The note about missing taxes is recorded only when the check returned nothing
				// and the ticket itself has no taxes.
				HistoryEventTaxRefundRulesResult.Record(taskContexts[2], tkt, taxesRefundPossibility, taxesRefundPossibility is not { Length: > 0 } && tkt.Taxes is not { Count: > 0 } ? "Tax refund cannot be performed on ticket with no taxes." : null);
			}

			//ticket rule
			TicketRule? ticketRule = null;
			if (options.HasFlag(TesterOptionsEnum.CheckTicketRule))
			{
				ticketRule = (tasks[3] as Task<TicketRule?>)?.Result;
				HistoryEventTicketRuleResult.Record(taskContexts[3], tkt, ticketRule);
			}

			// Unlike the sequential check, this path has no FastCheck early exits and no
			// zero-total guard; all four results always go to CalculateRefundPossibility.
			var refundPossibility = CalculateRefundPossibility(tkt, voidPossibility, ticketRefundRulesetResult, ticketRule, taxesRefundPossibility, options, out var error, out var returnTotal, out var returnBaseFare, out var returnTaxTotal, out var returnTaxes, out var taxDecisions, out var penaltyAmount, out var decisionInfo, out var refundRuleset);

			return new CheckRefundResult(refundPossibility, error, returnTotal, returnBaseFare, returnTaxTotal, returnTaxes, penaltyAmount, new CheckRefundResultDetails(false, voidPossibility, ticketRefundRulesetResult, ticketRule, taxesRefundPossibility, decisionInfo, taxDecisions), refundRuleset);
		}
		finally
		{
			// The copied contexts are disposed one by one even when a check throws.
			foreach (var taskContext in taskContexts)
			{
				await taskContext.DisposeAsync();
			}
		}
	}

	/// <summary>
	/// Основная проверка возможности возврата билета - sequential метод. Специально дублируется метод для istructions процесса.
	/// </summary>
	private static async Task<CheckRefundResult> CalculateTicketPossibleOperationSequentialCheckAsync(DataContext dataContext, GdsEnum gds, IReadOnlyDictionary<string, GdsBooking?>? bookCollection, GdsTicket tkt, TesterOptionsEnum options, GdsTicket? substitutedTicket, CancellationToken ct)
	{
		// The substitution is recorded first, so the history shows which ticket the following
		// events relate to.
		if (substitutedTicket is not null)
		{
			HistoryEventSubstitutedTicket.Record(dataContext, tkt, substitutedTicket);
		}

		// void
		VoidPossibility? voidPossibility = null;
		if (options.HasFlag(TesterOptionsEnum.CheckVoidWindow))
		{
			// FastCheck is passed to the void tester here, and a positive answer under FastCheck
			// returns Voidable at once with the full total and every tax marked refundable.
			var voidResult = await VoidTester.GetVoidPeriodConditionResultAsync(dataContext, gds, tkt, options.HasFlag(TesterOptionsEnum.FastCheck), ct);
			voidPossibility = voidResult is not null ? new VoidPossibility(voidResult) : null;
			HistoryEventVoidTesterResult.Record(dataContext, voidResult);
			if (voidResult?.VoidPossible is true && options.HasFlag(TesterOptionsEnum.FastCheck))
				return new CheckRefundResult(RefundPossibilityEnum.Voidable, null, tkt.Total, tkt.BaseFare, tkt.TaxTotal, tkt.Taxes?.ToArray(), null, new CheckRefundResultDetails(true, voidPossibility, null, null, null, "The possibility to void gave a quick result.", tkt.Taxes?.Select(t => new TaxDecision(t.TaxCode, "Void is possible.", true)).ToArray()));
		}

		// A ticket without a total, or with a zero amount, stops here, but only after the void
		// check, because a zero-value ticket may still be voidable.
		if (tkt.Total == null || tkt.Total.Amount == 0)
		{
			return new CheckRefundResult("Refund cannot be performed on ticket with no value.");
		}

		// involuntary - rule sets
		GdsBooking? book = null;
		RefundRulesetResult? refundRulesetResult = null;
		if (options.HasFlag(TesterOptionsEnum.CheckInvoluntaryRefundRulesets))
		{
			var refundable = await GdsTicketRefundableCarrierRules.IsRefundableAsync(tkt, dataContext, gds, ct).ConfigureAwait(false);
			// The booking is loaded only when a ruleset matched, since it is needed just to fill
			// the rule's templates.
			if (refundable?.Rule is not null)
			{
				bookCollection?.TryGetValue(tkt.PNR!, out book);
				book ??= await GdsBooking.GetBookingAsync(dataContext, gds, tkt.PNR, bookDate: null, editMode: false, ct);

				var rule = refundable.Rule;
				var workItemObjects = new object?[] { dataContext, book, tkt };
				string? zenbeviaMessage = refundable.Rule.ZenbeviaTemplate is null ? null : await refundable.Rule.ZenbeviaTemplate.FillTemplateStringAsync(dataContext, workItemObjects, ct).ConfigureAwait(false);
				string? remarks = refundable.Rule.RemarkTemplate is null ? null : await refundable.Rule.RemarkTemplate.FillTemplateStringAsync(dataContext, workItemObjects, ct).ConfigureAwait(false);
				string? waiverCode = await refundable.Result.WaiverCode.FillTemplateStringAsync(dataContext, workItemObjects, ct).ConfigureAwait(false);
				string? freeText = await (refundable.Result.FreeText?.Trim()).FillTemplateStringAsync(dataContext, workItemObjects, ct).ConfigureAwait(false);
				refundRulesetResult = new RefundRulesetResult(true, rule.Name, rule.Reason, rule.Indicator, rule.NotRealRefund,
					waiverCode,
					refundable.Result.AmadeusWaiverOption,
					refundable.Result.TourCode,
					refundable.Result.CopyWaiverCodeToEndorsement ? waiverCode : refundable.Result.Endorsement,
					freeText,
					zenbeviaMessage,
					remarks, refundable.Result.RoutingCode);

				// With FastCheck a matched ruleset ends the check: NotRealRefund gives NoRefund,
				// otherwise FullRefund, and the fare rule and tax checks are skipped.
				if (options.HasFlag(TesterOptionsEnum.FastCheck))
					return new CheckRefundResult(rule.NotRealRefund ? RefundPossibilityEnum.NoRefund : RefundPossibilityEnum.FullRefund, null, tkt.Total, tkt.BaseFare, tkt.TaxTotal, tkt.Taxes?.ToArray(), null, new CheckRefundResultDetails(true, voidPossibility, refundRulesetResult, null, null, "Invol Refund Ruleset check gave a quick result", tkt.Taxes?.Select(t => new TaxDecision(t.TaxCode, rule.NotRealRefund ? "Invol Refund Ruleset disallow refund." : "Invol Refund Ruleset allow full refund.", true)).ToArray()), refundRulesetResult);
			}
			// When the involuntary check ran but no rule matched, an empty result still goes into
			// the details.
			refundRulesetResult ??= new RefundRulesetResult();
		}

		// fare rule
		TicketRule? ticketRule = null;
		if (options.HasFlag(TesterOptionsEnum.CheckTicketRule))
		{
			string? pnr = tkt.PNR;
			// A ticket without a PNR can still reach its booking through the PNR decoded from
			// GdsBookingId.
			if (string.IsNullOrWhiteSpace(pnr) && !string.IsNullOrWhiteSpace(tkt.GdsBookingId))
			{
				DateTime? date; GdsEnum gdsEnum; string recordLocator;
				GdsBooking.DecodeId(tkt.GdsBookingId, out pnr, out date, out gdsEnum, out recordLocator);
			}
			if (!string.IsNullOrWhiteSpace(pnr))
				bookCollection?.TryGetValue(pnr, out book);
			Exception? ex = null;
			try
			{
				// The booking is loaded only if it was neither preloaded nor loaded by the
				// involuntary step; a load failure other than cancellation is caught, and the fare
				// rule lookup below runs even when no booking was loaded.
				book ??= await tkt.GetBookingAsync(dataContext, ct, "CalculateTicketPossibleOperationSequentialCheckAsync").ConfigureAwait(false);
			}
			catch (OperationCanceledException)
			{
				throw;
			}
			catch (Exception ex1)
			{
				ex = ex1;
			}

			ticketRule = await TicketRule.GetTicketRuleAsync(dataContext, gds, book!, tkt, ct, options.HasFlag(TesterOptionsEnum.DeleteDetails), options.HasFlag(TesterOptionsEnum.IgnoreTicketStatus), substitutedTicket).ConfigureAwait(false);
			HistoryEventTicketRuleResult.Record(dataContext, tkt, ticketRule);
		}

		// taxes refundable - after THE Rule for stability only
		GdsTaxRefundable[]? taxesRefundPossibility = null;
		if (options.HasFlag(TesterOptionsEnum.CheckTaxRefundRulesets))
		{
			// With no taxes the ruleset is not queried; an empty array is stored and a history
			// note explains why.
			if (tkt.Taxes == null || tkt.Taxes.Count == 0)
			{
				taxesRefundPossibility = Array.Empty<GdsTaxRefundable>();
				HistoryEventTaxRefundRulesResult.Record(dataContext, tkt, null, "Tax refund cannot be performed on ticket with no taxes.");
			}
			else
			{
				taxesRefundPossibility = await TaxRefundRulesTester.CheckTaxesRefundPossibilityAsync(dataContext, tkt, gds, ct);
				HistoryEventTaxRefundRulesResult.Record(dataContext, tkt, taxesRefundPossibility);
			}
		}

		// Details are flagged as a quick result when FastCheck was requested, even though no early
		// exit fired.
		var refundPossibility = CalculateRefundPossibility(tkt, voidPossibility, refundRulesetResult, ticketRule, taxesRefundPossibility, options, out var error, out var returnTotal, out var returnBaseFare, out var returnTaxTotal, out var returnTaxes, out var taxDecisions, out var penaltyAmount, out var decisionInfo, out var refundRuleset);
		return new CheckRefundResult(refundPossibility, error, returnTotal, returnBaseFare, returnTaxTotal, returnTaxes, penaltyAmount, new CheckRefundResultDetails(options.HasFlag(TesterOptionsEnum.FastCheck), voidPossibility, refundRulesetResult, ticketRule, taxesRefundPossibility, decisionInfo, taxDecisions), refundRuleset);
	}

	/// <summary>
	/// Precedence: a voidable ticket wins, then an involuntary ruleset allowing refund, then the
	/// fare rule (CAT16). The fare refundability options can override the rule's answer, and the
	/// tax ruleset then filters the taxes and can turn the result into TaxRefund or FullRefund. All
	/// out values start as the "can't determine" defaults below.
	/// </summary>
	private static RefundPossibilityEnum CalculateRefundPossibility(GdsTicket tkt, VoidPossibility? voidPossibility, RefundRulesetResult? refundRulesetResult, TicketRule? ticketRule, GdsTaxRefundable[]? taxRulesetResult, TesterOptionsEnum options, out string? error, out MoneyValue? returnTotal, out MoneyValue? returnBaseFare, out MoneyValue? returnTaxTotal, out GdsTax[]? returnTaxes, out TaxDecision[]? taxDecisions, out MoneyValue? penaltyAmount, out string? decisionInfo, out RefundRulesetResult? refundRuleset)
	{
		refundRuleset = null;

		decisionInfo = "Can't determine refund option.";
		error = "Probably this case cannot be correctly recognized by the algorithm. The algorithm needs to be improved.";
		returnTotal = null;
		returnBaseFare = null;
		returnTaxTotal = null;
		returnTaxes = null;
		// Every ticket tax starts as "No info" with unknown refundability; later steps overwrite
		// entries by tax code.
		List<TaxDecision> taxDecisionList = tkt.Taxes?.Select(t => new TaxDecision(t.TaxCode, "No info")).ToList() ?? new List<TaxDecision>();
		penaltyAmount = null;

		//void
		if (voidPossibility?.Eligible ?? false)
		{
			decisionInfo = "The ticket can be voided.";

			error = null;
			returnTotal = tkt.Total;
			// EquivFare is preferred over BaseFare whenever the ticket has one.
			returnBaseFare = tkt.EquivFare ?? tkt.BaseFare;
			returnTaxTotal = tkt.TaxTotal;
			returnTaxes = tkt.Taxes?.ToArray() ?? Array.Empty<GdsTax>();
			taxDecisions = returnTaxes.Select(tax => new TaxDecision(tax.TaxCode, "The ticket can be voided.", true)).ToArray();
			penaltyAmount = null;

			return RefundPossibilityEnum.Voidable;
		}

		RefundPossibilityEnum refundPossibility = RefundPossibilityEnum.UnreliableResult;

		//involuntary
		if (refundRulesetResult?.Triggered ?? false)
		{
			// A triggered ruleset marked DontRefund does not end the decision; the fare rule and
			// tax steps still run.
			if (!refundRulesetResult.DontRefund)
			{
				var decisionText = "Involuntary Refund Rulesets allow full refund. Rule: " + refundRulesetResult.Name + ".";
				decisionInfo = decisionText;

				error = null;
				returnTotal = tkt.Total;
				returnBaseFare = tkt.EquivFare ?? tkt.BaseFare;
				returnTaxTotal = tkt.TaxTotal;
				returnTaxes = tkt.Taxes?.ToArray() ?? Array.Empty<GdsTax>();
				taxDecisions = returnTaxes.Select(tax => new TaxDecision(tax.TaxCode, decisionText, true)).ToArray();
				penaltyAmount = null;
				refundRuleset = refundRulesetResult;

				return RefundPossibilityEnum.FullRefund;
			}
		}

		//ticket rule
		bool? isFareRefundable = null;
		if (ticketRule != null)
		{
			// Fare-rule tax lists only update taxes present on the ticket; codes the ticket does
			// not carry are ignored. The non-refundable list runs second, so a code on both lists
			// ends as non-refundable.
			if (ticketRule.RefundableTaxes?.Taxes != null)
				foreach (var tax in ticketRule.RefundableTaxes.Taxes)
				{
					var d = taxDecisionList.FindIndex(d => d.TaxCode == tax.TaxCode);
					if (d < 0)
						continue;
					taxDecisionList[d] = new(tax.TaxCode, decision: "Fare rule (CAT16) allow this tax refund", isRefundable: true);
				}
			if (ticketRule.NonRefundableTaxes?.Taxes != null)
				foreach (var tax in ticketRule.NonRefundableTaxes.Taxes)
				{
					var d = taxDecisionList.FindIndex(d => d.TaxCode == tax.TaxCode);
					if (d < 0)
						continue;
					taxDecisionList[d] = new(tax.TaxCode, decision: "Fare rule (CAT16) prohibits this tax refund", isRefundable: false);
				}

			if (string.IsNullOrEmpty(ticketRule.Error))
			{
				if (ticketRule.Refund is NoRefund)
				{
					refundPossibility = RefundPossibilityEnum.NoRefund;
					decisionInfo = "Fare rule (CAT16) prohibits refund.";
					error = null;
					returnBaseFare = null;
					// Under NoRefund only the taxes the rule returns are paid back, so the total
					// equals their sum. Example: returned taxes 12 and 8 give returnTaxTotal and
					// returnTotal 20.
					returnTaxes = ticketRule.Refund?.ReturnTaxes;
					returnTaxTotal = returnTaxes?.Sum(x => x.Amount);
					penaltyAmount = null;
					returnTotal = returnTaxTotal;
					isFareRefundable = false;
				}
				else if (ticketRule.Refund is FullRefund)
				{
					refundPossibility = RefundPossibilityEnum.FullRefund;
					decisionInfo = "Fare rule (CAT16) allow full refund.";
					error = null;
					returnTotal = tkt.Total;
					returnBaseFare = tkt.EquivFare ?? tkt.BaseFare;
					returnTaxes = ticketRule.Refund?.ReturnTaxes;
					returnTaxTotal = returnTaxes?.Sum(x => x.Amount);
					// A full refund marks every ticket tax as refundable, replacing the per-tax
					// decisions made above.
					taxDecisionList = tkt.Taxes?.Select(t => new TaxDecision(t.TaxCode, "Fare rule (CAT16) allow full refund.", true)).ToList() ?? new List<TaxDecision>();
					penaltyAmount = null;
					isFareRefundable = true;
				}
				else if (ticketRule.Refund is EVDEFEN.FareRule.Results.Refund refund)
				{
					refundPossibility = RefundPossibilityEnum.RefundWithPenalty;
					decisionInfo = "Fare rule (CAT16) allow refund.";
					error = null;
					returnTotal = refund.ReturnTotal;
					returnBaseFare = refund.ReturnBaseFare;
					returnTaxes = ticketRule.Refund?.ReturnTaxes;
					returnTaxTotal = returnTaxes?.Sum(x => x.Amount);
					// The penalty comes from the rule's refund; it decides below whether a penalty
					// refund can still be raised to FullRefund.
					penaltyAmount = refund.GetPenaltyAmount();
					isFareRefundable = true;
				}
			}
			else
			{
				decisionInfo = "Fare could not be refunded.";
				isFareRefundable = false;
				// Only a rule that failed with a processing error ends the decision here as
				// UnreliableResult with the rule's error. A plain rule error just marks the fare
				// non-refundable and lets the tax ruleset continue.
				if (ticketRule.ProcessingError != null)
				{
					error = ticketRule.Error;
					returnTotal = null;
					returnBaseFare = null;
					returnTaxTotal = null;
					returnTaxes = null;
					taxDecisions = null;
					penaltyAmount = null;
					return RefundPossibilityEnum.UnreliableResult;
				}
			}
		}

		// The options override the fare rule's answer; when neither the rule nor an option
		// decided, the fare counts as non-refundable, since ConsiderFareAsRefundable is already
		// known to be unset at that point.
		if (options.HasFlag(TesterOptionsEnum.ConsiderFareAsRefundable))
			isFareRefundable = true;
		else if (options.HasFlag(TesterOptionsEnum.ConsiderFareAsNonRefundable))
			isFareRefundable = false;
		else if (isFareRefundable == null)
			isFareRefundable = options.HasFlag(TesterOptionsEnum.ConsiderFareAsRefundable);

		//tax rule set
		if (taxRulesetResult?.Length > 0)
		{
			// Without a list from the fare rule, all ticket taxes are candidates for the ruleset.
			returnTaxes ??= tkt.Taxes?.ToArray() ?? Array.Empty<GdsTax>();
			var initialReturnTaxes = returnTaxes;
			var filteredReturnTaxes = new List<GdsTax>();
			foreach (var tax in returnTaxes)
			{
				var taxRefundable = taxRulesetResult.FirstOrDefault(x => x.TaxCode == tax.TaxCode);
				var i = taxDecisionList.FindIndex(d => d.TaxCode == tax.TaxCode);
				// The earlier decision for the tax, if any, is kept so the new text can say "and"
				// when the ruleset agrees and "but" when it disagrees.
				bool? previousIsRefundable = i >= 0 ? taxDecisionList[i].IsRefundable : null;
				string decisionText;
				bool? isRefundable;
				switch (taxRefundable?.IsRefundable)
				{
					case TaxRefundableEnum.Deny:
						decisionText = previousIsRefundable switch
						{
							true => taxDecisionList[i].Decision + "\nbut Tax Ruleset prohibits this tax refund",
							false => taxDecisionList[i].Decision + "\nand Tax Ruleset prohibits this tax refund",
							null => "Tax Ruleset prohibits tax refund",
						};
						isRefundable = false;
						break;
					case TaxRefundableEnum.Allow:
						decisionText = previousIsRefundable switch
						{
							true => taxDecisionList[i].Decision + "\nand Tax Ruleset allow this tax refund",
							false => taxDecisionList[i].Decision + "\nbut Tax Ruleset allow this tax refund",
							null => "Tax Ruleset allow tax refund",
						};
						isRefundable = true;
						break;
					// The guarded case must come before the plain FareRefundableOnly case, which
					// therefore only sees fares not known to be refundable.
					case TaxRefundableEnum.FareRefundableOnly when isFareRefundable == true:
						decisionText = previousIsRefundable switch
						{
							true => taxDecisionList[i].Decision + "\nand Tax Ruleset allows this tax refund when fare is refundable.",
							false => taxDecisionList[i].Decision + "\nbut Tax Ruleset allows this tax refund when fare is refundable.",
							null => "Tax Ruleset allows this tax refund when fare is refundable.",
						};
						isRefundable = true;
						break;
					case TaxRefundableEnum.FareRefundableOnly:
						decisionText = previousIsRefundable switch
						{
							true => taxDecisionList[i].Decision + "\nand Tax Ruleset prohibits this tax refund when fare is non-refundable.",
							false => taxDecisionList[i].Decision + "\nbut Tax Ruleset prohibits this tax refund when fare is non-refundable.",
							null => "Tax Ruleset prohibits this tax refund when fare is non-refundable.",
						};
						isRefundable = false;
						break;
					// With no ruleset entry the earlier refundability stays, so a tax allowed by
					// the fare rule is still returned.
					case null:
						decisionText = previousIsRefundable is not null
							? taxDecisionList[i].Decision + "\nand Tax Ruleset contains no information about this tax."
							: "No info on this tax.";
						isRefundable = previousIsRefundable;
						break;
					default:
						// Enum values not handled above raise an exception instead of being
						// silently skipped.
						throw new ArgumentOutOfRangeException(null, $"Unknown tax refundable value: {taxRefundable.IsRefundable}");
				}

				// Only taxes positively marked refundable are returned; false and unknown are both
				// dropped.
				if (isRefundable == true)
					filteredReturnTaxes.Add(tax);

				if (i >= 0)
					taxDecisionList[i] = new TaxDecision(tax.TaxCode, decisionText, isRefundable);
				else
					taxDecisionList.Add(new TaxDecision(tax.TaxCode, decisionText, isRefundable));
			}

			returnTaxes = filteredReturnTaxes.ToArray();
			taxDecisions = taxDecisionList.ToArray();

			//перерасчет totals и taxTotal
			var savedTaxTotal = returnTaxTotal;
			// Totals follow the filtered taxes. Example: total 100 with taxes 10 and 20 (tax total
			// 30); denying the 20 tax gives tax total 10 and total 100 - (30 - 10) = 80. A total
			// that would go below zero is set to zero in its currency.
			returnTaxTotal = returnTaxes.Sum(x => x.Amount);
			if (returnTaxTotal != savedTaxTotal)
			{
				returnTotal -= savedTaxTotal - returnTaxTotal;
				if (returnTotal is not null && returnTotal < MoneyValue.Zero(returnTotal.Currency))
					returnTotal = MoneyValue.Zero(returnTotal.Currency);
			}

			// A ticket the fare rule refused or could not decide becomes TaxRefund when at least
			// one tax survives the ruleset; the note about a reduced list is added only when taxes
			// were removed.
			if (refundPossibility is RefundPossibilityEnum.UnreliableResult or RefundPossibilityEnum.NoRefund
				&& returnTaxes.Length != 0)
			{
				error = null;
				refundPossibility = RefundPossibilityEnum.TaxRefund;
				decisionInfo = decisionInfo != null
					? decisionInfo + "\nIt is possible to refund taxes."
					: "It is possible to refund taxes.";
				if (returnTaxes.Length < initialReturnTaxes!.Length)
				{
					decisionInfo += "\nTax refund list reduced according to Tax Refund Ruleset";
				}
			}

			// FullRefund needs a refundable fare, no penalty (or a zero one), a ruleset entry for
			// each ticket tax that allows refund, and the full base or equivalent fare being
			// returned.
			if (isFareRefundable == true
				&& (penaltyAmount == null || penaltyAmount.IsZero)
				&& taxRulesetResult.Length == tkt.Taxes?.Count
				&& taxRulesetResult.All(x => x.CanRefund(isFareRefundable.Value) == true)
				&& (returnBaseFare == tkt.EquivFare || returnBaseFare == tkt.BaseFare))
			{
				error = null;
				refundPossibility = RefundPossibilityEnum.FullRefund;
			}
		}
		else
		{
			// Without tax ruleset results no tax is returned, and when both values are known the
			// tax total is taken out of the total. Example: total 100 with tax total 30 leaves 70.
			returnTaxes = Array.Empty<GdsTax>();
			if (returnTaxTotal != null && returnTotal != null)
			{
				//возврат фары, if both returnTaxTotal & returnTotal = null, nothing to refund (3.4.0.47 bug)
				returnTotal -= returnTaxTotal;
			}
			returnTaxTotal = null;
			taxDecisions = Array.Empty<TaxDecision>();
		}

		// Covers a request that only checked the tax ruleset: with no taxes left and neither fare
		// check requested, the result is a definite NoRefund instead of UnreliableResult.
		if (refundPossibility == RefundPossibilityEnum.UnreliableResult && options.HasFlag(TesterOptionsEnum.CheckTaxRefundRulesets) && returnTaxes?.Length == 0 && !options.HasFlag(TesterOptionsEnum.CheckTicketRule) && !options.HasFlag(TesterOptionsEnum.CheckInvoluntaryRefundRulesets))
		{
			refundPossibility = RefundPossibilityEnum.NoRefund;
			decisionInfo = "Fare refund is not requested. No taxes to refund. Nothing to refund on this ticket.";
			error = null;
			returnBaseFare = null;
			returnTaxes = null;
			taxDecisions = null;
			returnTaxTotal = null;
			penaltyAmount = null;
			returnTotal = null;
			isFareRefundable = false;
		}

		return refundPossibility;
	}

	/// <summary>
	/// Loads the full ticket for each ticket of the booking, optionally keeping only the listed
	/// numbers; a null or empty list keeps all tickets.
	/// </summary>
	public async static Task<GdsTicket[]> PrepareGdsTicketsAsync(DataContext dataContext, GdsEnum gds, GdsBooking? book, string[]? tktNumbers, CancellationToken ct)
	{
		if (book == null)
			throw new ArgumentNullException(nameof(book));

		List<GdsTicket> tickets = new List<GdsTicket>();

		// A booking with no tickets raises an exception instead of returning an empty array.
		GdsTicketTiny[] tinyTickets = await book.GetTicketsAsync(dataContext, ct).ConfigureAwait(false);

		if (tinyTickets.Length == 0)
			throw new ApplicationException("Reservation " + book.PNR + " does not contain tickets.");

		//если booking был ранее загружен, его надо сохранить. иначе изменения которые перетекут из ticket, сохранены не будут, а фиксация тикета запишет их в тикет, и отрывка может упасть. например изменится ticketing agent и будет конфликт: фк такого нет, если при загрузке тикета будет обновлён booking, то конфликта не будет.
		if (book.LastSave < book.LastSuccessSyncTime)
		{
			await book.SaveAsync(dataContext, ct).ConfigureAwait(false);
		}

		foreach (var tinyTicket in tinyTickets)
		{
			GdsTicket? tkt = await tinyTicket.GetTicketAsync(dataContext, ct: ct).ConfigureAwait(false);

			// Tickets that cannot be loaded are skipped without an error.
			if (tkt is null)
			{
				continue;
			}

			// Number matching is exact and ordinal, so the requested numbers must be written like
			// TicketNo.
			if (tktNumbers?.Length > 0 && tktNumbers.All(x => x != tkt.TicketNo))
			{
				continue;
			}

			tickets.Add(tkt);

			//если билет был ранее загружен, его надо сохранить. иначе изменения которые перетекут из coupon и из fare tax, сохранены не будут, а фиксация билета запишет их в билет. поменялась проводка - конфликт.
			if (tkt.LastSave < tkt.LastSuccessSyncTime)
			{
				await tkt.SaveAsync(dataContext, ct).ConfigureAwait(false);
			}
		}

		return tickets.ToArray();
	}

	/// <summary>
	/// Builds one FareRule per distinct fare basis code of the ticket, in fare component order, for
	/// display.
	/// </summary>
	public async Task<EVDEFEN.FareRule.FareRule[]> ShowCat16RulesAsync(DataContext context, GdsEnum gds, GdsTicket ticket, CancellationToken ct, bool useStatistics = false)
	{
		ProcessingStatistic? statistic = useStatistics ? null : new ProcessingStatistic();

		// A ticket without fare components yields an empty array; an empty list gives the same
		// result through the loop.
		if (ticket.FareComponents == null) return Array.Empty<EVDEFEN.FareRule.FareRule>();

		var fullFareRuleResults = new List<EVDEFEN.FareRule.FareRule>();

		//сохранения бронирования нет т.к. целостность FareComponents может не соблюдаться: из GDS забирался только первый сегмент на ТУДА, который может не от этого правила.
		//поэтому для CreateFromGdsFareBasis пересчитывается fare каждой компоненты. Для этого нужен билет целиком. Поэтому пересчет FareComponents происходит отдельно
		await TicketRule.PrepareFareComponentsAsync(context, ticket, ct);

		var modifiers = new GdsFareRuleModifiers(ticket);
		foreach (var fareComponent in ticket.FareComponents)
		{
			// Only the first component of each fare basis code is processed; later ones with the
			// same code are skipped.
			if (fullFareRuleResults.Any(x => x.FareBasisCode == fareComponent.FareBasisCode))
				continue;

			//Если cat16 есть – будет получено L элементов GdsFareComponent, иначе пустой массив. Расшифровывается cat16 каждого элемента; так же грузятся все связанные cat16 и cat19
			EVDEFEN.FareRule.FareRule? fareRuleFull = await EVDEFEN.FareRule.FareRule.BuildAsync(context, gds, fareComponent, ticket.PCC, modifiers, ct, statistic, ticket.FareComponents).ConfigureAwait(false);
			// Cancellation is checked after each build, so a cancelled request stops before the
			// next component.
			ct.ThrowIfCancellationRequested();
			if (fareRuleFull != null)
				fullFareRuleResults.Add(fareRuleFull);
			else
			{
				_logger.LogWarning("No FareRule for fare component {FareComponent} of ticket {TicketNo}", fareComponent.ToString(), ticket.DisplayTicketNo);
				// A missing rule still yields an entry, holding the message and any statistic
				// error, so the output has one element per distinct fare basis code.
				fullFareRuleResults.Add(new($"No FareRule for fare component {fareComponent.ToString()} of ticket {ticket.DisplayTicketNo}.\n{statistic?.Error}"));
			}
		}

		return fullFareRuleResults.ToArray();
	}

	/// <summary>
	/// Text counterpart of ShowCat16RulesAsync: returns the raw CAT16 text for each distinct fare
	/// basis code, paired with its fare component.
	/// </summary>
	public async Task<(GdsFareComponent fareComponent, string? ruleText)[]> ShowCat16RuleTextsAsync(DataContext context, GdsEnum gds, GdsTicket ticket, CancellationToken ct)
	{
		if (ticket.FareComponents == null) return Array.Empty<(GdsFareComponent fareComponent, string? ruleText)>();

		var results = new List<(GdsFareComponent fareComponent, string? ruleText)>();

		//сохранения бронирования нет т.к. целостность FareComponents может не соблюдаться: из GDS забирался только первый сегмент на ТУДА, который может не от этого правила.
		//поэтому для CreateFromGdsFareBasis пересчитывается fare каждой компоненты. Для этого нужен билет целиком. Поэтому пересчет FareComponents происходит отдельно
		await TicketRule.PrepareFareComponentsAsync(context, ticket, ct);

		var modifiers = new GdsFareRuleModifiers(ticket);
		foreach (var fareComponent in ticket.FareComponents)
		{
			// Deduplication uses the fare basis code of the stored component, so the first
			// component with each code is the one paired with the text.
			if (results.Any(x => x.fareComponent.FareBasisCode == fareComponent.FareBasisCode))
				continue;

			//Если cat16 есть – будет получено L элементов GdsFareComponent, иначе пустой массив. Расшифровывается cat16 каждого элемента; так же грузятся все связанные cat16 и cat19
			string? ruleText = await EVDEFEN.FareRule.FareRule.LoadCat16TextAsync(context, gds, ticket.PCC, fareComponent, modifiers, ct, ticket.FareComponents).ConfigureAwait(false);
			ct.ThrowIfCancellationRequested();
			if (ruleText != null)
				results.Add((fareComponent, ruleText));
			else
			{
				_logger.LogWarning("No FareRule for fare component {FareComponent} of ticket {TicketNo}", fareComponent.ToString(), ticket.DisplayTicketNo);
				// When no text is found, the pair carries a message instead, so every distinct
				// fare basis code still has an entry.
				results.Add((fareComponent, $"No FareRule for fare component {fareComponent.ToString()} of ticket {ticket.DisplayTicketNo}."));
			}
		}

		return results.ToArray();
	}
}
