/*
 * Prices a GDS booking as if it were bought tomorrow and compares that price with a chosen
 * reference price. It returns true when the expected increase or decrease is larger than a
 * threshold given as an amount or a percent. OnCheckAsync only checks the configuration: the GDS
 * must be Galileo, Amadeus or Sabre, and the threshold, direction and comparison base must be
 * valid. OnIsAcceptAsync turns away ticketed bookings and bookings with changeable travel starting
 * today or earlier. It then builds the current pricing solution and calls GetTomorrowValue, which
 * builds tomorrow's solution and refreshes book.TomorrowBookingValue when that value is stale. The
 * comparison runs either per passenger, where the first passenger over the threshold makes the
 * condition true, or on the booking total.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using Serilog;
using BrivoLio;
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Processor.Attributes;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions;
using EVDEFEN.Travel.Processor.History;

namespace EVDEFEN.Travel.Processor.Conditions;

[ConditionGroup(Group = "Fare", Order = 7)]
public class TomorrowValueCondition : GdsBookingCondition
{
    /// <summary>
    /// Threshold text that ThresholdClass.CheckThreshold parses into an amount and/or a percent;
    /// DisplayName shows a generic title while it is empty or whitespace.
    /// </summary>
    [DataMember]
    [Similar]
    public string Threshold { get; set; } = string.Empty;

    /// <summary>
    /// Selects the price tomorrow's value is compared with: data.OriginalValues, prices from the
    /// current pricing solution, or data.ReferenceValues with a fallback; Unspecified fails
    /// OnCheckAsync and throws ArgumentOutOfRangeException in OnIsAcceptAsync.
    /// </summary>
    [DataMember]
    [Similar]
    public PriceCompareBaseEnum PriceCompareBase { get; set; }

    /// <summary>
    /// Increase computes delta as tomorrow minus reference and Decrease as reference minus
    /// tomorrow, so a positive delta always means movement in the chosen direction; this also
    /// decides the result when prices are missing.
    /// </summary>
    [DataMember]
    [Similar]
    public IncreaseDecreaseEnum IncreaseDecrease { get; set; }
    
    /// <summary>
    /// true - passenger value, false - total value
    /// </summary>
    [DataMember]
    [Similar]
    public bool UsePaxPrice { get; set; }

    /// <summary>
    /// Read only when PriceCompareBase is Reference and the optimization data has no reference
    /// values: Original then uses the original values, and any other value uses current prices.
    /// </summary>
    [DataMember]
    [Similar]
    public PriceCompareBaseEnum ReferenceAltAmountType { get; set; }
    
    /// <summary>
    /// Threshold used in that same fallback; when null, Threshold applies instead.
    /// </summary>
    [DataMember]
    [Similar]
    public string? ReferenceAltThreshold { get; set; }

    public TomorrowValueCondition() : base("Fare", true)
    {
        // Starting at Unspecified makes OnCheckAsync report an error until a comparison base is
        // chosen, while the fallback base starts at Current.
        PriceCompareBase = PriceCompareBaseEnum.Unspecified;
        ReferenceAltAmountType = PriceCompareBaseEnum.Current;
    }

    public override bool HasProperties => true;

    /// <summary>
    /// Example: passenger prices, Increase, Threshold "10%" and Original produce "The passenger
    /// value is expected to increase by more than 10% from the original price after midnight."
    /// </summary>
    public override string DisplayName => string.IsNullOrWhiteSpace(Threshold) ? $"Tomorrow's {(UsePaxPrice ? "passenger" : "PNR")} value prediction" : $"The {(UsePaxPrice ? "passenger" : "PNR")} value is expected to {IncreaseDecrease.ToString().ToLower()} by more than {Threshold} from the {PriceCompareBase.ToString().ToLower()} price after midnight.";

    public override string Description => "Allows to price PNR for tomorrow and check if the price (total or per passenger) will have been increased or decreased by specified amount.";

    /// <summary>
    /// Collects problems in Error instead of throwing; an unsupported GDS returns right after its
    /// error, so the other settings are not checked in that case.
    /// </summary>
    protected override Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
    {
        GdsEnum gds = checkData.GetValue(SchemeCheckVariableEnum.Booking_GDS, GdsEnum.Unknown);
        switch (gds)
        {
            case GdsEnum.Galileo:
            case GdsEnum.Amadeus:
            case GdsEnum.Sabre:
                break;

            default:
                Error.AddError($"\"Tomorrow's value prediction\" is not supported for {gds}.");
                return base.OnCheckAsync(context, checkData, ct);
        }
        
        // Only validity matters here, so the parsed threshold is discarded and parsed again in
        // OnIsAcceptAsync.
        if (!ThresholdClass.CheckThreshold(Threshold, out _))
        {
            Error.AddError("Wrong threshold value specified.");
        }

        if (IncreaseDecrease == IncreaseDecreaseEnum.Unspecified)
        {
            Error.AddError("Increase/decrease comparision type is not specified.");
        }

        if (PriceCompareBase == PriceCompareBaseEnum.Unspecified)
        {
            Error.AddError("Comparision price is not specified.");
        }

        return base.OnCheckAsync(context, checkData, ct);
    }

    /// <summary>
    /// Steps run in this order: ticket check, optimization data, current solution, local-date
    /// check, tomorrow's pricing, then the per-passenger or total comparison.
    /// </summary>
    protected override async Task<ConditionResultEx> OnIsAcceptAsync(WorkItem item, GdsBooking book, GdsSession session, DataContext context, List<ConditionRestriction> restrictions, CancellationToken ct)
    {
        IEnumerable<GdsTicketTiny> tickets = await book.GetTicketsAsync(context, ct).ConfigureAwait(false);
        // A booking with any actual ticket is never predicted; a history item records why the
        // result is False.
        if (tickets.Any(t => t.IsActual))
        {
            HistoryItemTomorrowValueTicketed.Record(context, this);
            return False;
        }

        // Optimization data comes from the context first, otherwise from the work item's data
        // objects matched by exact type, so subclasses are not picked up there.
        GdsBookingOptimizationData data = context.GetObjects<GdsBookingOptimizationData>().FirstOrDefault()
                                          ?? ((await item.GetWorkItemDataObjectsAsync(context, ct).ConfigureAwait(false)).FirstOrDefault(o => o.GetType() == typeof(GdsBookingOptimizationData)) as GdsBookingOptimizationData)!;
        if (data == null)
        {
            throw new ApplicationException($"Cannot load optimization data.");
        }
            
        string? operationalPcc = data.OperationalPCC;

        // The current solution is the baseline for the Current comparison and the input for
        // building tomorrow's solution; it is saved only when its Index is zero or less.
        GdsPricingSolution pricingSolution = await GdsPricingSolution.GetOrBuildActualSolutionAsync(context, book, data, ct: ct).ConfigureAwait(false);
        if (pricingSolution.Index <= 0)
        {
            await pricingSolution.SaveAsync(context, true, ct).ConfigureAwait(false); // this solution is used in actual optimization, so save it
        }

        // get airline offices
        GdsOfficeInfo? officeInfo = await GdsOfficeInfo.GetOfficeInfoAsync(context, session.GDSType, operationalPcc, false, ct).ConfigureAwait(false);
        // The home city of the operational PCC's office supplies the local "now"; when the office
        // or city is unknown, place is null and the date check below compares against null.
        Place? place = officeInfo == null ? null : await officeInfo.HomeCityAsync(context, ct).ConfigureAwait(false);

        // departure date must be tomorrow or later
        DateTime? changeFrom = book.GetTravelDate(context); // minimal local date of changable segments; if it's null - all segments are changeable
        // A lifted comparison with a null date is false, so the check passes when place is
        // unknown. Example: changeable segments starting today local time give changeFrom <=
        // today, and the result is False.
        if (changeFrom is not null && changeFrom <= place?.Now(context).Date)
        {
            HistoryItemTomorrowValueTravelDatePast.Record(context, this, changeFrom!.Value);
            return False;
        }
        
        // price for tomorrow
        GdsPricingSolution tomorrowPricingSolution = await GetTomorrowValue(context, session, book, item, pricingSolution, data, false, ct).ConfigureAwait(false);

        // GetTomorrowValue leaves this null when pricing failed or threw, so a failed prediction
        // lands in the no-data branch.
        MoneyValue? value = book.TomorrowBookingValue;
        if (value == null || value.Amount == null)
        {
            // no data
            HistoryItemTomorrowValueNoData.Record(context, this);
            // A booking that cannot be priced for tomorrow passes only when the condition watches
            // for an increase.
            return TrueFalse(this.IncreaseDecrease == IncreaseDecreaseEnum.Increase);
        }

        // Set when a comparison could not be made because a reference price was missing or a price
        // was zero or an infinite reference; it turns a final False into the no-data result.
        bool has_zero_value = false;
        // Turns the delta/reference ratio into percent, e.g. 0.2 becomes 20.
        const int percentage_multipler = 100; // 100 = %

        // In this branch value is replaced for each passenger; the booking-level value above only
        // served the null check.
        if (UsePaxPrice)
        {
            GdsPassenger[] paxes = await book.GetPassengersAsync(context, false, ct).ConfigureAwait(false);

            foreach (GdsPassenger pax in paxes)
            {
                // Tomorrow quotes for this passenger come from every pricing parameter that
                // includes the passenger.
                GdsPQ[] prices_new = tomorrowPricingSolution.PricingParameters
                    .Where(x => x.HasPax(pax))
                    .SelectMany(x => x.GetCurrentPrices(context).Where(pq => pq.HasPax(pax)))
                    .ToArray();
                // Quotes with no Total are added as MoneyValue.Empty.
                value = prices_new.Sum(x => x.Total ?? MoneyValue.Empty)!;
                // Parsed for each passenger because the Reference fallback below may replace
                // threshold with the alternative threshold.
                ThresholdClass.CheckThreshold(Threshold, out ThresholdClass? threshold);
                PriceCompareBaseEnum compareBase = this.PriceCompareBase;

                GdsPQ[]? prices_reference;
                MoneyValue? price_reference;
                switch (compareBase)
                {
                    case PriceCompareBaseEnum.Original:

                        // When OriginalValues is null, price_reference stays null and this
                        // passenger counts as no data.
                        GdsPQ[]? prices_original = data.OriginalValues?.Where(x => x.HasPax(pax)).ToArray();
                        price_reference = prices_original?.Sum(x => x.Total ?? MoneyValue.Empty);

                        await HistoryItemTomorrowValueCheckPaxOriginal.RecordAsync(context, this, book, tomorrowPricingSolution.CurrencyCode, prices_original, prices_new, pax, ct).ConfigureAwait(false);

                        break;
                    
                    case PriceCompareBaseEnum.Current:

                        prices_reference =  pricingSolution.PricingParameters
                            .Where(x => x.HasPax(pax))
                            .SelectMany(x => x.GetCurrentPrices(context, book).Where(pq => pq.HasPax(pax)))
                            .ToArray();
                            
                        // An empty result is treated like missing prices, so price_reference is
                        // null and the history item receives null.
                        if (prices_reference.Length == 0)
                        {
                            prices_reference = null;
                        }

                        price_reference = prices_reference?.Sum(x => x.Total ?? MoneyValue.Empty);

                        HistoryItemTomorrowValueCheckPax.Record(context, this, tomorrowPricingSolution.CurrencyCode, prices_reference, prices_new, pax);

                        break;
                    
                    case PriceCompareBaseEnum.Reference:

                        PriceCompareBaseEnum referenceAmountType_l = PriceCompareBaseEnum.Reference;
                        string? threshold_l = this.Threshold;

                        // Reference values win when present; otherwise the alternative base picks
                        // original values, and any other setting picks the current solution's
                        // prices.
                        prices_reference = (data.ReferenceValues != null) && (data.ReferenceValues.Length > 0) ? data.ReferenceValues.Where(x => x.HasPax(pax)).ToArray() 
                            : (this.ReferenceAltAmountType == PriceCompareBaseEnum.Original) ? data.OriginalValues?.Where(x => x.HasPax(pax)).ToArray()
                            : pricingSolution.PricingParameters
                                .Where(x => x.HasPax(pax))
                                .SelectMany(x => x.GetCurrentPrices(context, book).Where(pq => pq.HasPax(pax)))
                                .ToArray();

                        // In the fallback, the threshold and the base reported to history switch
                        // to what was actually used, e.g. ReferenceAltThreshold "5" against
                        // current prices.
                        if (data.ReferenceValues == null || data.ReferenceValues.Length == 0)
                        {
                            ThresholdClass.CheckThreshold(this.ReferenceAltThreshold ?? this.Threshold, out threshold);

                            referenceAmountType_l = this.ReferenceAltAmountType == PriceCompareBaseEnum.Original ? PriceCompareBaseEnum.Original : PriceCompareBaseEnum.Current;
                            threshold_l = this.ReferenceAltThreshold ?? this.Threshold;
                        }

                        price_reference = prices_reference?.Sum(x => x.Total ?? MoneyValue.Empty);

                        await HistoryItemTomorrowValueCheckPaxReference.RecordAsync(context, this, book, tomorrowPricingSolution.CurrencyCode, prices_reference, referenceAmountType_l, threshold_l, prices_new, pax, ct).ConfigureAwait(false);
                        break;
                    
                    default:
                        throw new ArgumentOutOfRangeException(nameof(PriceCompareBase), $"{nameof(PriceCompareBase)} contains unsupported value {PriceCompareBase}");
                }

                // Both prices must exist, be non-zero and be finite; an infinite tomorrow price
                // goes to the next branch, and every other failed case goes to the no-data branch.
                if ((price_reference != null) && (!value.IsZero) && (!price_reference.IsZero) && (!value.IsInfinity) && (!price_reference.IsInfinity))
                {
                    MoneyValue? delta = null;
                    IncreaseDecreaseEnum increaseDecrease = this.IncreaseDecrease;
                    switch (increaseDecrease)
                    {
                        case IncreaseDecreaseEnum.Unspecified:
                            break;

                        case IncreaseDecreaseEnum.Increase:

                            // Example: tomorrow 120 and reference 100 give delta 20 for Increase;
                            // for Decrease the delta would be -20, which cannot exceed a positive
                            // threshold.
                            delta = value - price_reference;
                            break;

                        case IncreaseDecreaseEnum.Decrease:

                            delta = price_reference - value;
                            break;

                        default:
                            throw new ArgumentOutOfRangeException();
                    }

                    if (delta != null)
                    {
                        Log.ForContext<TomorrowValueCondition>().Debug("pax: {PaxTattoo} delta: {Delta}; threshold:{Threshold}", pax.PaxIndex, delta, threshold);
                        // A delta over the amount returns True at once; if it does not pass, the
                        // percent test below still gets a chance.
                        if (threshold!.amount != null)
                        {
                            if (delta.Amount > threshold.amount.Value)
                            {
                                return True;
                            }
                        }

                        if (threshold.percent != null)
                        {
                            // Example: delta 20 on a reference of 100 gives 20%, which passes a
                            // 10% threshold.
                            decimal? percentage = (delta.Amount / price_reference.Amount) * percentage_multipler;
                            if (percentage > threshold.percent.Value)
                            {
                                return True;
                            }
                        }
                    }
                }
                else if (value.IsInfinity)
                {
                    // is increase specified?
                    if (IncreaseDecrease == IncreaseDecreaseEnum.Increase)
                    {
                        // any price will give increase
                        return True;
                    }
                }
                else
                {
                    // Any passenger without comparable prices marks the whole booking for the
                    // no-data result, unless a later passenger passes first.
                    has_zero_value = true;
                }
            }

            // if we got here, it means value for no one pax has increased
            if (has_zero_value)
            {
                // no data
                return TrueFalse(this.IncreaseDecrease == IncreaseDecreaseEnum.Increase);
            }

            // Also reached when the booking has no passengers.
            return False;
        }

        {
            // These tomorrow quotes are only recorded in history; the compared value stays
            // book.TomorrowBookingValue.
            GdsPQ[] prices_new = tomorrowPricingSolution.PricingParameters.SelectMany(x => x.GetCurrentPrices(context)).ToArray();
            ThresholdClass.CheckThreshold(this.Threshold, out ThresholdClass? threshold);
            PriceCompareBaseEnum compareBase = this.PriceCompareBase;

            GdsPQ[]? prices_reference;
            switch (compareBase)
            {
                case PriceCompareBaseEnum.Original:

                    // May be null, which leaves price_reference null and leads to the no-data
                    // result.
                    prices_reference = data.OriginalValues;
                    await HistoryItemTomorrowValueCheckOriginal.RecordAsync(context, this, book, tomorrowPricingSolution.CurrencyCode, prices_reference, prices_new, ct).ConfigureAwait(false);

                    break;
                
                case PriceCompareBaseEnum.Current:

                    prices_reference = pricingSolution.PricingParameters.SelectMany(x => x.GetCurrentPrices(context, book)).ToArray();
                    HistoryItemTomorrowValueCheck.Record(context, this, tomorrowPricingSolution.CurrencyCode, prices_reference, prices_new);

                    break;
                
                case PriceCompareBaseEnum.Reference:
                    
                    // An empty or missing reference list switches to the alternative base and
                    // threshold, the same way as the per-passenger branch.
                    prices_reference = data.ReferenceValues;
                    PriceCompareBaseEnum referenceAmountType = PriceCompareBaseEnum.Reference;
                    string? threshold_l = Threshold;

                    if ((prices_reference == null) || (prices_reference.Length == 0))
                    {
                        ThresholdClass.CheckThreshold(ReferenceAltThreshold ?? Threshold, out threshold);
                        threshold_l = ReferenceAltThreshold ?? Threshold;

                        if (ReferenceAltAmountType == PriceCompareBaseEnum.Original)
                        {
                            prices_reference = data.OriginalValues;
                            referenceAmountType = PriceCompareBaseEnum.Original;
                        }
                        else
                        {
                            prices_reference = pricingSolution.PricingParameters.SelectMany(x => x.GetCurrentPrices(context, book)).ToArray();
                            referenceAmountType = PriceCompareBaseEnum.Current;
                        }
                    }

                    await HistoryItemTomorrowValueCheckReference.RecordAsync(context, this, book, tomorrowPricingSolution.CurrencyCode, prices_reference, referenceAmountType, threshold_l, prices_new, ct).ConfigureAwait(false);
                    break;
                
                default:
                    throw new ArgumentOutOfRangeException(nameof(PriceCompareBase), $"{nameof(PriceCompareBase)} contains unsupported value {PriceCompareBase}");
            }

            // Reference prices are summed as grand totals in tomorrow's currency code, unlike the
            // per-passenger branch, which sums Total.
            MoneyValue? price_reference = prices_reference?.Sum(x => x.GrandTotal(context, tomorrowPricingSolution.CurrencyCode));
            // The same validity rules apply as per passenger, but only one comparison is made for
            // the whole booking.
            if ((price_reference != null) && (!value.IsZero) && (!price_reference.IsZero) && (!value.IsInfinity) && (!price_reference.IsInfinity))
            {
                MoneyValue? delta = null;
                IncreaseDecreaseEnum increaseDecrease = this.IncreaseDecrease;
                switch (increaseDecrease)
                {
                    case IncreaseDecreaseEnum.Unspecified:
                        break;

                    case IncreaseDecreaseEnum.Increase:

                        delta = value - price_reference;
                        break;

                    case IncreaseDecreaseEnum.Decrease:

                        delta = price_reference - value;
                        break;

                    default:
                        throw new ArgumentOutOfRangeException();
                }

                if (delta != null)
                {
                    Log.ForContext<TomorrowValueCondition>().Debug("delta: {Delta}; threshold:{Threshold}", delta, threshold);
                    if (threshold!.amount != null)
                    {
                        // Here a set amount threshold decides the result outright, and the percent
                        // is never consulted.
                        return TrueFalse(delta.Amount > threshold.amount.Value);
                    }

                    if (threshold.percent != null)
                    {
                        // Example: delta 30 on a reference of 200 gives 15%, which passes a 10%
                        // threshold.
                        decimal? percentage = (delta.Amount / price_reference.Amount) * percentage_multipler;
                        return TrueFalse(percentage > threshold.percent.Value);
                    }
                }
            }
            else if (value.IsInfinity)
            {
                // is increase specified?
                if (IncreaseDecrease == IncreaseDecreaseEnum.Increase)
                {
                    // any price will give increase
                    return True;
                }
            }
            else
            {
                // A zero or missing reference, a zero tomorrow value or an infinite reference
                // leads to the no-data result below.
                has_zero_value = true;
            }

            if (has_zero_value)
            {
                // no data
                return TrueFalse(this.IncreaseDecrease == IncreaseDecreaseEnum.Increase);
            }

            // Reached when the direction is Unspecified, when tomorrow's value is infinite with
            // Decrease, or when neither an amount nor a percent was parsed.
            return False;
        }
    }

    /// <summary>
    /// Builds or fetches tomorrow's pricing solution, then reprices the booking only when forced,
    /// when no value is stored, or when the stored value predates the context's creation. It
    /// returns the solution whether or not pricing succeeded; the price itself reaches callers
    /// through book.TomorrowBookingValue.
    /// </summary>
    public static async Task<GdsPricingSolution> GetTomorrowValue(
        DataContext context, 
        GdsSession session, 
        GdsBooking book, 
        WorkItem item, 
        GdsPricingSolution currentPricingSolution,
        GdsBookingOptimizationData data, 
        bool forced, 
        CancellationToken ct)
    {
        GdsPricingSolution tomorrowPricingSolution = await GdsPricingSolution.GetOrBuildTomorrowSolutionAsync(context, book, currentPricingSolution, ct).ConfigureAwait(false);
        // The solution is saved only when its Index is zero or less.
        if (tomorrowPricingSolution.Index <= 0)
        {
            await tomorrowPricingSolution.SaveAsync(context, true, ct).ConfigureAwait(false); // this solution is used in actual optimization, so save it
        }

        // Example: a value stamped before context.CreatedUtc is considered stale and fetched
        // again, while one stamped later is reused.
        if (forced || book.TomorrowBookingValue == null || book.TomorrowBookingValueDateTime == null || book.TomorrowBookingValueDateTime.Value < context.CreatedUtc)
        {
            try
            {
                GetCurrentBookingValueAction tomorrowBookingValueAction = new(tomorrowPricingSolution, true, true, data.OperationalPCC)
                {
                    DisableDetermineBrandCodes = true // when getting prices tomorrow do not make new brands codes if brand code was not found
                };
                // Runs with CancellationToken.None, so ct does not cancel the pricing request
                // itself.
                GetCurrentBookingValueActionAnswer? tomorrowBookingValueActionResult = await tomorrowBookingValueAction.DoActionAsync(item, context, CancellationToken.None).ConfigureAwait(false) as GetCurrentBookingValueActionAnswer;
                // Any state other than ServiceProviderOK clears the value, and a null answer is
                // recorded as "Unknown error."
                if (tomorrowBookingValueActionResult?.State != ActionStateEnum.ServiceProviderOK)
                {
                    book.TomorrowBookingValue = null;
                    HistoryItemTomorrowValueError.Record(context, session, tomorrowBookingValueActionResult?.ErrorInfo ?? "Unknown error.");
                }
                else
                {
                    // When a successful answer carries no values, TomorrowBookingValue is left as
                    // it was.
                    if (tomorrowBookingValueActionResult!.Values != null)
                    {
                        // The action's own pricing solution is saved, and its quotes are summed as
                        // grand totals in tomorrow's currency code.
                        await tomorrowBookingValueAction.PricingSolution.SaveAsync(context, false, ct).ConfigureAwait(false);

                        MoneyValue tomorrowTotal = tomorrowBookingValueActionResult.Values.Sum(p => p.GrandTotal(context, tomorrowPricingSolution.CurrencyCode))!;
                        book.TomorrowBookingValue = tomorrowTotal;
                        
                        await HistoryItemTomorrowValue.RecordAsync(context, session, book, tomorrowPricingSolution.CurrencyCode, tomorrowBookingValueActionResult.Values, ct);
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions are not rethrown; clearing the value sends OnIsAcceptAsync to its
                // no-data result instead.
                book.TomorrowBookingValue = null;
                HistoryItemTomorrowValueError.Record(context, session, ex.ToString());
            }
        }

        // Returned even after a failure, so callers must check book.TomorrowBookingValue for a
        // usable price.
        return tomorrowPricingSolution;
    }
}
