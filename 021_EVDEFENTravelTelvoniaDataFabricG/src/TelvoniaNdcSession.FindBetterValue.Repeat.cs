/*
 * Decides whether an NDC order can be repriced at a better value and, if so, accepts the new offer
 * on the order. The session must be on the pricing PCC and the booking's home PCC. It then
 * requests an order reprice, turns the response into evaluations, and runs them through baggage,
 * brand, profit, quarantine, split, fare-basis exclusion, segment-status, fare-change and
 * repeated-rebook gates, each of which ends in a NoBetter result recorded in history. A slow first
 * reprice that fails the profit check is repeated once after a pause. In dry-run mode a better
 * value is reported without changing the order; otherwise the reshop is accepted by the ResponseID
 * taken from the evaluation tattoos and the itinerary is read back.
 */
using Protos.Cluster.Settings;
using SoapWebServices.Telvonia.Ndc;
using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Linq;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Mail.System;
using EVDEFEN.Travel.Telvonia.DataFabric.Gds.Function.NdcExperimental;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.Gds.Function.FillData;
using EVDEFEN.Travel.DataFabric.Gds.History;
using static EVDEFEN.Travel.DataFabric.Gds.FindBetterValueReturn;

namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds
{
    public partial class TelvoniaNdcSession : TelvoniaSession, IGdsSessionCaching<OrderViewRS>
    {
        #region FindBetterValue

        /// <summary>
        /// Possible results: NoBetter, with or without rebook suggestions, from each rejecting
        /// gate; BetterFound for a dry run or an accepted reshop; Error when an
        /// ApplicationException is thrown; or null when the ResponseID is the empty GUID.
        /// </summary>
        private async Task<FindBetterValueReturn> FindBetterValueNdcInternalAsync(DataContext context, GdsBooking book, GdsPricing pricing, GdsPricingOfficeInfo pricingOfficeInfo, GdsConditions conditions, GdsInstance instance, CancellationToken ct)
        {
            LineTrace();
            try
            {
                // The session PCC is captured before the comparison so the history record gets
                // both the wanted PCC and the one actually active.
                string currPCC = this.CurrentPCC;
                // A PCC mismatch abandons the search. If the last analyzed error carries a
                // positive postpone delay, a PostponeNeededException is thrown, due at now plus
                // that delay. Otherwise the result is plain NoBetter.
                if (pricing.PCC != this.CurrentPCC)
                {
                    LineTrace();
                    HistoryItemErrorSwitchPcc.Record(context, this, pricing.PCC, currPCC, this.LastCommandError);
                    if (this.LastAnalyzedError.PostponeDelay.TotalSeconds > 0)
                        throw new PostponeNeededException("Find better value",
                            this.LastAnalyzedError.ErrorMsg,
                            DateTime.UtcNow.Add(this.LastAnalyzedError.PostponeDelay),
                            this.LastErrorCommand,
                            this.LastCommandError)
                        {
                            PostponeToFatalStopInterval = this.LastAnalyzedError.PostponeToFatalStopInterval,
                        };
                    LineTrace();
                    return FindBetterValueReturn.NoBetter();
                }

                #region Обработка оффера
                LineTrace();
                var cabins = book.GetCabinClass(context);
                // The reprice function is created before the retry label, so after the goto its
                // CallDuration and AnalyzedError describe the latest call.
                var ndcrb = new Function.NdcExperimental.NdcExpOrderReshopRepriceFunction(this);
                // retry allows exactly one repeat. retryDuration keeps the duration of the first,
                // slow call for the after-repeat history item and notification.
                bool retry = false;
                long retryDuration = 0;
                // ReSharper disable once ConditionIsAlwaysTrueOrFalse
                string? ndcOrderId = book.NdcOrderId;

                // When the last PQs yield no tattoos, null is passed to the reprice instead of an
                // empty array.
                var tats = book.GetLastPQs(context).Select(pq => pq.Tattoo).ToArray();
                // First and Last throw InvalidOperationException on an empty descriptor list. That
                // is not an ApplicationException, so it is not converted to an Error result.
                var firstCode = pricing.FlightSegmentDescriptors.First().DepartureCode;
                var lastCode = pricing.FlightSegmentDescriptors.Last().ArrivalCode;
                var firstDate = pricing.FlightSegmentDescriptors.First().DepartureDate;

                var homePCC = book.HomePCC;
                LineTrace();
                // Together with the check at the top, this requires the pricing PCC, the session
                // PCC and the booking home PCC to be the same. The exception is caught below and
                // returned as an Error result.
                if (this.CurrentPCC != homePCC) throw new ApplicationException("Session CurrentPCC {CurrentPCC} does not match booking HomePCC {homePCC}");
                // The home place is needed later to turn the reprice time into a local timestamp.
                // A null or Unknown place is treated as an error.
                var homePlace = book.GetHomePlace(context);
                if (homePlace == null || homePlace == Place.Unknown)
                    throw new ApplicationException("Place info not found for Home PCC " + homePCC);

                LineTrace();
                var passengers = await book.GetPassengersAsync(context, false, ct);
        // Goto target for the single retry. Everything below runs again, including a fresh `now`
        // and a new reprice request.
        retry:
                LineTrace();
                var now = DateTime.UtcNow;
                var schema = await ndcrb.NdcOrderRepriceAsync(context, book, tats.Any() ? tats : null, false);
                LineTrace();
                // When no response arrives, the attempt is recorded, the last error is checked for
                // a blacklist case, and no better value is reported.
                if (schema == null)
                {
                    LineTrace();
                    HistoryItemFindBetterValueNoAnswer.Record(context, this, pricing.PCC, ndcrb.AnalyzedError?.ErrorMsg);
                    await this.CheckLastErrorForBlacklistCaseAsync(context, book, pricing, pricingOfficeInfo, ct);
                    return FindBetterValueReturn.NoBetter();
                }

                LineTrace();
                // The reprice response is processed with both the home-place local time and the
                // UTC time of the request. Its out value is discarded.
                var timestamp = homePlace.UtcToLocalTime(context, now);
                var evaluations = ProcessOrderReshopRS_Reprice(schema, homePCC, timestamp, now, out _, false);
                HistoryItemFindBetterValueFoundAfterRouteAndBoardFiltering.Record(context, this, pricing.PCC, evaluations);

                LineTrace();
                // An empty or null evaluation list gets the same blacklist check as a missing
                // response. The error text comes from the reprice function, or from the session's
                // last command error when that is absent.
                if (evaluations == null || evaluations.Length == 0)
                {
                    LineTrace();
                    HistoryItemFindBetterValueNoPrices.Record(context, this, pricing.PCC, ndcrb.AnalyzedError?.ErrorMsg ?? this.LastCommandError);
                    await this.CheckLastErrorForBlacklistCaseAsync(context, book, pricing, pricingOfficeInfo, ct);
                    return FindBetterValueReturn.NoBetter();
                }

                // The unfiltered set is kept so the brand filter below starts from the full
                // reprice result and not from the baggage-filtered one. The history records also
                // list the full set.
                var foundEvaluations = evaluations;
                // restrictedRes is passed into each FilterPrices call, and its ErrorMsg is what
                // later history records report as the rejection reason.
                var restrictedRes = AnalyzeErrorResult.Ok();

                LineTrace();
                foreach (var evaluation in foundEvaluations)
                {
                    LineTrace();
                    // Because every evaluation gets the same value here, the distinct-offer check
                    // further down always sees a single value. For example, three evaluations give
                    // offers = {"DUMMY"}, whose Length is 1.
                    evaluation.NdcReshopOfferId = "DUMMY"; //NDC requires setting Non-Empty NDC ID to any value for Session.FilterPrices(...) to work
                }

                // First pass: baggage condition only, with the brand flag false.
                evaluations =
                    FilterPrices(context, book, foundEvaluations, conditions.BaggageCheck, false,
                        pricing.FlightSegmentDescriptors, pricing.PaxIndexes, restrictedRes, false, false, true, false);
                LineTrace();

                // An empty result counts as bad baggage only when a baggage check is configured.
                // Without one, the empty case falls through to the generic no-prices check below.
                if (conditions.BaggageCheck != null && (evaluations == null || evaluations.Length == 0))
                {
                    LineTrace();
                    HistoryItemFindBetterValueBadBaggage.Record(context, this, pricing.PCC, foundEvaluations, restrictedRes.ErrorMsg);
                    return FindBetterValueReturn.NoBetter();
                }

                // With KeepBrands, the full set is filtered again with the brand flag set, and the
                // baggage condition is still applied. The result replaces the first pass.
                if (conditions.KeepBrands)
                {
                    evaluations =
                        FilterPrices(context, book, foundEvaluations, conditions.BaggageCheck, false,
                            pricing.FlightSegmentDescriptors, pricing.PaxIndexes, restrictedRes, false, conditions.KeepBrands, true, false);
                    LineTrace();

                    if (evaluations == null || evaluations.Length == 0)
                    {
                        LineTrace();
                        HistoryItemFindBetterValueBadBrands.Record(context, this, pricing.PCC, foundEvaluations, restrictedRes.ErrorMsg);
                        return FindBetterValueReturn.NoBetter();
                    }
                }


                LineTrace();
                // Catches an empty list that passed the earlier checks, for example when no
                // baggage check was configured.
                if (evaluations.Length == 0)
                {
                    LineTrace();
                    HistoryItemFindBetterValueNoPrices.Record(context, this, pricing.PCC, restrictedRes.ErrorMsg);
                    return FindBetterValueReturn.NoBetter();
                }

                LineTrace();
                // The per-segment old/new comparison built here (booking class, fare basis,
                // status, tattoo) drives every remaining gate and the rebook suggestions.
                var segmentsRebook = GetSegmentRebookList(context, book, pricing.PCC, evaluations, conditions.LastResults);

                // The candidate total is the sum of CleanGrandTotal over the filtered evaluations.
                var totalPrices = evaluations.Sum(pq => pq.CleanGrandTotal(null, "!!!", null));

                MoneyValue? imp = null;
                // CheckProfit fills imp by ref. The results are stored on the pricing before the
                // pass/fail branch, so they stay recorded even when no better value is reported.
                var passed = CheckProfit(context, pricing.Currency, totalPrices, conditions, ref imp);
                pricing.SetPricingResults(evaluations, imp);
                LineTrace();
                if (!passed)
                {
                    LineTrace();
                    // A repeat happens only on the first failure, and only when the reprice took
                    // more than 2000 ms. For example, a 3500 ms call that fails: retryDuration =
                    // 3500, a 2 s wait, then a jump back. A second failure goes to the else branch
                    // whatever its duration.
                    if (!retry && ndcrb.CallDuration > 2000)
                    {
                        LineTrace();
                        retryDuration = ndcrb.CallDuration;
                        retry = true;
                        Serilog.Log.ForContext<TelvoniaNdcSession>().Debug("Response time was {CallDuration}ms. Try to repeat request after pause", ndcrb.CallDuration);
                        await Task.Delay(2000, ct).ConfigureAwait(false);
                        goto retry;
                    }
                    else
                    {
                        LineTrace();
                        HistoryItemFindBetterValueNoBetter.Record(context, this, pricing.PCC,
                            conditions.CurrentTotal, totalPrices, conditions.CurrentTotalMarkup,
                            conditions.PercentThreshold, conditions.AbsoluteThreshold,
                            ndcrb.AnalyzedError?.ErrorMsg ?? this.LastCommandError);
                        return FindBetterValueReturn.NoBetter(GetOutcastRebookSuggestions(segmentsRebook));
                    }
                }
                LineTrace();

                #region Помеха для эксперимента
                //2021/05/11 - Optimization quarantine
                LineTrace();
                // Any suggested rebook that matches a configured optimization quarantine blocks
                // the whole result.
                if (conditions.OptimizationQuarantines?.Length > 0)
                {
                    LineTrace();
                    var disabledOps = segmentsRebook.Where(conditions.IsQuarantinedRebook).ToArray();
                    LineTrace();
                    if (disabledOps.Length > 0)
                    {
                        HistoryItemFindBetterValueDisabledByQuarantine.Record(context, this,
                            conditions.OptimizationQuarantines, segmentsRebook);
                        return FindBetterValueReturn.NoBetter(GetOutcastRebookSuggestions(segmentsRebook));
                    }
                }
                #endregion

                #region Поиск предложения со сплитом
                LineTrace();
                // A non-null split check means the evaluations call for a split. A proposal action
                // is created only when the split is possible and the conditions allow considering
                // splits. It uses the first non-blank PCC from the last results.
                var splitcheck = CheckForSplit(evaluations);
                if (splitcheck != null)
                {
                    LineTrace();
                    HistoryItemFindBetterValueNeedToSplit.Record(context, this, pricing.PCC, imp, segmentsRebook, splitcheck);
                    if (splitcheck.IsPossible && conditions.ConsiderSplit)
                    {
                        LineTrace();
                        var action = await ImprovementProposalOperations.DetectedAsync(context,
                            book, instance,
                            pricing, evaluations, splitcheck, pricing.PCC, null,
                            conditions.LastResults.Select(x => x.PCC).FirstOrDefault(x => !string.IsNullOrWhiteSpace(x)),
                            ct).ConfigureAwait(false);
                        return FindBetterValueReturn.NoBetter(GetOutcastRebookSuggestions(segmentsRebook), new[] { action });
                    }
                    else
                    {
                        return FindBetterValueReturn.NoBetter(GetOutcastRebookSuggestions(segmentsRebook), null);
                    }
                }
                #endregion
                LineTrace();
                #region Боковуха верхнего уровня - чтобы не мешать другим проектам и обеспечить доп. разграничение
                // An excluded fare basis ends the search with a bare NoBetter, without rebook
                // suggestions.
                if (this.ContainsExcludedFarebasis(context, conditions, evaluations))
                {
                    return FindBetterValueReturn.NoBetter();
                }
                #endregion

                LineTrace();
                // A rebook is needed when any segment gets a non-blank booking class that differs
                // from the current one.
                bool needRebook = segmentsRebook.Any(sr => sr.BookingClassNew != sr.BookingClassOld && !string.IsNullOrWhiteSpace(sr.BookingClassNew));
                bool lfsSuccess = false;

                LineTrace();

                GdsFunctionResult? res = null;

                try
                {
                    // Segments that change but whose new status is not one of the accepted
                    // statuses stop the process.
                    var badChanged = segmentsRebook.Where(s => s.HasChanges && _okSegmentStatuses.All(st => st != s.StatusNew)).ToArray();
                    if (badChanged.Length > 0)
                    {
                        LineTrace();
                        foreach (var changed in badChanged)
                        {
                            LineTrace();
                            // Before recording, the new status is copied onto every evaluation
                            // segment with the same departure and arrival codes, so the history
                            // shows the offending statuses.
                            foreach (var pq in evaluations.SelectMany(p => p.FlightSegmentValuedDescriptors))
                            {
                                LineTrace();
                                if (pq.DepartureCode != changed.DepartureCode || pq.ArrivalCode != changed.ArrivalCode)
                                    continue;
                                pq.StatusCode = changed.StatusNew;
                                LineTrace();
                            }
                        }
                        HistoryItemFindBetterValueBadSegmentStatus.Record(context, this, pricing.PCC, evaluations);
                        LineTrace();
                        return FindBetterValueReturn.NoBetter(GetOutcastRebookSuggestions(segmentsRebook));
                    }

                    LineTrace();
                    // When no booking class changes and no adult, child or infant fare basis
                    // changes to a non-blank value, there is nothing to apply.
                    if (!needRebook && segmentsRebook.All(sr =>
                        (sr.FareBasisNew == sr.FareBasisOld || string.IsNullOrWhiteSpace(sr.FareBasisNew))
                     && (sr.FareBasisChdNew == sr.FareBasisChdOld || string.IsNullOrWhiteSpace(sr.FareBasisChdNew))
                     && (sr.FareBasisInfNew == sr.FareBasisInfOld || string.IsNullOrWhiteSpace(sr.FareBasisInfNew))
                    ))
                    {
                        LineTrace();
                        HistoryItemFindBetterValueNoFarebasisChange.Record(context, this, pricing.PCC);
                        return FindBetterValueReturn.NoBetter(GetOutcastRebookSuggestions(segmentsRebook));
                    }

                    LineTrace();
                    // The possible rebook is stored on the pricing before the repeat and dry-run
                    // checks, so it stays recorded even if one of them ends the search.
                    pricing.SetPossibleRebook(segmentsRebook, conditions.DryRun, pricing.PCC, evaluations, imp);
                    // If the same rebook was already suggested, as judged against the rebooking
                    // facts, it is not offered again. The result is a bare NoBetter.
                    var repeatedRebook = SameRebookSuggested(segmentsRebook, conditions.RebookingFacts);
                    if (repeatedRebook != null)
                    {
                        LineTrace();
                        HistoryItemFindBetterValueRebookRepeated.Record(context, this, pricing.PCC,
                            segmentsRebook, totalPrices,
                            evaluations.Sum(pq => pq.CleanGrandTotal(null, "!!!", null)),
                            conditions.CurrentTotal, imp,
                            conditions.CurrentTotalMarkup,
                            repeatedRebook);
                        return FindBetterValueReturn.NoBetter();
                    }

                    LineTrace();
                    // A dry run records either a rebook or a new-price finding, depending on
                    // needRebook, and returns BetterFound without touching the order.
                    if (conditions.DryRun)
                    {
                        LineTrace();
                        if (needRebook)
                            HistoryItemFindBetterValueDryRunRebook.Record(context, this, pricing.PCC,
                                segmentsRebook, totalPrices,
                                evaluations.Sum(pq => pq.CleanGrandTotal(null, "!!!", null)),
                                conditions.CurrentTotal, imp,
                                conditions.CurrentTotalMarkup);
                        else
                            HistoryItemFindBetterValueDryRunNewPrice.Record(context, this, pricing.PCC,
                                segmentsRebook, totalPrices,
                                evaluations.Sum(pq => pq.CleanGrandTotal(null, "!!!", null)),
                                conditions.CurrentTotal, imp,
                                conditions.CurrentTotalMarkup);
                        // After a successful repeat, an after-repeat history item is recorded and
                        // a debug email with its title and details is sent.
                        if (retry)
                        {
                            LineTrace();
                            var repeatItem = HistoryItemFindBetterValueAfterRepeat.Record(context, this, conditions.DryRun, retryDuration);
                            DebugEmail.SendEmail(context, repeatItem.GetTitle(context), $"PNR:{book.PNR}\n\tCurrent time: {DateTime.UtcNow:u}\n\t{repeatItem.GetDetails(context)}",
                                null, 1, "notify@mailer.example", "", "");
                        }
                        return FindBetterValueReturn.BetterFound(DateTime.UtcNow,
                            null, imp, segmentsRebook, pricing.PCC,
                            conditions.LastResults.FirstOrDefault()?.PCC);
                    }

                    LineTrace();
                    var tattooes = segmentsRebook.Select(rs => (rs.TattooNew ?? rs.TattooOld)).ToArray();
                    bool sameCurrency = String.IsNullOrWhiteSpace(pricing.Currency) || pricingOfficeInfo.Currency == pricing.Currency;
                    LineTrace();
                    var rebookfunc = new NdcOrderChangeAcceptRepricedFunction(this, book);
                    // All evaluations must come from one reshop offer. More than one distinct
                    // value raises an ApplicationException, which is returned as an Error result.
                    var offers = evaluations.Select(e => e.NdcReshopOfferId).Distinct().ToArray();
                    LineTrace();
                    if (offers.Length > 1)
                        throw new ApplicationException($"Evaluations selected from more than one the same ReshopOffer '{string.Join(",", offers)}' cannot be processed");
                    LineTrace();
                    string? offerid = null;
                    // Each tattoo must split on '|' into exactly two parts, and every first part
                    // (the ResponseID) must match. For example, "R1|O1" and "R1|O2" give offerid
                    // "R1", while adding "R2|O3" throws. The ResponseID, not the offer part, is
                    // what is sent to the accept call.
                    foreach (var pq in evaluations)
                    {
                        LineTrace();
                        var comptat = pq.Tattoo;
                        var comps = comptat.SplitToArray('|');
                        if (comps.Length != 2)
                            throw new ApplicationException($"GdsEvaluation with tattoo '{comptat}' does not match the pattern 'ResponseID|OfferID'");
                        var charesp = comps[0];
                        LineTrace();
                        if (offerid != null && offerid != charesp)
                        {
                            LineTrace();
                            Serilog.Log.ForContext<TelvoniaNdcSession>().Debug("GdsPricing[] pricings param = {Tattooes}", evaluations?.Select(e => e.Tattoo));
                            throw new ApplicationException($"Evaluation {comptat} has ResponseID part that is no equal to other evaluation(s)");
                        }
                        offerid = charesp;
                    }

                    if (string.IsNullOrWhiteSpace(offerid))
                        throw new ApplicationException("No ResponseID found from evaluation tattoo(s)");

                    LineTrace();
                    // An empty-GUID ResponseID ends the method with null instead of a
                    // FindBetterValueReturn, so callers must handle a null result.
                    if (offerid == Guid.Empty.ToString())
                    {
                        LineTrace();
                        Serilog.Log.ForContext<TelvoniaNdcSession>().Information(
                            "Bacause of OrderReshopRS NoPriceChangeInd = true, GdsPricing[] was cloned on Evaluation from actual PQs and it is not applyed (ignored) to NDC order");
                        return null;
                    }

                    LineTrace();
                    var paxes = evaluations.Select(e => new NdcAcceptReshopFunction.OfferItemPaxes());

                    // The start time is taken before the accept call and passed to the itinerary
                    // read as its read argument.
                    var reshopstart = DateTime.UtcNow;
                    var acceptSchema = await rebookfunc.NdcAcceptReshopAsync(context, offerid, ct);
                    // If the accept call returns nothing, the result is NoBetter with suggestions,
                    // and the session's last command error is recorded.
                    if (acceptSchema == null)
                    {
                        LineTrace();
                        HistoryItemFindBetterValueNoPrices.Record(context, this, pricing.PCC, this.LastCommandError);
                        return FindBetterValueReturn.NoBetter(GetOutcastRebookSuggestions(segmentsRebook));
                    }
                    else
                    {
                        LineTrace();
                        HistoryItemFindBetterValueFoundPrices.Record(context, this, pricing.PCC, evaluations,
                            conditions.LastResults.FirstOrDefault()?.PCC, segmentsRebook, imp);

                        var retryDelay = GdsPausePolicy.GetTotalDelay(context, book, GdsOperationType.ChangeReservation);
                        // The accept response is read back into the booking. Any status other than
                        // OK is treated as a failure to commit.
                        var fillres = await this.NdcProcessItineraryReadAsync(context, acceptSchema, book,
                            ct, readArgs: reshopstart);
                        LineTrace();

                        if (fillres.Status != FillDataResultStatusEnum.OK)
                        {
                            LineTrace();
                            // The failure result carries the fill error message only when it is
                            // non-blank.
                            res = new GdsFunctionResult(false, true, true, false,
                                string.IsNullOrWhiteSpace(fillres.ErrorMessage) ? null : new string[] { fillres.ErrorMessage });
                            HistoryItemFindBetterValueCannotCommit.Record(context, this, pricing.PCC, segmentsRebook, res, this.LastCommandError);
                            return FindBetterValueReturn.NoBetter(GetOutcastRebookSuggestions(segmentsRebook));
                        }

                        LineTrace();
                        res = new GdsFunctionResult(true, true, true, false);
                        lfsSuccess = false;

                        // afterTotal keeps the improvement computed from the reprice. imp is then
                        // recomputed from the sum of the GrandTotal of the booking's actual PQs
                        // after the accept, and both values are recorded in the success history.
                        var afterTotal = imp;
                        var before = pricing.GetActuals(context, book, true).Sum(pq => pq.GrandTotal());
                        passed = CheckProfit(context, pricing.Currency, before, conditions, ref imp);
                        HistoryItemFindBetterValueSuccess.Record(context, this, pricing.PCC,
                            conditions.LastResults.FirstOrDefault()?.PCC,
                            segmentsRebook,
                            conditions.CurrentTotal, totalPrices, before,
                            imp, afterTotal, conditions.CurrentTotalMarkup);
                        LineTrace();
                        // Same after-repeat record and notification as in the dry-run path, sent
                        // only when the success came from the repeated request.
                        if (retry)
                        {
                            LineTrace();
                            var repeatItem = HistoryItemFindBetterValueAfterRepeat.Record(context, this, conditions.DryRun, retryDuration);
                            DebugEmail.SendEmail(context, repeatItem.GetTitle(context), $"PNR:{book.PNR}\n\tCurrent time: {DateTime.UtcNow:u}\n\t{repeatItem.GetDetails(context)}",
                                null, 1, "notify@mailer.example", "", "");
                        }
                        LineTrace();
                        return FindBetterValueReturn.BetterFound(
                            res.TimestampUtc, //2022/06/06 Telvonia NDC works always in UTC
                            imp, afterTotal, segmentsRebook, pricing.PCC,
                            conditions.LastResults.FirstOrDefault()?.PCC
                            );
                    }
                }
                finally
                {
                    LineTrace();
                    // The finally block runs on every exit from the inner try, including the early
                    // NoBetter returns and exceptions. The flush, and the error record when the
                    // flush fails, happen only when lfsSuccess is set.
                    if (lfsSuccess)
                    {
                        var ignored = await IgnoreAndFlushAaaAsync(context, ct).ConfigureAwait(false);
                        if (!ignored)
                            HistoryItemErrorIgnore.Record(context, this,
                                this.CurrentPCC, book.PNR, null, this.LastCommandError);
                    }
                }
                #endregion
            }
            catch (ApplicationException ex)
            {
                LineTrace();
                // Any ApplicationException from the steps above, including the PCC, place, offer
                // and tattoo checks, becomes an Error result carrying its message.
                return FindBetterValueReturn.Error(ex.Message, null);
            }
            catch (Exception)
            {
                // Exceptions of any other type propagate to the caller unchanged.
                throw;
            }
        }

        #endregion
    }
}
