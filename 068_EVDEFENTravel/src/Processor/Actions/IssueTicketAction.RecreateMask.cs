/*
 * Rebuilds the stored GDS price for a ticketing attempt and checks it against the costs already
 * stored before it is committed. It makes at most two tries, each on a pricing PCC taken from the
 * ticketing info. Each try evaluates the booking, then checks fare basis changes and the price
 * thresholds, converts the price to the ticketing currency if needed, and stores the result. A
 * failed first try records a history item and moves to the next PCC. A failed second try fills the
 * answer's error fields and returns. Every exit except a successful store ignores and rereads the
 * session.
 */
using Serilog;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions.History;

namespace EVDEFEN.Travel.Processor.Actions;

public partial class IssueTicketAction : GdsActionBase
{
    private async Task<ActionStateEnum> RecreateMaskAsync(DataContext context, WorkItem workItem, GdsBooking book,
        GdsSession session, TicketingInfo ticketingInfo, GdsIssueTicketActionAnswer answer,
        CancellationToken ct)
    {
        // When pricing is disabled nothing is evaluated, and the method stops before it touches
        // the session or the pricing solution.
        if (DisablePricing)
        {
            answer.ErrorInfo = @"Pricing is disabled.";
            answer.ExtError = ExtIssueTicketError.PricingError;
            return ActionStateEnum.Error;
        }

        // A manual fare cannot be rebuilt by evaluation, so the method stops here with a pricing
        // error.
        if (_pricing.FareType.HasFlag(FareTypeEnum.Manual))
        {
            answer.ErrorInfo = @"The system cannot recreate "
                               + GdsSession.PqName(session.GDSType) + @" after manual _pricing.";
            answer.ExtError = ExtIssueTicketError.PricingError;
            return ActionStateEnum.Error;
        }

        var currencyCode = await ticketingInfo.TicketingOffice.GetCurrencyCodeAsync(context, ct).ConfigureAwait(false);
        // The additional currency is used only when the pricing already runs in it. For example,
        // with an office currency of EUR, an additional currency of USD and pricing in USD,
        // currencyCode becomes USD, and the currency conversion step further down is skipped.
        if (_pricing.Currency != currencyCode && _pricing.Currency == ticketingInfo.TicketingOffice.AdditionalCurrency)
        {
            currencyCode = ticketingInfo.TicketingOffice.AdditionalCurrency;
            Logger.Debug(@"Pricing currency {Currency} equals to additional currency", _pricing.Currency);
        }

        // The scope is disposed only when the method returns, so it spans both tries and each
        // reread of the session.
        await using var pccScope = new GdsPccScope(context, session);

        // There are exactly two tries: index 0 uses the current pricing PCC, and index 1 first
        // moves the ticketing info to its next pricing PCC.
        for (var pricingPccTryIndex = 0; pricingPccTryIndex <= 1; ++pricingPccTryIndex)
        {
            if (pricingPccTryIndex > 0) ticketingInfo.UseNextPricingPcc();

            // A blank OperationalPcc falls back to DefaultPcc as the argument used to pick the
            // pricing PCC.
            var pricingPcc =
                ticketingInfo.GetPricingPcc(string.IsNullOrWhiteSpace(OperationalPcc) ? DefaultPcc : OperationalPcc);
            // The pricing is rebuilt only when its PCC differs. The new pricing replaces the old
            // one inside the solution before the field is swapped, and the solution is then saved.
            if (_pricing.PCC != pricingPcc)
            {
                var pricingNew = await GdsPricing
                                .NewGdsPricingAsync(context, _pricing, pricingPcc, null, ct).ConfigureAwait(false);
                _pricingSolution.ChangePricingParameter(context, _pricing, pricingNew);
                _pricing = pricingNew;
                await _pricingSolution.SaveAsync(context, true, ct).ConfigureAwait(false);
            }

            Logger
               .Debug(@"RecreateMaskAsync: pricingPccTryIndex:{PricingPccTryIndex}: {Pricing}",
                    pricingPccTryIndex, _pricing.ToString(context, book));

            // This flag stays true on every exit except the successful break at the end of the
            // try. So the finally block rereads the session on each continue, each return and each
            // exception.
            var rerunCommitNextPricing = true;
            try
            {
                // The sixth argument is true only when the pricing currency already equals the
                // ticketing currency, and the fare basis option passes DisableFarebasisChanges
                // through.
                var evaluatingActionAnswer =
                    (await new EvaluatingAction(_pricing, _pricing.PCC, CheckBaggageConditionEnum.NotWorse, true, false,
                            _pricing.Currency == currencyCode, DisableFarebasisChanges) {DisableDetermineBrandCodes = false}
                       .DoActionAsync(workItem, context, ct).ConfigureAwait(false))!;

                // An answer of any other type carries no evaluation, so the session's last command
                // error is the only error text available.
                if (!(evaluatingActionAnswer is EvaluatingActionAnswer evaluatingAnswer))
                {
                    await HistoryItemIssueTicketEvaluatingError
                        .RecordAsync(context, session, session.LastCommandError, ct).ConfigureAwait(false);
                    if (pricingPccTryIndex < 1)
                    {
                        continue;
                    }

                    answer.ErrorInfo = session.LastCommandError;
                    answer.ExtError = ExtIssueTicketError.PricingError;
                    return ActionStateEnum.Error;
                }

                // A missing result, a NoPrice error or any infinite total all mean there is no
                // usable price. This case reports ThresholdExceeded rather than PricingError.
                if (evaluatingAnswer.EvaluationResult?.Values == null ||
                    evaluatingAnswer.EvaluationResult.ExtError == GdsErrorEnum.NoPrice ||
                    evaluatingAnswer.EvaluationResult.Values.Any(x => x.Total.IsInfinity))
                {
                    var error = evaluatingAnswer.ErrorInfo ?? session.LastCommandError;
                    await HistoryItemIssueTicketEvaluatingError
                        .RecordAsync(context, session, error, ct).ConfigureAwait(false);
                    if (pricingPccTryIndex < 1)
                    {
                        continue;
                    }

                    answer.ErrorInfo = error;
                    answer.ExtError = ExtIssueTicketError.ThresholdExceeded;
                    return ActionStateEnum.Error;
                }

                // A mask that was not created counts as a failure only when no currency conversion
                // follows. When the currencies differ, a second evaluation in the ticketing
                // currency runs further down.
                if (evaluatingAnswer.EvaluationResult.MaskCreated == false && _pricing.Currency == currencyCode)
                {
                    await HistoryItemIssueTicketEvaluatingError
                        .RecordAsync(context, session, 
                            GdsSession.PqName(session.GDSType) +
                            $" is not created.\n{evaluatingAnswer.ErrorInfo ?? session.LastCommandError}",
                            ct).ConfigureAwait(false);
                    if (pricingPccTryIndex < 1)
                    {
                        continue;
                    }

                    answer.ErrorInfo = evaluatingAnswer.ErrorInfo ?? session.LastCommandError;
                    answer.ExtError = ExtIssueTicketError.PricingError;
                    return ActionStateEnum.Error;
                }

                if (evaluatingAnswer.State != ActionStateEnum.Ok)
                {
                    await HistoryItemIssueTicketEvaluatingError
                        .RecordAsync(context, session, evaluatingAnswer.ErrorInfo ?? session.LastCommandError, ct).ConfigureAwait(false);
                    if (pricingPccTryIndex < 1)
                    {
                        continue;
                    }

                    answer.ErrorInfo = evaluatingAnswer.ErrorInfo ?? session.LastCommandError;
                    answer.ExtError = ExtIssueTicketError.PricingError;
                    return ActionStateEnum.Error;
                }

                // Stored costs no new value was made from are added. This way
                // passengers not repriced still count in the fare basis and threshold checks.
                var evaluatedValues = new List<GdsPQ>(evaluatingAnswer.EvaluationResult.Values);

                // A null _actualCosts adds nothing here. The later lookups on it then find no
                // stored cost.
                var actualCosts = _actualCosts ?? Array.Empty<GdsStoredPqBase>();

                for (var i = 0; i < actualCosts.Length; i++)
                {
                    var actualCost = actualCosts[i];

                    // A stored cost is skipped only when some evaluated value has the same
                    // non-empty id. A cost with an empty Id therefore never matches and is always
                    // added.
                    if (evaluatingAnswer.EvaluationResult.Values.Any(v =>
                            v.GdsPq_Id == actualCost.Id && !string.IsNullOrEmpty(actualCost.Id))) continue;

                    evaluatedValues.Add(actualCost);
                }

                // Any evaluated entry without a stored cost for the same passengers counts as a
                // change. A fare basis that is blank on either side is never treated as a change.
                if (DisableFarebasisChanges)
                {
                    var byFareBasisChange = false;

                    foreach (var evaluation in evaluatedValues)
                    {
                        // Stored costs are matched by passengers, not by id. With no stored costs
                        // at all, every evaluated entry counts as a change.
                        var actualCost = _actualCosts?.FirstOrDefault(v =>
                            v.SamePaxes(evaluation));

                        if (actualCost == null)
                        {
                            byFareBasisChange = true;
                        }
                        else
                        {
                            foreach (var pqFlightSegmentValuedDescriptor in actualCost
                                         .FlightSegmentValuedDescriptors)
                            {
                                // First throws when an evaluated entry has no segment with the
                                // same class, departure and arrival. The exception leaves the
                                // method after the finally block rereads the session.
                                var flightSegmentValuedDescriptor = evaluation.FlightSegmentValuedDescriptors.First(
                                    v => v.ReservationClassCode == pqFlightSegmentValuedDescriptor.ReservationClassCode &&
                                         v.DepartureCode == pqFlightSegmentValuedDescriptor.DepartureCode &&
                                         v.ArrivalCode == pqFlightSegmentValuedDescriptor.ArrivalCode);
                                if (!FareBasisComparer.Default.Equals(flightSegmentValuedDescriptor.FareBasis,
                                        pqFlightSegmentValuedDescriptor.FareBasis) &&
                                    !string.IsNullOrWhiteSpace(flightSegmentValuedDescriptor.FareBasis) &&
                                    !string.IsNullOrWhiteSpace(pqFlightSegmentValuedDescriptor.FareBasis))

                                {
                                    byFareBasisChange = true;
                                }
                            }
                        }
                    }

                    if (byFareBasisChange)
                    {
                        // The history item gets the raw evaluated values without the added stored
                        // costs, together with _actualCosts. Its title becomes the error text on
                        // the second try.
                        var disableFCErrorHistory
                            = await HistoryItemIssueTicketDisabledFarebasisChange
                                .RecordAsync(context, session, evaluatingAnswer.EvaluationResult.Values,
                                    _actualCosts, ct).ConfigureAwait(false);
                        if (pricingPccTryIndex < 1)
                        {
                            continue;
                        }

                        // The fixed text is used only when no history item came back.
                        answer.ErrorInfo = disableFCErrorHistory?.GetTitle(context) ?? "Disable fare basis change" ;
                        answer.ExtError = ExtIssueTicketError.PricingError;
                        return ActionStateEnum.Error;
                    }
                }

                if (Threshold != null)
                {
                    // In per-passenger mode each pricing passenger type is compared with the first
                    // stored cost and the first evaluated value of that type.
                    if (ThresholdPerPax)
                    {
                        var paxOverTreshold = false;
                        foreach (var pricingPaxType in _pricing.Paxes)
                        {
                            GdsStoredPqBase? actualCost = _actualCosts?
                                .FirstOrDefault(v =>
                                    PaxTypesComparer.Default.Equals(v.PaxType, pricingPaxType.PaxType));

                            MoneyValue? actualTotal = actualCost?.Total;
                            GdsPQ? evaluatedPq = evaluatedValues
                                    .FirstOrDefault(v =>
                                        PaxTypesComparer.Default.Equals(v.PaxType, pricingPaxType.PaxType));

                            MoneyValue? evaluatedTotal = evaluatedPq?.Total;
                            // The difference is the evaluated total minus the stored total. For
                            // example, a stored 200 and an evaluated 230 give an amountRaise of
                            // 30, and the percentage is taken against the stored total.
                            MoneyValue? amountDiff = evaluatedTotal - actualTotal;
                            // A difference with no amount counts as no raise.
                            decimal amountRaise = amountDiff.Amount ?? decimal.Zero;
                            decimal percentDiff = MoneyValue.Percent(amountDiff, actualTotal);

                            Log.ForContext<IssueTicketAction>()
                               .Debug(
                                    "ThresholdPerPax. actualTotal={ActualTotal} evaluatedTotal={EvaluatedTotal}",
                                    actualTotal,
                                    evaluatedTotal);
                            // A true result means the raise breaks the threshold.
                            if (Threshold.CheckThreshold(amountRaise, percentDiff))
                            {
                                var errorHistory
                                    = await HistoryItemIssueTicketThresholdPerPax
                                        .RecordAsync(context, pricingPaxType, actualTotal,
                                            evaluatedTotal, Threshold, ct).ConfigureAwait(false);
                                // On the first try the check stops at the first passenger type
                                // over the threshold and only that one is recorded. The flag then
                                // ends the try after the loop.
                                if (pricingPccTryIndex < 1)
                                {
                                    paxOverTreshold = true;
                                    break;
                                }

                                answer.ErrorInfo = errorHistory?.ToString(context) ??
                                                   "PAX fare increase exceeds threshold";
                                answer.ExtError = ExtIssueTicketError.ThresholdExceeded;
                                return ActionStateEnum.Error;
                            }
                        }

                        if (paxOverTreshold) continue;
                    }
                    else
                    {
                        // In grand total mode both sides are totalled in the pricing currency. The
                        // evaluated side includes the stored costs added above, so passengers that
                        // were not repriced count on both sides.
                        var actualGrandTotal =
                            GdsPqHelper.GrandTotal(_actualCosts, context, _pricing.Currency, null);
                        var evaluatedGrandTotal =
                            GdsPqHelper.GrandTotal(evaluatedValues, context, _pricing.Currency, null);
                        var amountDiff = evaluatedGrandTotal - actualGrandTotal;
                        decimal amountRaise = amountDiff.Amount ?? decimal.Zero;
                        var percentDiff = MoneyValue.Percent(amountDiff, actualGrandTotal);

                        Log.ForContext<IssueTicketAction>()
                            .Debug("GrandTotal threshold. actualGrandTotal={ActualGrandTotal} evaluatedGrandTotal={EvaluatedGrandTotal}",
                                actualGrandTotal,
                                evaluatedGrandTotal);
                        // On the first try a grand total over the threshold moves to the next PCC.
                        // On the second try it fails with ThresholdExceeded.
                        if (Threshold.CheckThreshold(amountRaise, percentDiff))
                        {
                            var errorHistory
                                = await HistoryItemIssueTicketThresholdGrand
                                    .RecordAsync(context, actualGrandTotal, evaluatedGrandTotal, Threshold, ct)
                                    .ConfigureAwait(false);
                            if (pricingPccTryIndex < 1)
                            {
                                continue;
                            }

                            answer.ErrorInfo = errorHistory?.ToString(context) ??
                                               "PNR total increase exceeds threshold";
                            answer.ExtError = ExtIssueTicketError.ThresholdExceeded;
                            return ActionStateEnum.Error;
                        }
                    }
                }

                // These are the repriced values only, without the added stored costs. They feed
                // the remarks on a failed conversion and become previousEvaluations.
                var evaluations = evaluatingAnswer.EvaluationResult.Values;

                GdsEvaluation[]? previousEvaluations = null;
                // The ticketed values are cleared and saved before any conversion or store step,
                // so they no longer hold values from before this rebuild.
                _pricing.SetTicketedValues(null);
                await _pricingSolution.SaveAsync(context, true, ct).ConfigureAwait(false);
                if (_pricing.Currency != currencyCode)
                {
                    // previousEvaluations stays null unless a currency conversion happens. In that
                    // case it keeps the evaluation made in the original currency for the store
                    // action.
                    previousEvaluations = evaluations;
                    Logger.Debug("Pricing currency {Currency1} not equals to ticketing currency {Currency2}",
                        _pricing.Currency,
                        currencyCode);
                    // The pricing is rebuilt on the same PCC but in the ticketing currency, then
                    // swapped into the solution like the PCC change above.
                    var pricingNew = await GdsPricing
                                    .NewGdsPricingAsync(context, _pricing, _pricing.PCC, currencyCode, ct).ConfigureAwait(false);
                    _pricingSolution.ChangePricingParameter(context, _pricing, pricingNew);
                    _pricing = pricingNew;

                    Logger.Debug("_pricingSolution={PricingSolution}",
                        _pricingSolution.ToString(false, context, book));
                    var evaluatingActionCurrency = new EvaluatingAction(_pricing, _pricing.PCC,
                        CheckBaggageConditionEnum.NotWorse, false, false, true, false);
                    var evaluatingAnswerCurrency = (await evaluatingActionCurrency
                        .DoActionAsync(workItem, context, ct).ConfigureAwait(false)) as EvaluatingActionAnswer;

                    // An infinite total in the converted evaluation ends the method at once,
                    // without retrying on another PCC. A null answer or result does not match this
                    // test.
                    if (evaluatingAnswerCurrency?.EvaluationResult?.Values?.Any(v => v.Total?.IsInfinity ?? false) ==
                        true)
                    {
                        // The message lists the remark of each value from the first evaluation on
                        // its own line. It is appended to any error text the answer already holds.
                        var error = $"Cannot get price.\n{evaluatingAnswerCurrency.ErrorInfo}\n" +
                                string.Join("\r\n",
                                    evaluations.Select(p =>
                                        p.Remark));
                        answer.ErrorInfo = string.IsNullOrEmpty(answer.ErrorInfo)
                            ? error
                            : $"{answer.ErrorInfo}\r\n\r\n{error}";
                        answer.ExtError = ExtIssueTicketError.ThresholdExceeded;
                        return ActionStateEnum.Error;
                    }

                    // The property pattern is also false for a null answer, so a failed cast lands
                    // in the else branch with empty error text.
                    if (evaluatingAnswerCurrency is {State: ActionStateEnum.Ok})
                    {
                        await _pricingSolution.SaveAsync(context, true, ct).ConfigureAwait(false);
                    }
                    else
                    {
                        answer.ErrorInfo = string.IsNullOrEmpty(answer.ErrorInfo)
                            ? evaluatingAnswerCurrency?.ErrorInfo
                            : $"{answer.ErrorInfo}\r\n\r\n{evaluatingAnswerCurrency?.ErrorInfo}";
                        answer.ExtError = ExtIssueTicketError.UnspecifiedError;
                        // Cancellation of the conversion is passed on as Cancelled. Every other
                        // failure becomes Error.
                        return evaluatingAnswerCurrency?.State == ActionStateEnum.Cancelled
                            ? ActionStateEnum.Cancelled
                            : ActionStateEnum.Error;
                    }
                }

                // The delay is summed over all pausable operations for the booking, and a waiting
                // history item is written only when it is positive.
                var pauseDelaySecondsBefore = GdsPausePolicy.GetTotalDelaySeconds(context, book, GdsOperationType.AllPausable);
                if(pauseDelaySecondsBefore > 0) await HistoryItemCommitReReadWaiting.RecordAsync(context, session, 
                    pauseDelaySecondsBefore, ct).ConfigureAwait(false);

                var gdsStorePricingsAction = new GdsStorePricingsAction(_pricingSolution, previousEvaluations,
                    pauseDelaySecondsBefore, null, [_pricing]);
                var answerStorePricingsAction = (await gdsStorePricingsAction.DoActionAsync(workItem, context, ct).ConfigureAwait(false))!;
                
                // A failed store returns at once and is not retried on the next PCC.
                if (answerStorePricingsAction.State != ActionStateEnum.Ok)
                {
                    var errorText = $"Cannot commit new {session.StoredPriceName}\n{answerStorePricingsAction.ErrorInfo}";
                    answer.ErrorInfo = errorText;
                    answer.ExtError = ExtIssueTicketError.PricingError;
                    return ActionStateEnum.Error;
                }
                                  
                // Clearing the flag before the break is what stops the finally block from
                // rereading a session that has just been committed.
                rerunCommitNextPricing = false;
                break;
            }
            finally
            {
                if (rerunCommitNextPricing)
                {
                    await session.IgnoreAndRereadAsync(context, book, ct).ConfigureAwait(false);
                }
            }
        }

        // Execution gets here only after a successful store, since every failure on the second try
        // returns. Both branches return Ok; a forced pricing count of 0 or 2 and above also sets
        // _fullRerun, while a count of 1 does not.
        if (_forcedPricingCount == 0 || _forcedPricingCount >= 2)
        {
            Logger.Debug("RecreateMaskAsync request full rerun\n_pricing.PCC={PqPcc}\nticketingInfo.TicketingPcc={TicketingPcc}",
                _pricing.PCC,
                ticketingInfo.TicketingPcc);
            _fullRerun = true;
            return ActionStateEnum.Ok;
        }

        return ActionStateEnum.Ok;
    }
}
