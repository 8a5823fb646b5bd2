/*
 * Decides whether a booking's current price has moved far enough from an earlier price to cross a
 * configured money threshold, and records each comparison in the check history. CheckThreshold
 * picks either a per-passenger-type comparison or a whole-booking comparison from AmountType. Each
 * path takes its earlier amount from the source named by PreviousAmountType, switching to
 * ReferenceAltAmountType and ReferenceAltThreshold when reference data is missing. Amounts are
 * converted to the operational currency, and CalculateAbsoluteAndPercent derives the change that
 * the threshold judges. The first comparison that crosses returns a result carrying both values,
 * while a run with no crossing returns a result holding only this rule.
 */
using System;
using System.Linq;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.WF.History;

namespace EVDEFEN.Travel.Processor.WF
{
    /// <summary>
    /// One threshold rule, configured through settable properties. Every CheckThreshold call reads
    /// them afresh, so changing a property between calls changes which amounts are compared and
    /// how.
    /// </summary>
    public class GdsThreshold
    {
        /// <summary>
        /// By default this compares per-passenger-type totals against the last stored PQ, and uses
        /// the last stored PQ as the reference fallback too. Threshold and ReferenceAltThreshold
        /// are left null, so Threshold has to be set before any comparison produces an absolute
        /// amount to test.
        /// </summary>
        public GdsThreshold()
        {
            AmountChangeType = AmountChangeTypeEnum.NoMatter;
            AmountType = AmountTypeEnum.PAXTotal;
            PreviousAmountType = PreviousAmountTypeEnum.LastPQ;
            ReferenceAltAmountType = PreviousAmountTypeEnum.LastPQ;
        }

        /// <summary>
        /// Judges a change from its absolute amount and percent, together with the check type
        /// passed to CheckThreshold.
        /// </summary>
        public MoneyThreshold Threshold { get; set; }

        public AmountTypeEnum AmountType { get; set; }
        public PreviousAmountTypeEnum PreviousAmountType { get; set; }

        /// <summary>
        /// Consulted only when PreviousAmountType is Reference and no reference amount is
        /// available. Setting it to Reference makes that fallback throw ArgumentException.
        /// </summary>
        public PreviousAmountTypeEnum ReferenceAltAmountType { get; set; }

        /// <summary>
        /// Replaces Threshold only while the reference fallback is in use. When it is null,
        /// Threshold is kept.
        /// </summary>
        public MoneyThreshold ReferenceAltThreshold { get; set; }

        /// <summary>
        /// Has no effect on the decision made here and is only written to the history record.
        /// </summary>
        public AmountChangeTypeEnum AmountChangeType { get; set; }

        /// <summary>
        /// Has no effect on the decision made here and is only written to the history record.
        /// </summary>
        public bool? HasActualTodayPq { get; set; }

        /// <summary>
        /// Written to the history record and reachable from the result through the rule instance
        /// passed to it.
        /// </summary>
        public GdsStartActionEnum Action { get; set; }

        /// <summary>
        /// Office info is looked up once from the booking's GDS type and operational PCC. Only the
        /// booking-total path uses it, to supply a country code when stored totals are converted.
        /// With infiniteActualPrice set, the current amount becomes plus infinity in the
        /// operational currency rather than the actual price. An AmountType other than the two
        /// handled values throws NotImplementedException.
        /// </summary>
        public GdsThresholdCheckResult CheckThreshold(DataContext context, GdsBooking book, GdsBookingOptimizationData data, bool infiniteActualPrice, ThresholdCheckTypeEnum checkType = ThresholdCheckTypeEnum.Msg)
        {
            var officeInfo = GdsOfficeInfo.GetOfficeInfo(context, book.GdsType, data.OperationalPCC, false);

            switch (AmountType)
            {
                case AmountTypeEnum.BookingTotal:
                    return CheckResultForBookingTotal(context, book, data, infiniteActualPrice, checkType, officeInfo);

                case AmountTypeEnum.PAXTotal:
                    return CheckResultForPaxTotal(context, book, data, infiniteActualPrice, checkType);

                default:
                    throw new NotImplementedException($"AmountTypeEnum.{AmountType} is not supported by GdsThreshold.CheckThreshold method");
            }
        }

