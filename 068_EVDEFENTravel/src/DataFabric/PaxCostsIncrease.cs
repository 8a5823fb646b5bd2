/*
 * Computes how one passenger's price quote changed from a previous quote. Each component (total,
 * base fare, equivalent fare, tax) gets an absolute money difference and a percentage, after both
 * sides are converted to one currency. Items can be merged by passenger, compared, negated and
 * subtracted. A pipe-delimited text form is written by ToString and read back by Parse, which
 * picks between two layouts by a leading 'P'. Both are obsolete as errors, so new code can't
 * compile calls to them.
 */
using System;
using System.Globalization;
using System.Linq;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.DataFabric
{
    public class PaxCostsIncrease
    {
        /// <summary>
        /// Newtonsoft.Json calls this constructor on deserialization, matching parameters to
        /// properties by name. Values are stored as given, with none of the empty defaults the
        /// protected constructor supplies.
        /// </summary>
        [Newtonsoft.Json.JsonConstructorAttribute]
        private PaxCostsIncrease(string[] paxTatoos, string segmentPricingChanges, MoneyValue totalAbsoluteIncrease, decimal totalPercentIncrease,
			MoneyValue baseFareAbsoluteIncrease, decimal baseFarePercentIncrease, MoneyValue equivAbsoluteIncrease, decimal equivPercentIncrease,
			MoneyValue taxAbsoluteIncrease, decimal taxPercentIncrease, string paxType, string issuingCarrier, string[] flightSegmentDescriptorsHashes)
        {
            PaxTatoos = paxTatoos;
            SegmentPricingChanges = segmentPricingChanges;
            TotalAbsoluteIncrease = totalAbsoluteIncrease;
            TotalPercentIncrease = totalPercentIncrease;
            BaseFareAbsoluteIncrease = baseFareAbsoluteIncrease;
            BaseFarePercentIncrease = baseFarePercentIncrease;
            EquivAbsoluteIncrease = equivAbsoluteIncrease;
            EquivPercentIncrease = equivPercentIncrease;
            TaxAbsoluteIncrease = taxAbsoluteIncrease;
            TaxPercentIncrease = taxPercentIncrease;
            PaxType = paxType;
            IssuingCarrier = issuingCarrier;
            FlightSegmentDescriptorsHashes = flightSegmentDescriptorsHashes;
        }

        /// <summary>
        /// Starting object for the parsers and for Parse on blank input. Arrays become empty and
        /// every absolute amount becomes MoneyValue.Empty, so PaxCount and ToString work. Strings
        /// stay null and percents stay 0.
        /// </summary>
        protected PaxCostsIncrease()
        {
            PaxTatoos = Array.Empty<string>();
            TotalAbsoluteIncrease = MoneyValue.Empty;
            BaseFareAbsoluteIncrease = MoneyValue.Empty;
            EquivAbsoluteIncrease = MoneyValue.Empty;
            TaxAbsoluteIncrease = MoneyValue.Empty;
            FlightSegmentDescriptorsHashes = Array.Empty<string>();
        }

        /// <summary>
        /// Used by both minus operators before they change values. PaxTatoos is copied into a new
        /// array, while FlightSegmentDescriptorsHashes is assigned the same array instance as the
        /// source.
        /// </summary>
        public PaxCostsIncrease(PaxCostsIncrease item)
        {
            PaxTatoos = item.PaxTatoos.ToArray();
            SegmentPricingChanges = item.SegmentPricingChanges;
            TotalAbsoluteIncrease = item.TotalAbsoluteIncrease;
            TotalPercentIncrease = item.TotalPercentIncrease;
            BaseFareAbsoluteIncrease = item.BaseFareAbsoluteIncrease;
            BaseFarePercentIncrease = item.BaseFarePercentIncrease;
            EquivAbsoluteIncrease = item.EquivAbsoluteIncrease;
            EquivPercentIncrease = item.EquivPercentIncrease;
            TaxAbsoluteIncrease = item.TaxAbsoluteIncrease;
            TaxPercentIncrease = item.TaxPercentIncrease;
            PaxType = item.PaxType;
            IssuingCarrier = item.IssuingCarrier;
            FlightSegmentDescriptorsHashes = item.FlightSegmentDescriptorsHashes;
        }

        /// <summary>
        /// Compares one current quote with at most one previous quote, component by component. Each
        /// comparison goes through CalculateIncrease with the same country code, conversion date
        /// and conversion source.
        /// </summary>
        public PaxCostsIncrease(DataContext context, GdsPassenger pax, GdsPQ actualPaxValue, GdsPQ prevPaxValue, string currency)
        {
            PaxTatoos = new[] { pax.PaxIndex };
            var actualFlightSegmentsHash = FlightSegmentDescriptorHelper.GetStringHash(actualPaxValue.FlightSegmentValuedDescriptors);
            // A missing previous quote or missing descriptors gives a null previous hash. That
            // hash then differs from the current one, producing a value such as "->abc".
            var prevFlightSegmentsHash = prevPaxValue?.FlightSegmentValuedDescriptors != null ? FlightSegmentDescriptorHelper.GetStringHash(prevPaxValue.FlightSegmentValuedDescriptors) : null;
            // SegmentPricingChanges is set only when the two hashes differ; otherwise it stays
            // null.
            if (actualFlightSegmentsHash != prevFlightSegmentsHash)
            {
                SegmentPricingChanges = $"{prevFlightSegmentsHash}->{actualFlightSegmentsHash}";
            }
            // Office lookup only supplies a country code for currency conversion; an unknown
            // office leaves the country code null.
            var officeInfo = GdsOfficeInfo.GetOfficeInfo(context, actualPaxValue.Gds, actualPaxValue.PCC, false);
            var countryCode = officeInfo?.GetCountryCode(context);
            // One hash per segment descriptor, in descriptor order, alongside the single combined
            // hash used above.
            FlightSegmentDescriptorsHashes = actualPaxValue.FlightSegmentValuedDescriptors.Select(x => FlightSegmentDescriptorHelper.GetStringHash(x)).ToArray();

            // The total comparison uses CleanTotal here, while the multi-quote constructor
            // compares Total.
            CalculateIncrease(context, actualPaxValue.CleanTotal, prevPaxValue?.CleanTotal,
                currency, countryCode, conversionDate: actualPaxValue.Created, conversionSource: actualPaxValue.Gds.ToString(),
                out var totalAbsolute, out var totalPercent);
            TotalAbsoluteIncrease = totalAbsolute;
            TotalPercentIncrease = totalPercent;

            // Base fare is compared in its own currency (the current fare's, else the previous
            // fare's) rather than the requested one. CalculateIncrease falls back further when
            // both are null.
            CalculateIncrease(context, actualPaxValue.BaseFare, prevPaxValue?.BaseFare,
                actualPaxValue.BaseFare?.Currency ?? prevPaxValue?.BaseFare?.Currency, countryCode,
                conversionDate: actualPaxValue.Created, conversionSource: actualPaxValue.Gds.ToString(),
                out var baseAbsolute, out var basePercent);
            BaseFareAbsoluteIncrease = baseAbsolute;
            BaseFarePercentIncrease = basePercent;

            CalculateIncrease(context, actualPaxValue.EquivFare, prevPaxValue?.EquivFare,
                currency, countryCode, conversionDate: actualPaxValue.Created, conversionSource: actualPaxValue.Gds.ToString(),
                out var equivAbsolute, out var equivPercent);
            EquivAbsoluteIncrease = equivAbsolute;
            EquivPercentIncrease = equivPercent;

            CalculateIncrease(context, actualPaxValue.Tax, prevPaxValue?.Tax,
                currency, countryCode, conversionDate: actualPaxValue.Created, conversionSource: actualPaxValue.Gds.ToString(),
                out var taxAbsolute, out var taxPercent);
            TaxAbsoluteIncrease = taxAbsolute;
            TaxPercentIncrease = taxPercent;
        }

        /// <summary>
        /// Compares the current quote against the sum of several previous quotes, for the total
        /// only. Base, equivalent and tax fields are not assigned here, so their percents stay 0.
        /// </summary>
        public PaxCostsIncrease(DataContext context, GdsPassenger pax, GdsPQ actualPaxValue, GdsPQ[] prevPaxValues, string currency)
        {
            PaxTatoos = new[] { pax.PaxIndex };
            // Only the first previous quote supplies the previous segment hash. Unlike the
            // single-quote constructor, SegmentPricingChanges is always set, even when both hashes
            // match.
            var firstPrevPaxValue = prevPaxValues?.FirstOrDefault();
            var prevFlightSegmentsHash = firstPrevPaxValue != null ? FlightSegmentDescriptorHelper.GetStringHash(firstPrevPaxValue.FlightSegmentValuedDescriptors) : null;
            SegmentPricingChanges = $"{prevFlightSegmentsHash}->{FlightSegmentDescriptorHelper.GetStringHash(actualPaxValue.FlightSegmentValuedDescriptors)}";
            FlightSegmentDescriptorsHashes = actualPaxValue.FlightSegmentValuedDescriptors.Select(x => FlightSegmentDescriptorHelper.GetStringHash(x)).ToArray();

            // A null or empty array gives MoneyValue.Empty, and each quote whose Total is null
            // adds MoneyValue.Empty to the sum.
            MoneyValue prevTotal = prevPaxValues == null || !prevPaxValues.Any() ? MoneyValue.Empty : MoneyValueHelper.Sum(prevPaxValues, x => x.Total ?? MoneyValue.Empty, null, null, null);
            var officeInfo = GdsOfficeInfo.GetOfficeInfo(context, actualPaxValue.Gds, actualPaxValue.PCC, false);
            var countryCode = officeInfo?.GetCountryCode(context);
            CalculateIncrease(context, actualPaxValue.Total, prevTotal, currency, countryCode, conversionDate: actualPaxValue.Created, conversionSource: actualPaxValue.Gds.ToString(), out var totalAbsolute, out var totalPercent);
            TotalAbsoluteIncrease = totalAbsolute;
            TotalPercentIncrease = totalPercent;
        }

        /// <summary>
        /// Amounts are compared with MoneyValueHelper.WeakEquals and percents exactly. Passengers,
        /// segment changes, pax type, carrier and hashes are ignored, unlike SameExceptPax, which
        /// also compares SegmentPricingChanges.
        /// </summary>
        public bool IsEqualIncrease(PaxCostsIncrease item)
        {
            return MoneyValueHelper.WeakEquals(TotalAbsoluteIncrease, item.TotalAbsoluteIncrease) && TotalPercentIncrease == item.TotalPercentIncrease &&
                   MoneyValueHelper.WeakEquals(BaseFareAbsoluteIncrease, item.BaseFareAbsoluteIncrease) && BaseFarePercentIncrease == item.BaseFarePercentIncrease &&
                   MoneyValueHelper.WeakEquals(EquivAbsoluteIncrease, item.EquivAbsoluteIncrease) && EquivPercentIncrease == item.EquivPercentIncrease &&
                   MoneyValueHelper.WeakEquals(TaxAbsoluteIncrease, item.TaxAbsoluteIncrease) && TaxPercentIncrease == item.TaxPercentIncrease;
        }

        /// <summary>
        /// Writes the difference actual minus previous to absolute and the matching percent to
        /// percent. Missing input leaves absolute as MoneyValue.Empty and percent as 0.
        /// </summary>
        private void CalculateIncrease(DataContext context, MoneyValue actual, MoneyValue previous, string currency, string countryCode, DateTime? conversionDate,
		                               string conversionSource, out MoneyValue absolute, out decimal percent)
        {
            // Target currency is the requested one, else the previous value's, else the actual
            // value's. If all are blank, no conversion happens and the raw amounts are subtracted.
            currency = currency ?? previous?.Currency ?? actual?.Currency;
            if (!string.IsNullOrWhiteSpace(currency))
            {
                // Conversion runs only for a side whose currency differs, so values already in the
                // target currency are used as they are.
                if (actual != null && actual.Currency != currency)
                    actual = CurrencyRate.Convert(context, actual, currency, countryCode, conversionDate, conversionSource);
                if (previous != null && previous.Currency != currency)
                    previous = CurrencyRate.Convert(context, previous, currency, countryCode, conversionDate, conversionSource);
            }

            absolute = MoneyValue.Empty;
            percent = 0;
            // Without both amounts there is no difference to report. A first-ever quote therefore
            // shows as a zero change rather than a full increase.
            if (previous == null || !previous.Amount.HasValue || actual == null || !actual.Amount.HasValue)
                return;
            absolute = (actual ?? MoneyValue.Empty) - (previous ?? MoneyValue.Empty);
            // Percent choice: no change gives 0. A change from a zero previous value gives
            // decimal.MaxValue as a marker, since no ratio exists. Otherwise MoneyValue.Percent
            // relates the difference to the previous value. Example: previous 200, actual 250
            // gives absolute 50 and percent from Percent(50, 200).
            if (absolute.IsZero)
                percent = 0;
            else if (previous.IsZero)
                percent = decimal.MaxValue;
            else
                percent = MoneyValue.Percent(absolute, previous);
        }

        /// <summary>
        /// Union drops duplicates and keeps first-seen order. For example, ["1","2"] merged with
        /// ["2","3"] gives ["1","2","3"].
        /// </summary>
        public void AddPaxes(string[] paxTatoos)
        {
            PaxTatoos = PaxTatoos.Union(paxTatoos).ToArray();
        }

        /// <summary>
        /// Same merge for a single passenger, so adding a passenger already present leaves the
        /// array unchanged.
        /// </summary>
        public void AddPax(GdsPassenger pax)
        {
            PaxTatoos = PaxTatoos.Union(new[] { pax.PaxIndex }).ToArray();
        }

        public string[] PaxTatoos { get; private set; }

        /// <summary>
        /// Counts array entries; merges through AddPax and AddPaxes never add a passenger twice.
        /// </summary>
        public int PaxCount => PaxTatoos.Length;
        public string SegmentPricingChanges { get; private set; }

        public MoneyValue TotalAbsoluteIncrease { get; set; }

        public decimal TotalPercentIncrease { get; set; }

        public MoneyValue BaseFareAbsoluteIncrease { get; set; }

        public decimal BaseFarePercentIncrease { get; set; }

        public MoneyValue EquivAbsoluteIncrease { get; set; }

        public decimal EquivPercentIncrease { get; set; }

        public MoneyValue TaxAbsoluteIncrease { get; set; }

        public decimal TaxPercentIncrease { get; set; }

        /// <summary>
        /// Only percents are checked. An item whose inputs were missing also has all percents 0, so
        /// it counts as zero too.
        /// </summary>
        public bool IsZero => TotalPercentIncrease == decimal.Zero && BaseFarePercentIncrease == decimal.Zero && EquivPercentIncrease == decimal.Zero && TaxPercentIncrease == decimal.Zero;

        public string PaxType { get; set; }

        public string IssuingCarrier { get; set; }

        public string[] FlightSegmentDescriptorsHashes { get; set; }

        /// <summary>
        /// Layout: "P", tattoos joined by commas, "/", PaxType, then pipe-separated
        /// SegmentPricingChanges, four amount/percent pairs (total, base, equivalent, tax) and
        /// IssuingCarrier last. Percents use the invariant culture so the decimal separator
        /// survives parsing. FlightSegmentDescriptorsHashes is not written.
        /// </summary>
        [Obsolete("Use Json", true)]
        public override string ToString()
        {
            return string.Format("P{0}/{10}|{1}|{2}|{3}|{4}|{5}|{6}|{7}|{8}|{9}|{11}", string.Join(",", this.PaxTatoos), this.SegmentPricingChanges,
                this.TotalAbsoluteIncrease.ToString(),
                this.TotalPercentIncrease.ToString(CultureInfo.InvariantCulture),
                this.BaseFareAbsoluteIncrease.ToString(),
                this.BaseFarePercentIncrease.ToString(CultureInfo.InvariantCulture),
                this.EquivAbsoluteIncrease.ToString(),
                this.EquivPercentIncrease.ToString(CultureInfo.InvariantCulture),
                this.TaxAbsoluteIncrease.ToString(),
                this.TaxPercentIncrease.ToString(CultureInfo.InvariantCulture),
                PaxType, IssuingCarrier);
        }

        /// <summary>
        /// Reads the layout ToString writes. It needs at least ten pipe-separated parts; fewer
        /// throws on indexing.
        /// </summary>
        private static PaxCostsIncrease ParseFormat2(string value)
        {
            if (!value.StartsWith("P"))
                throw new ArgumentException("It is not version 2 format. Does not start from 'P'");

            var item = new PaxCostsIncrease();
            var parts = value.Split('|');
            var paxParts = parts[0].Split('/');
            // With more than one '/', all pieces but the last are rejoined, so only the last slash
            // separates the pax type. For example, "P1/2/X" gives tattoos "1/2" and type "X".
            if (paxParts.Length > 2)
            {
                paxParts = new []{string.Join("/", paxParts.Take(paxParts.Length - 1)), paxParts[paxParts.Length - 1]};
            }
            // Substring(1) removes the leading 'P' before splitting tattoos on commas.
            item.PaxTatoos = paxParts[0].Substring(1).Split(',');
            if (paxParts.Length > 1)
                item.PaxType = paxParts[1];
            item.SegmentPricingChanges = parts[1];
            item.TotalAbsoluteIncrease = MoneyValue.Parse(parts[2]);
            item.TotalPercentIncrease = decimal.Parse(parts[3], CultureInfo.InvariantCulture);
            item.BaseFareAbsoluteIncrease = MoneyValue.Parse(parts[4]);
            item.BaseFarePercentIncrease = decimal.Parse(parts[5], CultureInfo.InvariantCulture);
            item.EquivAbsoluteIncrease = MoneyValue.Parse(parts[6]);
            item.EquivPercentIncrease = decimal.Parse(parts[7], CultureInfo.InvariantCulture);
            item.TaxAbsoluteIncrease = MoneyValue.Parse(parts[8]);
            item.TaxPercentIncrease = decimal.Parse(parts[9], CultureInfo.InvariantCulture);
            // IssuingCarrier is optional, so strings written without it still parse.
            if (parts.Length > 10)
                item.IssuingCarrier = parts[10];
            return item;
        }

        /// <summary>
        /// Older layout: part 0 is skipped and parts 1 and 2 hold the total. Passengers and segment
        /// changes are absent and keep their defaults.
        /// </summary>
        private static PaxCostsIncrease ParseFormat1(string value)
        {
            var item = new PaxCostsIncrease();
            var parts = value.Split('|');
            item.TotalAbsoluteIncrease = MoneyValue.Parse(parts[1]);
            item.TotalPercentIncrease = decimal.Parse(parts[2], CultureInfo.InvariantCulture);
            // Base, equivalent and tax pairs are read only with more than four parts. They need at
            // least nine parts in all, or indexing throws.
            if (parts.Length > 4)
            {
                item.BaseFareAbsoluteIncrease = MoneyValue.Parse(parts[3]);
                item.BaseFarePercentIncrease = decimal.Parse(parts[4], CultureInfo.InvariantCulture);
                item.EquivAbsoluteIncrease = MoneyValue.Parse(parts[5]);
                item.EquivPercentIncrease = decimal.Parse(parts[6], CultureInfo.InvariantCulture);
                item.TaxAbsoluteIncrease = MoneyValue.Parse(parts[7]);
                item.TaxPercentIncrease = decimal.Parse(parts[8], CultureInfo.InvariantCulture);
            }
            return item;
        }


        /// <summary>
        /// A blank or whitespace value yields the default empty instance instead of throwing. A
        /// leading 'P' selects the newer layout.
        /// </summary>
        [Obsolete("Use Json", true)]
        public static PaxCostsIncrease Parse(string value)
        {
            if (!string.IsNullOrWhiteSpace(value))
            {
                if (value.StartsWith("P"))
                    return ParseFormat2(value);
                
                return ParseFormat1(value);
            }
            return new PaxCostsIncrease();
        }

        /// <summary>
        /// Null maps to null. Otherwise each amount and percent on a copy is negated; a
        /// decimal.MaxValue marker becomes decimal.MinValue.
        /// </summary>
        public static PaxCostsIncrease operator -(PaxCostsIncrease a)
        {
            if (a == null)
                return null;

            var result = new PaxCostsIncrease(a);
            result.TotalAbsoluteIncrease = -result.TotalAbsoluteIncrease;
            result.TotalPercentIncrease = -result.TotalPercentIncrease;
            result.BaseFareAbsoluteIncrease = -result.BaseFareAbsoluteIncrease;
            result.BaseFarePercentIncrease = -result.BaseFarePercentIncrease;
            result.EquivAbsoluteIncrease = -result.EquivAbsoluteIncrease;
            result.EquivPercentIncrease = -result.EquivPercentIncrease;
            result.TaxAbsoluteIncrease = -result.TaxAbsoluteIncrease;
            result.TaxPercentIncrease = -result.TaxPercentIncrease;
            return result;
        }

        /// <summary>
        /// Null handling: both null gives null, a null gives -b, and b null returns a itself, not a
        /// copy.
        /// </summary>
        public static PaxCostsIncrease operator -(PaxCostsIncrease a, PaxCostsIncrease b)
        {
            if (a == null && b == null)
                return null;

            if (a == null)
                return -b;

            if (b == null)
                return a;

            // Amounts are always subtracted. A percent is left alone when a holds the
            // decimal.MaxValue marker, so the zero-previous marker survives. Example: a's percent
            // 10 minus b's 4 gives 6.
            var result = new PaxCostsIncrease(a);
            result.TotalAbsoluteIncrease -= b.TotalAbsoluteIncrease;
            if (result.TotalPercentIncrease != decimal.MaxValue) 
                result.TotalPercentIncrease -= b.TotalPercentIncrease;
            result.BaseFareAbsoluteIncrease -= b.BaseFareAbsoluteIncrease;
            if (result.BaseFarePercentIncrease != decimal.MaxValue) 
                result.BaseFarePercentIncrease -= b.BaseFarePercentIncrease;
            result.EquivAbsoluteIncrease -= b.EquivAbsoluteIncrease;
            if (result.EquivPercentIncrease != decimal.MaxValue) 
                result.EquivPercentIncrease -= b.EquivPercentIncrease;
            result.TaxAbsoluteIncrease -= b.TaxAbsoluteIncrease;
            if (result.TaxPercentIncrease != decimal.MaxValue) 
                result.TaxPercentIncrease -= b.TaxPercentIncrease;
            return result;
        }

        /// <summary>
        /// Uses the == operator on the money values and compares SegmentPricingChanges. PaxTatoos,
        /// PaxType, IssuingCarrier and the segment hashes are ignored, so items differing only in
        /// those compare equal.
        /// </summary>
        public bool SameExceptPax(PaxCostsIncrease item)
        {
            return SegmentPricingChanges == item.SegmentPricingChanges
                   && TotalAbsoluteIncrease == item.TotalAbsoluteIncrease &&
                   TotalPercentIncrease == item.TotalPercentIncrease &&
                   BaseFareAbsoluteIncrease == item.BaseFareAbsoluteIncrease &&
                   BaseFarePercentIncrease == item.BaseFarePercentIncrease &&
                   EquivAbsoluteIncrease == item.EquivAbsoluteIncrease &&
                   EquivPercentIncrease == item.EquivPercentIncrease &&
                   TaxAbsoluteIncrease == item.TaxAbsoluteIncrease &&
                   TaxPercentIncrease == item.TaxPercentIncrease;
        }
    }
}
