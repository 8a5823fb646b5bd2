/*
 * Guard checks for the start step of the GDS booking workflow. Each guard takes the shared
 * ProcessingVariables and inspects the booking's segments, stored fares (PQs), tickets or schedule
 * changes. A guard returns true only after it has called FatalAsync or PostponeAsync on the
 * workflow instance, and false when processing may go on; some false paths still record a history
 * item. The guards that need stored fares fill vars.StoredLastPQs only when it is null, so
 * whichever runs first loads it and the others reuse that array. Results also flow out through
 * vars: CheckPaxTicketing, HxRecovered and book.PartiallyTicketed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;
using BelbeRix.Errors;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Conditions;
using EVDEFEN.Travel.Processor.Conditions.History;
using EVDEFEN.Travel.Processor.WF.History;

namespace EVDEFEN.Travel.Processor.WF
{
	/// <summary>
	/// This step is the first step in the scheme/workflow for P&T GDS booking.
	/// It ensures all segments are actual and passengers are priced and ticketed.
	/// </summary>
	public partial class GdsStartStep : GdsStartStepBase
	{
		/// <summary>
		/// Compares every passenger-on-segment combination in the booking with the combinations
		/// covered by the last stored PQs, and fails the instance when some are unpriced, priced
		/// for absent segments, or priced twice.
		/// </summary>
		private async Task<bool> FailOnAbsentPricingForSegmentsAsync(ProcessingVariables vars)
		{
			var instance = vars.Instance;
			var context = vars.Context;
			var book = vars.Book;
			
			// Loaded only once; later guards and later calls reuse the cached array.
			vars.StoredLastPQs ??= vars.Book.GetLastPQs(context, false).ToArray();
			var lastPqs = vars.StoredLastPQs ?? Array.Empty<GdsFixedPQ>();

			// The check runs only on the first run or when creating PQ/TST in absence is not
			// allowed. Otherwise it is skipped, as it is when there are no PQs or when the booking
			// already has actual tickets.
			if (!(vars.IsFirstRun || !AllowToCreatePqTstInAbsence) || lastPqs.Length == 0 || (vars.ActualTinyTickets != null && vars.ActualTinyTickets.Length != 0))
			{
				return false;
			}

			var allPaxOnSegments = PaxOnSegment.GetAllCombinations(context, book, null);
			var pricedPaxOnSegments = PaxOnSegment.GetPricedPaxOnSegments(lastPqs);

			// When PQ/TST creation is allowed, the check only matters if at least one PQ has the
			// ItnChanged status.
			if (lastPqs.Count(x => x.Status == GdsPQStatusEnum.ItnChanged) == 0 && AllowToCreatePqTstInAbsence)
				return false;

			// Only the counts are compared here; equal counts are treated as fully priced.
			if (allPaxOnSegments.Count == pricedPaxOnSegments.Count)
			{
				return false;
			}
			
			// Fewer priced than existing combinations means at least one passenger-on-segment has
			// no fare.
			if (pricedPaxOnSegments.Count < allPaxOnSegments.Count)
			{
				// There are unpriced pax on segments. Fail with history record item.
				var nonPriced = allPaxOnSegments.Where(x => pricedPaxOnSegments.All(y => !y.Equals(x))).ToArray();
				var historyEvent = HistoryItemStartStepHasNonPricedPaxOnSeg.Record(context, vars.Session, this, book, nonPriced);
				await instance.FatalAsync(context, this.Title, "PAX without stored fare detected", historyEvent).ConfigureAwait(false);
				return true;
			}
			else
			{
				// There must be duplicated counts. We need to remove "fixed" same "combinations" and leave remainder of over-priced in the list.
				foreach (var paxOnSegment in allPaxOnSegments)
				{
					var pricedItem = pricedPaxOnSegments.FirstOrDefault(x => x.Equals(paxOnSegment));
					if (pricedItem != null)
						pricedPaxOnSegments.Remove(pricedItem);
				}

				// Over-priced PQs cover a surplus entry whose segment matches no segment of the
				// booking. For example, a surplus P1S3 where the booking has only S1 and S2 marks
				// every PQ holding pax 1 and segment S3.
				var overPriced = lastPqs.Where(x => pricedPaxOnSegments.Any(y => allPaxOnSegments.All(pos => !y.SegmentDescriptor.Equals(pos.SegmentDescriptor))
				                                                                 && x.HasPax(y.PaxIndex) && x.HasSegment(y.SegmentDescriptor))).ToArray();
				// Double-priced PQs cover a surplus entry on a segment that does exist in the
				// booking; PQs already counted as over-priced are excluded.
				var doublePriced = lastPqs.Where(x 
					=> pricedPaxOnSegments.Any(y => x.HasPax(y.PaxIndex) && x.HasSegment(y.SegmentDescriptor)))
					.Except(overPriced).ToArray();
				
				{
					// When both kinds are found, the double-priced history event replaces the
					// over-priced one, while the problem text keeps both messages.
					HistoryEvent historyEvent = null;
					var problem = "";
					if (overPriced.Length > 0)
					{
						historyEvent = HistoryItemStartStepHasOverPricedPaxOnSeg.Record(context, vars.Session, this, book, pricedPaxOnSegments.ToArray(), overPriced);
						problem = "Over-priced PAX detected.";
						context.AddSystemError(new SystemError("Start step of P&T scheme", "Over-priced PAX detected.", null, null, null));
					}
					
					if (doublePriced.Length > 0)
					{
						historyEvent = HistoryItemStartStepHasDoublePricedPaxOnSeg.Record(context, vars.Session, this, book, pricedPaxOnSegments.ToArray(), doublePriced);
						problem += "Double priced PAX detected.";
						context.AddSystemError(new SystemError("Start step of P&T scheme", "Double priced PAX detected.", null, null, null));
					}
					
					await instance.FatalAsync(context, this.Title, problem, historyEvent).ConfigureAwait(false);
				}
				return true;
			}
		}
		/// <summary>
		/// Runs only when actual tickets exist. It checks per passenger and segment whether tickets
		/// are missing or duplicated, and either fails, postpones, or lets processing continue.
		/// </summary>
		private async Task<bool> FailOnIncompletelyTicketedAsync(ProcessingVariables vars, CancellationToken ct)
		{
			var session = vars.Session;
			var instance = vars.Instance;
			var context = vars.Context;
			var book = vars.Book;

			if (vars.ActualTinyTickets == null || vars.ActualTinyTickets.Length == 0)
				return false;

			// Reset first so the flag reflects only this evaluation; it is set again below when
			// non-ticketed combinations are found.
			book.PartiallyTicketed = false;
			vars.StoredLastPQs ??= vars.Book.GetLastPQs(context, false).ToArray();
			var lastPqs = vars.StoredLastPQs;

			// A null non-synchronised ticket list is passed as empty. The result is kept in vars
			// for later steps.
			var checkResult = await CheckPaxTicketingAsync(context, session, book, vars.ActualTinyTickets, vars.NonSyncActualTinyTickets ?? Array.Empty<GdsTicketTiny>(), lastPqs, ct).ConfigureAwait(false);
			vars.CheckPaxTicketing = checkResult;

			if (checkResult.MultipliesTicketed.Count > 0)
			{
				var historyEvent = HistoryItemStartStepHasMultipleTickets.Record(context, session, this, checkResult.MultipliesTicketed.ToArray());
				await instance.FatalAsync(context, this.Title, "Multiple tickets per segment for one passenger were detected.", historyEvent).ConfigureAwait(false);
				return true;
			}

			// The null-conditional makes a null NonTicketed list count as nothing to report.
			if (checkResult.NonTicketed?.Count > 0)
			{
				book.PartiallyTicketed = true;
				var segGroups = book.GetSegmentations(context);
				// With at most one segmentation, a combination that has neither ticket nor fare is
				// fatal; otherwise the instance is postponed to wait for ticketing.
				if (segGroups.Length <= 1 && checkResult.NonTicketedAndNonPriced.Count > 0)
				{
					var historyEvent = await HistoryItemStartStepHasNonTicketedAndNonPriced.RecordAsync(context, session, this, book, checkResult.NonTicketedAndNonPriced, ct).ConfigureAwait(false);
					await instance.FatalAsync(context, this.Title, "A segment was detected for one passenger without a stored fare and without a ticket.", historyEvent).ConfigureAwait(false);
				}
				else
				{
					// The token check applies only when every non-ticketed combination has a fare.
					// In that case the restore is recorded and processing continues, leaving
					// PartiallyTicketed true.
					if (checkResult.NonTicketedAndNonPriced.Count == 0) 
						if (context.HasToken("UncompletedTicketingAutoPause"))
						{
							await HistoryItemStartStepNonTicketedOnRestoreTicketing.RecordAsync(context, session, this, book, checkResult.NonTicketed.ToArray(), ct).ConfigureAwait(false);
							return false;
						}

					var historyEvent = await HistoryItemStartStepHasNonTicketed.RecordAsync(context, session, this, book, checkResult.NonTicketed.ToArray(), ct).ConfigureAwait(false);
					// Postpones with 3-minute and 30-minute values so ticketing can be checked
					// again.
					await instance.PostponeAsync(context, historyEvent,
							new PostponeRequestData(this.Title, TimeSpan.FromMinutes(3), TimeSpan.FromMinutes(30), session.SessionId))
						.ConfigureAwait(false);

				}
				return true;
			}
			return false;
		}
		
		/// <summary>
		/// Postpones the instance while any flight segment is wait-listed. The delay and its
		/// maximum come from GDSCommonSettings in hours.
		/// </summary>
		private async Task<bool> FailOnWaitListedSegmentAsync(ProcessingVariables vars)
		{
			var session = vars.Session;
			var context = vars.Context;
			var instance = vars.Instance;
			var book = vars.Book;

			var waitListedSegments = vars.Book.GetAllFlightSegments(context, false).Where(x => x.OnWaitList).ToArray();
			
			if (waitListedSegments.Length == 0)
				return false;

			var historyEvent = await HistoryItemStartStepWaitListPostpone.RecordAsync(context, this, waitListedSegments, CancellationToken.None).ConfigureAwait(false);
			await instance.PostponeAsync(context, historyEvent,
					new PostponeRequestData(this.Title, UnitTestHelpers.UtcNow.AddHours(GDSCommonSettings.WaitListPostponeDelayHours),
						TimeSpan.FromHours(GDSCommonSettings.WaitListPostponeDelayHoursMax), session.SessionId))
				.ConfigureAwait(false);
			return true;
		}
		
		/// <summary>
		/// Restores segments with HX status. Each case where nothing is restored records its own
		/// history item and returns false, so only a failed recovery stops the workflow.
		/// </summary>
		private async Task<bool> FailOnHxRecoveryAsync(ProcessingVariables vars, CancellationToken ct)
		{
			var session = vars.Session;
			var instance = vars.Instance;
			var context = vars.Context;
			var book = vars.Book;

			var allSegments = book.GetRealFlightSegments(context, false);
			var hxSegments = allSegments.Where(x => x.Status == "HX").ToArray();
			if (hxSegments.Length == 0)
				return false;

			var scheduleChanges = book.GetScheduleChangesEx(context, false, false, false);
			if (scheduleChanges.Length == 0)
			{
				await HistoryItemRestoreHxSegmentsNoSC.RecordAsync(context, session, ct).ConfigureAwait(false);
				return false;
			}

			// Manual schedule changes are skipped; a missing IsManualChange counts as not manual.
			var withoutAlternative = scheduleChanges.Where(x => !x.IsManualChange.GetValueOrDefault() && x.NoAlternatives).ToArray();
			if (withoutAlternative.Length == 0)
			{
				await HistoryItemRestoreHxSegmentsNoScWithoutAlternative.RecordAsync(context, session, scheduleChanges, ct).ConfigureAwait(false);
				return false;
			}

			// Only segment without alternative are recovered to avoid multiple RIR command
			var toRecovery = hxSegments
				.Where(x => withoutAlternative.Any(sc => sc.HasOldSegment(x))).ToArray();
			// HX segments that are not the old segment of any schedule change without alternatives
			// are left as they are.
			if (toRecovery.Length == 0)
			{
				await HistoryItemRestoreHxSegmentsNoHxWithoutAlternative.RecordAsync(context, session, hxSegments, withoutAlternative, ct).ConfigureAwait(false);
				return false;
			}
			
			await HistoryItemRestoreHxSegmentsToRecovery.RecordAsync(context, session, toRecovery, ct).ConfigureAwait(false);
			
			// Makes sure the cached PQs are loaded before the pricing solution is prepared and the
			// recovery call is made.
			vars.StoredLastPQs ??= vars.Book.GetLastPQs(context, false).ToArray();

			await PrepareCurrentPricingSolutionAsync(vars, vars.BeforeSplit != null, ct).ConfigureAwait(false);
			
			var result = await session.RecoveryHxSegmentsAsync(context, book, toRecovery, ct).ConfigureAwait(false);
			// Kept in vars for later steps; a successful recovery returns false so processing
			// continues.
			vars.HxRecovered = result.Recovered;

			if (!result.Recovered)
			{
				await instance.FatalAsync(context, "HX segments recovery", "Failed to restore segments with HX status.",
					result.ErrorHistoryEvent).ConfigureAwait(false);
				return true;
			}

			return false;
		}
		
		/// <summary>
		/// Postpones while any active schedule change exists. The retry interval and the maximum
		/// depend on the GDS type.
		/// </summary>
		private async Task<bool> IfFailOnScheduleChangeAsync(ProcessingVariables vars)
		{
			var session = vars.Session;
			var instance = vars.Instance;
			var context = vars.Context;
			var book = vars.Book;

			var activeScheduleChanges = book.GetScheduleChangesEx(context, true, false, false);
			if (activeScheduleChanges.Length == 0)
				return false;

			// Defaults of 5 minutes and 3 hours apply to GDS types not listed in the switch.
			var postpone = 5;
			var maxPostpone = TimeSpan.FromHours(3);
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
			
			var historyEvent = await HistoryItemStartStepUnresolvedScheduleChangeEx.RecordAsync(context, session, this, activeScheduleChanges, CancellationToken.None).ConfigureAwait(false);
			await instance.PostponeAsync(context, historyEvent, new PostponeRequestData(this.Title, UnitTestHelpers.UtcNow.AddMinutes(postpone),
				maxPostpone, session.SessionId)).ConfigureAwait(false);
			return true;
		}

		/// <summary>
		/// Compares the booking's segments with the coupons of its actual tickets, and postpones
		/// while real differences remain.
		/// </summary>
		private async Task<bool> IfFailOnSegmentAndCouponMismatchAsync(ProcessingVariables vars, CancellationToken ct)
		{
			var session = vars.Session;
			var instance = vars.Instance;
			var context = vars.Context;
			var book = vars.Book;

			// OfType drops tickets that GetTicket does not return as a GdsTicket, including nulls.
			var tickets = vars.BookTinyTickets.Where(x => x.IsActual).Select(x => x.GetTicket(context)).OfType<GdsTicket>().ToArray();
			HasMismatchedCouponsCondition.TicketResultV2[] differences;
			try
			{
				differences = await HasMismatchedCouponsCondition
					.CalculateDifferencesAsync(context, session, book, tickets, this.Title, false, HasMismatchedCouponsCondition.DefaultNormalStatuses, ComparedCouponParametersEnum.All, ct: ct)
					.ConfigureAwait(false);
			}
			catch (InvalidOperationException ex)
			{
				// An InvalidOperationException during the comparison is logged and ends the
				// instance as fatal instead of propagating.
				_logger.Error(ex, $"{nameof(this.IfFailOnSegmentAndCouponMismatchAsync)}: {nameof(HasMismatchedCouponsCondition)}.{nameof(HasMismatchedCouponsCondition.CalculateDifferencesAsync)}");
				await instance.FatalAsync(context,
					this.Title, "Cannot compare segments with ticket coupons.",
					await HistoryItemCompareCouponSegmentsException.RecordAsync(context, vars.Session, ex.Message, ct)).ConfigureAwait(false);
				return true;
			}

			// Ignore ITN for this condition.
			differences = differences.Where(x => x.Differences != null && x.Differences.Any(d => (d.DifferenceType & ~ComparedCouponParametersEnum.ItineraryNumber) != 0)).ToArray();
			if (differences.Length == 0)
				return false;

			// Same defaults and per-GDS selection as the schedule-change guard, using the
			// coupon-mismatch settings.
			var postpone = 5;
			var maxPostpone = TimeSpan.FromHours(3);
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
			// The coupon change history is recorded as well, before the instance is postponed.
			await HistoryItemCouponChangeHistory.RecordAsync(context, session, differences, ct);
			await instance.PostponeAsync(context, historyEvent, new PostponeRequestData(this.Title, UnitTestHelpers.UtcNow.AddMinutes(postpone),
				maxPostpone, session.SessionId)).ConfigureAwait(false);
			return true;
		}

		/// <summary>
		/// Ends the instance as fatal when any real flight segment departed before the current UTC
		/// time.
		/// </summary>
		private async Task<bool> FailOnCommencedSegmentAsync(ProcessingVariables vars)
		{
			var book = vars.Book;
			var instance = vars.Instance;
			var context = vars.Context;

			// Read once so every segment is compared against the same instant.
			var now = UnitTestHelpers.UtcNow;
			var segments = book.GetRealFlightSegments(context, false)
				.Where(x => x.GetDepartureDateTimeUtc(context) < now).ToArray();
			
			if (segments.Length == 0)
				return false;

			var historyEvent = HistoryItemStartStepCommencedSegment.Record(context, vars.Session, this, segments);

			await instance.FatalAsync(context, this.Title, "A commenced segment has been detected.", historyEvent).ConfigureAwait(false);
			return true;
		}
	}
}
