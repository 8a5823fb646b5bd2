/*
 * Extension methods check whether a GDS pricing covers given passengers and flight segments,
 * matching passengers by index strings and segments by descriptor equality. GdsPricingPaxType
 * groups passenger indexes under one passenger type with optional discount codes. It compares by
 * type plus the set of indexes, regardless of order, and writes and reads a
 * "type*count:indexes:discounts" text form through ToString and Parse. GdsPricingResultSet adds up
 * priced and ticketed totals. GdsPricingSegmentInfo builds route keys and parses the baggage
 * allowance, using the carrier's weight per piece or a settings default.
 */
using System;
using System.Linq;

using BrivoLio;

using EVDEFEN.Travel.DataFabric.Comparer;
using BrivoLio.Settings;

namespace EVDEFEN.Travel.DataFabric
{
    public static class GdsPricingHelper
    {
        /// <summary>
        /// True when at least one passenger's index appears in no pricing pax entry, compared with
        /// plain string equality rather than PaxTattoosComparer; an empty passengers array gives
        /// false.
        /// </summary>
        public static bool NotAllPaxes(this IGdsPricing pricing, GdsPassenger[] passengers)
        {
            return !passengers.All(p => pricing.Paxes.Any(
                x => x.PaxIndexes.Any(i => i == p.PaxIndex)));
        }

        /// <summary>
        /// True when some segment matches no descriptor; unlike HasSegment, an empty descriptor
        /// array makes this true for any non-empty segment list, and an empty segments array gives
        /// false.
        /// </summary>
        public static bool NotAllSegments(this IGdsPricing pricing, GdsFlightSegment[] segments)
        {
            return !segments.All(s => pricing.FlightSegmentDescriptors.Any(
                d => d.Equals(s)));
        }

        public static bool HasPax(this IGdsPricing pricing, GdsPassenger gdsPassenger)
        {
            if (pricing == null) return false;
            if (gdsPassenger?.PaxIndex == null) return false;
            // Matching goes through PaxTattoosComparer, so indexes that comparer treats as equal
            // count as the same passenger; a null Paxes list or a null PaxIndexes entry yields
            // false instead of throwing.
            return pricing.Paxes?.Any(x => x.PaxIndexes?.Any(y => PaxTattoosComparer.Default.Equals(y, gdsPassenger.PaxIndex)) ?? false) ?? false;
        }

        /// <summary>
        /// Same test as the passenger overload, taking the raw index string directly.
        /// </summary>
        public static bool HasPax(this IGdsPricing pricing, string paxIndex)
        {
            if (pricing == null) return false;
            if (paxIndex == null) return false;
            return pricing.Paxes?.Any(x => x.PaxIndexes?.Any(y => PaxTattoosComparer.Default.Equals(y, paxIndex)) ?? false) ?? false;
        }

        public static bool HasOneOfPaxes(this IGdsPricing pricing, GdsPricingPaxType[] paxes)
        {
            if (pricing == null) return false;

            // Flattens every pax index on both sides; null lists or null entries contribute
            // nothing.
            var pp = pricing.Paxes?.SelectMany(x => x?.PaxIndexes ?? Array.Empty<string>()) ?? Array.Empty<string>();
            var ppp = paxes?.SelectMany(x => x?.PaxIndexes ?? Array.Empty<string>()) ?? Array.Empty<string>();

            // Exact string match through Intersect; for example, pricing {1,2} and requested {2,3}
            // share "2", so the result is true.
            return pp.Intersect(ppp).Any();
        }

        public static bool HasPaxes(this IGdsPricing pricing, GdsPricingPaxType[] paxes)
        {
            if (pricing == null) return false;

            var pp = pricing.Paxes?.SelectMany(x => x?.PaxIndexes ?? Array.Empty<string>()) ?? Array.Empty<string>();
            var ppp = paxes?.SelectMany(x => x?.PaxIndexes ?? Array.Empty<string>()) ?? Array.Empty<string>();
            
            // Intersect yields distinct values, so this is true when every pricing index is among
            // the requested ones. Pricing {1},{2} against requested {1,2,3} gives 2 == 2, so true.
            // A pricing that repeats an index across entries can never match, and a pricing with
            // no indexes gives 0 == 0, so true.
            return pp.Intersect(ppp).Count() == (pricing.Paxes ?? Array.Empty<GdsPricingPaxType>()).Sum(x => x?.PaxIndexes?.Length ?? 0);
        }


