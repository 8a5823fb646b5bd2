using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Serilog;
using BrivoLio;
using EVDEFEN.Guard.Base;
using BelbeRix;
using EVDEFEN.Processor;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.DataFabric.Gds.Actions;
using EVDEFEN.Travel.DataFabric.Gds.History;
using EVDEFEN.Travel.Processor.Actions;
using WebLogBase;

// ReSharper disable UnusedVariable
namespace EVDEFEN.Travel.DataFabric.Gds
{
	public abstract partial class GdsSession : IExternalSessionDescriptor
	{
		public GdsPricingResultSet FindCheapestPricingResultSet(DataContext context, GdsPricingResultSet[] results)
		{
			// MinBy returns null for an empty array. Among equal totals, the first one is
			// returned.
			var result = results.MinBy(s => s.GrandTotal);
			return result;
		}

		public GdsPricingResultSet[] FilterSolutionsByBookingClasses(DataContext context, IGdsPricing valuation, GdsBooking book, GdsPricingResultSet[] results)
		{
			var segs = book.GetRealFlightSegments(context, false);
			// A solution survives only if every segment of every price matches a real booking
			// segment with the same booking class. A segment missing from the booking rejects it.
			return results
				.Where(r => r.Prices.All(pq => pq.FlightSegmentValuedDescriptors.All(si =>
				{
					var seg = segs.FirstOrDefault(si.Equals);
					if (seg == null)
						return false;
					return seg.ReservationClassCode == si.ReservationClassCode;
				})))
				.ToArray();
		}

		protected GdsPricingResultSet[] FilterSolutionsByBaggage(DataContext context, IGdsPricing valuation, GdsBooking book, CheckBaggageConditionEnum? checkBaggage, GdsPricingResultSet[] results)
		{
			var list = new List<GdsPricingResultSet>();
			foreach (var r in results)
			{
				var errorResult = AnalyzeErrorResult.Ok();
				var evaluations = FilterPrices(context, book, r.Prices, checkBaggage, false, valuation.FlightSegmentDescriptors, valuation.PaxIndexes, errorResult);
				// A solution is kept only if the baggage filter keeps all of its prices. Dropping
				// even one rejects it.
				if (evaluations.Length == r.Prices.Length)
					list.Add(r);
			}

			return list.ToArray();
		}

		protected GdsPricingResultSet[] FilterSolutionsByCabin(DataContext context, IGdsPricing valuation, GdsBooking book, GdsPricingResultSet[] results)
		{
			var list = new List<GdsPricingResultSet>();
			foreach (var r in results)
			{
				// Only the first price is checked for cabin, and solutions without prices are
				// dropped. Requested cabins at or below C_Unspecified impose no limit, and a lower
				// priced cabin rejects the solution.
				var pq = r.Prices.FirstOrDefault();
				if (pq == null)
					continue;
				var solutionIsValid = true;
				foreach (var descriptor in valuation.FlightSegmentDescriptors)
				{
					if (descriptor.Cabin <= CabinClassEnum.Unspecified)
						continue;
					var svd = pq.FlightSegmentValuedDescriptors.FirstOrDefault(x => x.Equals(descriptor));
					if (svd == null || svd.Cabin < descriptor.Cabin)
					{
						solutionIsValid = false;
						break;
					}
				}

				if (solutionIsValid)
					list.Add(r);
			}

			return list.ToArray();
		}

		public string ShowPricedBaggage(GdsPQ[] prices)
		{
			if (prices == null || prices.Length == 0)
				return "No prices.";
			var prs = prices
				.DistinctBy(x => x.FlightSegmentValuedDescriptors.GetStringHash() + x.FareBasises)
				.ToArray();
			var sb = new StringBuilder();
			foreach (var solution in prs)
			{
				sb.Append(solution.Display(GdsPQ.DisplayFlags.Pax | GdsPQ.DisplayFlags.Segments | GdsPQ.DisplayFlags.Total | GdsPQ.DisplayFlags.NoCaptions));
				sb.AppendLine();
			}

			return sb.ToString();
		}

