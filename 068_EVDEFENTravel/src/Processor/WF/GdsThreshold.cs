/*
 * Decides whether a GDS booking's price change crosses a configured money threshold, comparing
 * current amounts with one chosen earlier amount, either per passenger type or for the whole
 * reservation. CheckThresholdAsync fetches office info and dispatches on AmountType to the
 * passenger or booking-total path. Each path picks the earlier amount from PreviousAmountType,
 * switching to ReferenceAltAmountType and ReferenceAltThreshold when reference amounts are
 * missing. It then converts to the operational currency, derives absolute and percent differences
 * in CalculateAbsoluteAndPercent and asks the threshold object for a verdict. Every comparison is
 * written to history before returning; a result holding only this instance means nothing was
 * reached.
 */
using BrivoLio;
using BelbeRix;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.WF.History;
using static System.Threading.CancellationToken;

namespace EVDEFEN.Travel.Processor.WF
{
    /// <summary>
    /// One threshold rule. Its properties choose what is compared, against which earlier amount and
    /// with which limits. The remaining properties are only copied into history records.
    /// </summary>
    public class GdsThreshold
    {
        /// <summary>
        /// Defaults to per-passenger totals compared with the last stored price quote, with the
        /// same quote source as the reference fallback. Threshold stays null until assigned.
        /// </summary>
        public GdsThreshold()
        {
            AmountChangeType = AmountChangeTypeEnum.NoMatter;
            AmountType = AmountTypeEnum.PAXTotal;
            PreviousAmountType = PreviousAmountTypeEnum.LastPQ;
            ReferenceAltAmountType = PreviousAmountTypeEnum.LastPQ;
        }

        /// <summary>
        /// Limit applied to the absolute and percent change, except when the reference fallback
        /// replaces it.
        /// </summary>
        public MoneyThreshold Threshold { get; set; }
        public AmountTypeEnum AmountType { get; set; }
        /// <summary>
        /// Selects the earlier amount: original values, reference values, last stored quotes or the
        /// previous evaluation.
        /// </summary>
        public PreviousAmountTypeEnum PreviousAmountType { get; set; }

        // Описывают альтернативу значению Reference (используется, если оно не доступно)
        public PreviousAmountTypeEnum ReferenceAltAmountType { get; set; }
        /// <summary>
        /// Replaces Threshold only while the reference fallback is active; if null, Threshold is
        /// used there too.
        /// </summary>
        public MoneyThreshold ReferenceAltThreshold { get; set; }

        /// <summary>
        /// Not used in the calculation here; passed unchanged to the history record, like
        /// HasActualTodayPq and Action below.
        /// </summary>
        public AmountChangeTypeEnum AmountChangeType { get; set; }
        public bool? HasActualTodayPq { get; set; }
        public GdsStartActionEnum Action { get; set; }

        /// <summary>
        /// Runs the check described by AmountType. checkType is passed to the threshold object to
        /// choose the direction of change it tests. When infiniteActualPrice is true, the current
        /// amount becomes plus infinity in the operational currency instead of the evaluated price.
        /// </summary>
        public async Task<GdsThresholdCheckResult> CheckThresholdAsync(
            DataContext context,
            GdsBooking book,
            GdsBookingOptimizationData data, bool infiniteActualPrice,
            ThresholdCheckTypeEnum checkType = ThresholdCheckTypeEnum.Increase,
            CancellationToken ct = default)
        {
            // Office info is looked up for every call but only read by the booking-total path, for
            // the country code used in currency conversion.
            var office = await GdsOfficeInfo.GetOfficeInfoAsync(context, book.GdsType, data.OperationalPCC, ct: ct).ConfigureAwait(false);

            switch (AmountType)
            {
                case AmountTypeEnum.BookingTotal:
                    {
                        var result = await CheckResultForBookingTotalAsync(context, book, data, infiniteActualPrice, checkType, office, ct)
                                     .ConfigureAwait(false);
                        return result;
                    }

                case AmountTypeEnum.PAXTotal:
                    {
                        var result = await CheckResultForPaxTotalAsync(context, book, data, infiniteActualPrice, checkType, ct).ConfigureAwait(false);
                        return result;
                    }
            }

            // Reached for any AmountType other than the two handled cases, so a new enum member
            // must be added here before use.
            throw new NotImplementedException($"AmountTypeEnum.{AmountType} is not supported by GdsThreshold.CheckThreshold method");
        }

