/*
 * Checks whether an NDC order can be repriced for less and, outside dry run, accepts the better
 * offer. Control runs in a fixed order: air shopping over the booking's outbound leg and optional
 * return leg, filtering of the priced offers, then profit, quarantine, split, fare-basis, penalty
 * and segment-status checks. After that comes an OrderReshop request, whose offers are filtered
 * and compared with the shopping offers, one pax type at a time. The same checks run again on the
 * reshop offers before the accept call. A failed step records a history item and returns NoBetter,
 * sometimes with outcast rebook suggestions; pricing results are written twice, first from
 * shopping and then from reshop.
 */
using EVDEFEN.Travel.Processor.Conditions;
using EVDEFEN.Travel.DataFabric;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using BrivoLio;
using BelbeRix;
using EVDEFEN.Mail;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Telvonia.DataFabric.Gds.Function;
using EVDEFEN.Travel.Telvonia.DataFabric.Gds.Function.NdcExperimental;

using SoapWebServices.Telvonia.Ndc;
using History = EVDEFEN.Travel.DataFabric.Gds.History;

namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds
{
	public
				partial class TelvoniaNdcSession : TelvoniaSession, IGdsSessionCaching<OrderViewRS>
	{


		/// <summary>
		/// Returns BetterFound only after a dry run or after a successful accept; every other
		/// outcome is NoBetter or a thrown ApplicationException. The shopping, reshop and accept
		/// functions are all built on this session, so the calls go out under its current office.
		/// </summary>
		protected override async Task<FindBetterValueReturn> OptimizationEvaluationAsync(DataContext context, GdsBooking book, EVDEFEN.Processor.WF.SchemeInstance instance, GdsBookingOptimizationData data, GdsPricing pricing, GdsOfficeInfo pricingOfficeInfo, FindBetterValueConditions conditions, CancellationToken ct)
		{
			// The optimization conditions carry no booking-class lock, so a class change is allowed.
			bool keepBookingClass = false;
			// Guards that the pricing office matches this session's CurrentPCC; a mismatch is
			// thrown, not recorded as history.
			if (pricingOfficeInfo.OfficeId != CurrentPCC) throw new ApplicationException($"{nameof(OptimizationEvaluationAsync)} called with {nameof(pricingOfficeInfo)}={pricingOfficeInfo} " +
				$"non-equal {nameof(CurrentPCC)}={CurrentPCC}");

			// The outbound leg runs from DepartureCode to DestinationCode; the return leg runs
			// from ReturnPlaceCode to EndRouteCode.
			var bookDepartureTime = book.DepartureLocalTime;
			var bookDepartureFlightCode = book.DepartureCode;
			var bookDepartureCode = book.DestinationCode;
			var bookReturnTime = book.ReturnLocalTime;
			var bookReturnDepartureFlightCode = book.ReturnPlaceCode;
			var bookReturnFlightCode = book.EndRouteCode;

			// One descriptor per direction; only the date part of the local departure time is
			// kept, so the time of day is dropped from the search.
			List<FlightDescriptor>? flightsDescriptors = new List<FlightDescriptor>();
			flightsDescriptors.Add(new FlightDescriptor()
			{
				DepartureDateTime = bookDepartureTime.Value.Date,
				DepartureCode = bookDepartureFlightCode,
				ArrivalCode = bookDepartureCode
			});
			// The return descriptor is added only when both return codes are non-blank and a
			// return time exists; a one-way booking sends a single descriptor.
			if (!string.IsNullOrWhiteSpace(bookReturnDepartureFlightCode) && !string.IsNullOrWhiteSpace(bookReturnFlightCode) &&
				bookReturnTime.HasValue)
			{
				flightsDescriptors.Add(new FlightDescriptor()
				{
					DepartureDateTime = bookReturnTime.Value.Date,
					DepartureCode = bookReturnDepartureFlightCode,
					ArrivalCode = bookReturnFlightCode
				});
			}

			// Cabin classes come from the booking's real flight segments and are deduplicated
			// before mapping, so three Economy segments yield just [Y].
			var flightRouteSegments = book.GetRealFlightSegments(context);
			// The cabin mapping follows the cabin codes, so Comfort maps to W and
			// Business maps to C. Any cabin not listed becomes Any.
			var cabinClassOption = flightRouteSegments.Select(s => s.CabinClass).Distinct().Select(c =>
			{
				return c switch
				{
					CabinClassEnum.Economy => AirShoppingCabinClassOption.Y,
					CabinClassEnum.Comfort => AirShoppingCabinClassOption.W,
					CabinClassEnum.First => AirShoppingCabinClassOption.F,
					CabinClassEnum.Business => AirShoppingCabinClassOption.C,
					_ => AirShoppingCabinClassOption.Any
				};
			}
			).ToArray();

			// Pauses here only when a debugger is attached; otherwise nothing happens.
			if (Debugger.IsAttached)
				Debugger.Break();

			// The passenger list is fetched once and reused for the shopping, reshop and accept
			// requests.
			var pax = await book.GetPassengersAsync(context, false, ct);

			// A single distinct cabin is requested as it is; mixed cabins, e.g. Economy out and
			// Business back giving [Y, C], fall back to Any.
			var cabinClassList = cabinClassOption.Length == 1 ? cabinClassOption[0] : AirShoppingCabinClassOption.Any;
			var priceType = AirShoppingPriceType.Any;
			var baggageOption = AirShoppingBaggageOption.Any;
			// The owner filter is the first two characters of the NDC order owner; with a blank
			// owner null is passed instead of an array.
			var reqOwners = !string.IsNullOrWhiteSpace(book.NdcOrderOwner) ? new[] { book.NdcOrderOwner.Left(2) } : null;

			// Shopping start time, handed to the response processing below.
			var startDate = UnitTestHelpers.UtcNow;

            var airShoppingFunction = new NdcAirShoppingFunction(this);
            // Shopping request: best-pricing option N, with price type and baggage left at Any.
            var frs = await airShoppingFunction.NdcAirShoppingAsync(context, flightsDescriptors.ToArray(),
			pax,
			AirShoppingBestPricingOption.N,
			cabinClassList,
			baggageOption,
			priceType,
			ct,
			reqOwners).ConfigureAwait(false);

            // A null result means the request failed; the last analyzed error text goes into the
            // history item.
            if (frs == null)
			{
				History.HistoryItemFindBetterValueNoAnswer.Record(context, this, pricing.PCC, "NdcAirShoppingAsync returned with null result, Error: " +
					Environment.NewLine + LastAnalyzedError?.ErrorMsg);

				return FindBetterValueReturn.NoBetter();
			}

			GdsEvaluation[] evals;
			try
			{
				// Maps the shopping response onto the pricing's flight segment descriptors; an
				// UnexpectedFareSearchRSException is recorded as NoPrices and ends the run with
				// NoBetter instead of propagating.
				evals = ProcessAirShoppingRS_ForEvaluations(frs, pricing.FlightSegmentDescriptors, startDate);
			}
			catch (UnexpectedFareSearchRSException ex)
			{
				History.HistoryItemFindBetterValueNoPrices.Record(context, this, pricing.PCC, ex.Message);
				return FindBetterValueReturn.NoBetter();				
			}

			// Keeps only mono-brand evaluations: an offer whose segments carry brands [X, X]
			// stays, one with [X, Y] is dropped.
			evals = evals.Where(e => e.FlightSegmentValuedDescriptors.DistinctBy(d => d.BrandCode).Count() == 1).ToArray();

			if (evals == null || evals.Length == 0)
			{
				History.HistoryItemFindBetterValueNoPrices.Record(context, this, pricing.PCC,
					"AirShoppingRQ response has been processed but no mono-brand evaluations found that matched the booking segment(s)");

                // Before giving up, the last error is checked for a blacklist case.
                await CheckLastErrorForBlacklistCaseAsync(context, book, pricing, pricingOfficeInfo, ct);

				return FindBetterValueReturn.NoBetter();
			}

			// Starts as Ok and is passed to each filter pass; its ErrorMsg is what the failure
			// history items below record.
			AnalyzeErrorResult lastBookError = AnalyzeErrorResult.Ok();

			// First filter pass ignores brands (code token "A"), so an empty result here points to
			// baggage or other checks, not to brands.
			var evalsAnalyzed = await FilterPricesWithLogging(context, book, pricing, conditions,
                keepBrands: false, evals, lastBookError, useGroupingByTelvoniaOffer: true, codeToken: "A",
				keepBookingClass, ct).ConfigureAwait(false);

			// Any evaluation with an excluded fare basis ends the run with no history item.
			if (ContainsExcludedFarebasis(context, conditions, evalsAnalyzed))
				return FindBetterValueReturn.NoBetter();

			if (evalsAnalyzed == null || evalsAnalyzed.Length == 0)
			{
				// With a baggage check configured, an empty result is recorded as bad baggage;
				// otherwise as a general additional-check failure.
				if (conditions.BaggageCheck.HasValue)
				{
					History.HistoryItemFindBetterValueBadBaggage.Record(context, this, pricing.PCC, evalsAnalyzed, lastBookError.ErrorMsg);
                    return FindBetterValueReturn.NoBetter();
                }

                History.HistoryItemFindBetterValueAdditionalCheckFailed.Record(context, this, pricing.PCC, evalsAnalyzed, "Additional checks failed", lastBookError.ErrorMsg);
				return FindBetterValueReturn.NoBetter();
			}

			if (conditions.KeepBrands)
			{
				// The brand-keeping pass (token "B") starts again from the unfiltered evals and
				// replaces the first result, so an empty result now is recorded as NoPrices.
				evalsAnalyzed = await FilterPricesWithLogging(context, book, pricing, conditions,
					conditions.KeepBrands, evals, lastBookError, useGroupingByTelvoniaOffer: true, codeToken: "B",
					keepBookingClass, ct).ConfigureAwait(false);
			}
			if (evalsAnalyzed.Length == 0)
			{
				History.HistoryItemFindBetterValueNoPrices.Record(context, this, pricing.PCC, lastBookError.ErrorMsg);
				return FindBetterValueReturn.NoBetter();
			}

			// Compares the filtered evaluations against the booking per segment; these rebooks
			// feed the quarantine, booking-class, status and fare-basis checks and the outcast
			// suggestions.
			var segmentRebooks = GetSegmentRebookList(context, book, pricing.PCC, evalsAnalyzed, conditions.LastResults);
			// New total is the sum of CleanGrandTotal over every evaluation, e.g. ADT 300 plus CHD
			// 200 gives 500, which CheckProfit weighs against the current total and thresholds.
			var grandTotalNew = evalsAnalyzed.Sum(pq => pq.CleanGrandTotal(null));

			var hasBetter = CheckProfit(context, pricing.Currency, grandTotalNew, conditions, out var marginNew);
			// Results are stored on the pricing before the decision, so they are kept even when no
			// profit is found.
			pricing.SetPricingResults(evalsAnalyzed, marginNew);

			if (false == hasBetter)
			{
				History.HistoryItemFindBetterValueNoBetter.Record(context, this, pricing.PCC, conditions.CurrentTotal, grandTotalNew,
					conditions.CurrentTotalMarkup, conditions.PercentThreshold, conditions.AbsoluteThreshold,
					airShoppingFunction.AnalyzedError?.ErrorMsg ?? LastCommandError);

				return FindBetterValueReturn.NoBetter(GetOutcastRebookSuggestions(segmentRebooks));
			}

			// Optimization step: OptimizationQuarantine
			if (conditions.OptimizationQuarantines?.Length > 0)
			{
				// A single quarantined rebook blocks the whole optimization.
				var realDifferenceReBooks = segmentRebooks.Where(conditions.IsQuarantinedRebook).ToArray();

				if (realDifferenceReBooks.Length > 0)
				{
					History.HistoryItemFindBetterValueDisabledByQuarantine.Record(context, this, conditions.OptimizationQuarantines, segmentRebooks);
					return FindBetterValueReturn.NoBetter(GetOutcastRebookSuggestions(segmentRebooks));
				}
			}

			// A needed split always stops the direct rebook; an improvement proposal is created
			// only when the split is possible and ConsiderSplit is set, and it is returned with
			// NoBetter.
			if (CheckForSplit(evalsAnalyzed) is GdsNeedSplit split)
			{
				History.HistoryItemFindBetterValueNeedToSplit.Record(context, this, pricing.PCC, marginNew, segmentRebooks, split);

				if (split.IsPossible && conditions.ConsiderSplit)
				{
					var pd = await ImprovementProposalOperations.DetectedAsync(context, book, instance, pricing, evalsAnalyzed,
					split, pricing.PCC, null,
					conditions.LastResults.Select(x => x.PCC).Where(x => !string.IsNullOrWhiteSpace(x)).FirstOrDefault(), ct).ConfigureAwait(false);
					return FindBetterValueReturn.NoBetter(GetOutcastRebookSuggestions(segmentRebooks), new[] { pd });
				}
				else
				{
					return FindBetterValueReturn.NoBetter(GetOutcastRebookSuggestions(segmentRebooks));
				}
			}

			if (ContainsExcludedFarebasis(context, conditions, evalsAnalyzed))
				return FindBetterValueReturn.NoBetter();

			// A failed penalty check returns the outcast suggestions without a further history
			// item here.
			if (false == CheckPenalties(context, book, pricing, conditions, evalsAnalyzed))
			{
				return FindBetterValueReturn.NoBetter(GetOutcastRebookSuggestions(segmentRebooks));
			}

			// A booking class counts as changed only when the new class is non-blank and differs
			// from the old one.
			var bookingClassWasChanged = segmentRebooks.Any(sr => sr.BookingClassNew != sr.BookingClassOld && !string.IsNullOrWhiteSpace(sr.BookingClassNew));
			if (false != (keepBookingClass & bookingClassWasChanged))
			{
				throw new ApplicationException($"{nameof(OptimizationEvaluationAsync)} (LFA/DryRun mode) called with keepBookingClass but some segments have different reservation class");
			}

			// Changed segments whose new status is not in _okSegmentStatuses block the rebook;
			// their status is copied onto the descriptors with the same departure and arrival
			// codes so the history item shows it.
			var badStatusRebooks = segmentRebooks.Where(s => s.HasChanges && _okSegmentStatuses.All(st => st != s.StatusNew)).ToArray();
			if (badStatusRebooks.Length > 0)
			{
				foreach (var badStatusRebook in badStatusRebooks)
				{
					foreach (var descriptor in evalsAnalyzed.SelectMany(p => p.FlightSegmentValuedDescriptors))
					{
						if (descriptor.DepartureCode != badStatusRebook.DepartureCode || descriptor.ArrivalCode != badStatusRebook.ArrivalCode)
							continue;

						descriptor.StatusCode = badStatusRebook.StatusNew;
					}
				}

				History.HistoryItemFindBetterValueBadSegmentStatus.Record(context, this, pricing.PCC, evalsAnalyzed);
				return FindBetterValueReturn.NoBetter(GetOutcastRebookSuggestions(segmentRebooks));
			}

			if (false == bookingClassWasChanged)
			{
				// With no class change, a rebook is worthless when every adult, child and infant
				// fare basis is unchanged or blank; e.g. old "YLOW", new "YLOW" and blank child
				// bases stop here.
				if (segmentRebooks.All(sr => (sr.FareBasisNew == sr.FareBasisOld || string.IsNullOrWhiteSpace(sr.FareBasisNew)) &&
					(sr.FareBasisChdNew == sr.FareBasisChdOld || string.IsNullOrWhiteSpace(sr.FareBasisChdNew)) &&
					(sr.FareBasisInfNew == sr.FareBasisInfOld || string.IsNullOrWhiteSpace(sr.FareBasisInfNew)))

					)
				{
					History.HistoryItemFindBetterValueNoFarebasisChange.Record(context, this, pricing.PCC);
					return FindBetterValueReturn.NoBetter(GetOutcastRebookSuggestions(segmentRebooks));
				}
			}
			// The possible rebook is stored on the pricing before the repeat check, so it is kept
			// even if the run stops there.
			pricing.SetPossibleRebook(segmentRebooks, conditions.DryRun, pricing.PCC, evalsAnalyzed, marginNew);

			// A non-null result means the same rebook was already suggested according to
			// RebookingFacts; the run stops without suggestions.
			var rebookRepeated = SameRebookSuggested(segmentRebooks, conditions.RebookingFacts);
			if (rebookRepeated != null)
			{
				History.HistoryItemFindBetterValueRebookRepeated.Record(context, this, pricing.PCC, segmentRebooks, grandTotalNew, evalsAnalyzed.Sum(pq => pq.CleanGrandTotal(null)),
					conditions.CurrentTotal, marginNew,
					conditions.CurrentTotalMarkup, rebookRepeated);
				return FindBetterValueReturn.NoBetter();
			}

			// Dry run ends here with BetterFound and no first margin; no reshop or accept is sent,
			// and the history type depends on whether a booking class changed.
			if (conditions.DryRun)
			{
				if (bookingClassWasChanged)
				{
					History.HistoryItemFindBetterValueDryRunRebook.Record(context, this, pricing.PCC, segmentRebooks, grandTotalNew, evalsAnalyzed.Sum(pq => pq.CleanGrandTotal(null)),
						conditions.CurrentTotal, marginNew,
						conditions.CurrentTotalMarkup);
				}
				else
				{
					History.HistoryItemFindBetterValueDryRunNewPrice.Record(context, this, pricing.PCC, segmentRebooks, grandTotalNew, evalsAnalyzed.Sum(pq => pq.CleanGrandTotal(null)),
						conditions.CurrentTotal, marginNew,
						conditions.CurrentTotalMarkup);
				}

				return FindBetterValueReturn.BetterFound(DateTime.UtcNow, null, marginNew, segmentRebooks,
					pricing.PCC,
					conditions.LastResults.FirstOrDefault()?.PCC);
			}

			// Tattoos of the last price quotes are sent with the reshop request.
			var lastPqs = book.GetLastPQs(context, false);

			// Reshop and accept need one offer, so evaluations spread over several offer IDs are
			// rejected.
			if (evalsAnalyzed.DistinctBy(ne => ne.NdcReshopOfferId).Count() > 1)
			{
				History.HistoryItemFindBetterValueNoPrices.Record(context, this, pricing.PCC, "Unexpected more than one NdcOfferIDs in filtered evaluations");
				return FindBetterValueReturn.NoBetter();
			}

			// The ADT evaluation supplies the per-route descriptors; without one the first
			// evaluation is used.
			var adultEvaluation = evalsAnalyzed.Where(v => v.PaxType == "ADT").FirstOrDefault() ?? evalsAnalyzed.First();

			// Every pax type must have the same descriptor count, since the fare-basis comparison
			// below pairs descriptors by index.
			var descriptorCounts = evalsAnalyzed.Select(v => v.FlightSegmentValuedDescriptors.Length).Distinct().ToArray();
			if (descriptorCounts.Length != 1)
			{
				History.HistoryItemFindBetterValueNoPrices.Record(context, this, pricing.PCC, "Unexpected different number of values segment descriptors for PaxTypes found");
				return FindBetterValueReturn.NoBetter();
			}

			// Fare bases are compared on the part before the first '/', so "ABC/CH" and "ABC"
			// match; the loop keeps going to log every mismatch before returning.
			var fareBasisMismatch = false;
			for (var i = 0; i < descriptorCounts[0]; i++)
			{
				var firstDescriptor = evalsAnalyzed[0].FlightSegmentValuedDescriptors[i];
				var firstFareBasis = firstDescriptor.FareBasis.SplitToArray(new[] { '/' })[0];
				for (var j = 1; j < evalsAnalyzed.Length; j++)
				{
					var otherDescriptor = evalsAnalyzed[j].FlightSegmentValuedDescriptors[i];
					var otherFareBasis = otherDescriptor.FareBasis.SplitToArray(new[] { '/' })[0];
					if (firstFareBasis != otherFareBasis)
					{
						History.HistoryItemFindBetterValueNoPrices.Record(context, this, pricing.PCC,
							$"FareBasis (stripped of Designator) of descriptor #{i + 1} for PaxType {evalsAnalyzed[j].PaxType} " +
							$"doesn't match one for PaPaxType {evalsAnalyzed[0].PaxType} - not clear what to supply for OrderReshopRQ, will not continue");
						fareBasisMismatch = true;
					}
				}
			}

			if (fareBasisMismatch)
				return FindBetterValueReturn.NoBetter();

			foreach (var flightDescriptor in flightsDescriptors)
			{
				// Each flight descriptor receives the adult descriptors whose departure and
				// arrival codes match a booking segment on that route.
				var flightBookSegments = book.GetRouteSegments(context, flightDescriptor.DepartureCode, flightDescriptor.ArrivalCode);
				var routeDescriptors = adultEvaluation.FlightSegmentValuedDescriptors
					.Where(d => flightBookSegments.Any(s => s.DepartureCode == d.DepartureCode && s.ArrivalCode == d.ArrivalCode))
					.ToArray();
				flightDescriptor.FlightSegmentValuedDescriptors = routeDescriptors;
			}

			// The fare basis comes from the evaluation with the largest Total times PaxCount, e.g.
			// ADT 200×2=400 beats CHD 150×1=150, using its first descriptor stripped at '/'.
			var reshopFareBasis = evalsAnalyzed.OrderByDescending(v => v.Total * v.PaxCount).First()
				.FlightSegmentValuedDescriptors.First().FareBasis.SplitToArray(new[] { '/' }).FirstOrDefault();

			var orderReshopFunction = new NdcExpOrderReshopFunction(this);
			// Reshop request for the existing order; cabin and baggage are sent as Any here,
			// unlike the shopping request.
			var reshopRs = await orderReshopFunction.NdcOrderReshopFlightSpecificForFindBetterOwnDataListsAsync(context, book.NdcOrderId,
				flightsDescriptors.ToArray(),
				lastPqs.Select(pq => pq.Tattoo).ToArray(),
				AirShoppingBestPricingOption.N,
				AirShoppingCabinClassOption.Any,
				AirShoppingBaggageOption.Any,
				priceType,
				reqOwners,
				pax,
				reshopFareBasis,
				false,
				ct);

			// A null reshop response is recorded with the last analyzed error.
			if (reshopRs == null)
			{
				History.HistoryItemFindBetterValueNoPrices.Record(context, this, pricing.PCC, "OrderReshopRQ returned with error " + LastAnalyzedError?.ErrorMsg);
				return FindBetterValueReturn.NoBetter();
			}

			var reshopDate = UnitTestHelpers.UtcNow;
			// Reshop offers are parsed with the booking's HomePCC and the reshop timestamp.
			var reshopEvals = ProcessOrderReshopRS_Alternatives(reshopRs, book.HomePCC, DateTime.MinValue, reshopDate, true);

			if (reshopEvals == null || reshopEvals.Length == 0)
			{
				History.HistoryItemFindBetterValueNoPrices.Record(context, this, pricing.PCC, "OrderReshopRQ response has been processed but returned no evaluations");

				// Same blacklist check as after an empty shopping result.
				await CheckLastErrorForBlacklistCaseAsync(context, book, pricing, pricingOfficeInfo, ct);

				return FindBetterValueReturn.NoBetter();
			}

			// Same two-pass filtering as for shopping, with tokens "R-A" (brands ignored) and
			// "R-B" (brands kept, from the unfiltered reshop evals).
			var reshopEvalsAnalyzed = await FilterPricesWithLogging(context, book, pricing, conditions,
				keepBrands: false, reshopEvals, lastBookError, useGroupingByTelvoniaOffer: true, codeToken: "R-A",
				keepBookingClass, ct).ConfigureAwait(false);

			if (reshopEvalsAnalyzed == null || reshopEvalsAnalyzed.Length == 0)
			{
				History.HistoryItemFindBetterValueAdditionalCheckFailed.Record(context, this, pricing.PCC, reshopEvalsAnalyzed,
					"OrderReshopRQ evaluations checks failed (even without taking brands in account)", lastBookError.ErrorMsg);
				return FindBetterValueReturn.NoBetter();
			}

			if (conditions.KeepBrands)
			{
				reshopEvalsAnalyzed = await FilterPricesWithLogging(context, book, pricing, conditions,
					conditions.KeepBrands, reshopEvals, lastBookError, useGroupingByTelvoniaOffer: true, codeToken: "R-B",
					keepBookingClass, ct).ConfigureAwait(false);
			}
			if (reshopEvalsAnalyzed.Length == 0)
			{
				History.HistoryItemFindBetterValueAdditionalCheckFailed.Record(context, this, pricing.PCC, reshopEvalsAnalyzed,
					"OrderReshopRQ evaluations checks failed (brands checked according FLF options)", lastBookError.ErrorMsg);
				return FindBetterValueReturn.NoBetter();
			}

			History.HistoryItemFindBetterValueFoundPrices.Record(context, this, pricing.PCC, reshopEvalsAnalyzed,
				conditions.LastResults.FirstOrDefault()?.PCC, segmentRebooks, marginNew);

			// Pax types from both sides are united, so a type found only on one side fails the
			// count check.
			var paxTypes = evalsAnalyzed.Select(v1 => v1.PaxType).Union(reshopEvalsAnalyzed.Select(v2 => v2.PaxType)).Distinct().ToArray();
			foreach (var paxType in paxTypes)
			{
				var requestedEvals = evalsAnalyzed.Where(v => v.PaxType == paxType).ToArray();
				var returnedEvals = reshopEvalsAnalyzed.Where(v => v.PaxType == paxType).ToArray();

				// Each pax type needs a non-zero, equal count on both sides, and the next check
				// narrows that to exactly one each.
				if (!(requestedEvals.Length == returnedEvals.Length && requestedEvals.Length != 0) || returnedEvals.Length == 0)
				{
					History.HistoryItemFindBetterValueNoPrices.Record(context, this, pricing.PCC,
						$"Number of Evaluations requested doesn't match the result of Reshop request for PaxType {paxType}: " +
						$"requested {requestedEvals.Length}, returned {returnedEvals.Length}");
					return FindBetterValueReturn.NoBetter();
				}

				if (requestedEvals.Length != 1 || returnedEvals.Length != 1)
				{
					History.HistoryItemFindBetterValueNoPrices.Record(context, this, pricing.PCC,
						$"Expected one Evaluation for every pax type, but for PaxType {paxType}: " +
						$"requested {requestedEvals.Length}, returned {returnedEvals.Length}");
					return FindBetterValueReturn.NoBetter();
				}

				var requestedEval = requestedEvals.Single();
				var returnedEval = returnedEvals.Single();
				var requestedDescriptors = requestedEval.FlightSegmentValuedDescriptors;
				var returnedDescriptors = returnedEval.FlightSegmentValuedDescriptors;

				// Descriptors are compared pairwise by position, so the counts must match first.
				if (requestedDescriptors.Length != returnedDescriptors.Length)
				{
					History.HistoryItemFindBetterValueNoPrices.Record(context, this, pricing.PCC,
						$"Number of Segments (Descriptors) requested doesn't match the result of Reshop request for PaxType {paxType}: " +
						$"requested {requestedDescriptors.Length}, returned {returnedDescriptors.Length}");
					return FindBetterValueReturn.NoBetter();
				}

				var descriptorsMismatch = false;
				for (var k = 0; k < requestedDescriptors.Length; k++)
				{
					// Compared through FlightSegmentDescriptor equality; the loop logs every
					// mismatching position before the run stops.
					if (!((FlightSegmentDescriptor)requestedDescriptors[k]).Equals((FlightSegmentDescriptor)returnedDescriptors[k]))
					{
						History.HistoryItemFindBetterValueNoPrices.Record(context, this, pricing.PCC,
							$"Valued descriptors #{k + 1} from AirShopping and Reshop offers - will not continue with Accept");
						descriptorsMismatch = true;
					}
				}

				if (descriptorsMismatch)
					return FindBetterValueReturn.NoBetter();
			}

			// Rebooks, profit and pricing results are recomputed from the reshop offers, which are
			// the ones that will be accepted.
			var reshopSegmentRebooks = GetSegmentRebookList(context, book, pricing.PCC, reshopEvalsAnalyzed, conditions.LastResults);
			var reshopGrandTotal = reshopEvalsAnalyzed.Sum(pq => pq.CleanGrandTotal(null));

			var hasBetterReshop = CheckProfit(context, pricing.Currency, reshopGrandTotal, conditions, out var reshopMargin);
			pricing.SetPricingResults(reshopEvalsAnalyzed, reshopMargin);

			if (false == hasBetterReshop)
			{
				History.HistoryItemFindBetterValueNoBetter.Record(context, this, pricing.PCC, conditions.CurrentTotal, reshopGrandTotal,
					conditions.CurrentTotalMarkup, conditions.PercentThreshold, conditions.AbsoluteThreshold,
					"OrderReshopRQ evaluations checks show no good profit");

				return FindBetterValueReturn.NoBetter(GetOutcastRebookSuggestions(reshopSegmentRebooks));
			}

			if (conditions.OptimizationQuarantines?.Length > 0)
			{
				// Same quarantine rule as for shopping, now applied to the reshop rebooks.
				var reshopQuarantinedRebooks = reshopSegmentRebooks.Where(conditions.IsQuarantinedRebook).ToArray();

				if (reshopQuarantinedRebooks.Length > 0)
				{
					History.HistoryItemFindBetterValueDisabledByQuarantine.Record(context, this, conditions.OptimizationQuarantines, reshopSegmentRebooks);
					return FindBetterValueReturn.NoBetter(GetOutcastRebookSuggestions(reshopSegmentRebooks));
				}
			}

			if (CheckForSplit(reshopEvalsAnalyzed) is GdsNeedSplit reshopSplit)
			{
				// The split history item carries the shopping margin, not the reshop margin.
				History.HistoryItemFindBetterValueNeedToSplit.Record(context, this, pricing.PCC, marginNew, reshopSegmentRebooks, reshopSplit);

				if (reshopSplit.IsPossible && conditions.ConsiderSplit)
				{
					var reshopProposal = await ImprovementProposalOperations.DetectedAsync(context, book, instance, pricing, reshopEvalsAnalyzed,
					reshopSplit, pricing.PCC, null,
					conditions.LastResults.Select(x => x.PCC).Where(x => !string.IsNullOrWhiteSpace(x)).FirstOrDefault(), ct).ConfigureAwait(false);
					return FindBetterValueReturn.NoBetter(GetOutcastRebookSuggestions(reshopSegmentRebooks), new[] { reshopProposal });
				}
				else
				{
					return FindBetterValueReturn.NoBetter(GetOutcastRebookSuggestions(reshopSegmentRebooks));
				}
			}

			// Excluded fare basis, penalty and split checks repeat on the reshop set before any
			// change is sent.
			if (ContainsExcludedFarebasis(context, conditions, reshopEvalsAnalyzed))
				return FindBetterValueReturn.NoBetter();

			if (false == CheckPenalties(context, book, pricing, conditions, reshopEvalsAnalyzed))
			{
				return FindBetterValueReturn.NoBetter(GetOutcastRebookSuggestions(reshopSegmentRebooks));
			}

			// The response ID is taken from the single OrderReshopRSResponse item; a null value
			// stops the accept.
			var reshopResponseId = reshopRs.Items.OfType<OrderReshopRSResponse>().SingleOrDefault().ReShoppingResponseID.ResponseID.Value;
			if (reshopResponseId == null)
			{
				History.HistoryItemFindBetterValueNoAnswer.Record(context, this, pricing.PCC, "OrderChangeRQ(AcceptOffer) returned with ReShoppingResponseID = null");
				return FindBetterValueReturn.NoBetter();
			}

			// NdcReshopOfferId and each Tattoo are read as '|'-separated parts: the offer ID's
			// first two parts go to the accept call, and part 1 of each tattoo becomes the offer
			// item ID with that evaluation's pax indexes.
			var reshopOfferIdParts = reshopEvalsAnalyzed[0].NdcReshopOfferId.SplitToArray(new[] { '|' });
			var offerItemPaxes = reshopEvalsAnalyzed.Select(v =>
			{
				var tattoo = v.Tattoo;
				var tattooParts = tattoo.SplitToArray(new[] { '|' });
				return new NdcAcceptReshopFunction.OfferItemPaxes() { OfferItemID = tattooParts[1], PaxRefs = v.PaxIndexes };
			}).ToArray();

			if (keepBookingClass)
			{
				if (reshopSegmentRebooks.Any(rs => rs.BookingClassOld != rs.BookingClassNew))
				{
					throw new ApplicationException($"{nameof(OptimizationEvaluationAsync)} (FLF mode) called with keepBookingClass but some segments have different reservation class in the best ReShop Offer, cannot continue");
				}
			}

			var acceptReshopFunction = new NdcAcceptReshopFunction(this, book);
			// Sends the accept for the chosen reshop offer; a null order view is recorded with the
			// last command error.
			var orderView = await acceptReshopFunction.NdcAcceptReshopAsync(context, reshopResponseId, reshopOfferIdParts[0], reshopOfferIdParts[1],
				offerItemPaxes, pax, ct).ConfigureAwait(false);

			if (orderView == null)
			{
				History.HistoryItemFindBetterValueNoAnswer.Record(context, this, pricing.PCC, "OrderChangeRQ(AcceptOffer) returned with error: " + LastCommandError);
				return FindBetterValueReturn.NoBetter();
			}

			// Actual total is read back from the pricing after the accept, so the success item
			// records current, reshop and actual totals side by side.
			var actualTotal = pricing.GetActuals(context, book, true).Sum(pq => pq.CleanGrandTotal(null));

			History.HistoryItemFindBetterValueSuccess.Record(context, this, pricing.PCC, conditions.LastResults.FirstOrDefault()?.PCC, segmentRebooks,
				conditions.CurrentTotal, reshopGrandTotal, actualTotal, reshopMargin, marginNew, conditions.CurrentTotalMarkup);

			// Success returns both margins, the reshop one first, with the reshop rebooks and the
			// first previous result's office.
			return FindBetterValueReturn.BetterFound(DateTime.UtcNow, reshopMargin, marginNew, reshopSegmentRebooks,
				pricing.PCC,
				conditions.LastResults.FirstOrDefault()?.PCC);
		}
		
		
	}
}