		public async Task<GdsEvaluationResult> EvaluateAsync(DataContext context, GdsBooking book, IGdsPricing valuation,
			CheckBaggageConditionEnum? checkBaggage, DateTime? buyDate, bool createMask, bool keepFarebasis, CancellationToken ct, bool keepBrands = false)
		{
			if (SessionData == null)
				throw new BreakProcessingException(MethodBase.GetCurrentMethod()?.Name ?? nameof(GdsSession), "Closed session");
			if (!IsAAAFull)
				throw new BreakProcessingException(MethodBase.GetCurrentMethod()?.Name ?? nameof(GdsSession), "AAA is empty");
			// The checks on flown, waitlisted and HX segments return a result rather than
			// throwing, so callers get a message with NoSpecificError and no values. Only a closed
			// session or an empty AAA throws.
			var hasSegmentInPast = HasFlownSegment(context, book, valuation.FlightSegmentDescriptors);
			if (hasSegmentInPast)
			{
				return new GdsEvaluationResult("Impossible to evaluate price due at least one flown segment in the reservation",
					GdsErrorEnum.NoSpecificError, null);
			}
			var waitListSegments = book
				.GetAllFlightSegments(context, false)
				.Where(x => x.OnWaitList && GdsPricingHelper.HasSegment(valuation, x))
				.ToArray();
			if (waitListSegments.Length > 0)
			{
				return new GdsEvaluationResult("Evaluation is not carried out due to the segment on the waiting list.\n"
					+ string.Join("\n", waitListSegments.Select(x => x.ToHumanString(false))),
					GdsErrorEnum.NoSpecificError, null);
			}
			var hxSegments = book
				.GetAllFlightSegments(context, false)
				.Where(x => x.Status == "HX" && GdsPricingHelper.HasSegment(valuation, x))
				.ToArray();
			if (hxSegments.Length > 0)
			{
				return new GdsEvaluationResult("Evaluation is not carried out due to the " + (hxSegments.Length == 1 ? "segment has" : "segments have") + " HX status.\n"
					+ string.Join("\n", hxSegments.Select(x => x.ToHumanString(false))),
					GdsErrorEnum.NoSpecificError, null);
			}
			// Fares are evaluated in the valuation's office, so the session switches there first.
			// A failed switch returns NoGdsAnswer with the terminal's last error.
			if (CurrentPCC != valuation.PCC)
			{
				var oldPcc = CurrentPCC;
				if (!await SwitchPccAsync(context, valuation.PCC, ct).ConfigureAwait(false))
				{
					var msg = $"Cannot switch {PccName(GDSType)} for method GetActualCosts from '{oldPcc}' to '{valuation.PCC}'.\n{LastCommandError}";
					return new GdsEvaluationResult(msg, GdsErrorEnum.NoGdsAnswer, null);
				}
			}
			// A mask created earlier for the same pricing hash must be dropped before a new one is
			// created. If the drop fails, evaluation stops without removing the hash from
			// CreatedMasks.
			if (createMask && CreatedMasks.Contains(valuation.PricingHash))
			{
				if (!await OnDropCreatedMaskAsync(context, book, valuation, ct).ConfigureAwait(false))
				{
					return new GdsEvaluationResult("Cannot drop previously created mask.", GdsErrorEnum.NoSpecificError, null);
				}
				CreatedMasks.Remove(valuation.PricingHash);
			}

			// Mask creation waits around midnight in the pricing office. The two spans, 40 seconds
			// and 1 minute, are passed through to WaitForAfterMidnightAsync.
			if (createMask)
			{
				var pricingOffice = await GdsOfficeInfo.GetOfficeInfoAsync(context, GDSType, valuation.PCC, false, ct).ConfigureAwait(false);
				await WaitForAfterMidnightAsync(context, pricingOffice, TimeSpan.FromSeconds(40), TimeSpan.FromMinutes(1), ct).ConfigureAwait(false);
			}

			var evalResult = await OnEvaluateAsync(context, book, valuation, checkBaggage, buyDate, createMask, ct).ConfigureAwait(false);
			var result = PrepareEvaluationResult(context, book, valuation, checkBaggage, keepFarebasis, evalResult, createMask, keepBrands);
			_logger.Debug("GdsEvaluationResult ExtError={ResultExtError} Message={Message}\nValues={Values}", result.ExtError, result.Message, result.Values?.Display(GdsPQ.DisplayFlags.Brief));

			return result;
		}