        public static bool HasSegment(this IGdsPricing pricing, GdsFlightSegment segment)
        {
            if (pricing == null || segment == null) return false;
            // A pricing without descriptors is treated as covering every segment.
            if (pricing.FlightSegmentDescriptors == null || pricing.FlightSegmentDescriptors.Length == 0) return true;
            else return pricing.FlightSegmentDescriptors.Any(d => d.Equals(segment));
        }

        public static bool HasSegment(this IGdsPricing pricing, Gds.FlightSegmentValuedDescriptor descriptor)
        {
            if (pricing == null || descriptor == null) return false;
            if (pricing.FlightSegmentDescriptors == null || pricing.FlightSegmentDescriptors.Length == 0) return true;
            else return pricing.FlightSegmentDescriptors.Any(descriptor.Equals);
        }
    }

    /// <summary>
    /// One passenger type with the indexes priced under it; equality and hashing ignore discount
    /// codes.
    /// </summary>
    public class GdsPricingPaxType : IEquatable<GdsPricingPaxType>
    {
        public GdsPricingPaxType(string paxType, string paxIndex, System.Collections.Generic.IEnumerable<string> discountCodes = null)
        {
            this.PaxType = paxType;
            // The single index is stored as given, null included.
            PaxIndexes = new[] { paxIndex };
            DiscountCodes = discountCodes != null ? discountCodes.Distinct().ToArray() : null;
        }

        [Newtonsoft.Json.JsonConstructor]
        public GdsPricingPaxType(string paxType, System.Collections.Generic.IEnumerable<string> paxIndexes, System.Collections.Generic.IEnumerable<string> discountCodes = null)
        {
            this.PaxType = paxType;
            // Distinct and sorted so the stored order is canonical; null input becomes an empty
            // array.
            PaxIndexes = paxIndexes?.Distinct().OrderBy(x => x).ToArray() ?? Array.Empty<string>();
            DiscountCodes = discountCodes != null ? discountCodes.Distinct().ToArray() : null;
        }

        public GdsPricingPaxType(GdsPricingPaxType origin)
        {
            this.PaxType = origin.PaxType;
            PaxIndexes = origin.PaxIndexes.Distinct().OrderBy(x => x).ToArray();
            // The discount code array is shared by reference with origin, not copied.
            DiscountCodes = origin.DiscountCodes;
        }

        public string PaxType { get; set; }

        public string[] PaxIndexes { get; private set; }
        public string[] DiscountCodes { get; private set; }

        public bool Equals(GdsPricingPaxType other)
        {
            if (other == null) return false;
            if (ReferenceEquals(this, other)) return true;
            // SetEquals ignores order and duplicates, so {"2","1"} equals {"1","2"}.
            return string.Equals(PaxType, other.PaxType) && new System.Collections.Generic.HashSet<string>(PaxIndexes).SetEquals(other.PaxIndexes);
        }

        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (ReferenceEquals(this, obj)) return true;
            if (obj.GetType() != this.GetType()) return false;
            return Equals((GdsPricingPaxType)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // XOR over the distinct indexes makes the hash independent of order, in line with
                // the set-based Equals.
                return ((PaxType != null ? PaxType.GetHashCode() : 0) * 397) ^ (PaxIndexes != null ? PaxIndexes.Distinct().Aggregate(0, (h, i) => h ^ (i != null ? i.GetHashCode() : 0)) : 0);
            }
        }

        public override string ToString()
        {
            // For type ADT with indexes {2,1} and no codes this gives "ADT*2:1,2:"; the sort is
            // repeated here because AddPaxIndex can append out of order.
            return $"{PaxType}*{PaxIndexes.Length}:{string.Join(",", PaxIndexes.OrderBy(x => x).ToArray())}:{(DiscountCodes?.Length > 0 ? string.Join(",", DiscountCodes) : null)}";
        }