        #region Alternative code

        /// <summary>
        /// Compares each distinct passenger type on its own and returns as soon as one crosses the
        /// threshold. Passenger types, and the previous PQs within each type, are checked in the
        /// order they are listed. With no passengers the loop does not run and the empty result is
        /// returned.
        /// </summary>
        private GdsThresholdCheckResult CheckResultForPaxTotal(DataContext context, GdsBooking book, GdsBookingOptimizationData data, bool infiniteActualPrice, ThresholdCheckTypeEnum checkType)
        {
            // Distinct means a type shared by several passengers is checked only once. The price
            // lookups below filter by type, not by passenger.
            var paxTypes = book.GetPassengers(context).Select(pax => pax.PaxType).Distinct().ToArray();
            MoneyValue prevSameCurrencyValue = null;

            foreach (var paxType in paxTypes)
            {
                // Reset for every passenger type, because the reference fallback below may have
                // swapped in ReferenceAltThreshold for an earlier type.
                var threshold = Threshold;

                GdsPQ[] prevValues;
                MoneyValue prevValue = null;

                string prevName;

                // Tracks the source actually used. The history record compares it with
                // PreviousAmountType to show whether the fallback was taken.
                var prevAmountType = PreviousAmountType;
                switch (PreviousAmountType)
                {
                    case PreviousAmountTypeEnum.FirstPQ:
                        prevValues = data.OriginalValues?.Where(v => v.PaxType.EqualsPaxTypes(paxType)).ToArray();
                        prevName = $"Original {paxType} total amount";
                        break;

                    case PreviousAmountTypeEnum.Reference:
                        prevValues = data.ReferenceValues?.Where(v => v.PaxType.EqualsPaxTypes(paxType)).ToArray();
                        prevName = $"Reference {paxType} total amount";

                        // use alternative
                        if (prevValues == null || prevValues.Length == 0)
                        {
                            // The fallback triggers when the reference list is null or has no PQ
                            // of this passenger type. From here on, both the threshold and the
                            // previous source change for this type only.
                            threshold = ReferenceAltThreshold ?? Threshold;
                            prevAmountType = ReferenceAltAmountType;

                            switch (ReferenceAltAmountType)
                            {
                                case PreviousAmountTypeEnum.FirstPQ:
                                    prevValues = data.OriginalValues?.Where(v => v.PaxType.EqualsPaxTypes(paxType)).ToArray();
                                    prevName = $"Original {paxType} total amount (used instead of reference value)";
                                    break;

                                case PreviousAmountTypeEnum.LastPQ:
                                    prevValues = book.GetLastPQs(context).Where(pq => pq.PaxType.EqualsPaxTypes(paxType)).ToArray();
                                    // With no stored PQ of this type, prevValue becomes
                                    // MoneyValue.Empty. The else branch below then compares
                                    // against that value. For the other sources an empty list
                                    // leaves prevValue null, and no crossing can result.
                                    if (prevValues.Length == 0)
                                        prevValue = MoneyValue.Empty;
                                    prevName = $"Last stored {book.GdsType.PqName()} {paxType} total amount (used instead of reference value)";
                                    break;

                                case PreviousAmountTypeEnum.Previous:
                                    prevValues = data.PreviousEvaluated?.Where(v => v.PaxType.EqualsPaxTypes(paxType)).ToArray();
                                    prevName = $"Previous {paxType} total amount (used instead of reference value)";
                                    break;

                                case PreviousAmountTypeEnum.Reference:
                                    // Only reachable when the reference is already missing, so a
                                    // Reference fallback could never supply a value.
                                    throw new ArgumentException("Reference value cannot be used as alternative to itself.", nameof(ReferenceAltAmountType));

                                default:
                                    throw new ArgumentOutOfRangeException();
                            }
                        }

                        break;

                    case PreviousAmountTypeEnum.LastPQ:
                        prevValues = book.GetLastPQs(context).Where(pq => pq.PaxType.EqualsPaxTypes(paxType)).ToArray();
                        if (prevValues.Length == 0)
                            prevValue = MoneyValue.Empty;
                        prevName = $"Last stored {book.GdsType.PqName()} {paxType} total amount";
                        break;

                    case PreviousAmountTypeEnum.Previous:
                        prevValues = data.PreviousEvaluated?.Where(v => v.PaxType.EqualsPaxTypes(paxType)).ToArray();
                        prevName = $"Previous {paxType} total amount";
                        break;

                    default:
                        throw new NotImplementedException($"PreviousAmountTypeEnum.{PreviousAmountType} is not supported by GdsThreshold.CheckThreshold method");
                }

                MoneyValue currentValue;
                MoneyValue absolute = null;
                decimal percent = 0.0M;

                // When previous PQs exist, each one is matched to the actual PQ covering the same
                // segments and passengers and compared on its own. Otherwise the summed actual
                // amount for this type is compared with prevValue as set above.
                if (prevValues != null && prevValues.Length > 0)
                {
                    foreach (var value in prevValues)
                    {
                        // prevValue is converted into the operational currency.
                        // prevSameCurrencyValue is the PQ's own total, kept only when its currency
                        // differs, so the result can show the amount in both currencies.
                        prevValue = value.GetTotal(context, data.OperationalCurrency);
                        prevSameCurrencyValue = value.GetTotal();
                        if (prevSameCurrencyValue != null && prevSameCurrencyValue.Currency == prevValue?.Currency)
                            prevSameCurrencyValue = null;


                        string currValueErr = null;
                        // Looks for an exact segment match first, then falls back to matching
                        // segments by points. Both lookups require at least one passenger in
                        // common with the previous PQ.
                        var currValue = data.ActualEvaluated.FirstOrDefault(x => x.SameSegments(value) && x.HasOneOfPaxes(value)) ??
                                        data.ActualEvaluated.FirstOrDefault(x => x.SameSegmentsByPoints(value) && x.HasOneOfPaxes(value));
                        // A missing match is not fatal. Its message goes to history and to the
                        // result, and the current amount is treated as infinite.
                        if (currValue == null)
                            currValueErr = $"Cannot find current value for segments and PAXes correspond to \"{prevName}\".";

                        // Plus infinity stands in for both the forced infinite price and an
                        // unmatched PQ. It is expressed in the operational currency so the
                        // subtraction below stays in one currency.
                        currentValue = infiniteActualPrice || currValue == null
                        ? MoneyValue.PlusInfinity(data.OperationalCurrency)
                        : currValue.GetTotal(context, data.OperationalCurrency);
                        MoneyValue currentValueSameCurrency = currValue?.GetTotal();
                        if (currentValueSameCurrency != null && currentValueSameCurrency.Currency == currentValue?.Currency)
                            currentValueSameCurrency = null;

                        CalculateAbsoluteAndPercent(prevValue, currentValue, out absolute, out percent);
                        // A null absolute, which comes from a null previous or current value,
                        // counts as not crossing, so the threshold is never consulted in that
                        // case.
                        var greater = absolute?.Amount != null && threshold.CheckThreshold(absolute.Amount.Value, percent, checkType);

                        // Each per-PQ comparison is recorded whether or not it crosses, together
                        // with the matched segment descriptors and any lookup error.
                        HistoryItemThresholdCheck.Record(context, null, HasActualTodayPq, AmountChangeType, threshold, AmountType, prevAmountType, PreviousAmountType != prevAmountType, prevValue, currentValue,
                                                         absolute, percent, Action, data.OperationalCurrency, greater, paxType, value.FlightSegmentValuedDescriptors, currValueErr);

                        // Returning here skips every later PQ and passenger type, so those
                        // comparisons are neither checked nor recorded.
                        if (greater)
                        {
                            return new GdsThresholdCheckResult(this, prevValue, currentValue, absolute, percent, prevName, prevSameCurrencyValue, currentValueSameCurrency, currValueErr);
                        }
                    }
                }
                else
                {
                    // Actual values are selected when either their pricing passenger type or their
                    // own passenger type matches. They are summed as grand totals converted into
                    // the operational currency.
                    currentValue = infiniteActualPrice
                        ? MoneyValue.PlusInfinity(data.OperationalCurrency)
                        : data.ActualEvaluated?.Where(v => PaxTypesComparer.Default.Equals(v.PricingPaxType.PaxType, paxType) || PaxTypesComparer.Default.Equals(v.PaxType, paxType)).Sum(v => v.GrandTotal(context, data.OperationalCurrency));
                    MoneyValue currentValueSameCurrency = data.ActualEvaluated?.Where(v => v.PaxType.EqualsPaxTypes(paxType)).Sum(v => v.GrandTotal());
                    if (currentValueSameCurrency != null && currentValueSameCurrency.Currency == currentValue?.Currency)
                        currentValueSameCurrency = null;

                    // prevValue is null unless the LastPQ source set it to MoneyValue.Empty. A
                    // null value gives a null absolute and therefore no crossing.
                    CalculateAbsoluteAndPercent(prevValue, currentValue, out absolute, out percent);
                    var greater = absolute?.Amount != null && threshold.CheckThreshold(absolute.Amount.Value, percent, checkType);

                    // Recorded without segment descriptors or error text, because no single
                    // previous PQ was compared.
                    HistoryItemThresholdCheck.Record(context, null, HasActualTodayPq, AmountChangeType, threshold, AmountType, prevAmountType, PreviousAmountType != prevAmountType, prevValue, currentValue,
                                                     absolute, percent, Action, data.OperationalCurrency, greater, paxType, null, null);

                    if (greater)
                        return new GdsThresholdCheckResult(this, prevValue, currentValue, absolue: absolute, precnt: percent, name: prevName, prevValueSameCurrency: prevSameCurrencyValue, currentValueSameCurrency: currentValueSameCurrency, null);
                }
            }

            // Reached when no passenger type crossed the threshold. The result carries only this
            // rule.
            return new GdsThresholdCheckResult(this, null);
        }