		public GdsEvaluationResult PrepareEvaluationResult(DataContext context, GdsBooking book, IGdsPricing valuation,
			CheckBaggageConditionEnum? checkBaggage, bool keepFarebasis, GdsEvaluationResult evalResult,
			bool createMask = false, bool keepBrands = false)
		{
			// Filtering applies only to a successful result with values. An empty filter result
			// turns into AllBlockedByFilter with plus-infinity prices in the valuation currency.
			if (evalResult?.Values?.Length > 0 && evalResult.ExtError == GdsErrorEnum.NoSpecificError)
			{
				var aed = AnalyzeErrorResult.Ok();
				var evaluations = FilterPrices(context, book, evalResult.Values, checkBaggage, true, valuation.FlightSegmentDescriptors,
					valuation.Paxes.SelectMany(x => x.PaxIndexes).ToArray(), aed, keepFarebasis, keepBrands);
				if (evaluations == null || evaluations.Length == 0)
				{
					evalResult.ExtError = GdsErrorEnum.AllBlockedByFilter;
					evalResult.Message = keepFarebasis
						? "Farebasis invariance check found inconsistencies.\n" + aed.ErrorMsg
						: aed.ErrorMsg;
					evalResult.SetPlusInfinityValues(valuation.Currency, evalResult.Message);
				}
				else
				{
					var storedActuals = valuation.GetActuals(context, book, false);
					foreach (var price in evaluations)
					{
						price.MaskPrepared = createMask;
						// A stored price counts only if it has the same segments and the same
						// passengers. BrandCodeMatched is set per segment only where the stored
						// fare basis equals the new one.
						var actual = storedActuals?.FirstOrDefault(x => x.SameSegments(price) && x.SamePaxes(price));
						if (actual == null)
							continue;
						foreach (var descriptor in price.FlightSegmentValuedDescriptors)
						{
							var actualFlightSegment = actual.FlightSegmentValuedDescriptors.FirstOrDefault(x => x.Equals(descriptor));
							if (actualFlightSegment == null || !FareBasisComparer.Default.Equals(actualFlightSegment.FareBasis, descriptor.FareBasis))
								continue;
							descriptor.BrandCodeMatched = true;
						}
					}
					evalResult.MoveValuesToUnfiltered(evaluations);
				}
			}

			// NoPrice or AllBlockedByFilter with no values still gets plus-infinity prices, so
			// callers comparing totals never see an empty set.
			if ((evalResult?.ExtError == GdsErrorEnum.NoPrice || evalResult?.ExtError == GdsErrorEnum.AllBlockedByFilter) && 
				(evalResult.Values == null || evalResult.Values.Length == 0))
			{
				evalResult.SetPlusInfinityValues(valuation.Currency, evalResult.Message);
			}
			return evalResult;
		}

		public GdsEvaluationResult PrepareReEvaluationResult(DataContext context, GdsBooking book, IGdsPricing valuation,
			GdsEvaluation[] standard, GdsEvaluationResult evalResult, bool createMask)
		{
			if (evalResult?.Values?.Length > 0 && evalResult.ExtError == GdsErrorEnum.NoSpecificError)
			{
				// Only prices matching a standard price are kept. When several match, the first
				// price per passenger set wins and later overlapping ones are skipped, so the
				// count can be compared one-to-one with the standard.
				var evaluations = evalResult.Values
					.Where(x => standard.Any(r => r.Same(x, false))).ToArray();
				if (evaluations.Length > 1)
				{
					var usedPaxes = new List<GdsEvaluation>();
					foreach (var price in evaluations)
					{
						if (usedPaxes.Any(x => x.HasOneOfPaxes(price.PaxIndexes)))
							continue;
						usedPaxes.Add(price);
					}
					evaluations = usedPaxes.ToArray();
				}
				// A count different from the standard's count, whether more or fewer, blocks the
				// whole result.
				if (evaluations.Length != standard.Length)
				{
					evalResult.ExtError = GdsErrorEnum.AllBlockedByFilter;
					evalResult.Message = "Re-evaluation did not produce the desired number of pricing results.";
					evalResult.SetPlusInfinityValues(valuation.Currency, evalResult.Message);
					_logger.Debug("Standard prices:\n{Standard}\nSelected:\n{Selected}\nRe-evaluated:\n{ReEvaluated}",
						string.Join("\n", standard.Select(x => x.Display(GdsPQ.DisplayFlags.All))),
						string.Join("\n", evaluations.Select(x => x.Display(GdsPQ.DisplayFlags.All))),
						string.Join("\n", evalResult.Values.Select(x => x.Display(GdsPQ.DisplayFlags.All))));
				}
				else
				{
					var storedActuals = valuation.GetActuals(context, book, false);
					foreach (var price in evaluations)
					{
						price.MaskPrepared = createMask;
						var actual = storedActuals?.FirstOrDefault(x => x.SameSegments(price) && x.SamePaxes(price));
						if (actual == null)
							continue;
						foreach (var descriptor in price.FlightSegmentValuedDescriptors)
						{
							var actualFlightSegment = actual.FlightSegmentValuedDescriptors.FirstOrDefault(x => x.Equals(descriptor));
							if (actualFlightSegment == null || !FareBasisComparer.Default.Equals(actualFlightSegment.FareBasis, descriptor.FareBasis))
								continue;
							descriptor.BrandCodeMatched = true;
						}
					}
					evalResult.MoveValuesToUnfiltered(evaluations);
				}
			}
			if ((evalResult?.ExtError == GdsErrorEnum.NoPrice || evalResult?.ExtError == GdsErrorEnum.AllBlockedByFilter) && 
				(evalResult.Values == null || evalResult.Values.Length == 0))
			{
				evalResult.SetPlusInfinityValues(valuation.Currency, evalResult.Message);
			}
			return evalResult;
		}