        public static GdsPricingPaxType Parse(string value)
        {
            if (string.IsNullOrWhiteSpace(value)) return null;
            // Needs exactly one '*' separating the type from the rest; otherwise null.
            var parts = value.Split('*');
            if (parts.Length != 2) return null;
            var paxType = parts[0];
            // The remaining parts are count, indexes, discounts; the count is ignored and rebuilt
            // from the indexes. "ADT*2:1,2:" gives indexes 1,2 and null discount codes.
            parts = parts[1].Split(':');
            return new GdsPricingPaxType(paxType, parts[1].Split(',').Distinct(), parts.Length > 2 && !string.IsNullOrWhiteSpace(parts[2]) ? parts[2].Split(',') : null);
        }

        public void AddPaxIndex(string paxIndex)
        {
            // Adds only an absent index; Union appends it at the end, so the array may no longer
            // be sorted.
            if (PaxIndexes.All(i => i != paxIndex))
                PaxIndexes = PaxIndexes.Union(new[] { paxIndex }).ToArray();
        }
    }

    public class GdsPricingResultSet
    {
        public GdsEvaluation[] Prices { get; set; }
        public GdsTicketedValue[] Ticketed { get; set; }
        /// <summary>
        /// A null or empty Prices array yields MoneyValue.Empty instead of a sum.
        /// </summary>
        public MoneyValue PricedTotal => Prices == null || Prices.Length == 0 ? MoneyValue.Empty : Prices.Sum(p => p.GrandTotal());
        public MoneyValue TicketedTotal => Ticketed == null || Ticketed.Length == 0 ? MoneyValue.Empty : Ticketed.Sum(p => p.GrandTotal());
        public MoneyValue GrandTotal => PricedTotal + TicketedTotal;

        public MoneyValue CleanPricedTotal => Prices == null || Prices.Length == 0 ? MoneyValue.Empty : Prices.Sum(p => p.CleanGrandTotal());
        public MoneyValue CleanTicketedTotal => Ticketed == null || Ticketed.Length == 0 ? MoneyValue.Empty : Ticketed.Sum(p => p.CleanGrandTotal());
        public MoneyValue CleanGrandTotal => CleanPricedTotal + CleanTicketedTotal;

        public override string ToString()
        {
            // The per-price breakdown is produced only when TicketedTotal is null and Prices is
            // set.
            if (TicketedTotal != null)
                return $"Total: {GrandTotal?.ToMoneyString()}\nPriced: {PricedTotal?.ToMoneyString()}\nTicketed: {TicketedTotal?.ToMoneyString()}";
            if (Prices != null)
                return $"Total: {GrandTotal?.ToMoneyString()}\nPriced: {PricedTotal?.ToMoneyString()}\n{string.Join("\r\n", Prices.Select(p => p.Display(options: GdsPQ.DisplayFlags.All)))}";
            return $"Total: {GrandTotal?.ToMoneyString()}\nPriced: {PricedTotal?.ToMoneyString()}\nTicketed: {TicketedTotal?.ToMoneyString()}";
        }
    }

    public class GdsPricingSegmentInfo
    {
        public GdsPricingSegmentInfo(DataContext context, string carrierCode, string departureCode, string destinationCode, string farebasis, string bookingClass, string baggageText)
        {
            DepartureCode = departureCode;
            DestinationCode = destinationCode;
            Farebasis = farebasis;
            BookingClass = bookingClass;
            BaggageText = baggageText;

            // Route keys joined with no separator, e.g. MOW, LED and Y give "MOWLEDY".
            ClassHash = $"{DepartureCode}{DestinationCode}{BookingClass}";
            FarebasisesHash = $"{DepartureCode}{DestinationCode}{Farebasis}";

            Carrier carrier = null;
            if (!string.IsNullOrWhiteSpace(carrierCode))
                carrier = Carrier.GetCarrier(carrierCode, context);

            // Weight per piece comes from the carrier details when a carrier code is given and the
            // value is present; otherwise it falls back to
            // GDSCommonSettings.OneBaggagePlaceWeightKg.
            Baggage = BaggageCondition.Parse(BaggageText, carrier?.GetDetails(context).OnePlaceWeightKg ?? GDSCommonSettings.OneBaggagePlaceWeightKg);
        }

        public string DepartureCode { get; private set; }
        public string DestinationCode { get; private set; }
        public string Farebasis { get; private set; }
        public string BookingClass { get; private set; }
        public string BaggageText { get; private set; }
        public string ClassHash { get; private set; }
        public string FarebasisesHash { get; private set; }
        public BaggageCondition Baggage { get; private set; }
    }
}
