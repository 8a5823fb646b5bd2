/*
 * Voids a booking's tickets in a GDS session as one workflow step. OnMakeGdsActionStepAsync first
 * re-reads the booking and refreshes each ticket. It sorts the tickets into voidable and blocked
 * groups, then drops candidates that share a segment with a blocked ticket, and drops carrier
 * tickets. It then cleans the session, recreates the stored fare through RecreateMaskAsync when
 * needed, and voids per PCC, either in batches or one ticket at a time. Afterwards it re-reads
 * ticket values and, when optimization data exists, recomputes costs and can turn matching virtual
 * rebook profit into real profit. The trace and check overrides validate where the step sits in a
 * scheme.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Serilog;
using BrivoLio;
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.I18n;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.Gds.History;
using EVDEFEN.Travel.Processor.Actions;
using EVDEFEN.Travel.Processor.Actions.History;
using EVDEFEN.Travel.Processor.Conditions;
using EVDEFEN.Travel.Processor.Conditions.TicketConditions;
using EVDEFEN.Travel.Processor.WF.History;

namespace EVDEFEN.Travel.Processor.WF;

public class StepGdsVoidTickets : GdsActionStepBase
{
	/// <summary>
	/// Sets NoWorkBehaviour to Fail, so a new step that finds nothing to void leaves through the
	/// Error exit unless it is configured otherwise.
	/// </summary>
	public StepGdsVoidTickets() : base(GdsActionEndUseEnum.ER, Log.ForContext<StepGdsVoidTickets>())
	{
		NoWorkBehaviour = AmbiguousBehaviourEnum.Fail;
	}

	/// <summary>
	/// Optional filter applied to voidable tickets. A ticket it rejects is kept out of the void and
	/// listed in the no-work history instead.
	/// </summary>
	[DataMember]
	public TicketFilter TicketFilter { get; set; }

	public override IEnumerable<ICondition> GetConditions()
	{
		// Yields null when no filter is configured.
		return TicketFilter?.GetPlainConditions();
	}

	protected override async Task<StepLink> OnMakeGdsActionStepAsync(SchemeInstance instance, GdsBooking book, GdsSession session, DataContext context, CancellationToken ct)
	{
		// Asks for the main part and the tickets in the same commit-and-reread, so the ticket list
		// read next reflects the current booking.
		session.RequestRead(GdsBookingPartEnum.MainPart | GdsBookingPartEnum.Tickets);
		var dataFromCache = await session.CommitAndRereadAsync(context, book, ct: ct).ConfigureAwait(false);
		// On a failed reread the instance is put into error and null is returned, so the step
		// follows neither exit.
		if (!dataFromCache.OK)
		{
			await instance.ErrorAsync(context, (await HistoryItemErrorCommitReread.RecordAsync(context, session, dataFromCache, ct).ConfigureAwait(false))).ConfigureAwait(false);
			return null;
		}
		var allTicketsToVoid = await book.GetTicketsAsync(context, ct).ConfigureAwait(false);

		// An empty or null ticket list is handled by NoWorkExit. Its result depends on
		// NoWorkBehaviour: Ok, Fail or a thrown exception.
		if (allTicketsToVoid is null || allTicketsToVoid.Length == 0)
		{
			await HistoryItemStepGdsVoidTicketsNoTickets.RecordAsync(context, session, this, ct).ConfigureAwait(false);
			return NoWorkExit();
		}



		// The caller's cache hint is saved first. It is then widened with NeedRefreshTicket so
		// each ticket is loaded fresh, and restored in the finally block even if a load throws, so
		// the flag does not leak into later steps.
		var cacheUse = context.CacheUse;
		try
		{
			context.CacheUse |= CacheUseHint.NeedRefreshTicket;

			foreach (var t in allTicketsToVoid)
			{
				await t.GetTicketAsync(context, true, ct).ConfigureAwait(false);
			}
		}
		finally
		{
			context.CacheUse = cacheUse;
		}

		// Only tickets marked IsActual are considered for the void; the others are ignored for the
		// rest of the step.
		var actualTicketsToVoid = allTicketsToVoid.Where(t => t.IsActual).ToArray();
		if (actualTicketsToVoid.Length == 0)
		{
			await HistoryItemStepGdsVoidTicketsNothing.RecordAsync(context, session, this, ct).ConfigureAwait(false);
			return NoWorkExit();
		}


		var bookTotalBeforeVoid = book.CurrentBookingValue;
		var rootsForVoidTickets = new List<GdsTicketTiny>();
		var bookedTicketsForVoidTickets = new List<GdsTicket>();
		var disabledVoidedTickets = new List<GdsTicket>();
		var conditionsOnDisabled = new List<VoidConditions>();
		var noErrorForVoidTickets = new List<GdsTicket>();

		// Puts each actual ticket into one of four groups. A ticket with any Boarded or CheckedIn
		// coupon is disabled. A ticket whose void conditions forbid voiding is blocked, and its
		// conditions are kept. A ticket the filter rejects is set aside. Every other ticket
		// becomes a void candidate. Tickets whose full data cannot be loaded are skipped silently.
		foreach (var tinyTicket in actualTicketsToVoid)
		{
			var pcc = tinyTicket.PCC;
			var bookedTicket = await tinyTicket.GetTicketAsync(context, false, ct).ConfigureAwait(false);
			if (bookedTicket is null)
				continue;

			if (string.IsNullOrWhiteSpace(pcc))
				pcc = bookedTicket.PCC;
			if (bookedTicket.Coupons.Any(x => x.CouponStatus is GdsTicketCouponStatusEnum.Boarded or GdsTicketCouponStatusEnum.CheckedIn))
			{
				disabledVoidedTickets.Add(bookedTicket);
				continue;
			}

			var voidCondition = await bookedTicket.GetVoidConditionsAsync(context, ct).ConfigureAwait(false);

			// Cannot be voided
			if (!voidCondition.VoidPossible)
			{
				conditionsOnDisabled.Add(voidCondition);
				noErrorForVoidTickets.Add(bookedTicket);
				continue;
			}

			// The filter counts only when it has at least one condition. With no filter, or an
			// empty one, every voidable ticket is accepted.
			bool filtered = TicketFilter?.Conditions?.Any() ?? false;
			var isRejected = filtered && !(await TicketFilter.IsAcceptAsync(book.GdsType, bookedTicket, context, ct).ConfigureAwait(false)).Result;

			if (isRejected)
				bookedTicketsForVoidTickets.Add(bookedTicket);
			else
			{
				rootsForVoidTickets.Add(tinyTicket);
			}
		}

		// With no candidates left, all three excluded groups go into a single history item, and
		// the step takes the no-work exit.
		if (rootsForVoidTickets.Count == 0)
		{
			await HistoryItemStepGdsVoidTicketsNotInVoidPeriod.RecordAsync(context, session, this, conditionsOnDisabled, bookedTicketsForVoidTickets, disabledVoidedTickets, ct).ConfigureAwait(false);
			return NoWorkExit();
		}

		var conflictedTickets = new List<GdsTicket>();
		var conflictedConditions = new List<VoidConditions>();

		// найдем самые старшие билеты и отсеим конфликтующие с ними билеты
		for (int i = rootsForVoidTickets.Count - 1; i >= 0; i--)
		{
			var t = await rootsForVoidTickets[i].GetTicketAsync(context, false, ct).ConfigureAwait(false);

			var conflict = noErrorForVoidTickets.Where(c => c.Coupons.Any(c1 => t.Coupons.Any(c2 => c1.SameSegment(context, c2)))).ToArray();
			if (conflict.Length ==0)
				continue;

			// Collects the void conditions of the blocked tickets behind the conflict, matched by
			// ticket number, so the history can show why each candidate was withdrawn.
			conflictedConditions.AddRange(conditionsOnDisabled.Where(c => conflict.Any(c1 => c1.TicketNo == c.TicketNo)));
			conflictedTickets.Add(t);
			rootsForVoidTickets.RemoveAt(i);
		}

		if (conflictedTickets.Count > 0)
		{
			await HistoryItemStepGdsVoidTicketsDisabled.RecordAsync(context, session, this, conflictedTickets, conflictedConditions, ct).ConfigureAwait(false);
		}

		var allTicketNumbersToVoid = rootsForVoidTickets.ToArray();

		// если есть ТСП, то их выкидываем из обработки
		if (allTicketNumbersToVoid.Any(x => x.IsCarriersTicket))
		{
			await HistoryItemCarriersTicketsFound.RecordAsync(context, allTicketNumbersToVoid.Where(x => x.IsCarriersTicket).ToArray(), ct).ConfigureAwait(false);
			allTicketNumbersToVoid = allTicketNumbersToVoid.Where(x => !x.IsCarriersTicket).ToArray();
		}

		if (allTicketNumbersToVoid.Length == 0)
			return NoWorkExit();


		var oldPNR = session.CurrentPNR;
		// Pending session changes are committed or ignored before any fare work. If that fails,
		// null is returned without voiding anything.
		var cleanSuccess = await CleanSessionAsync(session, context, book, ct).ConfigureAwait(false);
		if (!cleanSuccess)
			return null;

		// Takes only an object whose runtime type is exactly GdsBookingOptimizationData; a
		// subclass would not match. Null is passed on when there is none.
		var optimizationData = instance.GetWorkItemDataObjects(context).FirstOrDefault(o => o.GetType() == typeof(GdsBookingOptimizationData)) as GdsBookingOptimizationData;

		// The stored fare is recreated by default. It is skipped only when the session does not
		// need a new PQ after a void and today's active PQs cover as many passenger-segment
		// combinations as the booking has. The check compares counts, not the combinations
		// themselves.
		bool needReCreateMask = true;
		if (!session.NeedNewPqAfterVoid)
		{
			// смотрим, на те сегменты, а которые пассажиры есть маски
			var currentlyUsedPqes = book.GetLastPQs(context).Where(pq => pq.IsToday(context, session.GDSType) && pq.Status == GdsPQStatusEnum.Active).ToArray();
			var allPaxSegmentCombinations = PaxOnSegment.GetAllCombinations(context, book, DateTime.UtcNow, true, false);
			var allPaxSegmentCombinationByPq = new List<PaxOnSegment>();
			foreach (var pq in currentlyUsedPqes)
			{
				// Each PQ adds one combination per pair of its segment descriptors and passenger
				// indexes. For example, two segments and two passengers give four. If the booking
				// also yields four combinations, the mask is kept.
				allPaxSegmentCombinationByPq.AddRange(pq.FlightSegmentValuedDescriptors.SelectMany(flightSegmentDescriptor => pq.PaxIndexes, (flightSegmentDescriptor, paxIndex) =>
				{
					var paxOnSegment = new PaxOnSegment(pq.PaxType, paxIndex, flightSegmentDescriptor);
					return paxOnSegment;
				}));
			}

			// если масок хватает - то маску пересоздавать не надо, "купоны бить не надо"
			if (allPaxSegmentCombinations.Count == allPaxSegmentCombinationByPq.Count)
				needReCreateMask = false;
		}

		if (needReCreateMask)
		{
			// If recreation fails, the step either stops at the Error exit without voiding or,
			// when PermittedToVoidWithoutPq is set, records that it continues without a fare.
			bool recreateSuccess = await RecreateMaskAsync(context, session, instance, book, allTicketNumbersToVoid, optimizationData, ct).ConfigureAwait(false);
			if (!recreateSuccess)
			{
				if (!PermittedToVoidWithoutPq)
				{
					await HistoryItemVoidTicketNoMaskExit.RecordAsync(context, session, ct).ConfigureAwait(false);
					return Exits[1];
				}

				await HistoryItemVoidTicketNoMaskPermitted.RecordAsync(context, session, ct).ConfigureAwait(false);
			}

			// Whatever recreation left uncommitted in the session work area is ignored and flushed
			// before the void commands run.
			await session.IgnoreAndFlushAaaAsync(context, ct: ct).ConfigureAwait(false);
		}

		bool isSucceed = false;

		// For the GDS type compared here, no per-ticket PCC is gathered. For other types, each
		// ticket's own PCC is used, falling back to the PCC of its loaded ticket.
		var ticketPccs = session.GDSType == GdsEnum.Amadeus ? null : allTicketNumbersToVoid.Select(x =>
		{
			var ticketPcc = x.PCC;
			if (string.IsNullOrWhiteSpace(ticketPcc))
				ticketPcc = x.GetTicket(context, false)?.PCC;
			return ticketPcc;
		}).ToArray();
		// The distinct non-blank PCCs define the office passes. If there are none, or the list was
		// not gathered, a single null entry makes the loop run once with no office switch and
		// every ticket. For example, ticket PCCs X, blank, Y, X give two passes: X, then Y.
		var pccs = ticketPccs == null ? new string[1] : ticketPccs.Where(s => !string.IsNullOrWhiteSpace(s)).Distinct().ToArray();
		if (pccs.Length == 0)
			pccs = new string[1];

		foreach (var pcc in pccs)
		{
			// A ticket whose own PCC is empty is matched by the loaded ticket's PCC; when that is
			// empty too, it is voided only in the first office pass.
			var ticketsToVoid = pcc is null ? allTicketNumbersToVoid : allTicketNumbersToVoid.Where((_, i) => ticketPccs[i] == pcc || (string.IsNullOrWhiteSpace(ticketPccs[i]) && pcc == pccs[0])).ToArray();

			if (pcc != null)
			{
				// A failed switch records the tickets of that office together with the GDS error.
				// It marks the run for the Error exit and moves on to the next office without
				// voiding those tickets.
				var isSwitchedToPcc = await session.SwitchPccAsync(context, pcc, ct).ConfigureAwait(false);
				if (!isSwitchedToPcc)
				{
					await History.HistoryItemStepGdsVoidTicketsCannotSwitch.RecordAsync(context, session, this, ticketsToVoid.Select(t => t.DisplayTicketNo).ToArray(), session.LastCommandError, ct).ConfigureAwait(false);
					isSucceed = true;
					continue;
				}
			}
			var officeInfo = await session.GetCurrentPccInfoAsync(context, ct).ConfigureAwait(false);

			string marketCode;
			// For the GDS type compared here, a batch market code exists only if every ticket in
			// the pass has the same one. For other types it is the printer country of the current
			// office. A null value sends the pass to the one-ticket-at-a-time branch.
			if (session.GDSType == GdsEnum.Amadeus)
				marketCode = ticketsToVoid.Select(t => t.MarketCode).Distinct().Count() == 1 ? ticketsToVoid.First().MarketCode : null;
			else
				marketCode = officeInfo.TicketPrinterCountryCode;
			
			if (marketCode != null)
			{	
				// Voids all tickets of the pass in one action, using the office's hardcopy and
				// invoice-itinerary printer addresses.
				var action = new GdsVoidTicketAction(ticketsToVoid, marketCode, officeInfo.HardcopyPrinterAddress, officeInfo.InvoiceItineraryPrinterAddress);
				var actionAnswerRaw = await action.DoActionAsync(instance, context, ct).ConfigureAwait(false);
				// A skipped action is handled by NoWorkBehaviour. Fail marks the Error exit, Fatal
				// throws, and Ok adds no mark. In every case the loop goes on to the next office.
				if (actionAnswerRaw.State == ActionStateEnum.Skipped)
				{
					var no = NoWorkBehaviour;
					switch (no)
					{
						// NB! Продолжаем. Для всех тикетов, где не требуется работы должны прописаться отказы.
						case AmbiguousBehaviourEnum.Fail:
							isSucceed = true;
							break;
						case AmbiguousBehaviourEnum.Fatal:
							throw new BreakProcessingException(this.Title, "Nothing to void");
					}

					continue;
				}

				if (actionAnswerRaw.State == ActionStateEnum.Done)
				{
					// Only the numbers the action reports as voided are recorded, which may be
					// fewer than the tickets sent.
					await History.HistoryItemStepGdsVoidTicketsSuccess.RecordAsync(context, session, this, action.VoidedTicketNumbers, ct).ConfigureAwait(false);
				}
				else
				{
					// A failed batch records the requested and the voided numbers, with an empty
					// array when none are reported. It sets the Error exit but still lets later
					// offices run.
					await History.HistoryItemStepGdsVoidTicketsError.RecordAsync(context, session, this, ticketsToVoid.Select(x => x.DisplayTicketNo).ToArray(), action.VoidedTicketNumbers ?? Array.Empty<string>(), actionAnswerRaw.ErrorInfo, ct).ConfigureAwait(false);
					isSucceed = true;
					// NB! Это не фатально, так как мы подтвердим все действия воида и будем работать дальше - в итоге система попробует воидить все тикеты одним заходом
				}
			}

			// Пробуем проходить пары билетов чтобы не нарваться на двойной воид
			else
			{
				// Each ticket is voided alone and with its own market code, so the outcome is
				// known for every ticket.
				foreach (var ticket in ticketsToVoid)
				{
					var singleItem = new[] { ticket };
					var action = new GdsVoidTicketAction(singleItem, ticket.MarketCode, officeInfo.HardcopyPrinterAddress, officeInfo.InvoiceItineraryPrinterAddress);
					var actionAnswerRaw = await action.DoActionAsync(instance, context, ct).ConfigureAwait(false);

					if (actionAnswerRaw.State == ActionStateEnum.Skipped)
					{
						var no = NoWorkBehaviour;
						switch (no)
						{
							// NB! Продолжаем. Для всех тикетов, где не требуется работы должны прописаться отказы.
							case AmbiguousBehaviourEnum.Fail:
								isSucceed = true;
								break;
							case AmbiguousBehaviourEnum.Fatal:
								throw new BreakProcessingException(this.Title, "Nothing to void");
						}

						continue;
					}

					if (actionAnswerRaw.State == ActionStateEnum.Done)
					{
						await History.HistoryItemStepGdsVoidTicketsSuccess.RecordAsync(context, session, this, action.VoidedTicketNumbers, ct).ConfigureAwait(false);
					}
					else if (actionAnswerRaw.State == ActionStateEnum.WaitConditionMissed)
					{
						var history = await HistoryItemStepGdsVoidTicketsError.RecordAsync(context, session, this, singleItem.Select(x => x.DisplayTicketNo).ToArray(), action.VoidedTicketNumbers ?? Array.Empty<string>(), actionAnswerRaw.ErrorInfo, ct).ConfigureAwait(false);
						await instance.FatalAsync(context, this.Title, "Fatal processing error.",history).ConfigureAwait(false);
						return null;
					}
					else
					{
						await History.HistoryItemStepGdsVoidTicketsError.RecordAsync(context, session, this, singleItem.Select(x => x.DisplayTicketNo).ToArray(), action.VoidedTicketNumbers ?? Array.Empty<string>(), actionAnswerRaw.ErrorInfo, ct).ConfigureAwait(false);
						isSucceed = true;
						// NB! Это не фатально, так как мы подтвердим все действия воида и будем работать дальше - в итоге система попробует воидить все тикеты одним заходом
					}
				}
			}
		}

		// Re-reads the tickets and updates their values after the void, so the booking value below
		// reflects the voided tickets.
		await book.GetTicketsAndUpdateTicketValueAsync(context, true, ct).ConfigureAwait(false);

		if (optimizationData is not null)
		{
			// докидываем те билеты, которые включили в решение для void,а
			optimizationData.UpdateKnownTicketNumbers(context, await book.GetTicketsAsync(context, ct).ConfigureAwait(false));

			// пробуем вычислить сумму стоимости пересозданной фактуры без учета отвоидянных и отвоидянные, если сумма пересозданных недоступна (маска упала из-за отсутствия сегментов), значит все тикеты надо отдать на переобработку (вернуть в не ревалидейт?)
			var pricingSolutionWithVoid = await GdsPricingSolution.GetOrBuildActualSolutionAsync(context, book, optimizationData, null, true, false, ct, true).ConfigureAwait(false);

			// Test pricings are excluded. Only actual stored costs of the remaining pricings enter
			// the total.
			var actualStoredCosts = pricingSolutionWithVoid.PricingParameters.Where(x => !x.IsTestPricing.GetValueOrDefault()).SelectMany(x => x.GetActuals(context, book, true)).ToArray();

			if (actualStoredCosts is { Length: > 0 })
			{
				var grandTotal = actualStoredCosts.GrandTotal(null, "!!!");

				_logger.Debug("grandTotal={GrandTotal} bookTotalBeforeVoid={BookTotalBeforeVoid} book.CurrentBookingValue={CurrentBookingValue}", grandTotal, bookTotalBeforeVoid, book.CurrentBookingValue);
				// A zero or infinite total is not applied, so the optimization data keeps its
				// previous costs.
				if (!grandTotal.IsZero && !grandTotal.IsInfinity)
				{
					optimizationData.ApplyActualValues(context, book, actualStoredCosts);

					optimizationData.FixPreviousCosts(context, session.GDSType);

					// записываем увеличение цены из-за редепа в гдс
					if (bookTotalBeforeVoid is not null && grandTotal < bookTotalBeforeVoid)
					{
						// This branch runs only when the new total fell below the booking value
						// captured before the void. For example, 1000 before and 900 after give an
						// increase of 100.
						var increase = bookTotalBeforeVoid - grandTotal;
						var changes = await GdsBookingCostsChangeFact.FindForInstanceAsync(context, book.Id, instance.GuidId, ct).ConfigureAwait(false) ?? new List<GdsBookingCostsChangeFact>();
						// The comparer takes f2 before f1, so the cost-change facts are ordered
						// newest first before the virtual rebook facts are taken.
						changes.Sort((GdsBookingCostsChangeFact f1, GdsBookingCostsChangeFact f2) =>
						{
							return Comparer<DateTime>.Default.Compare(f2.Changed, f1.Changed);
						});

						var virtualFacts = changes.Where(x => x.ChangeType == BookingCostsChangeTypeEnum.ActiveVirtualRebook).ToArray();

						if (virtualFacts.Length > 0)
						{
							await optimizationData.AddRebookBeforeVoidIncreaseAsync(context, book, instance, virtualFacts, increase, ct).ConfigureAwait(false);
						}

						await HistoryItemRebookBeforeVoidProfit.RecordAsync(context, session, increase, ct).ConfigureAwait(false);


						var rebooks = await GdsBookingOptimizationData.GetRebookingFactsAsync(context, book.Id, ct).ConfigureAwait(false);

						var virtualRebooks = rebooks?.Where(x => x.IsSystem && x.VirtualProfit is not null).ToArray() ?? Array.Empty<GdsRebookingFact>();

						// System rebooking facts with a virtual profit are turned into real profit
						// only when their virtual profits add up exactly to the increase. For
						// example, 60 and 40 against an increase of 100 are converted and saved,
						// while against 90 none are.
						if (virtualRebooks is { Length: > 0 } && increase == virtualRebooks.Sum(x => x.VirtualProfit ?? MoneyValue.Empty))
						{
							foreach (var r in virtualRebooks)
							{
								r.Profit = r.VirtualProfit;
								r.VirtualProfit = null;
								await r.SaveAsync(context, false, ct).ConfigureAwait(false);
							}
						}
					}
				}
			}
			else
			{
				_logger.Debug("No actualValues");
			}
		}

		// Reopens the booking in the session when the work area does not hold the full PNR.
		if (!session.IsAAAFull)
		{
			await session.ReOpenAsync(context, book, ct).ConfigureAwait(false);
		}

		// The flag is set on every failed, skipped or unswitched pass under Fail, and it then
		// selects the second exit, Error. Without it the step leaves through OK.
		return isSucceed ? Exits[1] : Exits[0];

		// Maps NoWorkBehaviour to an exit. Ok gives the first exit, Fail the second, Fatal throws,
		// and any other value throws ArgumentOutOfRangeException.
		StepLink NoWorkExit() => NoWorkBehaviour switch
		{
			AmbiguousBehaviourEnum.Ok => Exits[0],
			AmbiguousBehaviourEnum.Fail => Exits[1],
			AmbiguousBehaviourEnum.Fatal => throw new BreakProcessingException(Title, "Nothing to void"),
			_ => throw new ArgumentOutOfRangeException()
		};
	}

	/// <summary>
	/// Re-prices each pricing of the actual solution, checks the result against the tickets being
	/// voided and the configured limits, then saves and stores the new fares. Any false return
	/// leaves the fare as it was, and the caller decides whether to void anyway.
	/// </summary>
	private async Task<bool> RecreateMaskAsync(DataContext context, GdsSession session, SchemeInstance instance, GdsBooking book, GdsTicketTiny[] allTicketsToVoid, GdsBookingOptimizationData optimizationData, CancellationToken ct)
	{
		if (!session.IsAAAFull)
		{
			// If the work area lacks the full PNR, the main part, masks and segments are loaded
			// first. A load failure is recorded and returns false.
			var loaded = await session.LoadPnrIntoAaaAsync(context, book.PNR, ct, GdsBookingPartEnum.MainPart | GdsBookingPartEnum.Masks | GdsBookingPartEnum.Segments, false).ConfigureAwait(false);
			if (!loaded)
			{
				await HistoryItemErrorGetBook.RecordAsync(context, session, session.LastCommandError, ct).ConfigureAwait(false);
				return false;
			}
		}

		var allTicketNumbersToVoid = allTicketsToVoid.Select(x => x.TicketNo).ToArray();
		// Keeps only the ticket values that contain at least one ticket to be voided. These are
		// the values the old and new totals are compared on.
		var allTicketValuesToVoid = book.TicketValues.Where(x => x.HasOneOfTickets(allTicketNumbersToVoid)).ToArray();

		var pricingSolution = await GdsPricingSolution.GetOrBuildActualSolutionAsync(context, book, optimizationData, null, true, false, ct, false).ConfigureAwait(false);

		bool needIgnore = false;
		try
		{
			MoneyValue priceChange = null;
			for (int i = 0; i < pricingSolution.PricingParameters.Length; i++)
			{
				var pricing = pricingSolution.PricingParameters[i];
				// A manually priced fare cannot be recreated, so the method stops at the first one
				// it finds.
				if (pricing.FareType.HasFlag(FareTypeEnum.Manual))
				{
					await HistoryItemVoidTicketEvaluatingError.RecordAsync(context, session, "The system cannot recreate " + GdsSession.PqName(session.GDSType) + " after manual pricing.", ct).ConfigureAwait(false);
					return false;
				}

				var actualPcc = pricing.GetActuals(context, book, false)?.FirstOrDefault()?.PCC;
				// When the stored actual fare was priced in another office that exists and is not
				// auto-created, the pricing is rebuilt for that office. It uses the office
				// currency, or the office's additional currency when the pricing already uses it.
				if (actualPcc != null && actualPcc != pricing.PCC)
				{
					var officeInfo = await GdsOfficeInfo.GetOfficeInfoAsync(context, session.GDSType, actualPcc, false, ct).ConfigureAwait(false);
					if (officeInfo != null && !officeInfo.IsAutoCreated)
					{
						var currency = await officeInfo.GetCurrencyCodeAsync(context, ct).ConfigureAwait(false);
						if (pricing.Currency == officeInfo.AdditionalCurrency)
							currency = officeInfo.AdditionalCurrency;

						var newPricing = await GdsPricing.NewGdsPricingAsync(context, pricing, actualPcc, currency, ct, null).ConfigureAwait(false);
						pricingSolution.ChangePricingParameter(context, pricing, newPricing);
						_logger.Debug("Changed pricing PCC from {Pcc} to {NewPcc}", pricing.PCC, newPricing.PCC);
						pricing = newPricing;
					}
				}

				// A pricing with no matching ticket by segment hash and passenger is only logged.
				// Evaluation still goes ahead for it.
				if (!allTicketsToVoid.Any(t => FlightSegmentDescriptorHelper.GetStringHash(t.FlightSegmentDescriptors) == FlightSegmentDescriptorHelper.GetStringHash(pricing.FlightSegmentDescriptors) && GdsPricingHelper.HasPax(pricing, t.PaxIndex)))
				{
					_logger.Fatal("Cannot find ticket to void for pricing:\n{DescriptorsHash}\n\n{TicketsDescriptorHashes}\n\n{PaxIndexes}\n\n{TicketPaxIndexes}",
						FlightSegmentDescriptorHelper.GetStringHash(pricing.FlightSegmentDescriptors),
						string.Join("\n", allTicketsToVoid.Select(t => FlightSegmentDescriptorHelper.GetStringHash(t.FlightSegmentDescriptors) + " :" + t.TicketNo)),
						string.Join("\n", pricing.Paxes.SelectMany(x => x.PaxIndexes)),
						string.Join("\n", allTicketsToVoid.Select(t => t.PaxIndex + " :" + t.TicketNo)));
				}

				// Set before evaluation, so that any early return or exception from here on makes
				// the finally block ignore the session changes and re-read the booking.
				needIgnore = true;
				var evaluatingAction = new EvaluatingAction(pricing, pricing.PCC, CheckBaggageConditionEnum.NotWorse, true, false, true, DisableFarebasisChanges) { DisableDetermineBrandCodes = false };
				var evaluatingAnswer = await evaluatingAction.DoActionAsync(instance, context, ct).ConfigureAwait(false) as EvaluatingActionAnswer;
				if (evaluatingAnswer is null)
				{
					await HistoryItemVoidTicketEvaluatingError.RecordAsync(context, session, session.LastCommandError, ct).ConfigureAwait(false);
					return false;
				}

				// Fails when the evaluation returns no values, reports no price, or has any
				// infinite total. Each of these means the fare could not be priced.
				if (evaluatingAnswer.EvaluationResult?.Values == null
					|| evaluatingAnswer.EvaluationResult.ExtError == GdsErrorEnum.NoPrice
					|| evaluatingAnswer.EvaluationResult.Values.Any(x => x.Total.IsInfinity))
				{
					await HistoryItemVoidTicketEvaluatingError.RecordAsync(context, session, evaluatingAnswer.ErrorInfo ?? session.LastCommandError, ct).ConfigureAwait(false);
					return false;
				}

				if (!evaluatingAnswer.EvaluationResult.MaskCreated)
				{
					await HistoryItemVoidTicketEvaluatingError.RecordAsync(context, session, GdsSession.PqName(session.GDSType) + " is not created\n" + (evaluatingAnswer.ErrorInfo ?? session.LastCommandError), ct).ConfigureAwait(false);
					return false;
				}

				if (evaluatingAnswer.State != ActionStateEnum.Done)
				{
					await HistoryItemVoidTicketEvaluatingError.RecordAsync(context, session, evaluatingAnswer.ErrorInfo ?? session.LastCommandError, ct).ConfigureAwait(false);
					return false;
				}

				var evaluations = evaluatingAnswer.EvaluationResult.Values;
				var ticketValues = allTicketValuesToVoid.Where(x => x.HasOneOfPaxes(pricing.Paxes) && x.SameSegments(pricing.FlightSegmentDescriptors)).ToArray();

				// With farebasis changes disabled, every evaluated fare must match a ticket value
				// by segment hash and passenger. Each of that ticket's segments must keep its
				// farebasis, unless one side is blank. The inner break leaves only the segment
				// loop, but the flag stays set, so the method still fails.
				if (DisableFarebasisChanges)
				{
					bool farebasisChanged = false;
					foreach (var evaluation in evaluations)
					{
						var ticketValue = ticketValues.FirstOrDefault(x => FlightSegmentDescriptorHelper.GetStringHash(x.FlightSegmentValuedDescriptors) == FlightSegmentDescriptorHelper.GetStringHash(evaluation.FlightSegmentValuedDescriptors) && x.HasOneOfPaxes(evaluation.PaxIndexes));
						if (ticketValue is null)
						{
							farebasisChanged = true;
							break;
						}

						foreach (var pqFlightSegmentValuedDescriptor in ticketValue.FlightSegmentValuedDescriptors)
						{
							// First throws if the evaluation has no descriptor equal to the
							// ticket's segment.
							var evaluationDescriptor = evaluation.FlightSegmentValuedDescriptors.First(x => x.Equals(pqFlightSegmentValuedDescriptor));
							if (!FareBasisComparer.Default.Equals(evaluationDescriptor.FareBasis, pqFlightSegmentValuedDescriptor.FareBasis)
								&& !string.IsNullOrWhiteSpace(evaluationDescriptor.FareBasis)
								&& !string.IsNullOrWhiteSpace(pqFlightSegmentValuedDescriptor.FareBasis))
							{
								farebasisChanged = true;
								break;
							}
						}
					}

					if (farebasisChanged)
					{
						await HistoryItemVoidTicketDisabledFarebasisChange.RecordAsync(context, session, evaluations, ticketValues, ct).ConfigureAwait(false);
						return false;
					}
				}

				// The old total covers all ticket values to be voided. The new total replaces the
				// ones this pricing covers with the evaluated fares. For example, values 300 and
				// 200, with the 300 ticket re-priced at 320, give 500 against 520, so the change
				// adds 20. The change builds up across pricings.
				var oldTotal = allTicketValuesToVoid.GrandTotal(context, pricing.Currency);
				var newTotal = evaluations.GrandTotal(context, pricing.Currency) + allTicketValuesToVoid.Except(ticketValues).GrandTotal(context, pricing.Currency);
				priceChange += newTotal - oldTotal;

				if (Threshold != null)
				{
					// Per passenger, the ticketed and evaluated totals for this pricing's segments
					// are compared as an amount and as a percentage of the ticketed total. The
					// first group that exceeds the threshold fails the method.
					if (ThresholdPerPax)
					{
						foreach (var pricingPaxType in pricing.Paxes)
						{
							var ticketedTotal = ticketValues.FirstOrDefault(x => FlightSegmentDescriptorHelper.GetStringHash(x.FlightSegmentValuedDescriptors) == FlightSegmentDescriptorHelper.GetStringHash(pricing.FlightSegmentDescriptors) && x.HasOneOfPaxes(pricingPaxType.PaxIndexes))?.Total;
							var evaluatedTotal = evaluations.FirstOrDefault(x => FlightSegmentDescriptorHelper.GetStringHash(x.FlightSegmentValuedDescriptors) == FlightSegmentDescriptorHelper.GetStringHash(pricing.FlightSegmentDescriptors) && x.HasOneOfPaxes(pricingPaxType.PaxIndexes))?.Total;
							var difference = evaluatedTotal - ticketedTotal;
							var differenceAmount = difference.Amount.GetValueOrDefault();
							var differencePercent = MoneyValue.Percent(difference, ticketedTotal);
							if (Threshold.CheckThreshold(differenceAmount, differencePercent, default(ThresholdCheckTypeEnum)))
							{
								await HistoryItemVoidTicketThresholdPerPax.RecordAsync(context, session, pricingPaxType, ticketedTotal, evaluatedTotal, Threshold, ct).ConfigureAwait(false);
								return false;
							}
						}
					}
					else
					{
						// The overall check uses the change built up so far against this pricing's
						// old total. So a later pricing can trip the threshold on changes that
						// earlier pricings added.
						var changeAmount = priceChange.Amount.GetValueOrDefault();
						var changePercent = MoneyValue.Percent(priceChange, oldTotal);
						if (Threshold.CheckThreshold(changeAmount, changePercent, default(ThresholdCheckTypeEnum)))
						{
							await HistoryItemVoidTicketThresholdGrand.RecordAsync(context, session, oldTotal, newTotal, Threshold, ct).ConfigureAwait(false);
							return false;
						}
					}
				}
			}

			await pricingSolution.SaveAsync(context, true, ct).ConfigureAwait(false);

			// Any required GDS pause is recorded, then passed to the store action so the stored
			// fares are committed after that delay.
			var delaySeconds = GdsPausePolicy.GetTotalDelaySeconds(context, book, GdsOperationType.AllPausable);
			if (delaySeconds > 0)
				await HistoryItemCommitReReadWaiting.RecordAsync(context, session, delaySeconds, ct).ConfigureAwait(false);

			var storeAction = new GdsStorePricingsAction(pricingSolution, null, delaySeconds, allTicketNumbersToVoid, null);
			var storeAnswer = await storeAction.DoActionAsync(instance, context, ct).ConfigureAwait(false);
			if (storeAnswer.State != ActionStateEnum.Done)
			{
				await HistoryItemVoidTicketStorePqError.RecordAsync(context, session, storeAnswer.ErrorInfo, ct).ConfigureAwait(false);
				return false;
			}

			// A non-zero price change is written to history against the matching PQs. If writing
			// it fails, the error is only logged, so a stored fare is not reported as a failure.
			if (priceChange?.Amount < 0 || priceChange?.Amount > 0)
			{
				try
				{
					var changedPqs = book.GetLastPQs(context, false).Where(pq => allTicketValuesToVoid.Any(x => pq.HasOneOfPaxes(x) && pq.SameSegments(x))).ToArray();
					await HistoryItemVoidTicketPriceChangePq.RecordAsync(context, session, this, changedPqs, allTicketValuesToVoid, priceChange, ct).ConfigureAwait(false);
				}
				catch (Exception ex)
				{
					Log.ForContext<StepGdsVoidTickets>().Fatal(ex, "Cannot store price change");
				}
			}

			// Reached only after the store succeeded, so the finally block keeps the session
			// changes.
			needIgnore = false;
		}
		finally
		{
			if (needIgnore)
				await session.IgnoreAndRereadAsync(context, book, ct: ct).ConfigureAwait(false);
		}

		return true;
	}

	/// <summary>
	/// Settles the session before the void. Pending changes are committed and unchanged sessions
	/// ignored, with a booking re-read when a new PQ is needed and an AAA flush otherwise. Any
	/// failure is recorded and returns false.
	/// </summary>
	private async Task<bool> CleanSessionAsync(GdsSession session, DataContext context, GdsBooking book, CancellationToken ct)
	{
		if (session.IsDirty)
		{
			// пробуем сразу сохранить изменения сессии после воида (это фиксирует сам воид и открывает поле для ввода нового фарнота) что бы не сидеть внутри сеанса с маской
			GdsSession.GdsFunctionResult commitResult;
			if (session.NeedNewPqAfterVoid)
			{
				session.RequestRead(GdsBookingPartEnum.Masks);
				commitResult = await session.CommitAndRereadAsync(context, book, ct: ct).ConfigureAwait(false);
			}
			else
			{
				commitResult = await session.CommitAndFlushAaaAsync(context, ct: ct).ConfigureAwait(false);
			}

			if (!commitResult.OK)
			{
				// Uses the commit's own errors and warnings when there are any, and otherwise the
				// session's last command error.
				await HistoryItemStepGdsVoidTicketsNoCommitBefore.RecordAsync(context, session, this, commitResult.ErrorsAndWarnings?.Length > 0 ? commitResult.ErrorsAndWarnings : new[] { session.LastCommandError }, ct).ConfigureAwait(false);
				return false;
			}
		}
		else
		{
			bool ignored = session.NeedNewPqAfterVoid
				? (await session.IgnoreAndRereadAsync(context, book, ct: ct).ConfigureAwait(false)).OK
				: await session.IgnoreAndFlushAaaAsync(context, ct: ct).ConfigureAwait(false);
			if (!ignored)
			{
				await HistoryItemStepGdsVoidTicketsNoIgnoreBefore.RecordAsync(context, session, this, new[] { session.LastCommandError }, ct).ConfigureAwait(false);
				return false;
			}
		}

		return true;
	}

	/// <summary>
	/// Exit order matters: OK is at index 0 and Error at index 1, and the rest of the class selects
	/// exits by these indexes.
	/// </summary>
	protected override StepLink[] OnBuildExits()
	{
		return new[]
		{
			new StepLink(GlobalStrings.OK, ExitPositionEnum.Forward, true),
			new StepLink(GlobalStrings.Error, ExitPositionEnum.Backward, false),
		};
	}

	[Similar]
	[DataMember(Name = "invertexits")]
	public bool InvertExits { get; set; }

	public override void BuildTitle(DataContext context, string schemeTypeName = null)
	{
		Title = GlobalStrings.VoidTicketAction_DisplayName;
	}

	public override bool HasProperties
	{
		get
		{
			return true;
		}
	}

	/// <summary>
	/// Returns the traced condition with every rebook-possible, ticket-valid-for-flight and
	/// coupon-status condition removed from all four lists. All other conditions pass through
	/// unchanged.
	/// </summary>
	protected override TracedCondition ExtendConditions(TracedCondition possibleCondition, StepLink exit)
	{
		return new TracedCondition(
			possibleCondition.TrueConditions.Where(y => y is not IsRebookPossibleCondition // проверка падения только на возможность ребука в PQ
					&& y is not TicketValidForFlightCondition // проверка падения только на невалидный билет
					&& y is not TicketCouponStatusCondition // проверка падения только на определенный статус билета
				).ToArray(),
			possibleCondition.FalseConditions.Where(y => y is not IsRebookPossibleCondition // проверка падения только на возможность ребука в PQ
					&& y is not TicketValidForFlightCondition // проверка падения только на невалидный билет
					&& y is not TicketCouponStatusCondition // проверка падения только на определенный статус билета
				).ToArray(),
			possibleCondition.CanBeTrueConditions.Where(y => y is not IsRebookPossibleCondition // проверка падения только на возможность ребука в PQ
					&& y is not TicketValidForFlightCondition // проверка падения только на невалидный билет
					&& y is not TicketCouponStatusCondition // проверка падения только на определенный статус билета
				).ToArray(),
			possibleCondition.CanBeFalseConditions.Where(y => y is not IsRebookPossibleCondition // проверка падения только на возможность ребука в PQ
					&& y is not TicketValidForFlightCondition // проверка падения только на невалидный билет
					&& y is not TicketCouponStatusCondition // проверка падения только на определенный статус билета
				).ToArray()
		);
	}

	protected override void OnTraceCheck(DataContext context, TraceCheckData traceCheckData)
	{
		base.OnTraceCheck(context, traceCheckData);
		// Finds false conditions on the path that leave no ticket to void. These are a missing
		// ticket, a ticket not valid for the flight, or an all-coupons status check that includes
		// a ready-to-void status. Any such condition makes this step an error.
		var noAllFlightChecked = traceCheckData.PossibleCondition.FalseConditions.Where(
			x => x is HasTicketCondition
				|| x is TicketValidForFlightCondition
				||
				(x is TicketCouponStatusCondition c &&
				 c.ForAllCoupons &&
				 c.Statuses.Any(y => GdsTicketCoupon.ReadyToVoidStatuses.Any(z => z == y)))).ToArray(); // если статус будет записанный в GdsTicketCoupon.ReadyToVoidStatuses, то билет либо выписанный, либо ревалидированный

		if (noAllFlightChecked.Any())
		{
			Error.AddError("Cancellation of tickets is not possible after checking the absence of tickets.\nFound check:\n\t"
				+ string.Join("\r\n\t", noAllFlightChecked.Select(x => $"\"{x.DisplayName}\""))
				+ "\nTrace path:\n\t"
				+ string.Join("\r\n\t->", traceCheckData.Trace.Select(x => x.Title)));
		}

		// When a rebook-possible condition holds on the path, a callback is registered for a later
		// better-value step. It compares the settings of the two.
		var preVoidBetter = traceCheckData.PossibleCondition.TrueConditions.OfType<IsRebookPossibleCondition>().ToArray();

		if (preVoidBetter.Length != 0)
			traceCheckData.AddCallbacks(this,
				new[] { typeof(StepGdsGetBetterValueAction) },
				(DataContext dataContext, Step step, TraceCheckData data) =>
				{
					if (step is StepGdsGetBetterValueAction getBetterValue)
					{
						var strWarring = "";

						// A PCC required for PQ creation by the pre-void condition is reported
						// only when the later step lists PCCs and lacks that one. A PCC for checks
						// on several PCCs is reported when the later step lists none or lacks it.
						// For example, with pre-void A and B against later A, B is reported.
						var missingPccsForPqCreation = preVoidBetter.SelectMany(x => x.CreatePqInPCCs ?? Array.Empty<string>())
								.Where(y => getBetterValue.CreatePqInPCCs is { Length: > 0 } && getBetterValue.CreatePqInPCCs.All(z => !String.Equals(z, y, StringComparison.OrdinalIgnoreCase))).Distinct().ToArray();
						if (missingPccsForPqCreation.Length != 0)
						{
							strWarring = "\t\"List of ticketing PCCs where PQ is created\" is missing the following "
								+ $"{(missingPccsForPqCreation.Length == 1 ? "office" : "offices")}"
								+ $": {missingPccsForPqCreation.JoinLiterary(" and ")}.\n";
						}

						var missingPccsForCheckOnSeveralPCCs = preVoidBetter.SelectMany(x => x.CheckOnSeveralPCCs ?? Array.Empty<string>())
							.Where(y => (getBetterValue.CheckOnSeveralPCCs?.Length ?? 0) == 0
								|| getBetterValue.CheckOnSeveralPCCs.All(z => !String.Equals(z, y, StringComparison.OrdinalIgnoreCase))).Distinct().ToArray();
						if (missingPccsForCheckOnSeveralPCCs.Length != 0)
						{
							strWarring += "\t\"List of PCCs where optimization attempts are performed\" is missing the following "
								+ $"{(missingPccsForCheckOnSeveralPCCs.Length == 1 ? "office" : "offices")}"
								+ $": {missingPccsForCheckOnSeveralPCCs.JoinLiterary(" and ")}.\n";
					}

						if (!getBetterValue.IgnoreRelatedOptionalServices && preVoidBetter.Any(x => x.IgnoreRelatedOptionalServices))
							strWarring += "\tThe \"Ignore optional services requested in the PNR\" setting is enabled for the pre-void condition but is not applied during the optimization process itself.";

						if (strWarring.Length>0)
						{
							Error.AddWarning("Potential ticket loss after voiding. The pre-void price optimization check uses softer criteria than the post-void optimization step:\n"+strWarring);
						}

						// Removes this step's callbacks once a better-value step has been checked,
						// so the warning is raised at most once per trace.
						data.RemoveCallbacks(this);
					}
				},
				(DataContext dataContext, Step step, TraceCheckData data) =>
				{
				});
	}

	/// <summary>
	/// Runs the base checks first, then the ticket filter's own checks, and nests any filter errors
	/// under this step's errors.
	/// </summary>
	protected override async Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
	{
		await base.OnCheckAsync(context, checkData, ct).ConfigureAwait(false);
		if (TicketFilter != null)
		{
			await TicketFilter.CheckAsync(context, checkData, ct).ConfigureAwait(false);
			if (!TicketFilter.Error.IsClear)
				Error.AddInnerError(TicketFilter.Error);
		}
	}

	/// <summary>
	/// When set, a failed fare recreation no longer sends the step to the Error exit, and the
	/// tickets are voided without a recreated fare.
	/// </summary>
	[DataMember]
	[Similar]
	[Display(Name = "Allow void when fare cannot be restored.")]
	public bool PermittedToVoidWithoutPq { get; set; }

	/// <summary>
	/// When set, fare recreation fails if any re-priced segment gets a different non-blank
	/// farebasis than the ticket being voided.
	/// </summary>
	[DataMember]
	[Similar]
	[Display(Name = "Disable change of farebasis.")]
	public bool DisableFarebasisChanges { get; set; }

	/// <summary>
	/// When null, no price-change limit is checked during fare recreation.
	/// </summary>
	[DataMember]
	[Similar]
	[Display(Name = "Permitted threshold for value increase on re-creation of actual stored fare")]
	public MoneyThreshold Threshold { get; set; }

	/// <summary>
	/// Switches the threshold check from the accumulated total change to a separate check for each
	/// passenger group of each pricing.
	/// </summary>
	[DataMember]
	[Similar]
	[Display(Name = "Indicates that exceeding the threshold is checked for each passenger separately, instead of the total reservation cost.")]
	public bool ThresholdPerPax { get; set; }

	/// <summary>
	/// Always written to JSON, even at its default value, so a saved step keeps its setting.
	/// </summary>
	[DataMember]
	[Similar]
	[JsonProperty(DefaultValueHandling = DefaultValueHandling.Include)]
	public AmbiguousBehaviourEnum NoWorkBehaviour { get; set; }
}
