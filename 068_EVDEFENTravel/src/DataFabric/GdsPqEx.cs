/*
 * Sums, renders and compares collections of GDS price quotes, and defines the per-segment pricing
 * record and its list. The collection totals call each quote's own total method and add the
 * results, and SmartDifference tries to subtract two quote sets in a currency they already share
 * before converting once to the requested currency. GdsPQSegmentInfo serializes itself as a single
 * string and caches its carrier, baggage condition and booking segment on first use, each behind
 * its own lock. GdsPQSegmentInfoList stores one serialized segment per line and compares lists
 * position by position using the similarity attributes.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Text;
using System.Collections.Immutable;
using System.Linq.Expressions;
using Microsoft.Extensions.Logging;

using Newtonsoft.Json;


using BrivoLio;
using BrivoLio.Translate;
using BelbeRix.Similar;
using BrivoLio.Settings;
 


using Serilog.Events;

using BelbeRix;


namespace EVDEFEN.Travel.DataFabric
{
    public static class GdsPqHelper
    {

        /// <summary>
        /// Returns the grand total for the specified collection by summing each item's total converted into a common currency.
        /// </summary>
        public static MoneyValue GrandTotal(this IEnumerable<GdsPQ> value, DataContext? context = null, string preferredCurrency = "!!!", string? currencyRateSource = null)
        {
            // A null collection yields null; otherwise each quote converts its own grand total
            // using the context, preferred currency and rate source, and the converted values are
            // added together.
            return value?.Sum(pq => pq.GrandTotal(context, preferredCurrency, currencyRateSource));
        }

        /// <summary>
        /// Returns the clean grand total for the specified collection by summing each item's clean total converted into a common currency.
        /// </summary>
        public static MoneyValue CleanGrandTotal(this IEnumerable<GdsPQ> value, DataContext? context = null, string preferredCurrency = "!!!", string? currencyRateSource = null)
        {
            return value?.Sum(pq => pq.CleanGrandTotal(context, preferredCurrency, currencyRateSource));
        }

        /// <summary>
        /// Return string display of GDS PQ colection.
        /// </summary>
        public static string? Display(this IEnumerable<GdsPQ>? values, GdsPQ.DisplayFlags options = GdsPQ.DisplayFlags.Brief, bool useHtml = false)
        {
            // A null collection returns null, while an empty one returns an empty string; every
            // quote is followed by a blank line so entries stay visually separated.
            if (values == null) return null;

            StringBuilder result = new StringBuilder();
            foreach (GdsPQ pq in values)
            {
                result.AppendLine(useHtml ? pq.DisplayHtml(options) : pq.Display(options));
                result.AppendLine();
            }

            return result.ToString();
        }


        /// <summary>
        /// Only the first quote of each array decides the currency path, and subtraction happens in
        /// a shared currency where possible so at most one conversion follows. For example, value1
        /// in EUR and value2 in USD whose alternative total is EUR are both summed in EUR, and the
        /// EUR difference is then converted to resultCurrency. If either side has no currency, or
        /// no shared currency is found, control reaches the final line, which converts each side to
        /// resultCurrency and then subtracts.
        /// </summary>
        public static MoneyValue SmartDifference(this GdsPQ[]? value1, GdsPQ[]? value2, string resultCurrency, DataContext context, string? conversionRateSource)
        {
            string? currency1 = value1?.FirstOrDefault()?.Total?.Currency;
            string? currency2 = value2?.FirstOrDefault()?.Total?.Currency;

            if (currency1 != null && currency2 != null)
            {

                MoneyValue? MoneyValue = null;
                if (currency1 == currency2)
                {
                    // Both sides already report the same currency, so no context or target
                    // currency is passed and the totals are subtracted as they are.
                    MoneyValue = value1.CleanGrandTotal() - value2.CleanGrandTotal();
                }
                else if (currency1 == value2?.FirstOrDefault()?.AlternativeTotal?.Currency)
                {
                    // Converts both sides to value1's currency, which value2 also carries as its
                    // alternative total.
                    MoneyValue = value1.CleanGrandTotal(context, currency1) - value2.CleanGrandTotal(context, currency1);
                }
                else if (currency2 == value1?.FirstOrDefault()?.AlternativeTotal?.Currency)
                {
                    MoneyValue = value1.CleanGrandTotal(context, currency2) - value2.CleanGrandTotal(context, currency2);
                }


                if (MoneyValue != null)
                {
                    // No conversion is needed when the shared currency is already the requested
                    // one.
                    if (MoneyValue.Currency == resultCurrency) return MoneyValue;

                    // The rate date is the later of the two first quotes' creation dates. If
                    // value1's date is null it stays null even when value2 has a date, because the
                    // pattern match on rateDate fails.
                    DateTime? rateDate = value1?.FirstOrDefault()?.Created;
                    if (value2?.FirstOrDefault()?.Created is DateTime dtRate2 && rateDate is DateTime dtRate1 && dtRate2 > dtRate1)
                        rateDate = value2?.FirstOrDefault()?.Created;

                    // The country used for the conversion rate comes from the office of value1's
                    // first quote; a missing GDS falls back to the enum default.
                    GdsOfficeInfo? officeInfo = GdsOfficeInfo.GetOfficeInfo(context, value1?.FirstOrDefault()?.Gds ?? default, value1?.FirstOrDefault()?.PCC);

                    string? countryIso = officeInfo?.GetCountryCode(context);
                    return CurrencyRate.Convert(context, MoneyValue, resultCurrency, countryIso, rateDate, conversionRateSource);
                }

            }

            // Fallback path: each side is converted directly to resultCurrency before subtracting.
            return value1.CleanGrandTotal(context, resultCurrency) - value2.CleanGrandTotal(context, resultCurrency);
        }
    }

    /// <summary>
    /// Per-segment pricing details of a quote; only SegType, FareBasis and CarrierCode carry the
    /// Similar attribute and so decide IsSimilar.
    /// </summary>
    public class GdsPQSegmentInfo : ISimilarity
    {
        /// <summary>
        /// Lazily filled caches, each with its own lock so loading one never blocks the others;
        /// they are never reset, so later edits to CarrierCode, BaggageInfo or the passed arguments
        /// do not refresh them.
        /// </summary>
        private Carrier? _carrier;
        private SegmentBaggageCondition? _baggageCondition;
        private GdsSegment? _segment;

        private readonly object _carrierLock = new();
        private readonly object _baggageConditionLock = new();
        private readonly object _segmentLock = new();

       
        public GdsPQSegmentInfo()
        {
            // JSON deserializer
        }

        public GdsPQSegmentInfo(string? segType, string? segClass, string? fareBasis, string? segmentTattoo, string? sequence, string? departureCode, string? arrivalCode,
            string? baggageInfo, string? carrierCode, string? mealCode, string? cabin, bool marriedWithNext, DateTime? notValidBefore, DateTime? notValidAfter, DateTime? lastTicketingDate)
        {
            SegType = segType;
            SegClass = segClass;
            FareBasis = fareBasis;
            SegmentTattoo = segmentTattoo;
            Sequence = sequence;
            DepartureCode = departureCode;
            ArrivalCode = arrivalCode;
            BaggageInfo = baggageInfo;
            CarrierCode = carrierCode;
            MealCode = mealCode;
            Cabin = cabin;
            MarriedWithNext = marriedWithNext;
            NotValidBefore = notValidBefore;
            NotValidAfter = notValidAfter;
            LastTicketingDate = lastTicketingDate;
            
        }

       
        [Similar]
        public string? SegType { get; set; }

        public string? SegClass { get; set; }

        [Similar]
        public string? FareBasis { get; set; }

        public string? SegmentTattoo { get; set; }

        public string? Sequence { get; set; }

        public string? DepartureCode { get; set; }

        public string? ArrivalCode { get; set; }

        public string? BaggageInfo { get; set; }

        public BagDescription[]? BagDescriptions { get; set; }

        public string? BaggageUrl { get; set; }

        [Similar]
        public string? CarrierCode { get; set; }

        
        /// <summary>
        /// Returns null without caching when the code is blank. A null lookup result is not cached
        /// either, so it is retried on the next call; the double check inside the lock keeps
        /// concurrent callers from loading twice.
        /// </summary>
        public Carrier? GetCarrier(DataContext context)
        {
            if (string.IsNullOrWhiteSpace(CarrierCode)) return null;
            if (_carrier == null)
            {
                lock (_carrierLock)
                {
                    if (_carrier == null) _carrier = Carrier.GetCarrier(CarrierCode, context);
                }
            }

            return _carrier;
        }

        /// <summary>
        /// The quote passed on the first call fixes the passenger type and indexes in the cached
        /// condition, and later calls return it whatever quote they pass. The per-piece weight
        /// comes from the carrier's details, or from the common setting when no carrier resolves.
        /// </summary>
        public SegmentBaggageCondition GetBaggageCondition(DataContext context, GdsPQ pq)
        {
            if (_baggageCondition == null)
            {
                lock (_baggageConditionLock)
                {
                    if (_baggageCondition == null)
                    {
                        Carrier? cx = GetCarrier(context);
                        BaggageCondition cond = BaggageCondition.Parse(BaggageInfo, cx != null ? cx.GetDetails(context).OnePlaceWeightKg : GDSCommonSettings.OneBaggagePlaceWeightKg);
                        _baggageCondition = new SegmentBaggageCondition(pq.PaxType, pq.PaxIndexes, DepartureCode, ArrivalCode, cond);
                    }
                }
            }

            return _baggageCondition;
        }
        public string? MealCode { get; set; }
        
        public string? Cabin { get; set; }
        
        [Obsolete("Change to MarriedGroupNumber")]
        public bool MarriedWithNext { get; set; }

        public DateTime? NotValidBefore { get; set; }

        public DateTime? NotValidAfter { get; set; }
        
        public DateTime? LastTicketingDate { get; set; }
        
        
        /// <summary>
        /// The serialized form is what the list stores one per line and what Parse reads back.
        /// </summary>
        public override string ToString()
        {
            return this.ObjectToJson();
        }

        public static GdsPQSegmentInfo? Parse(string? value)
        {
            return value.Deserialize<GdsPQSegmentInfo>();
        }

        /// <summary>
        /// Blank text becomes null before any parsing is attempted.
        /// </summary>
        public static implicit operator GdsPQSegmentInfo?(string? value)
        {
            if (string.IsNullOrWhiteSpace(value)) return null;
            return GdsPQSegmentInfo.Parse(value);
        }

        public static explicit operator string?(GdsPQSegmentInfo? value)
        {
            return value?.ToString();
        }

      
        /// <summary>
        /// Only IsSimilar checks the other object's type; GetDifferences and GetChanges pass the
        /// object straight to the attribute helpers.
        /// </summary>
        public bool IsSimilar(object otherItem) => otherItem is GdsPQSegmentInfo && SimilarAttribute.IsSimilar(this, otherItem);
        public string[] GetDifferences(object otherItem) => SimilarAttribute.GetDifferences(this, otherItem);
        public ChangeBase? GetChanges(object oldItem) => SimilarAttribute.GetChanges(this, oldItem);
        
        /// <summary>
        /// Looks the segment up by the tattoo argument, not by SegmentTattoo. A blank tattoo or no
        /// match stores null, so the lookup is repeated on later calls, but once found the segment
        /// is returned for any book or tattoo.
        /// </summary>
        public GdsSegment? GetSegment(DataContext context, GdsBooking book, string? tattoo)
        {
            if (_segment == null)
            {
                lock (_segmentLock)
                {
                    if (_segment == null) _segment = string.IsNullOrWhiteSpace(tattoo) ? null : book.GetSegments(context).FirstOrDefault(seg => seg.Tattoo == tattoo);
                }
            }
            return _segment;
        }
    }

    public class GdsPQSegmentInfoList : List<GdsPQSegmentInfo>
    {
        public override string ToString()
        {
            StringBuilder result = new StringBuilder();
            foreach (var seg in this)
            {
                // Each segment takes one line, which Parse relies on to split items.
                result.AppendLine(seg.ToString()); 
        }

            return result.ToString();
        }

        /// <summary>
        /// Blank input gives an empty list, while the implicit conversion below gives null for the
        /// same input. Empty lines are dropped and lines that parse to null are skipped.
        /// </summary>
        public static GdsPQSegmentInfoList Parse(string? value)
        {
            GdsPQSegmentInfoList result = new GdsPQSegmentInfoList();
            if (!string.IsNullOrWhiteSpace(value))
            {
                string[] lines = value.Split(StringExtender.MultiLineSplitters, StringSplitOptions.RemoveEmptyEntries);
                for (int portionIndex = 0; portionIndex < lines.Length; portionIndex++)
                {
                    var portion = lines[portionIndex];
                    var info = GdsPQSegmentInfo.Parse(portion);
                    if (info != null) result.Add(info);
                }
            }

            return result;
        }
        
        public static implicit operator GdsPQSegmentInfoList?(string? value)
        {
            if (string.IsNullOrWhiteSpace(value)) return null;
            return GdsPQSegmentInfoList.Parse(value);
        }

        public static explicit operator string?(GdsPQSegmentInfoList? value)
        {
            return value?.ToString();
        }

        /// <summary>
        /// Проверить наличие одинаковых сегментов
        /// </summary>
        /// <param name="segInfos">Сегменты для проверки</param>
        public bool SameSegments(GdsPQSegmentInfoList? segInfos)
        {
            // The comparison is order-sensitive and uses only the similarity properties; lists of
            // different length are unequal, and two empty lists count as the same.
            if (segInfos == null || segInfos.Count != Count) return false;

            for (int i = 0; i < Count; i++)
            {
                var segment1 = this[i];
                var segment2 = segInfos[i];
                if (!segment1.IsSimilar(segment2))
                    return false;
            }
            return true;
        }

    }
    
    
    public static class GdsPQStatusEnumHelper
    {
        public static string ToHumanString(this GdsPQStatusEnum status)
        {
            // Any status value not listed here throws instead of returning text.
            return status switch
            {
                GdsPQStatusEnum.Unknown => "Unknown",
                GdsPQStatusEnum.Active => "Active",
                GdsPQStatusEnum.Inactive => "Inactive",
                GdsPQStatusEnum.RepriceReq => "Reprice required",
                GdsPQStatusEnum.ItnChanged => "Itinerary changed",
                GdsPQStatusEnum.Ticketed => "Ticketed",
                GdsPQStatusEnum.Deleted => "Deleted",
               _ => throw new ArgumentOutOfRangeException(nameof(status), status, null)
            };
        }
    }
  
}
