/*
 * Looks for a cheaper reprice of the booking's NDC order at the session's office and, unless the
 * run is a dry run, accepts it. Control flows one way: reprice the order, filter the returned
 * evaluations by baggage and brand rules, total them and test the total with CheckProfit, then
 * pass a chain of guards (quarantine, split, excluded fare basis, segment status, unchanged fare
 * basis, repeated rebook), any of which ends the search with a NoBetter result. A commit accepts
 * the reshop response shared by all evaluations, reads the returned order view back into the
 * booking and measures the uplift again from the actual prices.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using SimpleSOAPClient.Models;
using Newtonsoft.Json;
using Serilog;
using SoapWebServices.Telvonia.Ndc;
using BrivoLio;
using EVDEFEN.Processor.History;
using BelbeRix;
using EVDEFEN.Mail.System;
using EVDEFEN.Travel.Telvonia.DataFabric.Gds.Function.NdcExperimental;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.Gds.History;
using History = EVDEFEN.Travel.DataFabric.Gds.History;

namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds
{
	public partial class TelvoniaNdcSession : TelvoniaSession, IGdsSessionCaching<OrderViewRS>
	{
		/// <summary>
		/// Requires the session to sit on pricing.PCC, which must also equal the booking's HomePCC,
		/// and a non-empty pricing.FlightSegmentDescriptors, since First() and Last() throw
		/// InvalidOperationException on an empty sequence and that is not caught below.
		/// </summary>
		protected override async Task<FindBetterValueReturn> OnFindBetterValueOnTicketingPccAsync(DataContext context, GdsBooking book,
			EVDEFEN.Processor.WF.SchemeInstance instance, GdsBookingOptimizationData data,
			GdsPricing pricing, GdsOfficeInfo pricingOfficeInfo, FindBetterValueConditions conditions, CancellationToken ct)
		{
			LineTrace();
			try
			{
				// A session on another office records a switch error; a positive postpone delay on
				// the last analyzed error turns into PostponeNeededException with a retry time of
				// now plus that delay, otherwise the search simply reports nothing better.
				if (pricing.PCC != CurrentPCC)
				{
					LineTrace();
					await History.HistoryItemErrorSwitchPcc.RecordAsync(context, this, pricing.PCC, CurrentPCC, LastCommandError, ct);
					if (LastAnalyzedError.PostponeDelay.TotalSeconds > 0)
						throw new PostponeNeededException("Find better value", LastAnalyzedError.ErrorMsg,
							DateTime.UtcNow.Add(LastAnalyzedError.PostponeDelay), LastErrorCommand, LastCommandError)
							{ PostponeToFatalStopInterval = LastAnalyzedError.PostponeToFatalStopInterval};		
					LineTrace();
					return FindBetterValueReturn.NoBetter(null);
				}

				LineTrace();
				
				var cabin = book.GetCabinClass(context);
				var function = new NdcExpOrderReshopRepriceFunction(this);
				// repeated allows one retry of a slow, unprofitable reprice, and repeatDurationMs
				// keeps that first call's duration for the after-repeat report on both success
				// paths.
				bool repeated = false;
				long repeatDurationMs = 0;
				GdsEvaluation[] PQs = null;
				GdsSegmentRebookList outcastedRebookSuggestions = null;
				MoneyValue detectedUplift = null;
				MoneyValue current = null;

				var detectedAlternativeOffset = book.NdcOrderId;
				var lastPQs = book.GetLastPQs(context);
				// Tattoos of the booking's last stored PQs are passed as ignoreTattooes on every
				// reprice call.
				var ignoreTattooes = lastPQs.Select(pq => pq.Tattoo).ToArray();
				var departureCode = pricing.FlightSegmentDescriptors.First().DepartureCode;
				var arrivalCode = pricing.FlightSegmentDescriptors.Last().ArrivalCode;
				var depDate = pricing.FlightSegmentDescriptors.First().DepartureDate;
				var homePCC = book.HomePCC;
				LineTrace();

				if (CurrentPCC != homePCC)
					throw new ApplicationException(
						$"Session CurrentPCC {CurrentPCC} does not match booking HomePCC {homePCC}");
				// The home place converts the request start time to the home office's local time
				// for each response.
				var homeAddress = book.GetHomePlace(context);
				if (homeAddress == null || homeAddress == Place.Unknown) throw new ApplicationException("Place info not found for Home PCC " + homePCC);
				
				LineTrace();
				var book_passengers = await book.GetPassengersAsync(context, false, ct);

				// Runs at most twice: only the continue in the slow-call branch starts a second
				// pass, and it sets repeated first, so an unprofitable second pass ends with
				// NoBetter.
				while (true)
				{
					LineTrace();
					var bgnRqTime = DateTime.UtcNow;
					var reshopRS = await function.NdcOrderRepriceAsync(context, book,
						ignoreTattooes, autoExch: false, ct);
					LineTrace();
					// A null response records a no-answer item with the function's analyzed error
					// and checks the last error for a blacklist case before giving up.
					if (reshopRS == null)
					{
						LineTrace();
						await EVDEFEN.Travel.DataFabric.Gds.History.HistoryItemFindBetterValueNoAnswer.RecordAsync(context,
							this, pricing.PCC,
							function.AnalyzedError?.ErrorMsg, ct);
						await CheckLastErrorForBlacklistCaseAsync(context, book, pricing, pricingOfficeInfo, ct);
						return FindBetterValueReturn.NoBetter(null);
					}
					LineTrace();
					// The request start is passed both as home-local time and as UTC to
					// ProcessOrderReshopRS_Reprice.
					var bgnRsTime = (homeAddress.UtcToLocalTime(context, bgnRqTime));
					PQs = ProcessOrderReshopRS_Reprice(reshopRS, homePCC, bgnRsTime, bgnRqTime, out _, false);
					await History.HistoryItemFindBetterValueFoundAfterRouteAndBoardFiltering.RecordAsync(context, this, pricing.PCC, PQs, ct);

					LineTrace();
					#region No alternative switch
					// An empty or null evaluation set falls back to LastCommandError when the
					// function analyzed no error.
					if ( PQs == null || PQs.Length == 0 )
					{
						LineTrace();
						await History.HistoryItemFindBetterValueNoPrices.RecordAsync(context, this,
							pricing.PCC, (function.AnalyzedError?.ErrorMsg) ?? LastCommandError, ct);
						await CheckLastErrorForBlacklistCaseAsync(context, book, pricing, pricingOfficeInfo, ct);
						return FindBetterValueReturn.NoBetter(null);
					}
					#endregion

					#region Bace .Evaluate process
					
					var pqs0 = PQs;
					var analyzedError = AnalyzeErrorResult.Ok();
					
					LineTrace();
					foreach (var pnrPq in pqs0)
					{
						LineTrace();
						// Every evaluation gets the same placeholder reshop offer id before
						// filtering.
						pnrPq.NdcReshopOfferId = "DUMMY"; // evaluation requirement
					}
					
					// The first filter passes KeepBrands as false, so only the baggage condition
					// and the segment and passenger indexes narrow the list here.
					PQs = GdsSession.FilterPrices(context, book, pqs0, conditions.BaggageCheck, false, pricing.FlightSegmentDescriptors, pricing.PaxIndexes, analyzedError, false, false, true, false, false);
					LineTrace();
					// An empty result is blamed on baggage only when a baggage check was asked
					// for; without one, an empty list reaches the emptiness check further down.
					if ( conditions.BaggageCheck.HasValue && (( PQs == null ) || ( PQs.Length == 0 )))
					{
						LineTrace();
						await History.HistoryItemFindBetterValueBadBaggage.RecordAsync(context, this, pricing.PCC,
							pqs0, analyzedError.ErrorMsg, ct);
						return FindBetterValueReturn.NoBetter(null);
					}
					if ( conditions.KeepBrands )
					{
						// The brand filter starts again from the unfiltered pqs0, not from the
						// baggage result, and its output replaces PQs.
						PQs = GdsSession.FilterPrices(context, book, pqs0, conditions.BaggageCheck, false, pricing.FlightSegmentDescriptors, pricing.PaxIndexes, analyzedError, false, conditions.KeepBrands, true, false, false);
						LineTrace();
						if ((PQs == null) || (PQs.Length == 0))
						{
							LineTrace();
							await History.HistoryItemFindBetterValueBadBrands.RecordAsync(context, this, pricing.PCC,  pqs0, analyzedError.ErrorMsg, ct);
							return FindBetterValueReturn.NoBetter(null);
						}
					}
					
					
					LineTrace();
					if (PQs.Length == 0)
					{
						LineTrace();
						await EVDEFEN.Travel.DataFabric.Gds.History.HistoryItemFindBetterValueNoPrices.RecordAsync(context,
							this, pricing.PCC, analyzedError.ErrorMsg, ct);
						return FindBetterValueReturn.NoBetter(null);
					}
					#endregion
					
					
					LineTrace();
					// The rebook suggestions compare these evaluations with the last results and
					// feed every later guard; most NoBetter outcomes hand them back.
					outcastedRebookSuggestions = GdsSession.GetSegmentRebookList(context, book, pricing.PCC, PQs, conditions.LastResults);

					// current is the sum of clean grand totals over all kept evaluations;
					// CheckProfit tests it against the conditions in pricing.Currency and outputs
					// the uplift.
					current = MoneyValueHelper.Sum(PQs, pq => pq.CleanGrandTotal(context));
					var noWorse = CheckProfit(context, pricing.Currency, current, conditions, out detectedUplift);

					// store results in pricing
					pricing.SetPricingResults(PQs, detectedUplift);

					LineTrace();
					if (!noWorse)
					{
						LineTrace();
						
						// Example: a first call taking 2500 ms that is not profitable waits 2 s
						// and reprices again; a 1500 ms call, or any second pass, records NoBetter
						// with the thresholds used.
						if( !repeated && (function.CallDuration > 2000) )
						{
							LineTrace();
							repeatDurationMs = function.CallDuration;
							repeated = true;
							Log.ForContext<TelvoniaNdcSession>().Debug("Response time was {CallDuration}ms. Try to repeat request after pause", function.CallDuration);
							await Task.Delay(2000, ct).ConfigureAwait(false);
							continue;
						} 
						
						LineTrace();
						await History.HistoryItemFindBetterValueNoBetter.RecordAsync(context, this, pricing.PCC, 
							conditions.CurrentTotal, current, conditions.CurrentTotalMarkup, conditions.PercentThreshold, conditions.AbsoluteThreshold, function.AnalyzedError?.ErrorMsg ?? LastCommandError, ct);
						return FindBetterValueReturn.NoBetter(GdsSession.GetOutcastRebookSuggestions(outcastedRebookSuggestions));
					}
					LineTrace();
					break;
				}
				
				LineTrace();
				// Quarantine applies only when the list is non-empty; a single suggestion matching
				// IsQuarantinedRebook blocks the whole rebook.
				if ((conditions.OptimizationQuarantines != null) && (conditions.OptimizationQuarantines.Length > 0))
				{
					LineTrace();
					var quarantinedSR = outcastedRebookSuggestions.Where(_ => conditions.IsQuarantinedRebook(_)).ToArray();
					LineTrace();
					if (quarantinedSR.Length > 0)
					{
						await History.HistoryItemFindBetterValueDisabledByQuarantine.RecordAsync(context, this,
							conditions.OptimizationQuarantines, outcastedRebookSuggestions, ct);
						return FindBetterValueReturn.NoBetter(GdsSession.GetOutcastRebookSuggestions(outcastedRebookSuggestions));
					}
				}
				LineTrace();
				
				#region Check for split
				
				// Analyze split.
				var splitDecision = GdsSession.CheckForSplit(PQs);
				// Any split decision stops the search before commit; an improvement proposal is
				// raised only when the split is possible and ConsiderSplit is set, naming the
				// first non-blank PCC among the last results.
				if (splitDecision != null)
				{
					LineTrace();
					await History.HistoryItemFindBetterValueNeedToSplit.RecordAsync(context, this, pricing.PCC,
						detectedUplift,
						outcastedRebookSuggestions,
						splitDecision, ct);
					if (splitDecision.IsPossible && conditions.ConsiderSplit)
					{
						LineTrace();
						var proposal = await ImprovementProposalOperations.DetectedAsync(context, book, instance, pricing,
							PQs,
							splitDecision, pricing.PCC, null, conditions.LastResults.Select(x => x.PCC).Where(x => !string.IsNullOrWhiteSpace(x)).FirstOrDefault(), ct).ConfigureAwait(false);
						return FindBetterValueReturn.NoBetter(GdsSession.GetOutcastRebookSuggestions(outcastedRebookSuggestions), new[] { proposal });
					}
					return FindBetterValueReturn.NoBetter(GdsSession.GetOutcastRebookSuggestions(outcastedRebookSuggestions));
				}
				#endregion
				#region Check FareBasis excluded
				LineTrace();
				var containsExcludedFarebasis =
					await ContainsExcludedFarebasisAsync(context, conditions, PQs, ct);
				if (containsExcludedFarebasis)
					return FindBetterValueReturn.NoBetter(null);
				#endregion
		
				LineTrace();
				// True when any suggestion has a non-blank new booking class that differs from the
				// old one; it chooses the dry-run record type and lets the fare-basis guard pass.
				var changeClassFound = outcastedRebookSuggestions.Any(sr => sr.BookingClassNew != sr.BookingClassOld && !string.IsNullOrWhiteSpace(sr.BookingClassNew));
				var details = false;
				
				LineTrace();
				try
				{
					#region Zero changes check
					// A changed suggestion whose new status is not among _okSegmentStatuses has
					// that status copied onto every evaluation segment with the same departure and
					// arrival codes, so the bad-status record shows it.
					var badRebookChanges = outcastedRebookSuggestions.Where(s => s.HasChanges && _okSegmentStatuses.All(st => st != s.StatusNew)).ToArray();
					if (badRebookChanges.Length > 0)
					{
						LineTrace();
						foreach (var rebook in badRebookChanges)
						{
							LineTrace();
							var pqsForRebook = PQs.SelectMany(p => p.FlightSegmentValuedDescriptors);
							foreach (var pqSeg in pqsForRebook)
							{
								LineTrace();
								if ((pqSeg.DepartureCode != rebook.DepartureCode) || (pqSeg.ArrivalCode != rebook.ArrivalCode))
									continue;
								pqSeg.StatusCode = rebook.StatusNew;

								LineTrace();
							}
						}
						await History.HistoryItemFindBetterValueBadSegmentStatus.RecordAsync(context, this,
							pricing.PCC, PQs, ct);
						LineTrace();
						return FindBetterValueReturn.NoBetter(GdsSession.GetOutcastRebookSuggestions(outcastedRebookSuggestions));
					}
					
					LineTrace();
					// With no class change and adult, child and infant fare basis all unchanged on
					// every suggestion (a blank new value counts as unchanged), there is nothing
					// to rebook.
					if (!changeClassFound && outcastedRebookSuggestions.All(sr =>
							    (sr.FareBasisNew == sr.FareBasisOld || string.IsNullOrWhiteSpace(sr.FareBasisNew)) &&
							    (sr.FareBasisChdNew == sr.FareBasisChdOld || string.IsNullOrWhiteSpace(sr.FareBasisChdNew)) &&
							    (sr.FareBasisInfNew == sr.FareBasisInfOld || string.IsNullOrWhiteSpace(sr.FareBasisInfNew))
							))
					{
						LineTrace();
						await History.HistoryItemFindBetterValueNoFarebasisChange.RecordAsync(context, this,
							pricing.PCC, ct);
						return FindBetterValueReturn.NoBetter(GdsSession.GetOutcastRebookSuggestions(outcastedRebookSuggestions));
					}
					#endregion
					LineTrace();
					// The possible rebook is stored on pricing before the repeat check, so it is
					// kept even when the search stops there or runs dry.
					pricing.SetPossibleRebook(outcastedRebookSuggestions, conditions.DryRun, pricing.PCC, PQs, detectedUplift);
					var foundRb = this.SameRebookSuggested(outcastedRebookSuggestions, conditions.RebookingFacts);

					#region Repeated variant analysis
					// A rebook matching one already recorded in the rebooking facts ends with
					// NoBetter(null), returning no suggestions.
					if (foundRb != null)
					{
						LineTrace();
						await EVDEFEN.Travel.DataFabric.Gds.History.HistoryItemFindBetterValueRebookRepeated.RecordAsync(context, this, pricing.PCC,
							outcastedRebookSuggestions,
							current,
							MoneyValueHelper.Sum(PQs, pq => pq.CleanGrandTotal(null)),
							conditions.CurrentTotal,
							detectedUplift,
							conditions.CurrentTotalMarkup,
							foundRb, ct);
						return FindBetterValueReturn.NoBetter(null);
					}
					#endregion
					
					#region Dry run or commit
					

					LineTrace();
					// A dry run reports the better price without touching the order; its result
					// passes null where the commit path passes the uplift measured after commit.
					if (conditions.DryRun)
					{

						LineTrace();
						if (changeClassFound)
							await EVDEFEN.Travel.DataFabric.Gds.History.HistoryItemFindBetterValueDryRunRebook.RecordAsync(context, this, pricing.PCC,
								outcastedRebookSuggestions,
								current,
								MoneyValueHelper.Sum(PQs, pq => pq.CleanGrandTotal(null)),
								conditions.CurrentTotal,
								detectedUplift,
								conditions.CurrentTotalMarkup, ct);
						else
							await EVDEFEN.Travel.DataFabric.Gds.History.HistoryItemFindBetterValueDryRunNewPrice.RecordAsync(context, this, pricing.PCC,
								outcastedRebookSuggestions,
								current,
								MoneyValueHelper.Sum(PQs, pq => pq.CleanGrandTotal(null)),
								conditions.CurrentTotal,
								detectedUplift,
								conditions.CurrentTotalMarkup, ct);
						
						// After a retry, an after-repeat item with the first call's duration is
						// recorded and mailed with the PNR and the current UTC time in "u" format.
						if( repeated )
						{
							LineTrace();
							var repeateHev= await EVDEFEN.Travel.DataFabric.Gds.History.HistoryItemFindBetterValueAfterRepeat.RecordAsync(context, this, conditions.DryRun, repeatDurationMs, ct);
							string repeatMessage = $"PNR:{book.PNR}\n\tCurrent time: {DateTime.UtcNow:u}\n\t{repeateHev.GetDetails(context)}";
							DebugEmail.SendEmail(context, repeateHev.GetTitle(context), repeatMessage);
						}
						return FindBetterValueReturn.BetterFound(DateTime.UtcNow,
							null,
							detectedUplift,
							outcastedRebookSuggestions,
							pricing.PCC,
							conditions.LastResults.FirstOrDefault()?.PCC,
							null);
					}

					LineTrace();
					var tattooes = outcastedRebookSuggestions.Select(rs => rs.TattooNew ?? rs.TattooOld).ToArray();
					
					var fbshopperrebok = string.IsNullOrWhiteSpace(pricing.Currency) || pricingOfficeInfo.Currency == pricing.Currency;

					
					LineTrace();
					var nocontactRebookFunction = new NdcOrderChangeAcceptRepricedFunction(this, book);
					// Every evaluation must carry the same reshop offer id; two or more distinct
					// ids throw, which the outer catch turns into an Error result.
					var reshopOfferIds = PQs.Select(e => ((GdsPQ)e).NdcReshopOfferId).Distinct().ToArray();
					LineTrace();
					if (reshopOfferIds.Length > 1)
						throw new ApplicationException(
							$"Evaluations selected from more than one the same ReshopOffer '{string.Join(",", reshopOfferIds)}' cannot be processed");
					
					LineTrace();
					// Get all ReqId-s from tattoos to check them all are the same
					string cRsp = null;
					// Each tattoo must split into exactly two parts, and the first part must match
					// across all evaluations; for example "abc|o1" and "abc|o2" pass with cRsp
					// "abc", while "abc|o1" followed by "xyz|o2" throws.
					foreach (var ev in PQs)
					{
						LineTrace();
						var tattoo = ((GdsPQ)ev).Tattoo;
						var tattooParts = tattoo.SplitToArray('|');
						if (tattooParts.Length != 2)
							throw new ApplicationException(
								$"GdsEvaluation with tattoo '{tattoo}' does not match the pattern 'ResponseID|OfferID'");
						var rsp = tattooParts[0];
						LineTrace();
						if(cRsp!=null && cRsp!=rsp)
						{
							LineTrace();
							Log.ForContext<TelvoniaNdcSession>().Debug("GdsPricing[] pricings param = {Tattooes}", PQs?.Select(e => ((GdsPQ)e).Tattoo));
							throw new ApplicationException(
								$"Evaluation {tattoo} has ResponseID part that is no equal to other evaluation(s)");
						}
						cRsp = rsp;
					}
					
					if (string.IsNullOrWhiteSpace(cRsp))
						throw new ApplicationException("No ResponseID found from evaluation tattoo(s)");

					LineTrace();
					// check if this is fictive rebook
					if (cRsp == Guid.Empty.ToString())
					{
						LineTrace();
						Log.ForContext<TelvoniaNdcSession>().Information("Bacause of OrderReshopRS NoPriceChangeInd = true, GdsPricing[] was cloned on Evaluation from actual PQs and it is not applyed (ignored) to NDC order");
						return null;
					}
					
					LineTrace();
					var offerItems = PQs.Select(e => new NdcAcceptReshopFunction.OfferItemPaxes());

					var crBgnRqTime = DateTime.UtcNow;
					// crBgnRqTime is taken before the accept call and passed on as the request
					// start when the returned order view is processed.
					var ordViewRS = await nocontactRebookFunction.NdcAcceptReshopAsync(context, cRsp, ct);
					// A null order view records a no-prices item with LastCommandError and returns
					// the suggestions as NoBetter.
					if (ordViewRS == null)
					{
						LineTrace();
						await EVDEFEN.Travel.DataFabric.Gds.History.HistoryItemFindBetterValueNoPrices.RecordAsync(context,
							this, pricing.PCC,
							LastCommandError, ct);
						return FindBetterValueReturn.NoBetter(GdsSession.GetOutcastRebookSuggestions(outcastedRebookSuggestions));
					}
					
					LineTrace();
					await EVDEFEN.Travel.DataFabric.Gds.History.HistoryItemFindBetterValueFoundPrices.RecordAsync(context, this, pricing.PCC,
						PQs,
						conditions.LastResults.FirstOrDefault()?.PCC, outcastedRebookSuggestions, detectedUplift, ct);
					
					int pauseMs = GdsPausePolicy.GetTotalDelaySeconds(context, book, GdsOperationType.Itinerary);
					var result = await this.NdcProcessItineraryReadAsync(context, ordViewRS, book, ct, null, crBgnRqTime);
					LineTrace();

					// A failed itinerary read records a cannot-commit item; the error message is
					// attached only when it is not blank.
					if (result.Status != FillDataResultStatusEnum.OK)
					{
						LineTrace();
						#region 	fiasko
						var rebookResultF = new GdsSession.GdsFunctionResult(false,
							true, // Even track own PCC status
							true,
							false,
							string.IsNullOrWhiteSpace(result.ErrorMessage) ? null : new[] { result.ErrorMessage });
						await EVDEFEN.Travel.DataFabric.Gds.History.HistoryItemFindBetterValueCannotCommit.RecordAsync(context,
							this, pricing.PCC,
							outcastedRebookSuggestions, rebookResultF, LastCommandError, false, ct);
						return FindBetterValueReturn.NoBetter(GdsSession.GetOutcastRebookSuggestions(outcastedRebookSuggestions));
						#endregion
					}
					
					LineTrace();
					#region 	success
					
					var rebookResult = new GdsSession.GdsFunctionResult(true,
						true, // Even track own PCC status
						true,
						false,
						null);

					details = false;
					
					// The uplift is measured again from the actual prices on pricing after commit;
					// both the pre-commit and post-commit uplift go into the success record and
					// the returned result.
					var updated = MoneyValueHelper.Sum(pricing.GetActuals(context, book, true), pq => pq.CleanGrandTotal(context));
					var noWorseX = CheckProfit(context, pricing.Currency,
						updated, conditions, out var detectedUpliftX);

					await EVDEFEN.Travel.DataFabric.Gds.History.HistoryItemFindBetterValueSuccess.RecordAsync(context, this, pricing.PCC,
						conditions.LastResults.FirstOrDefault()?.PCC, outcastedRebookSuggestions,
						conditions.CurrentTotal, current, updated, detectedUpliftX, detectedUplift, conditions.CurrentTotalMarkup, ct);

					LineTrace();
					if( repeated )
					{
						LineTrace();
						var repeateHev = await EVDEFEN.Travel.DataFabric.Gds.History.HistoryItemFindBetterValueAfterRepeat.RecordAsync(context, this, conditions.DryRun, repeatDurationMs, ct);
						string repeatMessage = $"PNR:{book.PNR}\n\tCurrent time: {DateTime.UtcNow:u}\n\t{repeateHev.GetDetails(context)}";
						DebugEmail.SendEmail(context, repeateHev.GetTitle(context), repeatMessage);
					}
					
					LineTrace();
					// The success timestamp comes from the function result built just above.
					return FindBetterValueReturn.BetterFound(rebookResult.TimestampUtc,
						detectedUpliftX,
						detectedUplift,
						outcastedRebookSuggestions,
						pricing.PCC,
						conditions.LastResults.FirstOrDefault()?.PCC,
						null);
					#endregion
					#endregion
				}
				finally
				{
					LineTrace();
					// The flush and its error record run only when details is true.
					if (details)
					{
						var flushed = await IgnoreAndFlushAaaAsync(context, ct).ConfigureAwait(false);
						// When the flush reports failure, an ignore error is recorded for the
						// booking's PNR at the current PCC.
						if (!flushed)
							await History.HistoryItemErrorIgnore.RecordAsync(context, this, CurrentPCC, book.PNR, null, LastCommandError, ct);
					}
				}
			}
			catch (ApplicationException ae)
			{
				LineTrace();
				// Any ApplicationException from the try block, such as the home PCC mismatch, a
				// missing home place or the offer and tattoo checks, becomes an Error result
				// carrying its message; other exception types propagate.
				return FindBetterValueReturn.Error(ae.Message);
			}
		}

	}
}
