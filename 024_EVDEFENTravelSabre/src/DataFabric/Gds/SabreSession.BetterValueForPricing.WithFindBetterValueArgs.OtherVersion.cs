/*
 * Looks for a cheaper fare for an existing booking in a given Sabre pricing office (PCC) and, when
 * one qualifies, rebooks it and commits the change. The single method switches the session to the
 * pricing PCC and prices the itinerary. It then runs a chain of gates: currency, excluded fare
 * bases, segment status, profit threshold, quarantine, split, penalties, the re-read itinerary and
 * new stored fares. Each failing gate writes a history item and returns NoBetter. A dry run stops
 * before commit and reports BetterFound, while a real run registers rebook data, commits, rereads
 * and recomputes profit from the stored fares. Session state shared with other SabreSession
 * members (CurrentPCC, AwaitedResults, BookingChangedParts, LastCommandError) is read and written
 * along the way.
 */
#nullable enable
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Serilog;
using BrivoLio;
using EVDEFEN.Mail.System;
using EVDEFEN.Processor;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.Gds.History;
using EVDEFEN.Travel.Sabre.DataFabric.Gds.Function;
using webservices.sabre;

namespace EVDEFEN.Travel.Sabre.DataFabric.Gds
{
	public partial class SabreSession
	{
		/// <summary>
		/// Returns NoBetter for every rejected path, with outcast rebook suggestions where a rebook
		/// list exists. It returns ReRun when the commit hit a simultaneous change and BetterFound
		/// for a dry run or a committed rebook. It can throw PostponeNeededException when the PCC
		/// switch fails with a postpone delay.
		/// </summary>
		private async Task<FindBetterValueReturn> FindBetterValueAsync(DataContext context, GdsBooking book, GdsPricing pricing, FindBetterValueConditions conditions, PricingOfficeInfo pricingOfficeInfo, ProcessorInstance instance, CancellationToken ct)
		{
			// The args object carries context, pricing and conditions and supplies the delegates
			// GrandTotalOf, HasQuarantinedClass and CleanTotalWithoutCurrency used below.
			var args = new FindBetterValueArgs();
			args.context = context;
			args.pricing = pricing;
			args.conditions = conditions;
			// Captured before the switch so that a failed switch can record both the target and
			// the previous office.
			string previousPcc = CurrentPCC;
			bool hasMarkup = pricing.Markup != null && !pricing.Markup.IsZero;
			// A markup is accepted only in the office's main or additional currency; for example,
			// an office in EUR with no additional currency rejects a USD markup before any PCC
			// switch happens.
			if (hasMarkup && pricingOfficeInfo.Currency != pricing.Markup.Currency && (string.IsNullOrWhiteSpace(pricingOfficeInfo.AdditionalCurrency) || pricingOfficeInfo.AdditionalCurrency != pricing.Markup.Currency))
			{
				HistoryItemMarkupDifferentCurrencies.Record(context, this, pricing.PCC, pricingOfficeInfo.Currency, pricing.Markup);
				return FindBetterValueReturn.NoBetter(null, null, false);
			}

			bool switched = await SwitchPccAsync(context, pricing.PCC, ct, new BookChangeCheck(context, book), GdsBookingPartEnum.None, false, false).ConfigureAwait(false);
			if (!switched)
			{
				HistoryItemErrorSwitchPcc.Record(context, this, pricing.PCC, previousPcc, LastCommandError);
				// A postpone is raised only for a positive delay, with a due time of now plus that
				// delay; otherwise the failed switch ends quietly as NoBetter.
				if (LastAnalyzedError.PostponeDelay.TotalSeconds > 0d)
					throw new PostponeNeededException("Find better value", LastAnalyzedError.ErrorMsg, DateTime.UtcNow.Add(LastAnalyzedError.PostponeDelay), LastErrorCommand, LastCommandError)
					{
						PostponeToFatalStopInterval = LastAnalyzedError.PostponeToFatalStopInterval
					};
				return FindBetterValueReturn.NoBetter(null, null, false);
			}

			// Stays true on every return and exception until the commit has really succeeded, so
			// the finally block runs IgnoreAfterFindBetterValueAsync on all other exits.
			bool needIgnore = true;
			try
			{
				var priceLookup = new PriceLookupByBookExist();
				var realFlightSegments = book.GetRealFlightSegments(context, false);
				// Same currency rule as for the markup, applied to the pricing currency.
				bool currencyDiffers = pricingOfficeInfo.Currency != pricing.Currency && (string.IsNullOrWhiteSpace(pricingOfficeInfo.AdditionalCurrency) || pricingOfficeInfo.AdditionalCurrency != pricing.Currency);

				OTA_AirPriceFunction priceFunction;
				OTA_AirPriceRS answer;
				// With a foreign currency or a markup, the first pricing does not retain a stored
				// fare; a second retaining call further down creates it. Otherwise the first
				// pricing retains, and StoredPq is added to AwaitedResults.
				if (currencyDiffers | hasMarkup)
				{
					var noRetain = new OTA_AirPriceFunction_NoRetain(this);
					priceFunction = noRetain;
					answer = await noRetain.WPNCBAsync(context, pricing, GdsPricingHelper.NotAllPaxes(pricing, book.GetPassengers(context, false)), true, book, ct).ConfigureAwait(false);
				}
				else
				{
					var retain = new OTA_AirPriceFunction_Retain(this);
					priceFunction = retain;
					AwaitedResults |= AwaitedResultsEnum.StoredPq;
					answer = await retain.WPNCBAsync(context, pricing, GdsPricingHelper.NotAllPaxes(pricing, book.GetPassengers(context, false)), true, book, ct).ConfigureAwait(false);
				}
				if (priceFunction.IsInfiniteCosts)
				{
					// Copies the function's command and analyzed error into the session's
					// last-error state, where the history items and the blacklist check read it.
					SetLastCommandError(priceFunction.LastSabreCommand, priceFunction.AnalyzedError);
				}

				if (answer == null)
				{
					HistoryItemFindBetterValueNoAnswer.Record(context, this, pricing.PCC, LastCommandError);
					await CheckLastErrorForBlacklistCaseAsync(context, book, pricing, pricingOfficeInfo, ct);
					return FindBetterValueReturn.NoBetter(null, null, false);
				}

				// The split read from the raw answer only corrects evaluation classes; it is then
				// replaced by CheckForSplit on the parsed prices.
				var split = ProcessAnswerForSplit_OTA_AirPriceRS(context, book, answer);
				priceLookup.prices = ProcessAnswer_OTA_AirPriceRS(context, book, answer, pricing);
				if (priceLookup.prices == null || priceLookup.prices.Length == 0)
				{
					HistoryItemFindBetterValueNoPrices.Record(context, this, pricing.PCC, LastCommandError);
					await CheckLastErrorForBlacklistCaseAsync(context, book, pricing, pricingOfficeInfo, ct);
					return FindBetterValueReturn.NoBetter(null, null, false);
				}

				if (split != null)
				{
					FixEvaluationClassesBySplit(split, priceLookup.prices);
				}
				split = CheckForSplit(priceLookup.prices);
				if (ContainsExcludedFarebasis(context, conditions, priceLookup.prices))
				{
					return FindBetterValueReturn.NoBetter(null, null, false);
				}

				// A non-blank segment status other than HK or SS on any evaluation rejects the
				// whole result.
				GdsEvaluation[] badStatusPrices = priceLookup.prices
					.Where(x => x.FlightSegmentValuedDescriptors.Any(y => !string.IsNullOrWhiteSpace(y.StatusCode) && y.StatusCode != "HK" && y.StatusCode != "SS"))
					.ToArray();
				if (badStatusPrices.Length != 0)
				{
					HistoryItemFindBetterValueBadSegmentStatus.Record(context, this, pricing.PCC, badStatusPrices);
					return FindBetterValueReturn.NoBetter(null, null, false);
				}

				// The profit check uses this total of the first pricing. SetPricingResults stores
				// prices and profit even when the result is not better.
				MoneyValue total = MoneyValueHelper.Sum(priceLookup.prices, args.GrandTotalOf, null, null, null);
				MoneyValue profit = null!;
				bool isBetter = CheckProfit(context, pricing.Currency, total, conditions, out profit);
				pricing.SetPricingResults(priceLookup.prices, profit);
				// The rebook list compares the priced evaluations with the booking and feeds the
				// outcast suggestions returned on most later rejections.
				GdsSegmentRebookList rebookList = GetSegmentRebookList(context, book, pricing.PCC, priceLookup.prices, conditions.LastResults, null);
				if (!isBetter)
				{
					HistoryItemFindBetterValueNoBetter.Record(context, this, pricing.PCC, conditions.CurrentTotal, total, conditions.CurrentTotalMarkup, conditions.PercentThreshold, conditions.AbsoluteThreshold, null);
					return FindBetterValueReturn.NoBetter(GetOutcastRebookSuggestions(rebookList), null, false);
				}

				// The quarantine check runs only when at least one quarantine is configured, and
				// any rebook with a quarantined class blocks the rebook.
				if (conditions.OptimizationQuarantines != null && conditions.OptimizationQuarantines.Length != 0)
				{
					GdsSegmentRebook[] quarantined = rebookList.Where(args.HasQuarantinedClass).ToArray();
					if (quarantined.Length != 0)
					{
						HistoryItemFindBetterValueDisabledByQuarantine.Record(context, this, conditions.OptimizationQuarantines, rebookList);
						return FindBetterValueReturn.NoBetter(GetOutcastRebookSuggestions(rebookList), null, false);
					}
				}

				// Any split part prevents a direct rebook. When the split is possible and allowed,
				// an improvement proposal is created, using the first non-blank PCC from the last
				// results.
				if (split?.PartA != null || split?.PartB != null)
				{
					HistoryItemFindBetterValueNeedToSplit.Record(context, this, pricing.PCC, profit, rebookList, split);
					if (split.IsPossible && conditions.ConsiderSplit)
					{
						ImprovementProposalSummary proposal = await ImprovementProposalOperations.DetectedAsync(context, book, instance, pricing, priceLookup.prices, split, pricing.PCC, null,
							conditions.LastResults.Select(x => x.PCC).FirstOrDefault(x => !string.IsNullOrWhiteSpace(x)), ct).ConfigureAwait(false);
						return FindBetterValueReturn.NoBetter(GetOutcastRebookSuggestions(rebookList), new[] { proposal }, false);
					}
					return FindBetterValueReturn.NoBetter(GetOutcastRebookSuggestions(rebookList), null, false);
				}

				// A second, retaining pricing creates the stored fare for the currency or markup
				// cases. Its parsed prices replace finalPrices, but total and profit keep the
				// values from the first pricing.
				GdsEvaluation[] finalPrices = priceLookup.prices;
				if (currencyDiffers)
				{
					var retainFunction = new OTA_AirPriceFunction_Retain(this);
					AwaitedResults |= AwaitedResultsEnum.StoredPq;
					answer = await retainFunction.WPNCBAsync(context, pricing, GdsPricingHelper.NotAllPaxes(pricing, book.GetPassengers(context, false)), false, book, ct).ConfigureAwait(false);
					if (answer == null)
					{
						HistoryItemFindBetterValueNoAnswer.Record(context, this, pricing.PCC, LastCommandError);
						return FindBetterValueReturn.NoBetter(null, null, false);
					}
					finalPrices = ProcessAnswer_OTA_AirPriceRS(context, book, answer, pricing);
					if (finalPrices == null || finalPrices.Length == 0)
					{
						HistoryItemFindBetterValueNoPrices.Record(context, this, pricing.PCC, LastCommandError);
						return FindBetterValueReturn.NoBetter(null, null, false);
					}
				}
				else if (hasMarkup)
				{
					var retainFunction = new OTA_AirPriceFunction_Retain(this);
					AwaitedResults |= AwaitedResultsEnum.StoredPq;
					answer = await retainFunction.WPRQAsync(context, pricing, GdsPricingHelper.NotAllPaxes(pricing, book.GetPassengers(context, false)), book, ct).ConfigureAwait(false);
					if (answer == null)
					{
						HistoryItemFindBetterValueNoAnswer.Record(context, this, pricing.PCC, LastCommandError);
						return FindBetterValueReturn.NoBetter(null, null, false);
					}
					finalPrices = ProcessAnswer_OTA_AirPriceRS(context, book, answer, pricing);
					if (finalPrices == null || finalPrices.Length == 0)
					{
						HistoryItemFindBetterValueNoPrices.Record(context, this, pricing.PCC, LastCommandError);
						return FindBetterValueReturn.NoBetter(null, null, false);
					}
				}

				// With an empty rebook list All is true, so an empty list also ends here as "no
				// fare basis change".
				if (rebookList.All(seg => seg.FareBasisOld == seg.FareBasisNew))
				{
					HistoryItemFindBetterValueNoFarebasisChange.Record(context, this, pricing.PCC);
					return FindBetterValueReturn.NoBetter(null, null, false);
				}

				var filterParameters = new PricesFilterParameters(conditions, pricing);
				// Only a null filter result rejects; the filtered array replaces finalPrices for
				// the penalty check.
				GdsEvaluation[] filteredPrices = await FilterBetterValueAsync(context, book, pricing, finalPrices, filterParameters, ct);
				if (filteredPrices == null)
				{
					return FindBetterValueReturn.NoBetter(null, null, false);
				}
				finalPrices = filteredPrices;
				if (!CheckPenalties(context, book, pricing, conditions, finalPrices))
				{
					return FindBetterValueReturn.NoBetter(GetOutcastRebookSuggestions(rebookList), null, false);
				}

				bool classChanged = rebookList.Any(sr => sr.BookingClassNew != sr.BookingClassOld && !string.IsNullOrWhiteSpace(sr.BookingClassNew));
				// When some classes change, RebookAlwaysAllSegments is set and a segment keeps its
				// class without SS status, all classes are reassigned. After that, a fresh
				// retaining price with WPRQ replaces finalPrices.
				if (classChanged && conditions.RebookAlwaysAllSegments && rebookList.Any(sr => sr.BookingClassNew == sr.BookingClassOld && sr.StatusNew != "SS"))
				{
					var assignFunction = new AssignClassOnSegmentsFunction(this);
					bool reassigned = await assignFunction.ReassignAsync(context, rebookList, ct).ConfigureAwait(false);
					if (!reassigned)
					{
						HistoryItemFindBetterValueErrorReassignClasses.Record(context, this, pricing.PCC, LastCommandError, rebookList);
						return FindBetterValueReturn.NoBetter(GetOutcastRebookSuggestions(rebookList), null, false);
					}
					var retainFunction = new OTA_AirPriceFunction_Retain(this);
					AwaitedResults |= AwaitedResultsEnum.StoredPq;
					answer = await retainFunction.WPRQAsync(context, pricing, GdsPricingHelper.NotAllPaxes(pricing, book.GetPassengers(context, false)), book, ct).ConfigureAwait(false);
					if (answer == null)
					{
						HistoryItemFindBetterValueNoAnswer.Record(context, this, pricing.PCC, LastCommandError);
						return FindBetterValueReturn.NoBetter(null, null, false);
					}
					finalPrices = ProcessAnswer_OTA_AirPriceRS(context, book, answer, pricing);
					if (finalPrices == null || finalPrices.Length == 0)
					{
						HistoryItemFindBetterValueNoPrices.Record(context, this, pricing.PCC, LastCommandError);
						return FindBetterValueReturn.NoBetter(null, null, false);
					}
				}

				var itineraryRead = new TravelItineraryReadFunction(this);
				// If the re-read fails, the null-conditional chain passes null itinerary info to
				// ParseSegmentsAsync.
				TravelItineraryReadRS itinerary = await itineraryRead.ReReadAsync(context, ct).ConfigureAwait(false);
				List<GdsSegment> segments = await ParseSegmentsAsync(context, book, itinerary?.TravelItinerary?.ItineraryInfo, ct);
				GdsFlightSegment[] flightSegments = segments.OfType<GdsFlightSegment>().ToArray();
				// Any flight segment whose status is not in _okSegmentStatuses rejects the rebook.
				GdsFlightSegment[] badSegments = flightSegments.Where(fs => _okSegmentStatuses.All(st => st != fs.Status)).ToArray();
				if (badSegments.Length != 0)
				{
					HistoryItemFindBetterValueBadSegmentStatus.Record(context, this, pricing.PCC, finalPrices);
					return FindBetterValueReturn.NoBetter(GetOutcastRebookSuggestions(rebookList), null, false);
				}
				// A segment change found against the booking ends without rebook suggestions.
				if (HasSegmentChange(context, book, flightSegments))
				{
					return FindBetterValueReturn.NoBetter(null, null, false);
				}

				// For each planned rebook, the matching re-read segment updates StatusNew; rebooks
				// without a match are skipped. A mismatch between the planned and the actual class
				// is collected; the [0] reads expect non-empty old, new and actual class codes.
				var unchangedSegments = new List<HistoryItemFindBetterValueNoBookingClassChange.UnchangedSegment>();
				foreach (GdsSegmentRebook rebook in rebookList)
				{
					var matcher = new RebookSegmentCopyMatcher();
					matcher.item = rebook;
					GdsFlightSegment? segment = flightSegments.FirstOrDefault(matcher.MatchesRebookSegment);
					if (segment != null)
					{
						matcher.item.StatusNew = segment.Status;
						if (matcher.item.BookingClassNew != segment.ReservationClassCode)
						{
							unchangedSegments.Add(new HistoryItemFindBetterValueNoBookingClassChange.UnchangedSegment
							{
								Departure = matcher.item.DepartureCode,
								Arrival = matcher.item.ArrivalCode,
								FromClass = matcher.item.BookingClassOld[0],
								ToClass = matcher.item.BookingClassNew[0],
								RealClass = segment.ReservationClassCode[0]
							});
						}
					}
				}
				if (unchangedSegments.Count != 0)
				{
					HistoryItemFindBetterValueNoBookingClassChange.Record(context, this, pricing.PCC, unchangedSegments.ToArray());
					return FindBetterValueReturn.NoBetter(GetOutcastRebookSuggestions(rebookList), null, false);
				}

				// New stored fares are the active ones read from the itinerary that are not among
				// the booking's existing PQs. Their totals are looked up only when the currency
				// differs.
				priceLookup.bookExistPqs = book.GetPQs(context, false);
				TravelItineraryReadHelper.ClearMyRebookData(context);
				GdsFixedPQ[] readPqs = await TravelItineraryReadHelper.GetPqsFromTravelItineraryReadAsync(this, context, itinerary, book.Id, realFlightSegments, ct);
				GdsFixedPQ[] activePqs = readPqs.Where(x => x.Status == GdsPQStatusEnum.Active).ToArray();
				GdsFixedPQ[] newPqs = activePqs.Where(priceLookup.NotInBookExistPqs).ToArray();
				string[] newTattoos = newPqs.Select(pq => pq.Tattoo).ToArray();
				MoneyValue[]? newTotals = currencyDiffers ? newPqs.Select(priceLookup.FindPriceTotal).ToArray() : null;
				// When pricing created no new stored fare, a history item is recorded and a
				// notification mail with that history text is sent before returning.
				if (newPqs.Length == 0)
				{
					var noNewStoredFare = HistoryItemFindBetterValueNoNewStoredFare.Record(context, this, pricing.PCC, rebookList);
					DebugEmail.SendEmail(context, $"Rebooking in ticketing PCC {pricing.PCC} [{book.PNR}]", string.Concat("PNR: ", book.PNR, "\n\n", noNewStoredFare.ToString(context)), null, 1, "notify@mail.example", "", "");
					return FindBetterValueReturn.NoBetter(GetOutcastRebookSuggestions(rebookList), null, false);
				}

				// Fare basis changes in the new stored fares that the rebook list did not plan
				// reject the rebook.
				var unplannedChanges = FindUnplannedFarebasisChanges(newPqs, rebookList);
				if (unplannedChanges.Count > 0)
				{
					HistoryItemFindBetterValueBadFarebasisChange.Record(context, this, pricing.PCC, unplannedChanges.ToArray());
					return FindBetterValueReturn.NoBetter(GetOutcastRebookSuggestions(rebookList), null, false);
				}

				classChanged = rebookList.Any(sr => sr.BookingClassNew != sr.BookingClassOld && !string.IsNullOrWhiteSpace(sr.BookingClassNew));
				// Unlike the check above, a blank new fare basis counts as unchanged here, so a
				// rebook needs a class change or a non-blank new fare basis.
				if (!classChanged && rebookList.All(sr => sr.FareBasisNew == sr.FareBasisOld || string.IsNullOrWhiteSpace(sr.FareBasisNew)))
				{
					HistoryItemFindBetterValueNoFarebasisChange.Record(context, this, pricing.PCC);
					return FindBetterValueReturn.NoBetter(GetOutcastRebookSuggestions(rebookList), null, false);
				}

				// The possible rebook is stored on the pricing before the repeat check. The check
				// compares it with the recorded rebooking facts and stops when the same rebook was
				// already suggested.
				pricing.SetPossibleRebook(rebookList, conditions.DryRun, pricing.PCC, priceLookup.prices, profit);
				var sameRebook = SameRebookSuggested(rebookList, conditions.RebookingFacts);
				if (sameRebook != null)
				{
					HistoryItemFindBetterValueRebookRepeated.Record(context, this, pricing.PCC, rebookList, total,
						MoneyValueHelper.Sum(finalPrices, pq => pq.CleanGrandTotal(null, "!!!", null), null, null, null),
						conditions.CurrentTotal, profit, conditions.CurrentTotalMarkup, sameRebook);
					return FindBetterValueReturn.NoBetter(null, null, false);
				}

				// A dry run never commits; the history item tells a class rebook from a price-only
				// change. BetterFound receives the current time, a null first profit and the
				// estimated profit, and the finally block still runs the ignore step.
				if (conditions.DryRun)
				{
					if (classChanged)
					{
						HistoryItemFindBetterValueDryRunRebook.Record(context, this, pricing.PCC, rebookList, total,
							MoneyValueHelper.Sum(finalPrices, pq => pq.CleanGrandTotal(null, "!!!", null), null, null, null),
							conditions.CurrentTotal, profit, conditions.CurrentTotalMarkup);
					}
					else
					{
						HistoryItemFindBetterValueDryRunNewPrice.Record(context, this, pricing.PCC, rebookList, total,
							MoneyValueHelper.Sum(finalPrices, pq => pq.CleanGrandTotal(null, "!!!", null), null, null, null),
							conditions.CurrentTotal, profit, conditions.CurrentTotalMarkup);
					}
					return FindBetterValueReturn.BetterFound(DateTime.UtcNow, null, profit, rebookList, pricing.PCC, conditions.LastResults.FirstOrDefault()?.PCC, null);
				}

				// The daemon PQ registration and the rebook data (new tattoos, totals, pricing
				// index) are set before the commit. BookingChangedParts marks passengers,
				// segments, PQs and remarks as changed.
				HistoryItemFindBetterValueFoundPrices.Record(context, this, pricing.PCC, priceLookup.prices, conditions.LastResults.FirstOrDefault()?.PCC, rebookList, profit);
				var delay = GdsPausePolicy.GetTotalDelay(context, book, GdsOperationType.Rebook);
				RegisterDaemonPqCreation(pricing.PCC, DateTime.UtcNow, currencyDiffers ? priceLookup.prices : null, pricing.Index);
				TravelItineraryReadHelper.SetMyRebookData(context, newTattoos, newTotals, DateTime.UtcNow, pricing.Index);
				BookingChangedParts |= GdsBookingPartEnum.Passengers | GdsBookingPartEnum.Segments | GdsBookingPartEnum.PQs | GdsBookingPartEnum.Remarks;
				GdsSession.GdsFunctionResult commitResult = await CommitAndRereadMuteExceptionsAsync(context, book, delay, ct).ConfigureAwait(false);
				// A failed commit caused by a simultaneous change asks for a rerun; any other
				// failure returns NoBetter with its third argument set to true.
				if (!commitResult.WasReallyCommitted)
				{
					HistoryItemFindBetterValueCannotCommit.Record(context, this, pricing.PCC, rebookList, commitResult, LastCommandError, true);
					if (commitResult.Exceptions.Any(ExceptionPredicates.CommitExceptionChecks.IsSimultaneousChangeExceptionB))
					{
						return FindBetterValueReturn.ReRun(true);
					}
					return FindBetterValueReturn.NoBetter(GetOutcastRebookSuggestions(rebookList), null, true);
				}

				// Only a really committed rebook skips the ignore step in the finally block.
				needIgnore = false;
				MoneyValue oldProfit = profit;
				// Profit is recomputed from the actual stored fares after the commit, and the
				// estimate from the first pricing is kept as oldProfit for history and the result.
				MoneyValue actualTotal = MoneyValueHelper.Sum<GdsStoredPqBase>(pricing.GetActuals(context, book, true), args.CleanTotalWithoutCurrency, null, null, null);
				isBetter = CheckProfit(context, pricing.Currency, actualTotal, conditions, out profit);
				HistoryItemFindBetterValueSuccess.Record(context, this, pricing.PCC, conditions.LastResults.FirstOrDefault()?.PCC, rebookList, conditions.CurrentTotal, total, actualTotal, profit, oldProfit, conditions.CurrentTotalMarkup);
				GdsFixedPQ[] lastPqs = book.GetLastPQs(context, false).ToArray();
				// When the committed total's currency differs from the priced total's, each last
				// PQ gets the total of the evaluation matching its passengers (null if none) as
				// its alternative total and is saved.
				if (actualTotal.Currency != total.Currency)
				{
					foreach (GdsFixedPQ pq in lastPqs)
					{
						var paxMatcher = new PaxEvaluationMatcher();
						paxMatcher.pq = pq;
						GdsEvaluation? evaluation = priceLookup.prices?.FirstOrDefault(paxMatcher.MatchesPaxDescriptor);
						paxMatcher.pq.AlternativeTotal = evaluation?.Total;
						await paxMatcher.pq.SaveAsync(context, paxMatcher.pq.EditMode, ct).ConfigureAwait(false);
						Log.ForContext<SabreSession>().Debug("Update PQ with alternative total:\n{Pq}", paxMatcher.pq.Display(GdsPQ.DisplayFlags.DebugLog, 0, " "));
					}
				}

				// The result carries the commit timestamp, the actual and estimated profit, the
				// rebook list and both the pricing PCC and the PCC of the first last result.
				return FindBetterValueReturn.BetterFound(commitResult.TimestampUtc, profit, oldProfit, rebookList, pricing.PCC, conditions.LastResults.FirstOrDefault()?.PCC, null);
			}
			finally
			{
				// Runs on every exit, exceptions included, while needIgnore is still true.
				if (needIgnore)
				{
					await IgnoreAfterFindBetterValueAsync(context, book, ct).ConfigureAwait(false);
				}
			}
		}
	}
}