        /// <summary>
        /// Makes one comparison of booking-wide sums. The office's country code is used when stored
        /// cost totals have to be converted because no evaluated PQ list exists.
        /// </summary>
        private GdsThresholdCheckResult CheckResultForBookingTotal(DataContext context, GdsBooking book, GdsBookingOptimizationData data, bool infiniteActualPrice, ThresholdCheckTypeEnum checkType, GdsOfficeInfo office)
        {
            MoneyValue prevSameCurrencyValue = null;

            MoneyValue prevValue, currValue;
            string name;

            var threshold = Threshold;

            var prevAmountType = PreviousAmountType;
            switch (PreviousAmountType)
            {
                case PreviousAmountTypeEnum.FirstPQ:
                    // A null PQ list falls back to converting OriginalCostsTotal with the office
                    // country and GDS name. The raw-currency sum is still taken from the PQ list
                    // only.
                    prevValue = data.OriginalValues?.Sum(pq => pq.GrandTotal(context, data.OperationalCurrency)) ??
                                CurrencyRate.Convert(context, data.OriginalCostsTotal, data.OperationalCurrency, countryCode: office?.GetCountryCode(context), gds: data.GdsType.ToString());
                    prevSameCurrencyValue = data.OriginalValues?.Sum(pq => pq.GrandTotal());
                    name = "Original reservation total amount";
                    break;

                case PreviousAmountTypeEnum.Reference:
                    prevValue = data.ReferenceValues?.Sum(pq => pq.GrandTotal(context, data.OperationalCurrency)) ??
                                CurrencyRate.Convert(context, data.ReferenceCostsTotal, data.OperationalCurrency, countryCode: office?.GetCountryCode(context), gds: data.GdsType.ToString());
                    prevSameCurrencyValue = data.ReferenceValues?.Sum(pq => pq.GrandTotal());
                    name = "Reference reservation total amount";

                    // use alternative
                    if (prevValue == null)
                    {
                        // Triggers only when both the reference PQ sum and the converted
                        // ReferenceCostsTotal are null.
                        threshold = ReferenceAltThreshold ?? Threshold;
                        prevAmountType = ReferenceAltAmountType;

                        switch (ReferenceAltAmountType)
                        {
                            case PreviousAmountTypeEnum.FirstPQ:
                                prevValue = data.OriginalValues?.Sum(pq => pq.GrandTotal(context, data.OperationalCurrency)) ??
                                            CurrencyRate.Convert(context, data.OriginalCostsTotal, data.OperationalCurrency, countryCode: office?.GetCountryCode(context), gds: data.GdsType.ToString());
                                prevSameCurrencyValue = data.OriginalValues?.Sum(pq => pq.GrandTotal());
                                name = "Original reservation total amount (used instead of reference value)";
                                break;

                            case PreviousAmountTypeEnum.LastPQ:
                                // GetLastPQs is called twice, once for the converted sum and once
                                // for the raw sum. A null converted sum becomes MoneyValue.Empty,
                                // so this source never leaves prevValue null.
                                prevValue = book.GetLastPQs(context)?.Sum(pq => pq.GrandTotal(context, data.OperationalCurrency)) ??
                                            MoneyValue.Empty;
                                prevSameCurrencyValue = book.GetLastPQs(context)?.Sum(pq => pq.GrandTotal());
                                name = $"Last stored {book.GdsType.PqName()} reservation total amount (used instead of reference value)";
                                break;

                            case PreviousAmountTypeEnum.Previous:
                                // Tries three sources in order: the previous evaluated PQs, then
                                // the grand total of PreviousValues, then the converted
                                // PreviousBookingValue.
                                prevValue = data.PreviousEvaluated?.Sum(v => v.GrandTotal(context, data.OperationalCurrency)) ??
                                            data.PreviousValues.GrandTotal(context, data.OperationalCurrency) ??
                                            CurrencyRate.Convert(context, data.PreviousBookingValue, data.OperationalCurrency, countryCode: office?.GetCountryCode(context), gds: data.GdsType.ToString());
                                prevSameCurrencyValue = data.PreviousEvaluated?.Sum(v => v.GrandTotal());
                                name = "Previous reservation total amount (used instead of reference value)";
                                break;

                            case PreviousAmountTypeEnum.Reference:
                                throw new ArgumentException("Reference value cannot be used as alternative to itself.", nameof(ReferenceAltAmountType));

                            default:
                                throw new ArgumentOutOfRangeException();
                        }
                    }

                    break;

                case PreviousAmountTypeEnum.LastPQ:
                    prevValue = book.GetLastPQs(context)?.Sum(pq => pq.GrandTotal(context, data.OperationalCurrency)) ??
                                MoneyValue.Empty;
                    prevSameCurrencyValue = book.GetLastPQs(context)?.Sum(pq => pq.GrandTotal());
                    name = $"Last stored {book.GdsType.PqName()} reservation total amount";
                    break;

                case PreviousAmountTypeEnum.Previous:
                    // Uses the same three-step order as the Previous fallback above.
                    prevValue = data.PreviousEvaluated?.Sum(v => v.GrandTotal(context, data.OperationalCurrency)) ??
                                data.PreviousValues.GrandTotal(context, data.OperationalCurrency) ??
                                CurrencyRate.Convert(context, data.PreviousBookingValue, data.OperationalCurrency, countryCode: office?.GetCountryCode(context), gds: data.GdsType.ToString());
                    prevSameCurrencyValue = data.PreviousEvaluated?.Sum(v => v.GrandTotal());
                    name = "Previous reservation total amount";
                    break;

                default:
                    throw new NotImplementedException($"PreviousAmountTypeEnum.{PreviousAmountType} is not supported by GdsThreshold.CheckThreshold method");
            }

            // Drops the raw amount when it already shares the converted amount's currency, so the
            // result shows a second currency only when one exists.
            if (prevSameCurrencyValue != null && prevSameCurrencyValue.Currency == prevValue?.Currency)
                prevSameCurrencyValue = null;

            // Plus infinity when forced. Otherwise the converted sum of actual PQs is used, or the
            // converted CurrentBookingValue when there is no PQ list.
            currValue = infiniteActualPrice
                ? MoneyValue.PlusInfinity(data.OperationalCurrency)
                : data.ActualEvaluated?.Sum(v => v.GrandTotal(context, data.OperationalCurrency)) ??
                  CurrencyRate.Convert(context, data.CurrentBookingValue, data.OperationalCurrency, countryCode: office?.GetCountryCode(context), gds: data.GdsType.ToString());
            MoneyValue currValueSameCurrency = data.ActualEvaluated?.Sum(v => v.GrandTotal());
            if (currValueSameCurrency != null && currValueSameCurrency.Currency == currValue?.Currency)
                currValueSameCurrency = null;

            MoneyValue absolute;
            decimal percent;

            CalculateAbsoluteAndPercent(prevValue, currValue, out absolute, out percent);
            var greater = absolute?.Amount != null && threshold.CheckThreshold(absolute.Amount.Value, percent, checkType);

            // Recorded once, without a passenger type or segments, whether or not the threshold
            // was crossed.
            HistoryItemThresholdCheck.Record(context, null, HasActualTodayPq, AmountChangeType, threshold, AmountType, prevAmountType, PreviousAmountType != prevAmountType, prevValue, currValue,
                                             absolute, percent, Action, data.OperationalCurrency, greater);

            if (greater)
                return new GdsThresholdCheckResult(this, prevValue, currValue, absolute, percent, name, prevSameCurrencyValue, currValueSameCurrency, null);

            return new GdsThresholdCheckResult(this, null);
        }

