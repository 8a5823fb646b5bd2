/*
 * Reprices a booking in a cryptic session at the pricing PCC and runs the new fare through a chain
 * of checks, each of which records a history item and returns a "no better" result when it fails.
 * The checks cover booking class changes, profit thresholds, mixed currencies, quarantines,
 * splits, baggage, brands, segment status, fare basis, penalties and repeats. Only when every
 * check passes and the run is not dry does it delete the old stored fare, commit, pause, reload
 * the booking and recompute profit from the stored fares. A needToDelete flag shared by both
 * finally blocks decides whether the session is ignored on exit: it becomes true once pricing has
 * run and is cleared only after a commit has succeeded.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Synofen.Protocol;
using EVDEFEN.Travel.Travelport.DataFabric.Galileo;
using EVDEFEN.Travel.Travelport.DataFabric.Gds.Function;
using EVDEFEN.Travel.Travelport.DataFabric.Helpers;
using EVDEFEN.Travel.Travelport.Protocol;
using EVDEFEN.Travel.Travelport.Protocol.Galileo.Booking;
using EVDEFEN.Travel.Travelport.Protocol.Galileo.Classic;
using Serilog;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Processor;
using EVDEFEN.AntlrParser.QuickPricer.V2;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds
{
	public partial class GalileoSession : UapiSessionBase
	{
		public override async Task<FindBetterValueReturn> FindBetterValueAsync
		(
			DataContext context,
			GdsBooking book,
			ImprovementProposalSummary instance,
			IGdsPricing pricing,
			GdsPricingOfficeInfo pricingOfficeInfo,
			Conditions conditions,
			CancellationToken ct
		)
		{
			// Preparation can leave CrypticSession null, so the null check must come after it, and
			// every later call depends on it.
			await PrepareCrypticSessionAsync(context, ct).ConfigureAwait(false);
			if (CrypticSession == null)
			{
				History.HistoryItemErrorNoCrypticSession.Record(context, this, CurrentPCC, LastCommandError);
				return FindBetterValueReturn.NoBetter();
			}
			// The PCC is switched before the PNR is loaded, so the booking is read and priced in
			// the pricing office rather than the current one.
			if (!await CrypticSession.SwitchPCCAsync(context, pricing.PCC, ct).ConfigureAwait(false))
			{
				History.HistoryItemErrorSwitchPccCryptic.Record(context, this, pricing.PCC, CrypticSession.CurrentPcc, LastCommandError);
				return FindBetterValueReturn.NoBetter();
			}
			if (!await CrypticSession.LoadBookingAsync(context, book.PNR, false, book, ct).ConfigureAwait(false))
			{
				History.HistoryItemErrorCrypticSessionLoadPnr.Record(context, this, pricing.PCC, book.PNR, LastCommandError);
				return FindBetterValueReturn.NoBetter();
			}
			// If PricingAsync throws, this is still false, so the outer finally does not ignore
			// the session.
			var needToDelete = false;
			try
			{
				// Ok, let's price
				GdsEvaluationResult prcRes = await MyCrypticSession.PricingAsync(context, book, pricing, ct, true).ConfigureAwait(false);
				needToDelete = true;
				GdsEvaluation[] prices = prcRes?.Values;
				// A null result and an empty array are both treated as "no prices".
				if (prices == null || prices.Length == 0)
				{
					History.HistoryItemFindBetterValueNoPrices.Record(
							context, this, pricing.PCC, prcRes?.Message);
					await CheckLastErrorForBlacklistCaseAsync(context, book, pricing, pricingOfficeInfo, ct).ConfigureAwait(false);
					return FindBetterValueReturn.NoBetter();
				}
				// Totals of all evaluations are summed; for example, an adult evaluation of 300
				// and a child evaluation of 200 give a bestPrice of 500.
				MoneyValue bestPrice = prices.Sum(p => p.Total);
				// The pricing results are stored on the pricing object before any rejection
				// branch, so they are kept even when the method returns no better.
				// profitWithoutMarkup from this call is reused later.
				bool profit = CheckProfit(context, pricing.Currency, bestPrice, conditions, out MoneyValue profitWithoutMarkup);
				pricing.SetPricingResults(prices, profitWithoutMarkup);
				List<GdsSegmentRebook> toRebook = GetSegmentRebookList(context, book, pricing.PCC, prices, conditions.LastResults);
				// A blank new booking class counts as unchanged; only a non-blank class that
				// differs from the old one counts as a rebook.
				if (toRebook.Any(sr => sr.BookingClassNew != sr.BookingClassOld && !string.IsNullOrWhiteSpace(sr.BookingClassNew)))
				{
					History.HistoryItemFindBetterValueRebookDetected.Record(
							context, this, pricing.PCC, toRebook);
					return FindBetterValueReturn.NoBetter(GetOutcastRebookSuggestions(toRebook));
				}
				if (!profit)
				{
					History.HistoryItemFindBetterValueNoBetter.Record(
						context,
						this,
						pricing.PCC,
						conditions.CurrentTotal,
						bestPrice,
						conditions.CurrentTotalMarkup,
						conditions.PercentThreshold,
						conditions.AbsoluteThreshold,
						prcRes.Message);
					return FindBetterValueReturn.NoBetter(GetOutcastRebookSuggestions(toRebook));
				}
				// This is checked after profit, so mixed currencies lead to PriceSeparately only
				// when the combined price already showed a profit.
				if (prcRes.ExtError == GdsErrorEnum.GQ_RESULTS_DIFFERENT_CURRENCIES_DETECTED)
				{
					History.HistoryItemFindBetterValuePriceSeparately.Record(
						context, this, pricing.PCC, profitWithoutMarkup, prcRes.Message);
					return FindBetterValueReturn.PriceSeparately();
				}
				// alternativeTotal keeps the first-pricing total. When the office currency
				// differs, bestPrice and prices are replaced by the office-currency pricing, so
				// the two totals can end up in different currencies.
				MoneyValue alternativeTotal = bestPrice;
				if (pricingOfficeInfo.Currency != pricing.Currency)
				{
					// We need the price in the actual PCC currency to save as AlternativeTotal!
					GdsEvaluationResult officePrcRes = await MyCrypticSession.PricingAsync(context, book, pricing, ct, false).ConfigureAwait(false);
					prices = officePrcRes?.Values;
					if (prices == null || prices.Length == 0)
					{
						History.HistoryItemFindBetterValueNoPrices.Record(
								context, this, pricing.PCC, officePrcRes?.Message);
						await CheckLastErrorForBlacklistCaseAsync(context, book, pricing, pricingOfficeInfo, ct).ConfigureAwait(false);
						return FindBetterValueReturn.NoBetter();
					}
					bestPrice = prices.Sum(p => p.Total);
				}

				// A null quarantine array gives a null Length, and the comparison is then false,
				// so the check is skipped.
				if (conditions.OptimizationQuarantines?.Length > 0)
				{
					// A single segment caught by any quarantine blocks the whole proposal.
					GdsSegmentRebook[] toDisable = toRebook.Where(sr => IsDisabledByQuarantine(conditions.OptimizationQuarantines, sr)).ToArray();
					if (toDisable.Length > 0)
					{
						History.HistoryItemFindBetterValueDisabledByQuarantine.Record(context, this, conditions.OptimizationQuarantines, toRebook);
						return FindBetterValueReturn.NoBetter(GetOutcastRebookSuggestions(toRebook));
					}
				}

				GdsPossibleValuedSplitDescriptor split = CheckForSplit(prices);
				if (split != null)
				{
					History.HistoryItemFindBetterValueNeedToSplit.Record(context, this, pricing.PCC, profitWithoutMarkup, toRebook, split);
					// A split proposal is created only when it is both possible and allowed; in
					// either case this pricing itself returns no better.
					if (split.IsPossible && conditions.ConsiderSplit)
					{
						ImprovementProposalSummary improvementProposalSummary = await ImprovementProposalOperations.DetectedAsync(
								context,
								book,
								instance,
								pricing,
								prices,
								split,
								pricing.PCC,
								null,
								conditions
										.LastResults
										.Select(x => x.PCC)
										.FirstOrDefault(x => !string.IsNullOrWhiteSpace(x)),
								ct)
										.ConfigureAwait(false);
						return FindBetterValueReturn.NoBetter(GetOutcastRebookSuggestions(toRebook), new[]{improvementProposalSummary});
					}
					return FindBetterValueReturn.NoBetter(GetOutcastRebookSuggestions(toRebook));
				}
				if (conditions.BaggageCheck != null)
				{
					// It starts as Ok and FilterPrices fills its ErrorMsg when it drops
					// evaluations.
					var badBaggage = AnalyzeErrorResult.Ok();
					GdsEvaluation[] filteredByBaggage = FilterPrices(
						context,
						book,
						prices,
						conditions.BaggageCheck,
						false,
						pricing.FlightSegmentDescriptors,
						pricing.PaxIndexes,
						badBaggage,
						false,
						false,
						false,
						false,
						false);
					// Any dropped evaluation, or a null filter result (null Length is never equal
					// to the count), rejects the price.
					if (filteredByBaggage?.Length != prices.Length)
					{
						History.HistoryItemFindBetterValueBadBaggage.Record(
							context, this, pricing.PCC, prices, badBaggage.ErrorMsg);
						return FindBetterValueReturn.NoBetter(GetOutcastRebookSuggestions(toRebook));
					}
				}
				if (conditions.KeepBrands)
				{
					var badBrand = AnalyzeErrorResult.Ok();
					// This is the same filter, but with KeepBrands passed in the tenth argument
					// instead of false.
					GdsEvaluation[] filteredByBrand = FilterPrices(
						context,
						book,
						prices,
						conditions.BaggageCheck,
						false,
						pricing.FlightSegmentDescriptors,
						pricing.PaxIndexes,
						badBrand,
						false,
						conditions.KeepBrands,
						false,
						false,
						false);
					if (filteredByBrand?.Length != prices.Length)
					{
						History.HistoryItemFindBetterValueBadBrands.Record(
							context, this, pricing.PCC, prices, badBrand.ErrorMsg);
						return FindBetterValueReturn.NoBetter(GetOutcastRebookSuggestions(toRebook));
					}
				}
				needToDelete = true;
				CrypticSegmentState[] states = await MyCrypticSession.ReadSegmentClassAndStatusAsync(context, ct).ConfigureAwait(false);

				// Segments whose status matches none of OkSegmentStatuses.
				CrypticSegmentState[] wrong = states
					.Where(s => OkSegmentStatuses.All(st => st != s.Status))
					.ToArray();
				if (wrong.Length != 0)
				{
					foreach (CrypticSegmentState crypticSegmentState in wrong)
					{
						// The bad status is copied onto every priced descriptor with the same
						// departure and arrival codes, so the history item shows which segments
						// caused the rejection.
						foreach (FlightSegmentValuedDescriptor d in prices.SelectMany(p => ((GdsPQ)p).FlightSegmentValuedDescriptors))
						{
							if (
								(d.DepartureCode != crypticSegmentState.DepartureCode) ||
								(d.ArrivalCode != crypticSegmentState.ArrivalCode))
							{
								continue;
							}
							d.StatusCode = crypticSegmentState.Status;
						}
					}
					History.HistoryItemFindBetterValueBadSegmentStatus.Record(
							context, this, pricing.PCC, prices);
					return FindBetterValueReturn.NoBetter(GetOutcastRebookSuggestions(toRebook));
				}
				var unchangedSegments = new List<History.HistoryItemFindBetterValueNoBookingClassChange.UnchangedSegment>();
				foreach (GdsSegmentRebook item in toRebook)
				{
					// Each rebook item takes the status of its matching segment. A differing class
					// means the GDS holds a class other than the one requested; only the first
					// character of each class is recorded.
					CrypticSegmentState cs = states.FirstOrDefault(s => s.CompareToRebookItem(item));
					if (cs != null)
					{
						item.StatusNew = cs.Status;
						if (item.BookingClassNew != cs.BookingClass)
						{
							unchangedSegments.Add(
								new History.HistoryItemFindBetterValueNoBookingClassChange.UnchangedSegment
								{
									Departure = item.DepartureCode,
									Arrival = item.ArrivalCode,
									FromClass = item.BookingClassOld[0],
									ToClass = item.BookingClassNew[0],
									RealClass = cs.BookingClass[0]
								});
						}
					}
				}
				if (unchangedSegments.Count != 0)
				{
					History.HistoryItemFindBetterValueNoBookingClassChange.Record(
							context, this, pricing.PCC, unchangedSegments.ToArray());
					return FindBetterValueReturn.NoBetter(GetOutcastRebookSuggestions(toRebook));
				}

				// The profit check is repeated with the first-pricing total whenever its currency
				// equals the pricing currency.
				if (alternativeTotal?.Currency == pricing.Currency)
				{
					profit = CheckProfit(context, pricing.Currency,
						alternativeTotal, conditions, out profitWithoutMarkup);
					if (!profit)
					{
						History.HistoryItemFindBetterValueNoBetter.Record(
							context,
							this,
							pricing.PCC,
							conditions.CurrentTotal,
							alternativeTotal,
							conditions.CurrentTotalMarkup,
							conditions.PercentThreshold,
							conditions.AbsoluteThreshold,
							prcRes.Message);
						return FindBetterValueReturn.NoBetter(GetOutcastRebookSuggestions(toRebook));
					}
				}

				// Unlike most rejections, this returns without outcast rebook suggestions.
				if (ContainsExcludedFarebasis(context, conditions, prices))
				{
					return FindBetterValueReturn.NoBetter();
				}

				if (!CheckPenalties(context, book, pricing, conditions, prices))
				{
					return FindBetterValueReturn.NoBetter(GetOutcastRebookSuggestions(toRebook));
				}

				// For the adult, child and infant fare bases alike, a blank new value counts as
				// unchanged. If no segment changes any of them, there is nothing to gain from
				// rebooking.
				if (toRebook.All(sr => (sr.FareBasisNew == sr.FareBasisOld || string.IsNullOrWhiteSpace(sr.FareBasisNew)) && (sr.FareBasisChdNew == sr.FareBasisChdOld || string.IsNullOrWhiteSpace(sr.FareBasisChdNew)) && (sr.FareBasisInfNew == sr.FareBasisInfOld || string.IsNullOrWhiteSpace(sr.FareBasisInfNew))))
				{
					History.HistoryItemFindBetterValueNoFarebasisChange.Record(context, this, pricing.PCC);
					return FindBetterValueReturn.NoBetter(GetOutcastRebookSuggestions(toRebook));
				}
				// The possible rebook is stored on the pricing object before the repeat and
				// dry-run checks, so both of those paths keep it.
				pricing.SetPossibleRebook(toRebook, conditions.DryRun, pricing.PCC, prices, profitWithoutMarkup);

				// A rebook that has already been suggested in the earlier rebooking facts returns
				// a plain NoBetter, without suggestions.
				var toRebookAlreadyExists = SameRebookSuggested(toRebook, conditions.RebookingFacts);
				if (toRebookAlreadyExists != null)
				{
					History.HistoryItemFindBetterValueRebookRepeated.Record(
							context, this, pricing.PCC, toRebook, bestPrice, alternativeTotal, conditions.CurrentTotal, profitWithoutMarkup, conditions.CurrentTotalMarkup, toRebookAlreadyExists);
					return FindBetterValueReturn.NoBetter();
				}
				if (conditions.DryRun)
				{
					History.HistoryItemFindBetterValueDryRunNewPrice.Record(
							context, this, pricing.PCC, toRebook, bestPrice, alternativeTotal, conditions.CurrentTotal, profitWithoutMarkup, conditions.CurrentTotalMarkup);
					// A dry run reports success without deleting or committing anything;
					// needToDelete is still true here, so the outer finally ignores the session.
					return FindBetterValueReturn.BetterFound(DateTime.UtcNow, null, profitWithoutMarkup, toRebook, pricing.PCC, conditions.LastResults.FirstOrDefault()?.PCC);
				}
				History.HistoryItemFindBetterValueFoundPrices.Record(
						context, this, pricing.PCC, prices, conditions.LastResults.FirstOrDefault()?.PCC, toRebook, profitWithoutMarkup);
				{
					// The old stored fare is removed before the commit, so the commit saves the
					// booking without it.
					var p = await MyCrypticSession.DeleteOldFixedFareAsync(context, book, toRebook, null, new[]{pricing}, ct).ConfigureAwait(false);
					if (!p)
					{
						History.HistoryItemFindBetterValueErrorCannotRemoveStoredFare.Record(
							context, this, pricing.PCC, LastCommandError);
						return FindBetterValueReturn.NoBetter(GetOutcastRebookSuggestions(toRebook));
					}
				}
				GdsFunctionResult commResult = await CrypticSession.CommitAsync(context, ct).ConfigureAwait(false);
				if (!commResult.WasReallyCommitted)
				{
					History.HistoryItemFindBetterValueCannotCommit.Record(context, this, pricing.PCC, toRebook, commResult, LastCommandError);
					// A commit that was refused with CommitNotAReallyException asks for a rerun;
					// other commit failures return no better, flagged with commit.
					if (commResult.Exceptions.Any(ex => ex is CommitNotAReallyException))
						return FindBetterValueReturn.ReRun(true);
					return FindBetterValueReturn.NoBetter(GetOutcastRebookSuggestions(toRebook), commit: true);
				}

				// The time after a successful commit is passed to RegisterDaemonPqCreation in the
				// finally below.
				DateTime commitTime = DateTime.UtcNow;
				var sessionIgnored = false;
				try
				{
					// The delay is given in seconds and multiplied to milliseconds; for example, 5
					// waits 5000 ms.
					int commitPause = GdsPausePolicy.GetTotalDelay(context, book, GdsOperationType.AFTER_COMMIT);
					if (commitPause > 0)
					{
						History.HistoryItemPauseAfterCommit.Record(context, this, pricing.PCC, commitPause);
						await Task.Delay(commitPause * 1000, ct).ConfigureAwait(false);
					}
					// The result of AddToken is stored so that the finally removes the token only
					// if this call added it.
					sessionIgnored = context.AddToken("^IgnoreBusyMarker", false);
					GdsFunctionResult fillResult = await FillBookingAsync(context, book, true, ct).ConfigureAwait(false);
					if (fillResult.OK)
					{
						GdsFixedPQ[] fixedPQs = book.GetLastPQs(context).ToArray();
						IList<PaxOnSegment> allCombinations = PaxOnSegment.GetAllCombinations(context, book, null, true);
						IList<PaxOnSegment> actualCombinations = PaxOnSegment.GetPricedPaxOnSegments(fixedPQs);
						// If the stored fares price fewer passenger-on-segment combinations than
						// the booking holds, some fare was lost in the rebooking and an error is
						// returned.
						if (allCombinations.Count > actualCombinations.Count)
						{
							string error = History.HistoryItemFindBetterValueHasNonPricedPaxOnSeg.Record(context, this, book, allCombinations.Except(actualCombinations));
							return FindBetterValueReturn.Error("Lost actual FF.", error);
						}

						// Currencies differ here only after the office-currency repricing. Each
						// stored fare without an AlternativeTotal takes the total of the
						// evaluation with the same PCC and passenger combination, and is saved.
						if (alternativeTotal?.Currency != bestPrice.Currency)
						{
							foreach (GdsFixedPQ pq in fixedPQs)
							{
								if (pq.AlternativeTotal == null)
								{
									GdsEvaluation pqWithTotal = prices.FirstOrDefault(p => (p.PCC == pq.PCC) && (p.PaxCombination == pq.PaxCombination));
									pq.AlternativeTotal = pqWithTotal?.Total;
									await pq.SaveAsync(context, pq.EditMode, ct).ConfigureAwait(false);
									_logger.Debug("Update PQ with alternative total:\n{Pq}", pq.Display(
											GdsPQ.DisplayFlags.ONLY_MY_FIELDS |
											GdsPQ.DisplayFlags.INDIVIDUAL_AMOUNTS |
											GdsPQ.DisplayFlags.PAX_SPLIT, 0, " "));
								}
							}
						}
						// The final total and profit come from the fares actually stored after the
						// commit, not from the pricing response.
						alternativeTotal = pricing.GetActuals(context, book).Sum(p => (MoneyValue)p.AlternativeTotal);

						profit = CheckProfit(context, pricing.Currency, alternativeTotal, conditions, out profitWithoutMarkup);
					}
					else
					{
						string r = History.HistoryItemFindBetterValueErrorCannotReadPnrAfterOptimization.Record(context, this, pricing.PCC, fillResult.PrepareErrors(LastCommandError));
						return FindBetterValueReturn.Error("Lost actual FF.", r);
					}
				}
				finally
				{
					if (sessionIgnored)
						context.RemoveToken("^IgnoreBusyMarker");
					// This runs even when an error is returned after the commit. Prices are passed
					// only when the currencies differ, and needToDelete is cleared because the
					// changes are already committed.
					RegisterDaemonPqCreation(pricing.PCC, commitTime, alternativeTotal?.Currency != bestPrice.Currency ? prices : null, pricing.Index);
					needToDelete = false;
					// Because success is recorded in the finally, it is also recorded on the error
					// returns above; profitWithoutMarkup is passed twice.
					History.HistoryItemFindBetterValueSuccess.Record(
							context,
							this,
							pricing.PCC,
							conditions.LastResults.FirstOrDefault()?.PCC,
							toRebook,
							conditions.CurrentTotal,
							bestPrice,
							alternativeTotal,
							profitWithoutMarkup,
							profitWithoutMarkup,
							conditions.CurrentTotalMarkup);
				}
				return FindBetterValueReturn.BetterFound(commResult.TimestampUtc, profitWithoutMarkup, profitWithoutMarkup, toRebook, pricing.PCC, conditions.LastResults.FirstOrDefault()?.PCC);
			}
			finally
			{
				// This runs on every exit after pricing until a commit succeeds, including
				// rejections, dry runs and exceptions. A failed ignore throws
				// BreakProcessingException, which replaces whatever result or exception the try
				// produced.
				if (needToDelete && CrypticSession != null)
				{
					GdsFunctionResult r1 = await CrypticSession.IgnoreAsync(context, ct).ConfigureAwait(false);
					if (!r1.OK)
					{
						History.HistoryItemErrorIgnore.Record(
							context,
							this,
							CurrentPCC,
							book.PNR,
							r1,
							LastCommandError);
						throw new BreakProcessingException(
							"Find better value", r1.PrepareErrors(LastCommandError));
					}
				}
			}
		}
	}
}
