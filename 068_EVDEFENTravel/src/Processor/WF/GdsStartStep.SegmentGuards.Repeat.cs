/*
 * These methods are guards that the GDS start step runs on a booking. Each takes the shared
 * ProcessingVariables and returns true once it has halted the workflow through the instance's
 * FatalAsync or PostponeAsync; it returns false to let processing go on. Between them they check
 * stored fare coverage of passenger-segment pairs, ticket coverage, wait-listed segments, HX
 * segments tied to schedule changes without alternatives, unresolved schedule changes, and
 * coupon-segment mismatches. Several of them fill vars.StoredLastPQs only when it is still null,
 * so the last stored PQs are loaded once and shared. Each guard records a history event before it
 * halts, and the fatal or postpone call carries that event.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

using EVDEFEN.Core;
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.Repositories;
using EVDEFEN.Travel.DataFabric.Settings;
using EVDEFEN.Travel.Processor.Conditions;
using EVDEFEN.Travel.Processor.PricingAlgorithm;
using EVDEFEN.Travel.Processor.SSR;
using EVDEFEN.Travel.Processor.WF.History;
using EVDEFEN.Travel.Processor.WF.XTrxPocessors;
using EVDEFEN.Versioning;

namespace EVDEFEN.Travel.Processor.WF
{
	public partial class GdsStartStep : GdsStartStepBase
	{
		/// <summary>
		/// Требовать сохранённые маршруты для всех пассажиров.
		/// Возвращает true в случае ошибки.
		/// </summary>
		private async Task<bool> FailOnAbsentPricingForSegmentsAsync(ProcessingVariables vars)
		{
			var instance = vars.Instance;
			var context = vars.Context;
			var book = vars.Book;

			// Loads the last PQs only if an earlier guard has not already stored them in vars.
			vars.StoredLastPQs ??= vars.Book.GetLastPQs(context).ToArray();
			var lastPqs = vars.StoredLastPQs ?? Array.Empty<GdsFixedPQ>();

			// The check runs only on the first run or when creating PQ/TST in absence is
			// disallowed, and only when stored PQs exist and no actual tickets are present.
			if (!(vars.IsFirstRun || !AllowToCreatePqTstInAbsence) || lastPqs.Length == 0 || vars.ActualTinyTickets?.Length > 0)
				return false;

			var allPaxOnSegments = PaxOnSegment.GetAllCombinations(context, book);
			var pricedPaxOnSegments = PaxOnSegment.GetPricedPaxOnSegments(lastPqs);

			// When creation in absence is allowed and no stored PQ has the ItnChanged status, a
			// count mismatch is tolerated and the guard passes.
			if (lastPqs.Count(x => x.Status == GdsPQStatusEnum.ItnChanged) == 0
				&& AllowToCreatePqTstInAbsence)
				return false;

			// Only the counts are compared here, so equal counts are treated as full coverage
			// without matching the pairs themselves.
			if (allPaxOnSegments.Count == pricedPaxOnSegments.Count)
				return false;

			// Fewer priced pairs than existing pairs means some passenger-segment pair has no
			// stored fare. Those pairs are collected by equality and reported as fatal.
			if (pricedPaxOnSegments.Count < allPaxOnSegments.Count)
			{
				var nonPriced = (from x in allPaxOnSegments where pricedPaxOnSegments.All(y => !y.Equals(x)) select x).ToArray();
				var historyEvent = await HistoryItemStartStepHasNonPricedPaxOnSeg.RecordAsync(context, vars.Session, this, book, nonPriced)
					.ConfigureAwait(false);
				await instance.FatalAsync(context, Title, "PAX without stored fare detected", historyEvent).ConfigureAwait(false);
				return true;
			}

			// Past this point there are more priced pairs than existing ones. Removing one equal
			// priced pair per existing pair leaves only the surplus; for example, 4 existing pairs
			// against 6 priced pairs leaves 2.
			foreach (var paxOnSegment in allPaxOnSegments)
			{
				var toExcept = pricedPaxOnSegments.FirstOrDefault(x => x.Equals(paxOnSegment));
				if (toExcept != null)
					pricedPaxOnSegments.Remove(toExcept);
			}

			// Over-priced PQs are those that cover a surplus pair whose segment matches no segment
			// of any existing pair, meaning the fare prices a segment the booking no longer has.
			var overPriced = lastPqs.Where(x => pricedPaxOnSegments.Any(y => allPaxOnSegments.All(pos => !y.SegmentDescriptor.Equals(pos.SegmentDescriptor))
				&& x.HasPax(y.PaxIndex) && x.HasSegment(y.SegmentDescriptor))).ToArray();

			// Double-priced PQs cover a surplus pair whose segment still exists, so the pair is
			// priced twice. PQs already counted as over-priced are excluded.
			var doublePriced = lastPqs.Where(x => pricedPaxOnSegments.Any(y => x.HasPax(y.PaxIndex) && x.HasSegment(y.SegmentDescriptor)))
				.Except(overPriced).ToArray();

			{
				// When both kinds are found, the double-priced event replaces the over-priced one
				// as the fatal's event, and the problem text joins both messages. Once this block
				// is reached, the fatal is raised and true is returned.
				HistoryEvent historyEvent = null;
				string problem = "";
				if (overPriced.Length > 0)
				{
					historyEvent = await HistoryItemStartStepHasOverPricedPaxOnSeg.RecordAsync(context, vars.Session, this, book, pricedPaxOnSegments.ToArray(), overPriced)
						.ConfigureAwait(false);
					problem = "Over-priced PAX detected.";

					context.AddSystemError(new("Start step of P&T scheme", problem));
				}

				if (doublePriced.Length > 0)
				{
					historyEvent = await HistoryItemStartStepHasDoublePricedPaxOnSeg.RecordAsync(context, vars.Session, this, book, pricedPaxOnSegments.ToArray(), doublePriced)
						.ConfigureAwait(false);
					problem += "Double priced PAX detected.";

					context.AddSystemError(new("Start step of P&T scheme", "Double priced PAX detected."));
				}

				await instance.FatalAsync(context, Title, problem, historyEvent).ConfigureAwait(false);
			}

			return true;
		}

		/// <summary>
		/// Требовать тикеты (TKT/PKT) для активных билетов.
		/// Возвращает true в случае ошибки.
		/// </summary>
		private async Task<bool> FailOnIncompletelyTicketedAsync(ProcessingVariables vars, CancellationToken ct)
		{
			var session = vars.Session;
			var instance = vars.Instance;
			DataContext context = vars.Context;
			var book = vars.Book;

			// With no actual tickets there is nothing to check ticket coverage against.
			if (vars.ActualTinyTickets == null || vars.ActualTinyTickets.Length == 0)
				return false;

			// Reset before the check so the flag reflects only this run's result.
			book.PartiallyTicketed = false;

			vars.StoredLastPQs ??= vars.Book.GetLastPQs(context).ToArray();
			var lastPqs = vars.StoredLastPQs;

			var checkResult = await CheckPaxTicketingAsync(context, session, book, vars.ActualTinyTickets, vars.NonSyncActualTinyTickets ?? [], lastPqs, ct)
				.ConfigureAwait(false);

			// The check result is kept in vars so later code can use it without repeating the
			// check.
			vars.CheckPaxTicketing = checkResult;

			// A passenger holding more than one ticket for a segment is fatal and is checked
			// first.
			if (checkResult.MultipliesTicketed.Count > 0)
			{
				var historyEvent = await HistoryItemStartStepHasMultipleTickets.RecordAsync(context, session, this, checkResult.MultipliesTicketed.ToArray(), ct)
					.ConfigureAwait(false);

				await instance.FatalAsync(context, Title, "Multiple tickets per segment for one passenger were detected.", historyEvent)
					.ConfigureAwait(false);

				return true;
			}

			if (checkResult.NonTicketed?.Count > 0)
			{
				book.PartiallyTicketed = true;

				var segGroups = book.GetSegmentations(context);

				// With at most one segmentation group, a pair that is neither ticketed nor priced
				// is fatal. The method still returns true through the shared return below.
				if (segGroups.Length <= 1 && checkResult.NonTicketedAndNonPriced.Count > 0)
				{
					var historyEvent = await HistoryItemStartStepHasNonTicketedAndNonPriced.RecordAsync(context, session, this, book, checkResult.NonTicketedAndNonPriced, ct)
						.ConfigureAwait(false);

					await instance.FatalAsync(context, Title, "A segment was detected for one passenger without a stored fare and without a ticket.", historyEvent)
						.ConfigureAwait(false);
				}
				else
				{
					// If every non-ticketed pair has a stored fare and the
					// UncompletedTicketingAutoPause token check passes, the gap is only recorded
					// and processing continues. PartiallyTicketed stays true in that case.
					if (checkResult.NonTicketedAndNonPriced.Count == 0 && context.HasToken("UncompletedTicketingAutoPause", false))
					{
						await HistoryItemStartStepNonTicketedOnRestoreTicketing.RecordAsync(context, session, this, book, checkResult.NonTicketed.ToArray(), ct)
							.ConfigureAwait(false);

						return false;

					}

					var historyEvent = await HistoryItemStartStepHasNonTicketed.RecordAsync(context, session, this, book, checkResult.NonTicketed.ToArray(), ct)
						.ConfigureAwait(false);

					// Otherwise the step is postponed with the 3 and 30 minute spans so ticketing
					// can complete before a retry.
					await instance.PostponeAsync(
						context,
						historyEvent,
						new PostponeRequestData(Title, TimeSpan.FromMinutes(3), TimeSpan.FromMinutes(30), session.SessionId)
						).ConfigureAwait(false);
				}

				return true;
			}

			return false;
		}

		private async Task<bool> FailOnWaitListedSegmentAsync(ProcessingVariables vars)
		{
			var session = vars.Session;
			var context = vars.Context;
			var instance = vars.Instance;
			var book = vars.Book;

			// Any flight segment on the wait list stops the step until it clears.
			var waitListedSegments = vars.Book.GetAllFlightSegments(context).Where(x => x.OnWaitList).ToArray();
			if (waitListedSegments.Length == 0)
				return false;

			var historyEvent = await HistoryItemStartStepWaitListPostpone.RecordAsync(context, this, waitListedSegments).ConfigureAwait(false);

			// The retry is scheduled the configured number of hours from now, capped by the
			// configured maximum hours.
			await instance.PostponeAsync(
				context,
				historyEvent,
				new PostponeRequestData(Title, UnitTestHelpers.UtcNow.AddHours(GDSCommonSettings.WaitListPostponeDelayHours), TimeSpan.FromHours(GDSCommonSettings.WaitListPostponeDelayHoursMax), session.SessionId)
				).ConfigureAwait(false);

			return true;
		}


		/// <summary>
		/// Восстановить сегменты в статусе HX, если по ним есть SCH без альтернативы.
		/// </summary>
		/// <returns>true если была ошибка.</returns>
		private async Task<bool> FailOnHxRecoveryAsync(ProcessingVariables vars, CancellationToken ct)
		{
			var session = vars.Session;
			var instance = vars.Instance;
			var context = vars.Context;
			var book = vars.Book;

			var allSegments = book.GetRealFlightSegments(context);
			// Status is matched against the exact string "HX".
			var hxSegments = allSegments.Where(x => x.Status == "HX").ToArray();

			//если нет сегментов со статусом HX, продолжаем
			if (hxSegments.Length == 0)
				return false;

			// HX segments are restored only when a schedule change justifies it. With no schedule
			// changes, the HX segments are left as they are and processing continues.
			var scheduleChanges = book.GetScheduleChangesEx(context);

			//Нет ни одного SCH - пропускаем HX 
			if (scheduleChanges.Length == 0)
			{
				await HistoryItemRestoreHxSegmentsNoSC.RecordAsync(context, session, ct)
					.ConfigureAwait(false);

				return false;
			}


			//Нет SCH для которых НE задано действие (старый алгоритм) и в котоых нет альтернативы. - пропускаем HX
			var withoutAlternative = scheduleChanges
				.Where(x => !x.IsManualChange.GetValueOrDefault() && x.IsNoAlternatives()).ToArray();

			if (withoutAlternative.Length == 0)
			{
				await HistoryItemRestoreHxSegmentsNoScWithoutAlternative.RecordAsync(context, session, scheduleChanges, ct)
					.ConfigureAwait(false);

				return false;
			}


			//Нет сегментов со статусом HX по которым есть сзадачей SCH у которой нет альтернативы - пропускаем HX
			var toRecovery = hxSegments.Where(x => withoutAlternative.Any(sc => sc.HasOldSegment(x))).ToArray();
			if (toRecovery.Length == 0)
			{
				await HistoryItemRestoreHxSegmentsNoHxWithoutAlternative.RecordAsync(context, session, hxSegments, withoutAlternative, ct)
					.ConfigureAwait(false);

				return false;
			}

			await HistoryItemRestoreHxSegmentsToRecovery.RecordAsync(context, session, toRecovery, ct).ConfigureAwait(false);

			// The last PQs are loaded into vars before recovery alters the segments, so the
			// pre-recovery state is what gets kept.
			vars.StoredLastPQs ??= vars.Book.GetLastPQs(context).ToArray();

			// The pricing solution is prepared before recovery. The flag passed tells it whether a
			// split has already happened.
			await PrepareCurrentPricingSolutionAsync(vars, vars.BeforeSplit != null, ct).ConfigureAwait(false);

			var result = await session.RecoveryHxSegmentsAsync(context, book, toRecovery, ct).ConfigureAwait(false);

			// The outcome is stored in vars on both success and failure, so later code can see
			// whether recovery happened.
			vars.HxRecovered = result.Recovered;

			if (!result.Recovered)
			{
				await instance.FatalAsync(context, "HX segments recovery", "Failed to restore segments with HX status.", result.ErrorHistoryEvent).ConfigureAwait(false);
				return true;
			}

			return false;
		}

		/// <summary>
		/// Переставить в постпон, если есть несмотренные SC
		/// </summary>
		private async Task<bool> IfFailOnScheduleChangeAsync(ProcessingVariables vars)
		{
			var session = vars.Session;
			var instance = vars.Instance;
			var context = vars.Context;
			var book = vars.Book;

			// Only active schedule changes are fetched, and any one of them postpones the step.
			var activeScheduleChanges = book.GetScheduleChangesEx(context, true).ToArray();
			if (activeScheduleChanges.Length == 0)
				return false;

			// These defaults of 5 minutes and 3 hours apply to any GDS type not listed in the
			// switch below.
			int postpone = 5;
			TimeSpan maxPostpone = TimeSpan.FromHours(3);

			switch (session.GDSType)
			{
				case GdsEnum.Amadeus:
					postpone = AmadeusSettings.CheckScheduleChangeResolvedEveryMinutes;
					maxPostpone = AmadeusSettings.CheckScheduleChangeResolvedNoMore;
					break;
				case GdsEnum.Sabre:
					postpone = SabreSettings.CheckScheduleChangeResolvedEveryMinutes;
					maxPostpone = SabreSettings.CheckScheduleChangeResolvedNoMore;
					break;
				case GdsEnum.Worldspan:
					postpone = WorldspanSettings.CheckScheduleChangeResolvedEveryMinutes;
					maxPostpone = WorldspanSettings.CheckScheduleChangeResolvedNoMore;
					break;
				case GdsEnum.Galileo:
					postpone = GalileoSettings.CheckScheduleChangeResolvedEveryMinutes;
					maxPostpone = GalileoSettings.CheckScheduleChangeResolvedNoMore;
					break;
				case GdsEnum.Apollo:
					postpone = ApolloSettings.CheckScheduleChangeResolvedEveryMinutes;
					maxPostpone = ApolloSettings.CheckScheduleChangeResolvedNoMore;
					break;
			}

			var historyEvent = await HistoryItemStartStepUnresolvedScheduleChangeEx.RecordAsync(context, session, this, activeScheduleChanges).ConfigureAwait(false);

			// The next check runs postpone minutes from now, and retrying stops after maxPostpone.
			await instance.PostponeAsync(
				context,
				historyEvent,
				new PostponeRequestData(Title, UnitTestHelpers.UtcNow.AddMinutes(postpone), maxPostpone, session.SessionId)
				).ConfigureAwait(false);

			return true;
		}

		/// <summary>
		/// Если есть расхождения между купонами и сегментами, требуем их устранения.
		/// </summary>
		/// <returns>true или постпонит или ошибка</returns>
		private async Task<bool> IfFailOnSegmentAndCouponMismatchAsync(ProcessingVariables vars, CancellationToken ct)
		{
			var session = vars.Session;
			var instance = vars.Instance;
			var context = vars.Context;
			var book = vars.Book;

			// Only actual tickets are compared. Tickets that do not resolve to a GdsTicket are
			// dropped by OfType.
			var tickets = vars.BookTinyTickets.Where(x => x.IsActual).Select(x => x.GetTicket(context)).OfType<GdsTicket>().ToArray();

			HasMismatchedCouponsCondition.TicketResultV2[] differences;
			try
			{
				differences = await HasMismatchedCouponsCondition.CalculateDifferencesAsync(context, session, book, tickets, Title , ct: ct)
					.ConfigureAwait(false);
			}
			catch (InvalidOperationException ex)
			{
				_logger.Error(ex, "IfFailOnSegmentAndCouponMismatchAsync: HasMismatchedCouponsCondition.CalculateDifferencesAsync");
				
				await instance.FatalAsync(context, Title, "Cannot compare segments with ticket coupons.",
					await HistoryItemCompareCouponSegmentsException.RecordAsync(context, vars.Session, ex.Message, ct).ConfigureAwait(false))
					.ConfigureAwait(false);

				return true;
			}

			// Differences limited to date of flight, carrier, flight number or origin are masked
			// out and ignored. For example, Carrier|FlightNumber masks to 0 and is dropped, while
			// Carrier plus any other flag survives and keeps the ticket.
			differences = differences.Where(x => x.Differences != null && x.Differences.Any(d => (d.DifferenceType & ~(ComparedCouponParametersEnum.DateOfFlight | ComparedCouponParametersEnum.Carrier | ComparedCouponParametersEnum.FlightNumber | ComparedCouponParametersEnum.Origin)) != 0)).ToArray();
			if (differences.Length == 0)
				return false;

			// Defaults of 5 minutes and 3 hours apply to any GDS type not listed in the switch.
			int postpone = 5;
			TimeSpan maxPostpone = TimeSpan.FromHours(3);

			switch (session.GDSType)
			{
				case GdsEnum.Amadeus:
					postpone = AmadeusSettings.CheckCouponMismatchResolvedEveryMinutes;
					maxPostpone = AmadeusSettings.CheckCouponMismatchResolvedNoMore;
					break;
				case GdsEnum.Sabre:
					postpone = SabreSettings.CheckCouponMismatchResolvedEveryMinutes;
					maxPostpone = SabreSettings.CheckCouponMismatchResolvedNoMore;
					break;
				case GdsEnum.Worldspan:
					postpone = WorldspanSettings.CheckCouponMismatchResolvedEveryMinutes;
					maxPostpone = WorldspanSettings.CheckCouponMismatchResolvedNoMore;
					break;
				case GdsEnum.Galileo:
					postpone = GalileoSettings.CheckCouponMismatchResolvedEveryMinutes;
					maxPostpone = GalileoSettings.CheckCouponMismatchResolvedNoMore;
					break;
				case GdsEnum.Apollo:
					postpone = ApolloSettings.CheckCouponMismatchResolvedEveryMinutes;
					maxPostpone = ApolloSettings.CheckCouponMismatchResolvedNoMore;
					break;
			}

			var historyEvent = await HistoryItemStartStepMismatchSegmentAndCouponV2.RecordAsync(context, session, this, differences, ct).ConfigureAwait(false);
			// Coupon change history is recorded in addition to the mismatch event. Only the
			// mismatch event is attached to the postpone.
			await EVDEFEN.Travel.Processor.Conditions.History.HistoryItemCouponChangeHistory.RecordAsync(context, session, differences, ct).ConfigureAwait(false);

			await instance.PostponeAsync(
				context,
				historyEvent,
				new PostponeRequestData(Title, UnitTestHelpers.UtcNow.AddMinutes(postpone), maxPostpone, session.SessionId)
				).ConfigureAwait(false);

			return true;
		}

	}
}