        /// <summary>
        /// Checks each distinct passenger type in turn and returns as soon as one comparison
        /// reaches the threshold. If the booking has no passengers, the loop does not run and
        /// nothing is recorded. The returned result then holds only this instance.
        /// </summary>
        private async Task<GdsThresholdCheckResult> CheckResultForPaxTotalAsync(
            DataContext context, GdsBooking book,
            GdsBookingOptimizationData data, bool infiniteActualPrice,
            ThresholdCheckTypeEnum checkType,
            CancellationToken ct)
        {
            // Distinct() means two adults and one child give two iterations, not three.
            var paxTypes = book.GetPassengers(context).Select(pax => pax.PaxType).Distinct().ToArray();
            MoneyValue controlValue = null;

            foreach (var paxType in paxTypes)
            {
                // Reset per passenger type, because the reference fallback may swap in a different
                // threshold and amount source for one type only.
                var thresholdObj = Threshold;
                GdsPQ[] previousValues;
                MoneyValue previousValue = null;
                MoneyValue currentValue;
                MoneyValue controlTotalAmount;
                string title;
                MoneyValue absolute = null;
                decimal percent;
                // Kept separate from the property so the history record can tell whether the
                // fallback source was used.
                var previousAmountType = PreviousAmountType;
                // ReSharper disable once SwitchStatementMissingSomeCases
                switch (PreviousAmountType)
                {
                    case PreviousAmountTypeEnum.FirstPQ:
                        previousValues = data.OriginalValues?.Where(v => v.PaxType.EqualsPaxTypes(paxType))
                                             .ToArray();
                        title = $"Original {paxType} total amount";
                        break;
                    case PreviousAmountTypeEnum.Reference:
                        previousValues = data.ReferenceValues?.Where(v => v.PaxType.EqualsPaxTypes(paxType))
                                             .ToArray();
                        title = $"Reference {paxType} total amount";

                        // Covers both a null reference collection and one with no entry for this
                        // passenger type. In both cases the alternative source and threshold
                        // replace the reference.
                        if (previousValues is not { Length: > 0 })
                        {
                            // Falls back to the main threshold when no alternative threshold is
                            // configured.
                            thresholdObj = ReferenceAltThreshold ?? Threshold;
                            previousAmountType = ReferenceAltAmountType;

                            // Для подтверждения надо обязательно использовать некоторое значение из истории! 
                            switch (ReferenceAltAmountType)
                            {
                                case PreviousAmountTypeEnum.FirstPQ:
                                    previousValues = data.OriginalValues?.Where(v => v.PaxType.EqualsPaxTypes(paxType))
                                                         .ToArray();
                                    title =
                                        $"Original {paxType} total amount (used instead of reference value)";
                                    break;

                                case PreviousAmountTypeEnum.LastPQ:
                                    previousValues = book.GetLastPQs(context, false)
                                                         .Where(pq => pq.PaxType.EqualsPaxTypes(paxType))
                                                         .ToArray<GdsPQ>();
                                    // No stored quote for this type means a comparison against
                                    // MoneyValue.Empty in the branch below, rather than against
                                    // null.
                                    if (previousValues.Length == 0)
                                        previousValue = MoneyValue.Empty;
                                    title =
                                        $"Last stored {GdsSession.PqName(book.GdsType)} {paxType} total amount (used instead of reference value)";
                                    break;

                                case PreviousAmountTypeEnum.Previous:
                                    previousValues = data.PreviousEvaluated
                                                         ?.Where(v => v.PaxType.EqualsPaxTypes(paxType))
                                                         .ToArray();
                                    title =
                                        $"Previous {paxType} total amount (used instead of reference value)";
                                    break;

                                case PreviousAmountTypeEnum.Reference:
                                    // A reference fallback that points back to the reference would
                                    // have nothing new to compare with, so this configuration is
                                    // refused.
                                    throw new ArgumentException(
                                            "Reference value cannot be used as alternative to itself.",
                                            nameof(ReferenceAltAmountType));

                                default:
                                    throw new ArgumentOutOfRangeException();
                            }
                        }

                        break;

                    // Only last stored quotes whose passenger type matches this iteration are
                    // taken; the false argument is passed on to GetLastPQs as given.
                    case PreviousAmountTypeEnum.LastPQ:
                        previousValues = book.GetLastPQs(context, false)
                                             .Where(pq => pq.PaxType.EqualsPaxTypes(paxType))
                                             .ToArray<GdsPQ>();
                        if (previousValues.Length == 0)
                            previousValue = MoneyValue.Empty;
                        title = $"Last stored {GdsSession.PqName(book.GdsType)} {paxType} total amount";
                        break;

                    case PreviousAmountTypeEnum.Previous:
                        previousValues = data.PreviousEvaluated?.Where(v => v.PaxType.EqualsPaxTypes(paxType))
                                             .ToArray();
                        title = $"Previous {paxType} total amount";

                        break;

                    default:
                        throw new NotImplementedException(
                                $"PreviousAmountTypeEnum.{PreviousAmountType} is not supported by GdsThreshold.CheckThreshold method");
                }

                // With earlier values present, each one is compared on its own against the
                // matching current quote. Without them, the current amounts for the type are
                // summed and compared with whatever previousValue holds.
                if (previousValues is { Length: > 0 })
                {
                    foreach (var value in previousValues)
                    {
                        // previousValue is converted to the operational currency, while
                        // controlValue keeps the quote's own currency total.
                        previousValue = value.GetTotal(context, data.OperationalCurrency);
                        controlValue = value.GetTotal();

                        // The own-currency amount is kept only when it differs in currency from
                        // the converted one. For example, an EUR quote checked in USD keeps the
                        // EUR figure, but a USD quote checked in USD drops it.
                        if (controlValue != null && controlValue.Currency == previousValue?.Currency)
                            controlValue = null;
                        string? comment = null;
                        // Prefers an actual quote with exactly the same segments and a shared
                        // passenger. Only when none exists does it accept one matching the
                        // segments by points.
                        var actualValue = data.ActualEvaluated.FirstOrDefault(x => x.SameSegments(value) && x.HasOneOfPaxes(value))
                                          ?? data.ActualEvaluated.FirstOrDefault(x => x.SameSegmentsByPoints(value) && x.HasOneOfPaxes(value));
                        if (actualValue == null)
                            comment = $"Cannot find current value for segments and PAXes correspond to \"{title}\".";

                        // A missing actual quote is treated like an infinite current price, so the
                        // comparison still runs and the comment explains why.
                        currentValue = infiniteActualPrice || actualValue == null
                                           ? MoneyValue.PlusInfinity(data.OperationalCurrency)
                                           : actualValue.GetTotal(context, data.OperationalCurrency);
                        controlTotalAmount = actualValue?.GetTotal();
                        CalculateAbsoluteAndPercent(previousValue, currentValue, out absolute, out percent);
                        // A null absolute difference, from a null side, counts as not reached
                        // without consulting the threshold.
                        var reached = absolute?.Amount != null &&
                                      thresholdObj.CheckThreshold(absolute.Amount.Value, percent, checkType);

                        // Recorded for every compared quote, reached or not, with its segment
                        // descriptors and any comment, before a possible early return.
                        await EVDEFEN.Travel.Processor.WF.History.HistoryItemThresholdCheck.RecordAsync(context, null, HasActualTodayPq, AmountChangeType,
                                                                                  thresholdObj, AmountType,
                                                                                  previousAmountType, !(PreviousAmountType == previousAmountType), previousValue,
                                                                                  currentValue,
                                                                                  absolute, percent,
                                                                                  Action,
                                                                                  data.OperationalCurrency,
                                                                                  reached, paxType, value.FlightSegmentValuedDescriptors, comment, ct)
                                    .ConfigureAwait(false);
                        if (reached)
                        {
                            // Returns on the first reached quote; later quotes and passenger types
                            // are neither checked nor recorded.
                            return new GdsThresholdCheckResult(this, previousValue, currentValue, absolute, percent, title, controlValue,
                                                               controlTotalAmount, comment);
                        }
                    }
                }
                else
                {
                    // Current amount is the sum of all actual quotes whose pricing or own
                    // passenger type equals this type, using PaxTypesComparer rather than
                    // EqualsPaxTypes.
                    currentValue = infiniteActualPrice
                                       ? MoneyValue.PlusInfinity(data.OperationalCurrency)
                                       : data.ActualEvaluated?.Where(v => PaxTypesComparer.Default.Equals(v.PricingPaxType.PaxType, paxType) ||
                                                                          PaxTypesComparer.Default.Equals(v.PaxType, paxType))
                                             .Sum(v => v.GrandTotal(context, data.OperationalCurrency));

                    // The own-currency control total only matches on the quote's own passenger
                    // type, so it can cover fewer quotes than the converted sum above.
                    controlTotalAmount = data.ActualEvaluated?.Where(pq => pq.PaxType.EqualsPaxTypes(paxType))
                                             .Sum(v => v.GrandTotal());

                    if (controlTotalAmount != null && controlTotalAmount.Currency == currentValue?.Currency)
                        controlTotalAmount = null;

                    // previousValue here is MoneyValue.Empty for a missing last quote and null for
                    // the other sources. A null value yields no difference and is logged inside
                    // CalculateAbsoluteAndPercent.
                    CalculateAbsoluteAndPercent(previousValue, currentValue, out absolute, out percent);
                    var reached = absolute?.Amount != null &&
                                  thresholdObj.CheckThreshold(absolute.Amount.Value, percent, checkType);
                    // Recorded without segment descriptors or comment, since this comparison
                    // covers the whole passenger type.
                    await EVDEFEN.Travel.Processor.WF.History.HistoryItemThresholdCheck.RecordAsync(context, null, HasActualTodayPq, AmountChangeType,
                                                                              thresholdObj, AmountType,
                                                                              previousAmountType, !(PreviousAmountType == previousAmountType), previousValue,
                                                                              currentValue,
                                                                              absolute, percent,
                                                                              Action,
                                                                              data.OperationalCurrency,
                                                                              reached, paxType, ct: ct)
                                .ConfigureAwait(false);
                    if (reached)
                    {
                        return new GdsThresholdCheckResult(this, previousValue, currentValue, absolute, percent, title, controlValue,
                                                           controlTotalAmount, null);
                    }
                }
            }
            // Reached only when no passenger type reached the threshold.
            return new GdsThresholdCheckResult(this);
        }

