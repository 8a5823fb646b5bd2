/*
 * Re-prices a booking to rebuild its stored price record before ticketing, making at most two
 * pricing passes. Each pass picks a pricing PCC, swaps a new GdsPricing into _pricingSolution if
 * the PCC changed, and runs EvaluatingAction. It then checks the result for errors, fare basis
 * changes and the configured threshold. A passing result may be re-priced in the ticketing
 * currency, and is then committed through GdsStorePricingsAction. Failures on the first pass
 * record history, reread the session and retry with the next pricing PCC. The same failures on the
 * second pass write ErrorInfo and ExtError into the answer and return Error.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Serilog;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions.History;

namespace EVDEFEN.Travel.Processor.Actions
{
    public partial class IssueTicketAction : GdsActionBase
    {
        /// <summary>
        /// Returns Answered only after a new stored price has been committed, because every failure
        /// on the second pass returns early. It replaces _pricing and saves _pricingSolution along
        /// the way, so both hold the last PCC and currency tried, even when it fails.
        /// </summary>
        private async Task<ActionStateEnum> RecreateMaskAsync(ActionWorkItem workItem, ActionContext context, GdsSession session, GdsBook book, TicketingInfo ticketingInfo, IssueTicketActionAnswer answer, CancellationToken ct)
        {
            // Both guards run before any session work, so a refused request leaves the booking and
            // pricing untouched.
            if (DisablePricing)
            {
                answer.ErrorInfo = $"Pricing is disabled.";
                answer.ExtError = ExtIssueTicketError.PricingError;
                return ActionStateEnum.Error;
            }

            // Manual pricing cannot be reproduced by an automatic evaluation, so the record cannot
            // be rebuilt.
            if (_pricing.FareType.HasFlag(FareTypeEnum.Manual))
            {
                answer.ErrorInfo = $"The system cannot recreate {GdsSession.PqName(session.GDSType)} after manual _pricing.";
                answer.ExtError = ExtIssueTicketError.PricingError;
                return ActionStateEnum.Error;
            }

            // changing _pricing currency to additional is faulty, cause change of PCC is required.
            var ticketingCurrency = await ticketingInfo.TicketingOffice.GetCurrencyCodeAsync(context, ct).ConfigureAwait(false);
            // Example: pricing in EUR, office currency USD and additional currency EUR gives a
            // ticketing currency of EUR, so the later conversion pass is skipped.
            if (_pricing.Currency != ticketingCurrency && _pricing.Currency == ticketingInfo.TicketingOffice.AdditionalCurrency)
            {
                ticketingCurrency = ticketingInfo.TicketingOffice.AdditionalCurrency;
                Logger.Debug("Pricing currency {Currency} equals to additional currency", _pricing.Currency);
            }

            // The scope is created once and disposed after the loop, so both passes share it.
            await using var temporarySession = new GdsPccScope(context, session); // Set PCC for different cases

            // Pass 0 uses the current pricing PCC and pass 1 moves to the next one. Each failure
            // branch only returns when the index is at least 1.
            for (int pricingPccTryIndex = 0; pricingPccTryIndex <= 1; pricingPccTryIndex++)// retry recreating with TicketingPcc if fails
            {
                // Advancing only on the second pass keeps the first attempt on the PCC already
                // chosen by ticketingInfo.
                if (pricingPccTryIndex > 0)
                    ticketingInfo.UseNextPricingPcc();
                // A blank or whitespace OperationalPcc falls back to DefaultPcc as the argument to
                // GetPricingPcc.
                var pricingPcc = ticketingInfo.GetPricingPcc(string.IsNullOrWhiteSpace(OperationalPcc) ? DefaultPcc : OperationalPcc);

                // The pricing is only rebuilt when the PCC differs. The old instance is swapped
                // out of the solution before _pricing is reassigned, and the change is saved
                // before evaluating.
                if (_pricing.PCC != pricingPcc)
                {
                    var newGdsPricing = await GdsPricing.NewGdsPricingAsync(context, _pricing, pricingPcc, ct: ct).ConfigureAwait(false);
                    _pricingSolution.ChangePricingParameter(context, _pricing, newGdsPricing);
                    _pricing = newGdsPricing;
                    await _pricingSolution.SaveAsync(context, ct: ct).ConfigureAwait(false);
                }

                Logger.Debug("RecreateMaskAsync: pricingPccTryIndex:{PricingPccTryIndex}: {Pricing}", pricingPccTryIndex, _pricing.ToString(context, book));

                // Stays true on every path except a successful commit, so the finally block
                // rereads the session after any failure, continue or early return.
                var retry = true;
                try
                {
                    // Baggage conditions must be no worse than before. Whether the pricing
                    // currency already equals the ticketing currency is passed in, and
                    // DisableFarebasisChanges is passed through.
                    var evaluatingAction = new EvaluatingAction(_pricing, _pricing.PCC, CheckBaggageConditionEnum.NotWorse,
                        true, false, _pricing.Currency == ticketingCurrency, DisableFarebasisChanges) { DisableDetermineBrandCodes = false };
                    var res = await evaluatingAction.DoActionAsync(workItem, context, ct).ConfigureAwait(false);

                    // A result of another type is treated as a failed evaluation, and the message
                    // comes from the session's last command error.
                    if (res is not EvaluatingActionAnswer evaluatingActionAnswer)
                    {
                        // history
                        HistoryItemIssueTicketEvaluatingError.Record(context, session, session.LastCommandError);
                        // On the first pass nothing is returned, so control falls to the end of
                        // the try block and the loop moves on to the next PCC.
                        if (pricingPccTryIndex >= 1)
                        {
                            answer.ErrorInfo = session.LastCommandError;
                            answer.ExtError = ExtIssueTicketError.PricingError;
                            return ActionStateEnum.Error;
                        }
                    }

                    // build threshold
                    else if (!(evaluatingActionAnswer.EvaluationResult?.Values != null && evaluatingActionAnswer.EvaluationResult.ExtError != GdsErrorEnum.NoPrice) 
                             || evaluatingActionAnswer.EvaluationResult.Values.Any(x => x.Total.IsInfinity))
                    {
                        // This branch covers a missing result, missing values, a NoPrice error, or
                        // any quote whose total is infinite.
                        var msg = evaluatingActionAnswer.ErrorInfo ?? session.LastCommandError;
                        HistoryItemIssueTicketEvaluatingError.Record(context, session, msg);
                        if (pricingPccTryIndex >= 1)
                        {
                            answer.ErrorInfo = msg;
                            answer.ExtError = ExtIssueTicketError.ThresholdExceeded;

                            return ActionStateEnum.Error;
                        }
                    }
                    else if (!evaluatingActionAnswer.EvaluationResult.MaskCreated && _pricing.Currency == ticketingCurrency)
                    {
                        // A missing mask only counts as failure when no currency conversion
                        // follows, because otherwise a second evaluation in the ticketing currency
                        // is run later.
                        HistoryItemIssueTicketEvaluatingError.Record(context, session, GdsSession.PqName(session.GDSType) + " is not created." + "\n" + (evaluatingActionAnswer.ErrorInfo ?? session.LastCommandError));

                        if (pricingPccTryIndex >= 1)
                        {
                            answer.ErrorInfo = evaluatingActionAnswer.ErrorInfo ?? session.LastCommandError;
                            answer.ExtError = ExtIssueTicketError.PricingError;
                            return ActionStateEnum.Error;
                        }
                    }
                    else if (evaluatingActionAnswer.State != ActionStateEnum.Answered)
                    {
                        // Any state other than Answered, including a warning, is handled as a
                        // pricing failure.
                        HistoryItemIssueTicketEvaluatingError.Record(context, session, evaluatingActionAnswer.ErrorInfo ?? session.LastCommandError);
                        if (pricingPccTryIndex >= 1)
                        {
                            answer.ErrorInfo = evaluatingActionAnswer.ErrorInfo ?? session.LastCommandError;
                            answer.ExtError = ExtIssueTicketError.PricingError;
                            return ActionStateEnum.Error;
                        }
                    }
                    else
                    {
                        // Copies the values so that adding actual costs below does not alter
                        // EvaluationResult.Values, which is what gets stored later.
                        var evaluations = new List<GdsPQ>(evaluatingActionAnswer.EvaluationResult.Values);

                        // Keeps an existing quote only when no evaluated quote has an equal fare
                        // basis. An actual cost whose fare basis was not re-priced then still
                        // counts in the totals and comparisons. A null _actualCosts is treated as
                        // empty.
                        foreach (var actualCost in _actualCosts ?? [])
                        {
                            if (evaluatingActionAnswer.EvaluationResult.Values.Any(eval => FareBasisComparer.AreEqual(GdsPq.GetFareBasis(actualCost.FlightSegmentValuedDescriptors), GdsPq.GetFareBasis(eval.FlightSegmentValuedDescriptors))))
                                continue;
                            evaluations.Add(actualCost);
                        }

                        // check about fare basis.  DisableFarebasisChanges
                        if (DisableFarebasisChanges)
                        {
                            // Quotes are paired by DiffKey, and segments within a pair by origin,
                            // destination, carrier and flight number.
                            var fareBasisChanged = false;
                            foreach (var evaluation in evaluations)
                            {
                                // An evaluated quote with no matching existing quote counts as a
                                // fare basis change.
                                var actualCost = _actualCosts?.FirstOrDefault(x => x.DiffKey == evaluation.DiffKey);
                                if (actualCost == null)
                                {
                                    fareBasisChanged = true;
                                    continue;
                                }

                                foreach (var pqFlightSegmentValuedDescriptor in actualCost.FlightSegmentValuedDescriptors)
                                {
                                    var descriptor = evaluation.FlightSegmentValuedDescriptors.First(x => x.OriginAirport == pqFlightSegmentValuedDescriptor.OriginAirport && x.DestinationAirport == pqFlightSegmentValuedDescriptor.DestinationAirport && x.CarrierCode == pqFlightSegmentValuedDescriptor.CarrierCode && x.FlightNumber == pqFlightSegmentValuedDescriptor.FlightNumber);
                                    // A change is only counted when both fare bases are non-blank
                                    // and FareBasisComparer finds them different. A segment that
                                    // lost or gained a fare basis is not a change.
                                    if (!FareBasisComparer.Default.Equals(descriptor.FareBasis, pqFlightSegmentValuedDescriptor.FareBasis) &&
                                        !string.IsNullOrWhiteSpace(descriptor.FareBasis) &&
                                        !string.IsNullOrWhiteSpace(pqFlightSegmentValuedDescriptor.FareBasis))
                                    {
                                        fareBasisChanged = true;
                                    }
                                }
                            }

                            if (fareBasisChanged)
                            {
                                var historyItem = await HistoryItemIssueTicketDisabledFarebasisChange.RecordAsync(context, 
                                    session,
                                    evaluatingActionAnswer.EvaluationResult.Values, 
                                    _actualCosts, ct).ConfigureAwait(false);
                                if (pricingPccTryIndex >= 1)
                                {
                                    answer.ErrorInfo = historyItem?.GetTitle(context) ?? "Disable fare basis change";
                                    answer.ExtError = ExtIssueTicketError.PricingError;
                                    return ActionStateEnum.Error;
                                }

                                // Skips the threshold check and the store, and starts the next
                                // pass after the session is reread.
                                continue;
                            }
                        }
                        
                        // A null Threshold disables both the per-passenger check and the
                        // grand-total check.
                        if (Threshold != null)
                        {
                            if (ThresholdPerPax)
                            {
                                var isThresholdWrongPerPax = false;
                                // Compares each passenger type on its own and stops at the first
                                // one that exceeds the threshold.
                                foreach (var pricingPaxType in _pricing.Paxes)
                                {
                                    var actualCost = _actualCosts?.FirstOrDefault(x => x.PqPaxType == pricingPaxType);
                                    var actualTotal = actualCost?.Total;
                                    var evaluatedCost = evaluations.FirstOrDefault(x => x.PqPaxType == pricingPaxType);
                                    var evaluatedTotal = evaluatedCost?.Total;

                                    // Example: an actual total of 100 and an evaluated total of
                                    // 120 give a diffValue of 20. A diff without an amount is
                                    // compared as 0.
                                    var diff = evaluatedTotal - actualTotal;
                                    var diffValue = diff.Amount ?? 0;
                                    var diffPercent = MoneyValue.Percent(diff, actualTotal);

                                    Log.ForContext<IssueTicketAction>().Debug("ThresholdPerPax. actualTotal={ActualTotal} evaluatedTotal={EvaluatedTotal}", actualTotal, evaluatedTotal);

                                    if (Threshold.CheckThreshold(diffValue, diffPercent))
                                    {
                                        var historyItem = await HistoryItemIssueTicketThresholdPerPax.RecordAsync(context, 
                                            pricingPaxType,
                                            actualTotal,
                                            evaluatedTotal,
                                            Threshold, ct).ConfigureAwait(false);
                                        if (pricingPccTryIndex >= 1)
                                        {
                                            answer.ErrorInfo = historyItem?.ToString(context) ?? "PAX fare increase exceeds threshold";
                                            answer.ExtError = ExtIssueTicketError.ThresholdExceeded;

                                            return ActionStateEnum.Error;
                                        }

                                        // On the first pass the flag only ends the passenger loop,
                                        // and the continue below skips storing.
                                        isThresholdWrongPerPax = true;
                                        break;
                                    }
                                }

                                if (isThresholdWrongPerPax)
                                    continue;
                            }
                            else // ThresholdPerPax==false
                            {
                                // Both totals are computed in the current pricing currency, so the
                                // two sides of the comparison are in the same currency.
                                var actualGrandTotal = GdsPqHelper.GrandTotal(_actualCosts, context, _pricing.Currency);
                                var evaluatedGrandTotal = GdsPqHelper.GrandTotal(evaluations, context, _pricing.Currency);
                                var diff = evaluatedGrandTotal - actualGrandTotal;
                                var diffValue = diff.Amount ?? 0;
                                var diffPercent = MoneyValue.Percent(diff, actualGrandTotal);
                                Log.ForContext<IssueTicketAction>().Debug("GrandTotal threshold. actualGrandTotal={ActualGrandTotal} evaluatedGrandTotal={EvaluatedGrandTotal}", actualGrandTotal, evaluatedGrandTotal);

                                if (Threshold.CheckThreshold(diffValue, diffPercent))
                                {
                                    var historyItem = await HistoryItemIssueTicketThresholdGrand.RecordAsync(context, actualGrandTotal, evaluatedGrandTotal, Threshold, ct).ConfigureAwait(false);
                                    if (pricingPccTryIndex >= 1)
                                    {
                                        answer.ErrorInfo = historyItem?.ToString(context) ?? "PNR total increase exceeds threshold";
                                        answer.ExtError = ExtIssueTicketError.ThresholdExceeded;

                                        return ActionStateEnum.Error;
                                    }

                                    // Moves to the next pass without storing, as in the
                                    // per-passenger branch.
                                    continue;
                                }
                            }
                        }

                        var prices = evaluatingActionAnswer.EvaluationResult.Values; // store
                        GdsPQ[] originalSpqs = null; // not store

                        // Clears the ticketed values and saves the solution before anything is
                        // committed, so the stored pricing no longer carries earlier ticketed
                        // amounts.
                        _pricing.SetTicketedValues(null);
                        await _pricingSolution.SaveAsync(context, ct: ct).ConfigureAwait(false);

                        // The quotes evaluated in the pricing currency are kept as originalSpqs
                        // and passed to the store action. The pricing is then rebuilt in the
                        // ticketing currency on the same PCC and evaluated again.
                        if (_pricing.Currency != ticketingCurrency)
                        {
                            originalSpqs = prices;
                            Logger.Debug("Pricing currency {Currency1} not equals to ticketing currency {Currency2}", _pricing.Currency, ticketingCurrency);

                            var newGdsPricing = await GdsPricing.NewGdsPricingAsync(context, _pricing, _pricing.PCC, ticketingCurrency, ct: ct).ConfigureAwait(false);
                            _pricingSolution.ChangePricingParameter(context, _pricing, newGdsPricing);
                            _pricing = newGdsPricing;

                            Logger.Debug("_pricingSolution={PricingSolution}", _pricingSolution.ToString(false, context, book));

                            var evaluatingActionFinal = new EvaluatingAction(_pricing, _pricing.PCC, CheckBaggageConditionEnum.NotWorse,
                                allowUseAdditionalCurrencyForTicketing: false, 
                                exactCurrency: false, useNewCurrency: true, forceReTick: false);
                            var res1 = await evaluatingActionFinal.DoActionAsync(workItem, context, ct).ConfigureAwait(false);
                            var answerPrivate = res1 as EvaluatingActionAnswer;
                            // Any infinite total in the converted evaluation ends the method at
                            // once, even on the first pass. The remarks of the quotes in the
                            // pricing currency are added to the message.
                            if (answerPrivate?.EvaluationResult?.Values?.Any(v => v.Total?.IsInfinity ?? false) == true)
                            {
                                var err = "Cannot get price." + "\n" + answerPrivate.ErrorInfo + "\n" + string.Join("\r\n", prices.Select(p => p.Remark));
                                // Any existing ErrorInfo is kept, and the new text is added after
                                // a blank line.
                                answer.ErrorInfo = string.IsNullOrEmpty(answer.ErrorInfo) ? err : $"{answer.ErrorInfo}\r\n\r\n{err}";
                                answer.ExtError = ExtIssueTicketError.ThresholdExceeded;
                                return ActionStateEnum.Error;
                            }

                            // The solution is only saved when the converted evaluation was
                            // answered. Otherwise the unsaved pricing swap is left as it is and
                            // the method returns.
                            if (answerPrivate?.State == ActionStateEnum.Answered)
                            {
                                await _pricingSolution.SaveAsync(context, ct: ct).ConfigureAwait(false);
                            }
                            else
                            {
                                answer.ErrorInfo = string.IsNullOrEmpty(answer.ErrorInfo) ? answerPrivate?.ErrorInfo : $"{answer.ErrorInfo}\r\n\r\n{answerPrivate?.ErrorInfo}";
                                answer.ExtError = ExtIssueTicketError.UnspecifiedError;
                                // A warning from the converted evaluation is passed back as
                                // Warning, and any other state becomes Error.
                                return answerPrivate?.State == ActionStateEnum.Warning ? ActionStateEnum.Warning : ActionStateEnum.Error;
                            }
                        }

                        // A positive pause from GdsPausePolicy is recorded in history and handed
                        // to the store action.
                        var delay = GdsPausePolicy.GetTotalDelay(context, book, GdsOperationType.AllPausable);
                        if (delay > 0)
                            await HistoryItemCommitReReadWaiting.RecordAsync(context, session, delay, ct).ConfigureAwait(false);
                        // originalSpqs is null unless a currency conversion took place.
                        var action = new GdsStorePricingsAction(_pricingSolution, originalSpqs, delay, null, _pricing);
                        var result = await action.DoActionAsync(workItem, context, ct).ConfigureAwait(false);
                        // A failed commit returns immediately on either pass, with no further PCC
                        // tried.
                        if (result.State != ActionStateEnum.Answered)
                        {
                            var msg = "Cannot commit new " + session.StoredPriceName + "\n" + result.ErrorInfo;
                            answer.ErrorInfo = msg;
                            answer.ExtError = ExtIssueTicketError.PricingError;
                            return ActionStateEnum.Error;
                        }

                        // Clearing retry stops the finally block from discarding the committed
                        // session state.
                        retry = false;
                        break;
                    }
                }
                finally
                {
                    if (retry)
                    {
                        // Discards pending session changes and rereads the booking so that the
                        // next pass, or the caller, starts from the stored state.
                        await session.IgnoreAndRereadAsync(context, book, ct, 0).ConfigureAwait(false);
                    }
                }
            }

            // Check need of full rerun. Forced pricing may not help
            if (_forcedPricingCount == 0 || _forcedPricingCount >= 2)
            {
                // Only reached after a successful commit. A full rerun is requested unless
                // _forcedPricingCount is exactly 1.
                Logger.Debug("RecreateMaskAsync request full rerun\n_pricing.PCC={PqPcc}\nticketingInfo.TicketingPcc={TicketingPcc}", _pricing.PCC, ticketingInfo.TicketingPcc);
                _fullRerun = true;
            }

            return ActionStateEnum.Answered;
        }
    }
}