        #endregion Alternative code

        /// <summary>
        /// With either value null, the call stack is logged and null absolute with zero percent
        /// comes back, which callers treat as not crossing. Otherwise absolute is the signed
        /// difference, so a price drop is negative. Percent is computed only when both amounts
        /// exist and the previous amount is non-zero. For example, previous 200 and current 250
        /// give absolute 50, with percent taken from MoneyValue.Percent. A previous amount of 0
        /// gives percent 0.
        /// </summary>
        private static void CalculateAbsoluteAndPercent(MoneyValue previousValue, MoneyValue currentValue, out MoneyValue absolute, out decimal percent)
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
            percent = (absolute.Amount.HasValue && previousValue.Amount.HasValue && previousValue.Amount.Value != 0)
                          ? MoneyValue.Percent(absolute, previousValue)
                          : 0.0M;
        }

        /// <summary>
        /// A label built from the configured AmountType and PreviousAmountType. It does not reflect
        /// a reference fallback taken during a check. Any combination not listed yields the generic
        /// text at the end.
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
                            case PreviousAmountTypeEnum.FirstPQ: return "Reservation total amount compared to the original";
                            case PreviousAmountTypeEnum.Reference: return "Reservation total amount compared to the reference";
                            case PreviousAmountTypeEnum.LastPQ: return "Reservation total amount compared to the last saved amount";
                            case PreviousAmountTypeEnum.Previous: return "Reservation total amount compared to the last attempt";
                        }

                        break;

                    case AmountTypeEnum.PAXTotal:
                        switch (PreviousAmountType)
                        {
                            case PreviousAmountTypeEnum.FirstPQ: return "Passenger total amount compared to the original";
                            case PreviousAmountTypeEnum.Reference: return "Passenger total amount compared to the reference";
                            case PreviousAmountTypeEnum.LastPQ: return "Passenger total amount compared to the last saved amount";
                            case PreviousAmountTypeEnum.Previous: return "Passenger total amount compared to the last attempt";
                        }

                        break;
                }

                return "Compared amount";
            }
        }
    }
}