        /// <summary>
        /// Compares the whole reservation as one sum. When no evaluated quote list is available,
        /// each amount falls back to stored cost totals converted into the operational currency.
        /// Exactly one comparison is made and recorded.
        /// </summary>
        private async Task<GdsThresholdCheckResult> CheckResultForBookingTotalAsync(
            DataContext context, GdsBooking book,
            GdsBookingOptimizationData data,
            bool infiniteActualPrice, ThresholdCheckTypeEnum checkType,
            GdsOfficeInfo office, CancellationToken ct)
        {
            MoneyValue absolute, controlValue = null;
            decimal percent;
            var thresholdObj = Threshold;
            MoneyValue previousValue = null;
            string title;

            // Kept apart from the property so the history record can flag that the reference
            // fallback replaced the configured source.
            var previousAmountType = PreviousAmountType;
            // ReSharper disable once SwitchStatementMissingSomeCases
            switch (PreviousAmountType)
            {
                case PreviousAmountTypeEnum.FirstPQ:
                    // The sum of the original evaluated quotes wins. Only a null collection leads
                    // to converting the stored original cost total, with the office country code
                    // and GDS type.
                    previousValue = data.OriginalValues
                                        ?.Sum(v => v.GrandTotal(context, data.OperationalCurrency)) ??
                                    CurrencyRate.Convert(context, data.OriginalCostsTotal, data.OperationalCurrency,
                                                         countryCode: office?.GetCountryCode(context),
                                                         gds: data.GdsType.ToString());
                    // Own-currency sum of the same quotes, later dropped if its currency equals
                    // the converted value's.
                    controlValue = data.OriginalValues?.Sum(v => v.GrandTotal());
                    title = $"Original reservation total amount";
                    break;

                case PreviousAmountTypeEnum.Reference:
                    previousValue = data.ReferenceValues
                                        ?.Sum(v => v.GrandTotal(context, data.OperationalCurrency)) ??
                                    CurrencyRate.Convert(context, data.ReferenceCostsTotal, data.OperationalCurrency,
                                                         countryCode: office?.GetCountryCode(context),
                                                         gds: data.GdsType.ToString());
                    title = $"Reference reservation total amount";

                    // Unlike the passenger path, the fallback runs only when neither reference
                    // quotes nor the converted reference cost total produced a value.
                    if (previousValue == null)
                    {
                        thresholdObj = ReferenceAltThreshold ?? Threshold;
                        previousAmountType = ReferenceAltAmountType;

                        // Для подтверждения надо обязательно использовать некоторое значение из истории! 
                        switch (ReferenceAltAmountType)
                        {
                            case PreviousAmountTypeEnum.FirstPQ:
                                previousValue = data.OriginalValues
                                                    ?.Sum(v => v.GrandTotal(context, data.OperationalCurrency)) ??
                                                CurrencyRate.Convert(context, data.OriginalCostsTotal,
                                                                     data.OperationalCurrency,
                                                                     countryCode: office?.GetCountryCode(context),
                                                                     gds: data.GdsType.ToString());
                                controlValue = data.OriginalValues?.Sum(v => v.GrandTotal());
                                title = $"Original reservation total amount (used instead of reference value)";
                                break;

                            case PreviousAmountTypeEnum.LastPQ:
                                // A null quote list gives MoneyValue.Empty, so this source always
                                // yields an amount to compare with.
                                previousValue =
                                    book.GetLastPQs(context, false)?.Sum(pq => pq.GrandTotal(context, data.OperationalCurrency)) ??
                                    MoneyValue.Empty;
                                controlValue = book.GetLastPQs(context, false)?.Sum(pq => pq.GrandTotal());
                                title =
                                    $"Last stored {GdsSession.PqName(book.GdsType)} reservation total amount (used instead of reference value)";
                                break;

                            case PreviousAmountTypeEnum.Previous:
                                // Tries three sources in order: evaluated previous quotes, then
                                // the previous values' grand total, then the converted previous
                                // booking value.
                                previousValue = data.PreviousEvaluated?.Sum(v => v.GrandTotal(context, data.OperationalCurrency)) ??
                                                data.PreviousValues.GrandTotal(context, data.OperationalCurrency) ??
                                                CurrencyRate.Convert(context, data.PreviousBookingValue,
                                                                     data.OperationalCurrency,
                                                                     countryCode: office?.GetCountryCode(context),
                                                                     gds: data.GdsType.ToString());
                                controlValue = data.PreviousEvaluated?.Sum(v => v.GrandTotal());
                                title =
                                    $"Previous reservation total amount (used instead of reference value)";
                                break;

                            case PreviousAmountTypeEnum.Reference:
                                // Same guard as in the passenger path against a reference used as
                                // its own alternative.
                                throw new ArgumentException("Reference value cannot be used as alternative to itself.",
                                                            nameof(ReferenceAltAmountType));

                            default:
                                throw new ArgumentOutOfRangeException();
                        }
                    }

                    break;

                case PreviousAmountTypeEnum.LastPQ:
                    previousValue =
                        book.GetLastPQs(context, false)?.Sum(pq => pq.GrandTotal(context, data.OperationalCurrency)) ??
                        MoneyValue.Empty;
                    controlValue = book.GetLastPQs(context, false)?.Sum(pq => pq.GrandTotal());
                    title = $"Last stored {GdsSession.PqName(book.GdsType)} reservation total amount";
                    break;

                case PreviousAmountTypeEnum.Previous:
                    previousValue = data.PreviousEvaluated?.Sum(v => v.GrandTotal(context, data.OperationalCurrency)) ??
                                    data.PreviousValues.GrandTotal(context, data.OperationalCurrency) ??
                                    CurrencyRate.Convert(context, data.PreviousBookingValue, data.OperationalCurrency,
                                                         countryCode: office?.GetCountryCode(context),
                                                         gds: data.GdsType.ToString());
                    controlValue = data.PreviousEvaluated?.Sum(v => v.GrandTotal());
                    title =
                        $"Previous reservation total amount";
                    break;

                default:
                    throw new NotImplementedException(
                            $"PreviousAmountTypeEnum.{PreviousAmountType} is not supported by GdsThreshold.CheckThreshold method");
            }

            // The control value is kept only when its currency differs from the converted earlier
            // amount's.
            if (controlValue != null && controlValue.Currency == previousValue?.Currency)
                controlValue = null;

            // Without infiniteActualPrice, the summed actual quotes are used, or the converted
            // current booking value when that list is null. With it, plus infinity in the
            // operational currency is used.
            var currentValue = !infiniteActualPrice
                                   ? data.ActualEvaluated?.Sum(v => v.GrandTotal(context, data.OperationalCurrency)) ??
                                     CurrencyRate.Convert(context, data.CurrentBookingValue, data.OperationalCurrency,
                                                          countryCode: office?.GetCountryCode(context),
                                                          gds: data.GdsType.ToString())
                                   : MoneyValue.PlusInfinity(data.OperationalCurrency);
            // Despite its name, this is the current amount in its own currency; it is returned as
            // currentRealValue and dropped when its currency matches the converted current amount.
            var previousControlValue = data.ActualEvaluated?.Sum(v => v.GrandTotal());
            if (previousControlValue != null && previousControlValue.Currency == currentValue?.Currency)
                previousControlValue = null;


            CalculateAbsoluteAndPercent(previousValue, currentValue, out absolute, out percent);

            var reached = absolute?.Amount != null &&
                          thresholdObj.CheckThreshold(absolute.Amount.Value, percent, checkType);

            // Recorded whether or not the threshold is reached, with no passenger type or segments
            // since the whole reservation is compared.
            await EVDEFEN.Travel.Processor.WF.History.HistoryItemThresholdCheck.RecordAsync(context, null, HasActualTodayPq, AmountChangeType,
                                                                      thresholdObj, AmountType,
                                                                      previousAmountType, !(PreviousAmountType == previousAmountType), previousValue,
                                                                      currentValue,
                                                                      absolute, percent,
                                                                      Action,
                                                                      data.OperationalCurrency,
                                                                      reached,
                                                                      ct: ct)
                            .ConfigureAwait(false);
            if (reached)
            {
                // The title and control value are only carried into a reached result; a
                // non-reached result holds only this instance.
                return new GdsThresholdCheckResult(this, previousValue, currentValue, absolute, percent, title, controlValue,
                                                   currentRealValue: previousControlValue);
            }
            return new GdsThresholdCheckResult(this);
        }