		public async Task<string> StoreActualCostsAsync(DataContext context, GdsBooking book, SchemeInstance instance,
			GdsPricing[] pricings, GdsEvaluation[] alternativePrices, int delayBeforeRereadSeconds, CancellationToken ct, string[] ticketNumbersToVoid = null)
		{
			var storeError = await FixBooking(context, book, pricings, delayBeforeRereadSeconds, ticketNumbersToVoid, alternativePrices, instance, ct).ConfigureAwait(false);
			// A GDS error or missing PQs come back as text. An empty string signals success.
			if (!string.IsNullOrEmpty(storeError))
				return storeError;
			return "";
		}

		public async Task<GdsPricingResult[]> FindLowestValueAsync(DataContext context, GdsBooking book, GdsPricingSolution pricingSolution,
			string pricingPcc, int useCachedAgeMinutes, FareTypeEnum fareType, bool fareTypeFromCommand, CancellationToken ct)
		{
			// The search is CalculatePricingAsync (GdsSession.7.2.cs). The body below was written
			// against a lowest-fare model (FlightSegmentFareDescriptors, CreateRecommendation,
			// IgnoreAll, SearchForLowestPricesAsync...) that this tree does not have.
			if (pricingSolution == null)
				return new GdsPricingResult[0];
			return await CalculatePricingAsync(context, book, pricingSolution, pricingPcc, useCachedAgeMinutes, fareType, fareTypeFromCommand, ct).ConfigureAwait(false) ?? new GdsPricingResult[0];
#if LEGACY_LOWEST_FARE_SEARCH
			if (pricingSolution == null)
				return new GdsPricingResult[0];
			var segs = pricingSolution.FlightSegmentFareDescriptors;
			if (segs == null || segs.Length == 0)
				return new GdsPricingResult[0];
			// Pending booking changes must be ignored before the lowest-fare search. If that
			// fails, a single unsuccessful "LF" result carrying the error is returned instead of
			// throwing.
			if (!IgnoreAll(context, out var errorMessage))
			{
				return new []{
					new GdsPricingResult
					{
						ActionName = "LF",
						ActionId = "LF",
						ErrorMessage = errorMessage,
						SolutionFound = false
					}
				};
			}
			try
			{
				var bookingSegs = book.GetRealFlightSegments(context, false);
				// Only solution segments whose city pair matches a booking segment get connection
				// data copied and trigger the recommendation. The first matching booking segment
				// supplies MCT and airport type.
				var bsegs = segs.Where(x => bookingSegs.Any(bfs => x.DepartureCode == bfs.DepartureCode && x.ArrivalCode == bfs.ArrivalCode)).ToArray();
				foreach (var seg in bsegs)
				{
					var bsegs2 = bookingSegs.Where(x => x.DepartureCode == seg.DepartureCode && x.ArrivalCode == seg.ArrivalCode).ToArray();
					if (bsegs2.Length > 0)
					{
						seg.MCTMinutes = bsegs2[0].MCTMinutes;
						seg.ConnectionAirportType = bsegs2[0].ConnectionAirportType;
					}
				}
				if (bsegs.Length > 0)
				{
					var createOptions = new CreateRecommendationOptions
					{
						BookingSegments = bookingSegs,
					};
					book.CreateRecommendation(context, $"Flight Like The Original\t{pricingSolution.StatusCode}", createOptions);
				}
				// Each price query covers at most nine passengers, so the count is rounded up: 10
				// passengers gives Ceiling(10 / 9.0) = 2 queries, 9 gives 1, and 0 gives 0.
				var numOfPqs = (int)Math.Ceiling(pricingSolution.NumOfPassengers / 9.0);
				var results = await SearchForLowestPricesAsync(context, book, pricingPcc, segs, pricingSolution.PassengerCodes,
					useCachedAgeMinutes, fareType, fareTypeFromCommand, numOfPqs, ct).ConfigureAwait(false);
				return results;
			}
			finally
			{
				SendQueueReturn(context);
				if (InQueueMode)
					IgnoreAll(context, out _);
			}
#endif
		}

