/*
 * Tries to find a cheaper fare for an existing booking through the cryptic session, and commits
 * the new stored fares when one is found. The method switches to the pricing office, loads the PNR
 * and prices it. It then compares the total with the current total through CheckProfit. Bookings
 * with reserved seats in a dry run are repriced with an air-price request and filtered by baggage.
 * All other bookings have their segment classes rebooked and stored fares created in the cryptic
 * session. Every rejection records a history item and returns NoBetter, often with outcast rebook
 * suggestions built from the segment rebook list. The sessionChanged flag decides whether the
 * finally block discards uncommitted session changes.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using JetBrains.Annotations;
using EVDEFEN.API.Internal;
using BrivoLio;
using EVDEFEN.Processor;
using EVDEFEN.Processor.CacheItems;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Gds.Intermediate;
using EVDEFEN.Travel.Processor.Actions;
using EVDEFEN.Travel.SegmentAlpha;
using EVDEFEN.Travel.Travelport.DataFabric.Gds.Function;
using webservices.travelport;
namespace EVDEFEN.Travel.Travelport.DataFabric.Gds {
	public partial class TravelportSession : UapiSessionBase {

		/// <summary>
		/// Returns BetterFound only after the profit, quarantine, fare basis, split, filter,
		/// penalty and repeated-rebook checks all pass. ReRun is returned only when a commit fails
		/// with a timeout. Nothing is committed in a dry run.
		/// </summary>
		public async Task<FindBetterValueReturn> DetectBetterValue(DataContext context, GdsBooking book, [NotNull] GdsPricingResultSet pricing, [NotNull] FindBetterValueConditions conditions, [NotNull] BackgroundActionRunner runner, [NotNull] PccCommunicationData pricingOfficeInfo, string instance, CancellationToken ct) {
			var currTotal = conditions.CurrentTotal;  // Original total

			GdsEvaluation[] evaluations = null;

			// The cryptic session is created or reused here. A null session afterwards means it
			// could not be obtained, so pricing cannot proceed.
			await PrepareCrypticSessionAsync(context, ct).ConfigureAwait(false);
			if (CrypticSession == null) {
				History.HistoryItemErrorNoCrypticSession.Record(context, this, CurrentPCC, LastCommandError);
				return FindBetterValueReturn.NoBetter();
			}

			// Reserved seats block optimization outside dry runs. For example, two reserved seats
			// with DryRun false return NoBetter before any office switch.
			var crypticOp = (conditions.ReservedSeats != null && conditions.ReservedSeats.Length > 0 && !conditions.DryRun);
			if (crypticOp) {
				History.HistoryItemFindBetterValueDisabledBySeats.Record(context, this, book.PNR, book.BookDate, pricing.PCC, conditions.ReservedSeats, pricing.FlightSegmentDescriptors);
				return FindBetterValueReturn.NoBetter();
			}

			// Reserved seats in a dry run are still allowed, but they take the air-price branch
			// below instead of rebooking classes.
			var dryRunCryptic = conditions.ReservedSeats != null && conditions.ReservedSeats.Length > 0 && conditions.DryRun;
			var switchPcc = await CrypticSession.SwitchPCCAsync(context, pricing.PCC, ct).ConfigureAwait(false); // CHECKED! : 01 march 2019
			if (!switchPcc) {
				History.HistoryItemErrorSwitchPccCryptic.Record(context, this, pricing.PCC, CrypticSession.CurrentPcc, LastCommandError);
				return FindBetterValueReturn.NoBetter();
			}

			// The PNR must be loaded in the switched office before any pricing command, so each
			// failure here returns before the try block.
			var loadBook = await CrypticSession.LoadBookingAsync(context, book.PNR, false, book, ct).ConfigureAwait(false);
			if (!loadBook) {                        // CHECKED! : 01 march 2019
				History.HistoryItemErrorCrypticSessionLoadPnr.Record(context, this, pricing.PCC, book.PNR, LastCommandError);
				return FindBetterValueReturn.NoBetter();
			}

			// Stays false until the session has been altered, so early returns above never trigger
			// the Ignore in the finally block.
			bool sessionChanged = false;

			try {

				// Falls back to the carrier of the first previous result when the pricing itself
				// enforces none.
				var enforcedCarrier = pricing.EnforcedCarrier ?? conditions.LastResults?.FirstOrDefault()?.CarrierCode;

				// The dry-run-with-seats case calls Call4PLFAsync, and every other case calls
				// Call4PLFBAsync.
				var pr = dryRunCryptic
					? await MyCrypticSession.Call4PLFAsync(context, book, pricing, enforcedCarrier, ct, true).ConfigureAwait(false)
					: await MyCrypticSession.Call4PLFBAsync(context, book, pricing, enforcedCarrier, ct, true).ConfigureAwait(false);

				// Set after pricing returns, so a throwing pricing call leaves the flag false and
				// no Ignore is sent.
				sessionChanged = true;

				evaluations = pr.Prices?.OfType<GdsEvaluation>().ToArray();
				if (evaluations == null || evaluations.Length == 0) {
					History.HistoryItemFindBetterValueNoPrices.Record(context, this, pricing.PCC, pr?.Message);
					await CheckLastErrorForBlacklistCaseAsync(context, book, pricing, pricingOfficeInfo, ct).ConfigureAwait(false);
					return FindBetterValueReturn.NoBetter();
				}

				// Sums the grand totals of all evaluations. For example, two passenger-type
				// evaluations of 300 and 150 give 450 for the comparison with the current total.
				var maybeSum = evaluations.Sum(p => p.GrandTotal(context, "!!!"));

				var mayBeBetter = CheckProfit(context, pricing.Currency, maybeSum, conditions, out var thresholdValue);
				// The results and threshold are stored on the pricing even when the price turns
				// out not to be better.
				pricing.SetPricingResults(evaluations, thresholdValue);
				var sList = GetSegmentRebookList(context, book, pricing.PCC, evaluations, conditions.LastResults, null);
				// True when any segment gets a new, non-blank class that differs from its old one.
				// For example, Y to M counts, while a blank new class is ignored.
				var rebookExists = sList.Any(sr => sr.BookingClassNew != sr.BookingClassOld && !string.IsNullOrWhiteSpace(sr.BookingClassNew));

				// This is the first and cheapest rejection. It uses only the summed price, before
				// segment status and booking classes are read.
				if (!mayBeBetter) {
					// Cheap check for prices before get segment status and booking class. Should make less load to Apollo
					History.HistoryItemFindBetterValueNoBetter.Record(context, this, pricing.PCC, conditions.CurrentTotal, maybeSum, conditions.CurrentTotalMarkup, conditions.PercentThreshold, conditions.AbsoluteThreshold, pr.Message);

					return FindBetterValueReturn.NoBetter(outcastRebook: GetOutcastRebookSuggestions(sList));
				}

				// A single quarantined segment in the rebook list is enough to stop the whole
				// optimization.
				if (conditions.OptimizationQuarantines != null && conditions.OptimizationQuarantines.Length > 0) {
					var problemSegments = sList.Where(conditions.IsInQuarantine).ToArray();
					if (problemSegments.Length > 0) {
						History.HistoryItemFindBetterValueDisabledByQuarantine.Record(context, this, conditions.OptimizationQuarantines, sList);
						return FindBetterValueReturn.NoBetter(outcastRebook: GetOutcastRebookSuggestions(sList));
					}
				}

				if (ContainsExcludedFarebasis(context, conditions, evaluations)) {
					return FindBetterValueReturn.NoBetter();
				}

				GdsPricingResultSet cheapest = null;
				GdsCreatePQResult createPQResult = null;
				MoneyValue total2 = null;

				// Reserved seats in a dry run: reprice through an air-price request with the
				// planned classes instead of creating stored fares.
				if (dryRunCryptic) {
					// Prices every passenger index of every pax group of the pricing.
					var func = new AirPriceFunction(this, pricing.Paxes.SelectMany(x => x.PaxIndexes).ToArray(), pricing.EnforcedCarrier);
					AirPriceRsp answer = null;
					try {
						if (Record == null) throw new ApplicationException("No Universal Record to price.");
						answer = await func.PriceWithClassesAsync(context, Record, pricing, pricing.PCC, sList, ct).ConfigureAwait(false) as AirPriceRsp;
					}
					catch (BreakProcessingException ex) {

					}
					// A UsePreviousPrice result counts as no answer. IsInfiniteCosts picks the
					// infinite-costs error as the logged reason instead of the last command error.
					if (answer == null || func.UsePreviousPrice) {                // CHECKED! : 01 march 2019
						var reason = func.IsInfiniteCosts ? func.InfiniteCostsError : LastCommandError;
						History.HistoryItemFindBetterValueNoAnswer.Record(context, this, pricing.PCC, reason);
						return FindBetterValueReturn.NoBetter();
					}
					var results = ProcessAirPriceAnswer(context, book, answer, pricing, DateTime.UtcNow);
					if (results == null || results.Length == 0) {
						History.HistoryItemFindBetterValueNoPrices.Record(context, this, pricing.PCC, LastCommandError);
						return FindBetterValueReturn.NoBetter();
					}
					// A single result whose grand total is infinite holds no usable price.
					if (results.Length == 1 && results[0].GrandTotal.IsInfinity) {
						var ev = History.HistoryItemFindBetterValueNoPrices.Record(context, this, pricing.PCC, LastCommandError);
						return FindBetterValueReturn.NoBetter();
					}

					if (conditions.BaggageCheck != null) {
						// True only when every price segment of every result has unknown baggage
						// and at least one solution carries host tokens. A result whose Prices is
						// null makes the first part false.
						bool hasUnknownBaggage = results.All(s => s.Prices?.All(p => p.FlightSegmentValuedDescriptors.All(d => d.Baggage.IsUnknown)) == true) && answer.AirPriceResult.Any(r => r.AirPricingSolution.Any(s => s.HostToken != null));
						if (hasUnknownBaggage) {
							var hostTokens = answer.AirPriceResult.SelectMany(r => r.AirPricingSolution.Where(s => s.HostToken != null).SelectMany(s => s.HostToken)).ToArray();
							if (hostTokens.Any()) {
								Serilog.Log
									.ForContext<TravelportSession>()
									.Fatal("TOCHECK! It is not error! try to get baggage by HostToken. PNR:{Pnr}", book.PNR);
								try {
									// Reprices with the collected host tokens to obtain baggage.
									// If this retry throws, the exception is logged and the
									// first-pass results are kept.
									answer = (AirPriceRsp)await func.PriceWithClassesAsync(context, Record, pricing, pricing.PCC, sList, ct, hostTokens).ConfigureAwait(false);
									if (answer == null || func.UsePreviousPrice) { // CHECKED! : 01 march 2019
										History.HistoryItemFindBetterValueNoAnswer.Record(context, this, pricing.PCC, func.IsInfiniteCosts ? func.InfiniteCostsError : LastCommandError);
										return FindBetterValueReturn.NoBetter();
									}
									results = ProcessAirPriceAnswer(context, book, answer, pricing, DateTime.UtcNow);
									if (results == null || results.Length == 0) {
										History.HistoryItemFindBetterValueNoPrices.Record(context, this, pricing.PCC, LastCommandError);
										return FindBetterValueReturn.NoBetter();
									}
									if (results.Length == 1 && results[0].GrandTotal.IsInfinity) {
										var ev = History.HistoryItemFindBetterValueNoPrices.Record(context, this, pricing.PCC, LastCommandError);
										return FindBetterValueReturn.NoBetter();
									}
								}
								catch (Exception ex) {
									Serilog.Log
										.ForContext<TravelportSession>()
										.Error(ex, "try to get baggage by HostToken");
								}
							}
						}

						var cheapestWithoutBaggage = FindCheapestPricingResultSet(context, results);
						// Filters the solutions against the current total before baggage is
						// checked.
						results = FilterSolutionsByTotal(conditions.CurrentTotal, results);
						if (results == null || results.Length == 0) {
							History.HistoryItemFindBetterValueNoPrices.Record(context, this, pricing.PCC, LastCommandError);
							return FindBetterValueReturn.NoBetter();
						}

						// Keeps the list from before the baggage filter, so the bad-baggage log
						// can still show the first solution when all are removed.
						var resultsWithoutBaggage = results;

						// Without baggage only for nice log messages
						results = FilterSolutionsByBaggage(context, pricing, book, conditions.BaggageCheck.Value, results);

						if (results == null || results.Length == 0) {
							var ev = History.HistoryItemFindBetterValueBadBaggage.Record(context, this, pricing.PCC, resultsWithoutBaggage[0].Prices, null);
							return FindBetterValueReturn.NoBetter();
						}
					}
					// Takes the cheapest remaining solution and checks its total against the
					// thresholds again, because the price with the new booking classes can differ
					// from the first estimate.
					cheapest = FindCheapestPricingResultSet(context, results);
					total2 = cheapest.GrandTotal;    // Price with new Booking class
					mayBeBetter = CheckProfit(context, pricing.Currency, total2, conditions, out thresholdValue);
					if (!mayBeBetter) {
						History.HistoryItemFindBetterValueNoBetter.Record(context, this, pricing.PCC, conditions.CurrentTotal, total2, conditions.CurrentTotalMarkup, conditions.PercentThreshold, conditions.AbsoluteThreshold, null);
						return FindBetterValueReturn.NoBetter();
					}

					// A price that needs a split can only become an improvement proposal. That
					// happens when the split is possible and ConsiderSplit is set, and the
					// proposal uses the first non-blank previous office.
					var newSplit = GdsSession.CheckForSplit(cheapest.Prices);
					if (newSplit != null) {
						History.HistoryItemFindBetterValueNeedToSplit.Record(context, this, pricing.PCC, thresholdValue, sList, newSplit);
						if (newSplit.IsPossible && conditions.ConsiderSplit) {
							return FindBetterValueReturn.NoBetter(outcastRebook: GetOutcastRebookSuggestions(sList), improvement: new[] { await ImprovementProposalOperations.DetectedAsync(context, book, instance, pricing,
								cheapest.Prices, newSplit, pricing.PCC, null, (conditions.LastResults?.Select(x => x.PCC).FirstOrDefault(x => !string.IsNullOrWhiteSpace(x))), ct).ConfigureAwait(false) });
						}
						return FindBetterValueReturn.NoBetter(outcastRebook: GetOutcastRebookSuggestions(sList));

					}

					// Later penalty checks and the rebook setting use the repriced evaluations
					// instead of the first pricing.
					evaluations = cheapest.Prices;
				}
				else {
					// Runs only when a rebook exists, all segments must be rebooked, and the
					// anti-marriage procedure is off. It also needs at least one segment that
					// keeps its class but whose new status is not "SS".
					if (rebookExists && conditions.RebookAlwaysAllSegments && !MyCrypticSession.AntiMarriageProcedure && sList.Any(sr => sr.BookingClassNew == sr.BookingClassOld && sr.StatusNew != "SS")) {
						var reassignSegmentClassesSucceeded = await MyCrypticSession.ReassignSegmentClassesAsync(context, sList, ct).ConfigureAwait(false);
						if (!reassignSegmentClassesSucceeded) {
							History.HistoryItemFindBetterValueErrorReassignClasses.Record(context, this, pricing.PCC, LastCommandError, sList);
							return FindBetterValueReturn.NoBetter(outcastRebook: GetOutcastRebookSuggestions(sList));
						}
					}

					// Reads the class and status actually held for each segment after any
					// reassignment.
					var seatCodes = MyCrypticSession.ReadSegmentClassAndStatus(context);
					var badStatusSeats = seatCodes.Where(s => UapiSessionBase.OkSegmentStatuses.All(st => st != s.Status)).ToArray();
					if (badStatusSeats.Length > 0) {
						foreach (var item in badStatusSeats) {
							// Copies each bad status onto the evaluation segments with the same
							// departure and arrival, so the history item shows them.
							foreach (var seg in evaluations.SelectMany(p => p.FlightSegmentValuedDescriptors)) {
								if (seg.DepartureCode != item.DepartureCode || seg.ArrivalCode != item.ArrivalCode) {
									continue;
								}
								seg.StatusCode = item.Status;
							}
						}

						History.HistoryItemFindBetterValueBadSegmentStatus.Record(context, this, pricing.PCC, evaluations);
						return FindBetterValueReturn.NoBetter(outcastRebook: GetOutcastRebookSuggestions(sList));
					}

					var unchangedBcs = new List<History.HistoryItemFindBetterValueNoBookingClassChange.UnchangedSegment>();
					foreach (var item in sList) {
						// Segments are matched by departure and arrival code. A segment with no
						// matching seat code keeps its status and is not checked.
						var r = seatCodes.FirstOrDefault(s => s.DepartureCode == item.DepartureCode && s.ArrivalCode == item.ArrivalCode);
						if (r != null) {
							item.StatusNew = r.Status;
							// A class read back that differs from the intended new class means the
							// rebook did not take effect. Taking the first character assumes the
							// class strings are non-empty.
							if (item.BookingClassNew != r.BookingClass) {
								unchangedBcs.Add(new History.HistoryItemFindBetterValueNoBookingClassChange.UnchangedSegment {
									Departure = item.DepartureCode,
									Arrival = item.ArrivalCode,
									FromClass = item.BookingClassOld[0],
									ToClass = item.BookingClassNew[0],
									RealClass = r.BookingClass[0]
								});
							}
						}
					}

					if (unchangedBcs.Count != 0) {
						History.HistoryItemFindBetterValueNoBookingClassChange.Record(context, this, pricing.PCC, unchangedBcs.ToArray());
						return FindBetterValueReturn.NoBetter(outcastRebook: GetOutcastRebookSuggestions(sList));
					}

					// Checks the original evaluations for a split, with the same proposal rules as
					// in the dry-run branch.
					var newSplit2 = GdsSession.CheckForSplit(evaluations);
					if (newSplit2 != null) {
						History.HistoryItemFindBetterValueNeedToSplit.Record(context, this, pricing.PCC, thresholdValue, sList, newSplit2);
						if (newSplit2.IsPossible && conditions.ConsiderSplit) {
							return FindBetterValueReturn.NoBetter(outcastRebook: GetOutcastRebookSuggestions(sList), improvement: new[] { await ImprovementProposalOperations.DetectedAsync(context, book, instance, pricing,
								evaluations, newSplit2, pricing.PCC, null, (conditions.LastResults?.Select(x => x.PCC).FirstOrDefault(x => !string.IsNullOrWhiteSpace(x))), ct).ConfigureAwait(false) });
						}
						return FindBetterValueReturn.NoBetter(outcastRebook: GetOutcastRebookSuggestions(sList));
					}

					// CREATE PQ
					createPQResult = await MyCrypticSession.CreateTicketRecordsAsync(context, book, sList, pricing, ct).ConfigureAwait(false);
					// Creating stored fares alters the session, so any later return must discard
					// them through Ignore.
					sessionChanged = true;
					if (createPQResult?.PQs == null || createPQResult.PQs.Length == 0) {
						History.HistoryItemFindBetterValueErrorCannotCreateStoredFare.Record(context, this, pricing.PCC, createPQResult?.Message ?? LastCommandError);
						return FindBetterValueReturn.NoBetter(outcastRebook: GetOutcastRebookSuggestions(sList));
					}

					total2 = createPQResult.PQs.Sum(pq => pq.GrandTotal(null, "!!!"));

					// The profit is rechecked only when the stored fares come out in the pricing
					// currency. A different currency skips the check and is handled after the
					// commit.
					if (total2.Currency == pricing.Currency) {
						var mayBeBetter2 = CheckProfit(context, pricing.Currency, total2, conditions, out thresholdValue);
						if (!mayBeBetter2) {
							History.HistoryItemFindBetterValueNoBetter.Record(context, this, pricing.PCC, conditions.CurrentTotal, total2, conditions.CurrentTotalMarkup, conditions.PercentThreshold, conditions.AbsoluteThreshold, pr.Message);
							return FindBetterValueReturn.NoBetter(outcastRebook: GetOutcastRebookSuggestions(sList));
						}
					}
					// Rejects stored fares whose fare basis changed in a way the rebook list did
					// not plan.
					var unplanedFarebasicChanges = FindUnplannedFarebasisChanges(createPQResult.PQs, sList);
					if (unplanedFarebasicChanges.Count > 0) {
						History.HistoryItemFindBetterValueBadFarebasisChange.Record(context, this, pricing.PCC, unplanedFarebasicChanges.ToArray());
						return FindBetterValueReturn.NoBetter(outcastRebook: GetOutcastRebookSuggestions(sList));
					}

					// PQ can contain different markup rules for passengers types

					var pqFilterParams = new PricesFilterParameters(conditions, pricing);
					// An empty filtered list blocks the change. The block is recorded in two
					// history items, one with the filter details.
					var pricesFilterResult = await GdsSessionOptimization.FilterPricesAsync(context, book, pricing, createPQResult.PQs, pqFilterParams, ct).ConfigureAwait(false);
					if (pricesFilterResult.Filtered.Length == 0) {
						History.HistoryItemFindBetterValueFilterBlock.Record(context, this, pricing.PCC);
						await History.HistoryItemFindBetterValueFilterBlockDetails.RecordAsync(context, this, book, pricing.PCC, pricesFilterResult, ct).ConfigureAwait(false);
						return FindBetterValueReturn.NoBetter();
					}
					string optPriceMessage = null;
					// CheapestPrices reports a rejection only through the ref message. Any
					// non-blank message blocks the change.
					GdsSessionOptimization.CheapestPrices(context, book, new IGdsPricing[] { pricing }, pricesFilterResult.Filtered, ref optPriceMessage);
					if (!string.IsNullOrWhiteSpace(optPriceMessage)) {
						History.HistoryItemFindBetterValueFilterBlock.Record(context, this, pricing.PCC, optPriceMessage);
						return FindBetterValueReturn.NoBetter();
					}
				}

				if (!CheckPenalties(context, book, pricing, conditions, evaluations)) {
					return FindBetterValueReturn.NoBetter(outcastRebook: GetOutcastRebookSuggestions(sList));
				}

				// Check Rebooking facts

				pricing.SetPossibleRebook(sList, conditions.DryRun, pricing.PCC, evaluations, thresholdValue);

				// Stops when the same rebook is already in the rebooking facts, so an identical
				// suggestion is not made again.
				var sugg = SameRebookSuggested(sList, conditions.RebookingFacts);
				if (sugg != null) {
					History.HistoryItemFindBetterValueRebookRepeated.Record(context, this, pricing.PCC, sList, maybeSum, total2, conditions.CurrentTotal, thresholdValue, conditions.CurrentTotalMarkup, sugg);
					return FindBetterValueReturn.NoBetter();
				}

				// A dry run reports success without committing. The finally block then discards
				// the session changes because sessionChanged is still true.
				if (conditions.DryRun) {
					if (rebookExists)
						History.HistoryItemFindBetterValueDryRunRebook.Record(context, this, pricing.PCC, sList, maybeSum, total2, conditions.CurrentTotal, thresholdValue, conditions.CurrentTotalMarkup);
					else History.HistoryItemFindBetterValueDryRunNewPrice.Record(context, this, pricing.PCC, sList, maybeSum, total2, conditions.CurrentTotal, thresholdValue, conditions.CurrentTotalMarkup);
					return FindBetterValueReturn.BetterFound(DateTime.UtcNow, null, thresholdValue, sList, pricing.PCC, conditions.LastResults?.FirstOrDefault()?.PCC, null);
				}
				History.HistoryItemFindBetterValueFoundPrices.Record(context, this, pricing.PCC, evaluations, conditions.LastResults?.FirstOrDefault()?.PCC, sList, thresholdValue);

				var doCommit = await CrypticSession.CommitAsync(context, ct).ConfigureAwait(false);
				if (!doCommit.WasReallyCommitted) {
					History.HistoryItemFindBetterValueCannotCommit.Record(context, this, pricing.PCC, sList, doCommit, LastCommandError);
					// A timeout among the commit exceptions asks for a rerun. Any other commit
					// failure returns NoBetter flagged as an error.
					if (doCommit.Exceptions.Any(e => CommitReservationAction.IsTimeoutException(e))) {
						return FindBetterValueReturn.ReRun(true);
					}

					return FindBetterValueReturn.NoBetter(outcastRebook: GetOutcastRebookSuggestions(sList), isError: true);
				}
				else {
					var ticketDesignator = pricing.PCC;
					var dtu = DateTime.UtcNow;
					// The changes are committed, so the finally block must not Ignore them.
					sessionChanged = false;
					// The evaluations are passed only when the stored-fare currency differs from
					// the first pricing currency, otherwise null.
					RegisterDaemonPqCreation(ticketDesignator, dtu, total2.Currency != maybeSum.Currency ? evaluations : null, pricing.Index);
				}

				History.HistoryItemFindBetterValueSuccess.Record(context, this, pricing.PCC, conditions.LastResults?.FirstOrDefault()?.PCC, sList, conditions.CurrentTotal, maybeSum, total2, thresholdValue, thresholdValue, conditions.CurrentTotalMarkup);

				// The delay is in seconds. For example, 3 waits 3000 ms before the booking is
				// reloaded.
				var delay = GdsPausePolicy.GetTotalDelay(context, book, GdsOperationType.CreatePQ);
				if (delay > 0) {
					History.HistoryItemPauseAfterCommit.Record(context, this, pricing.PCC, delay);
					await Task.Delay(delay * 1000, ct).ConfigureAwait(false);
				}

				// Reloads the booking so the PQs stored after the commit replace those from
				// creation.
				var res1 = await FillBookingAsync(context, book, ct).ConfigureAwait(false);
				if (res1.OK) {
					// CHECKED! suddenly THERE can be changed currency
					// We create new pricing as was
					// So 'createPQResult' is the result of this possibly erroneous pricing,
					// So the recreated PQs should be used
					createPQResult.PQs = book.GetLastPQs(context).ToArray();
					// CHECK! We should not overwrite PQ with new "thresholdValue" in MoneyEvaluation because we need to see bad transactions

					// Update PQs.AlternativeTotal for good statistics
					if (total2.Currency != maybeSum.Currency) {
						// Only PQs without an alternative total are filled in and saved again.
						foreach (var pq in createPQResult.PQs) {
							if (pq.AlternativeTotal == null) {
								// Picks the first evaluation whose segment sequences all occur in
								// the PQ. For example, an evaluation on sequences 1 and 2 matches
								// a PQ on 1, 2 and 3.
								var prc = evaluations?.FirstOrDefault(eth => eth.FlightSegmentDescriptors.All(d => pq.FlightSegmentDescriptors.Any(x => x.Sequence == d.Sequence)));
								pq.AlternativeTotal = prc?.Total;
								await pq.SaveAsync(context, pq.EditMode, ct).ConfigureAwait(false);
								Serilog.Log.ForContext<TravelportSession>().Debug("Update PQ with alternative total:\n{Pq}", pq.Display());
							}
						}
					}
				}

				// Uses the commit timestamp, unlike the dry-run result, which uses the current
				// time.
				return FindBetterValueReturn.BetterFound(doCommit.TimestampUtc, thresholdValue, thresholdValue, sList, pricing.PCC, conditions.LastResults?.FirstOrDefault()?.PCC, null);
			}
			finally {
				// Discards uncommitted changes on every exit after pricing, including exceptions.
				if (sessionChanged && CrypticSession != null) {
					var ignoreResult = await CrypticSession.IgnoreAsync(context, ct).ConfigureAwait(false);
					if (!ignoreResult.OK) {
						History.HistoryItemErrorIgnore.Record(context, this, CurrentPCC, book.PNR, ignoreResult, LastCommandError);
						// Throwing here replaces any return value or exception already leaving the
						// try block.
						throw new BreakProcessingException("Find better value", ignoreResult.PrepareErrors(LastCommandError));
					}
				}
			}
		}
	}
}