        /// <summary>
        /// Computes current minus earlier as money, plus the percent change from
        /// MoneyValue.Percent. Either side null logs the call stack and gives a null difference and
        /// zero percent, which callers read as not reached.
        /// </summary>
        private static void CalculateAbsoluteAndPercent(MoneyValue previousValue, MoneyValue currentValue, out MoneyValue absolute,
                                                        out decimal percent)
        {
            if (previousValue == null)
            {
                DiagnosticHelper.LogCallStack("CalculateAbsoluteAndPercent previousValue == null");
                absolute = null;
                percent = 0;
                return;
            }
            if (currentValue == null)
            {
                DiagnosticHelper.LogCallStack("CalculateAbsoluteAndPercent currentValue == null");
                absolute = null;
                percent = 0;
                return;
            }
            absolute = currentValue - previousValue;
            // Percent is zero when either amount is empty or the earlier amount is zero. For
            // example, 0 before and 230 now gives absolute 230 but percent 0, so only the absolute
            // limit can catch it.
            percent = absolute.Amount.HasValue && previousValue.Amount.HasValue && previousValue.Amount.Value != 0
                          ? MoneyValue.Percent(absolute, previousValue)
                          : 0;
        }

        /// <summary>
        /// Readable label for the configured amount and earlier-amount pair. It reflects
        /// PreviousAmountType only, not a reference fallback taken during a check.
        /// </summary>
        public string Name
        {
            get
            {
                switch (AmountType)
                {
                    case AmountTypeEnum.BookingTotal:
                        switch (PreviousAmountType)
                        {
                            case PreviousAmountTypeEnum.FirstPQ:
                                return "Reservation total amount compared to the original";
                            case PreviousAmountTypeEnum.Reference:
                                return "Reservation total amount compared to the reference";
                            case PreviousAmountTypeEnum.LastPQ:
                                return "Reservation total amount compared to the last saved amount";
                            case PreviousAmountTypeEnum.Previous:
                                return "Reservation total amount compared to the last attempt";
                        }

                        break;
                    case AmountTypeEnum.PAXTotal:
                        switch (PreviousAmountType)
                        {
                            case PreviousAmountTypeEnum.FirstPQ:
                                return "Passenger total amount compared to the original";
                            case PreviousAmountTypeEnum.Reference:
                                return "Passenger total amount compared to the reference";
                            case PreviousAmountTypeEnum.LastPQ:
                                return "Passenger total amount compared to the last saved amount";
                            case PreviousAmountTypeEnum.Previous:
                                return "Passenger total amount compared to the last attempt";
                        }

                        break;
                }
                // Used for any amount type or earlier-amount type not covered above.
                return "Compared amount";
            }
        }
    }
}