		private static bool HasFlownSegment(DataContext context, GdsBooking book, string[] segTattoos)
		{
			var segs = book.GetRealFlightSegments(context, false);
			// With no descriptors given, any flown segment in the booking counts. Otherwise only
			// the listed segments count, matched by tattoo here and by city pair in the overload
			// below.
			if (segTattoos == null || segTattoos.Length == 0)
				return segs.Any(fs => fs.GetDepartureDateTimeUtc(context) < UnitTestHelpers.UtcNow);
			return segs
				.Where(fs => segTattoos.Any(st => st == fs.Tattoo))
				.Any(fs => fs.GetDepartureDateTimeUtc(context) < UnitTestHelpers.UtcNow);
		}

		private static bool HasFlownSegment(DataContext context, GdsBooking book, FlightSegmentDescriptor[] segmentDescriptors)
		{
			var segs = book.GetRealFlightSegments(context, false);
			if (segmentDescriptors == null || segmentDescriptors.Length == 0)
				return segs.Any(fs => fs.GetDepartureDateTimeUtc(context) < UnitTestHelpers.UtcNow);
			return segs
				.Where(fs => segmentDescriptors.Any(sd => sd.DepartureCode == fs.DepartureCode && sd.ArrivalCode == fs.ArrivalCode))
				.Any(fs => fs.GetDepartureDateTimeUtc(context) < UnitTestHelpers.UtcNow);
		}

		public GdsFunctionResult IgnoreAndReread(DataContext context, GdsBooking book, int delayBeforeRereadSeconds = 0)
		{
			ClearDaemonPqCreationData();
			var errorMessages = new List<string>();
			var exceptions = new List<Exception>();
			// Up to three attempts, and only a PostponeNeededException leads to another one. Any
			// other exception propagates, and a frozen-access postpone is rethrown at once.
			for (var cycleCounter = 0; cycleCounter < 3; cycleCounter++)
			{
				try
				{
					if (!IsReady && !ReOpenSession(context, CurrentPCC, 20000))
					{
						errorMessages.Add("Cannot restore session.");
						return new GdsFunctionResult(false, false, false, false, errorMessages.ToArray(), exceptions.ToArray());
					}
					// With a delay, pending changes are ignored and the work area flushed first.
					// The pause is recorded in history, then the booking is reopened instead of
					// going through OnIgnoreAndReread.
					if (delayBeforeRereadSeconds > 0)
					{
						if (!IgnoreAndFlushAaa(context))
							return new GdsFunctionResult(LastCommandError);
						HistoryItemPauseAfterIgnore.Record(context, this, CurrentPCC, delayBeforeRereadSeconds);
						// This blocks the calling thread for the whole delay, e.g. 30 seconds for
						// delayBeforeRereadSeconds = 30.
						Thread.Sleep(delayBeforeRereadSeconds * 1000);
						return new GdsFunctionResult(true, false, false, ReOpen(context, book), null, null);
					}
					return OnIgnoreAndReread(context, book);
				}
				catch (PostponeNeededException ex)
				{
					errorMessages.Add(ex.Message);
					exceptions.Add(ex);
					if (ex.IsGdsAccessFrozen)
						throw;
				}
			}

			// This is reached only after three postponed attempts. The last command error, if any,
			// is reported before the closed-session message.
			if (!IsReady)
			{
				if (!string.IsNullOrWhiteSpace(LastCommandError))
					errorMessages.Add(LastCommandError);
				errorMessages.Add($"{GDSType} session closed.");
				return new GdsFunctionResult(false, false, false, false, errorMessages.ToArray(), exceptions.ToArray());
			}
			errorMessages.Add("Cannot restore session.");
			return new GdsFunctionResult(false, false, false, false, errorMessages.ToArray(), exceptions.ToArray());
		}

		public async Task<GdsFunctionResult> IgnoreAndRereadAsync(DataContext context, GdsBooking book, CancellationToken ct, int delayBeforeRereadSeconds = 0)
		{
			ClearDaemonPqCreationData();
			var errorMessages = new List<string>();
			var exceptions = new List<Exception>();
			for (var cycleCounter = 0; cycleCounter < 3; cycleCounter++)
			{
				try
				{
					if (!IsReady && !await ReOpenSessionAsync(context, CurrentPCC, ct, 20000).ConfigureAwait(false))
					{
						errorMessages.Add("Cannot restore session.");
						return new GdsFunctionResult(false, false, false, false, errorMessages.ToArray(), exceptions.ToArray());
					}
					if (delayBeforeRereadSeconds > 0)
					{
						if (!await IgnoreAndFlushAaaAsync(context, ct).ConfigureAwait(false))
							return new GdsFunctionResult(LastCommandError);
						HistoryItemPauseAfterIgnore.Record(context, this, CurrentPCC, delayBeforeRereadSeconds);
						await Task.Delay(delayBeforeRereadSeconds * 1000, ct).ConfigureAwait(false);
						var reopened = await ReOpenAsync(context, book, ct).ConfigureAwait(false);
						return new GdsFunctionResult(true, false, false, reopened, null, null);
					}
					return await OnIgnoreAndRereadAsync(context, book, ct).ConfigureAwait(false);
				}
				catch (PostponeNeededException ex)
				{
					errorMessages.Add(ex.Message);
					exceptions.Add(ex);
					if (ex.IsGdsAccessFrozen)
						throw;
				}
			}

			if (!IsReady)
			{
				if (!string.IsNullOrWhiteSpace(LastCommandError))
					errorMessages.Add(LastCommandError);
				errorMessages.Add($"{GDSType} session closed.");
				return new GdsFunctionResult(false, false, false, false, errorMessages.ToArray(), exceptions.ToArray());
			}
			errorMessages.Add("Cannot restore session.");
			return new GdsFunctionResult(false, false, false, false, errorMessages.ToArray(), exceptions.ToArray());
		}

		public GdsFunctionResult ReRead(DataContext context, GdsBooking book, GdsBookingPartEnum readBookParts = GdsBookingPartEnum.None)
		{
			// The main part is always marked changed, so the next read refreshes it even when
			// readBookParts is None. This runs before the readiness check, so the flags are set
			// even if the session is closed.
			BookingChangedParts |= GdsBookingPartEnum.MainPart | readBookParts;
			if (!IsReady)
			{
				var messages = string.IsNullOrWhiteSpace(LastCommandError)
					? new[] { $"{GDSType} session closed." }
					: new[] { LastCommandError, $"{GDSType} session closed." };
				return new GdsFunctionResult(false, false, false, false, messages, null);
			}
			return OnReRead(context, book);
		}

		public Task<GdsFunctionResult> ReReadAsync(DataContext context, GdsBooking book, CancellationToken ct, GdsBookingPartEnum readBookParts = GdsBookingPartEnum.None)
		{
			// Same flag update as in ReRead, applied before the readiness check.
			BookingChangedParts |= GdsBookingPartEnum.MainPart | readBookParts;
			if (!IsReady)
			{
				var messages = string.IsNullOrWhiteSpace(LastCommandError)
					? new[] { $"{GDSType} session closed." }
					: new[] { LastCommandError, $"{GDSType} session closed." };
				return Task.FromResult(new GdsFunctionResult(false, false, false, false, messages, null));
			}
			return OnReReadAsync(context, book, ct);
		}

		public async Task<GdsFunctionResult> CommitAndFlushAaaAsync(DataContext context, CancellationToken ct)
		{
			if (IsDryRun(context))
				return new GdsFunctionResult("Test mode. Cannot make CommitAndFlushAAA");
			var result = await CommitChangesAsync(context, false, ct).ConfigureAwait(false);
			if (result.OK)
				await AaaEmptyAsync(context).ConfigureAwait(false);
			return result;
		}

		private bool IgnoreAndFlushAaa(DataContext context)
		{
			// A terminated or broken session reports success without sending anything.
			if (_terminated || _broken)
				return true;
			// Queue mode ends only if closing the queue succeeds.
			if (InQueueMode)
				InQueueMode &= !OnQueueClose(context);
			if (!OnClearData(context))
				return false;
			AaaEmpty(context);
			return true;
		}
	}
}
