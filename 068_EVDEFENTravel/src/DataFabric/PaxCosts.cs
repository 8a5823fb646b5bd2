/*
 * Per-passenger-group pricing value that ties passenger tattoos and segment tattoos to base,
 * equivalent, tax, total and recalculated amounts, and round-trips through a compact text form.
 * ToString always writes the newest layout starting with "P:", while Parse recognizes that layout
 * plus two older ones and sends each to its own parser. The main constructor can derive a missing
 * base or equivalent fare from Total minus TaxesTotal and flags that with IsBaseFareCalculated,
 * which the text form marks with "*". GetTotal and SmartTotal pick between RecalculatedTotal and
 * Total, converting currency only when neither already matches the requested one. The type is
 * marked obsolete with the error flag, so any code that references it fails to compile.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Text;
using BrivoLio;
using BelbeRix;

namespace EVDEFEN.Travel.DataFabric
{
    [DataContract]
    [Obsolete("Don't use this class",true)]
    public class PaxCosts
    {
        /// <summary>
        /// Used by the parsers: every amount starts as MoneyValue.Empty and both arrays start
        /// empty, so fields a given text layout lacks are never null.
        /// </summary>
        protected PaxCosts()
        {
            Total = MoneyValue.Empty;
            BaseFare = MoneyValue.Empty;
            EquivFare = MoneyValue.Empty;
            TaxesTotal = MoneyValue.Empty;
            PaxTatoos = Array.Empty<string>();
            SegPricings = Array.Empty<SegPricing>();
            RecalculatedTotal = MoneyValue.Empty;
        }

        /// <summary>
        /// Amounts are left unset here; the longer constructor fills them. The segment array is
        /// normalized in place, so the caller's array is changed too.
        /// </summary>
        public PaxCosts(string issuingCarrier, string[] paxTatoos, SegPricing[] segPricings )
        {
            IssuingCarrier = issuingCarrier;
            PaxTatoos = paxTatoos;
            SegPricings = segPricings;
            NormalizeSegPricingPaxTypes(SegPricings);
        }

        /// <summary>
        /// Rewrites the two-letter pax type codes "IN" and "CH" to "INF" and "CHD" and leaves every
        /// other code as it is; a null array is ignored.
        /// </summary>
        private static void NormalizeSegPricingPaxTypes(SegPricing[] segPricings)
        {
            if (segPricings != null)
            {
                for (int i = 0; i < segPricings.Length; i++)
                {
                    // SegPricing is a struct, so the element is assigned through the array index;
                    // changing a copy would not reach the array.
                    if(segPricings[i].SegPaxType == "IN")
                        segPricings[i].SegPaxType = "INF";
                    else if (segPricings[i].SegPaxType == "CH")
                        segPricings[i].SegPaxType = "CHD";
                }
            }
            
        }

        public PaxCosts(string issuingCarrier, string[] paxTatoos, SegPricing[] segPricings, MoneyValue total,
            MoneyValue baseFare, MoneyValue equivFare, MoneyValue taxesTotal, MoneyValue recalculatedTotal,
            bool? isBaseFareCalculated = default)
            : this(issuingCarrier, paxTatoos, segPricings)
        {
            // ReSharper disable once MergeConditionalExpression
            RecalculatedTotal = recalculatedTotal ?? MoneyValue.Empty;
            Total = total ?? MoneyValue.Empty;
            // ReSharper disable once MergeConditionalExpression
            BaseFare = baseFare ?? MoneyValue.Empty;
            // ReSharper disable once MergeConditionalExpression
            EquivFare = equivFare ?? MoneyValue.Empty;
            // ReSharper disable once MergeConditionalExpression
            TaxesTotal = taxesTotal ?? MoneyValue.Empty;
            // Derivation runs only when the caller did not say whether the base fare was
            // calculated; an explicit value is stored as given.
            if (isBaseFareCalculated == null)
            {
                // Derives a fare only when base and equivalent amounts are both missing but taxes
                // and total are present, e.g. Total 120 and TaxesTotal 20 give 100.
                if (BaseFare.Amount == null && TaxesTotal.Amount != null && Total.Amount != null
                    && EquivFare.Amount == null)
                {

                    // If the base fare carries a currency different from Total's, the 100 goes
                    // into EquivFare instead; with no base currency or a matching one it goes into
                    // BaseFare.
                    if (!string.IsNullOrWhiteSpace(BaseFare.Currency))
                    {
                        if (baseFare.Currency == Total.Currency)
                            BaseFare = Total - TaxesTotal;
                        else
                            EquivFare = Total - TaxesTotal;
                    }
                    else
                        BaseFare = Total - TaxesTotal;
                    IsBaseFareCalculated = true;
                }
            }
            else
                IsBaseFareCalculated = isBaseFareCalculated.Value;
        }


        /// <summary>
        /// The tattoo and segment arrays are passed by reference and so are shared with the source,
        /// while each amount is passed as a new MoneyValue built from the source's.
        /// </summary>
        public PaxCosts(PaxCosts item) : this(item.IssuingCarrier, item.PaxTatoos, item.SegPricings,
            new MoneyValue(item.Total), new MoneyValue(item.BaseFare), new MoneyValue(item.EquivFare),
            new MoneyValue(item.TaxesTotal), new MoneyValue(item.RecalculatedTotal),
            item.IsBaseFareCalculated)
        {
        }

        [DataMember]
        public string[] PaxTatoos { get; private set; }
        [DataMember]
        public SegPricing[] SegPricings { get; private set; }

        /// <summary>
        /// Returns segment tattoos in sorted order, or an empty array when there are no segment
        /// pricings.
        /// </summary>
        public string[] SegPricingsTatoos()
        {
            return SegPricings == null || SegPricings.Length == 0
                ? Array.Empty<string>()
                : SegPricings.Select(sp => sp.SegTatoo).OrderBy(s => s).ToArray();
        }

        public string SegPricingsTattoosString()
        {
            return string.Join(",", SegPricingsTatoos());
        }

        [DataMember]
        public string IssuingCarrier { get; set; }
        /// <summary>
        /// Cached count; 0 means not yet known, so the getter recomputes it from PaxTatoos. The
        /// legacy parsers store the count read from the text here, and that number wins over the
        /// tattoo array length.
        /// </summary>
        private int _paxCount;
        public int PaxCount
        {
            get
            {
                if (_paxCount == 0)
                    _paxCount = PaxTatoos.Length;
                return _paxCount;
            }
        }
        [DataMember] public MoneyValue RecalculatedTotal { get; set; }
        [DataMember] public MoneyValue Total { get; set; }
        /// <summary>
        /// Prefers RecalculatedTotal unless it is null or zero, in which case Total is used.
        /// </summary>
        public MoneyValue SmartTotal => RecalculatedTotal == null || RecalculatedTotal.IsZero
            ? Total
            : RecalculatedTotal;
        [DataMember] public MoneyValue BaseFare { get; set; }
        [DataMember] public bool IsBaseFareCalculated { get; set; }
        [DataMember] public MoneyValue EquivFare { get; set; }
        [DataMember] public MoneyValue TaxesTotal { get; set; }

        /// <summary>
        /// Appends by building a new array and then refreshes the cached count so PaxCount stays in
        /// step with the tattoo list.
        /// </summary>
        public void AddPax(string paxTatoo)
        {
            if (PaxTatoos != null)
                PaxTatoos = PaxTatoos.Concat(new[] { paxTatoo }).ToArray();
            else
                PaxTatoos = new[] { paxTatoo };
            _paxCount = PaxTatoos.Length;
        }

        internal void SetPaxTatoos(string[] paxTatoos)
        {
            PaxTatoos = paxTatoos;
            _paxCount = PaxTatoos.Length;
        }

        /// <summary>
        /// The first line shows the pax type of the first segment pricing beside the tattoo list;
        /// each amount line is written only when that amount is present and non-zero.
        /// </summary>
        public string ToHumanString()
        {
            var result = new StringBuilder();

            result.AppendLine(
                $"PAX tattoos: {SegPricings?.FirstOrDefault().SegPaxType} {string.Join(", ", PaxTatoos)}");

            result.Append("Segment tattoos: ");
            if (SegPricings != null) result.AppendLine(string.Join(", ", SegPricings.Select(sp => sp.SegTatoo)));

            if (BaseFare != null && BaseFare.Amount.HasValue && BaseFare.Amount.Value != 0.0M)
                result.AppendLine(
                    $"\tBase: {BaseFare.ToMoneyString(MoneyStyles.CentDelemiters | MoneyStyles.RemoveTrailingCent)} ");
            if (EquivFare != null && EquivFare.Amount.HasValue && EquivFare.Amount.Value != 0.0M)
                result.AppendLine(
                    $"\tEquiv: {EquivFare.ToMoneyString(MoneyStyles.CentDelemiters | MoneyStyles.RemoveTrailingCent)} ");
            if (TaxesTotal != null && TaxesTotal.Amount.HasValue && TaxesTotal.Amount.Value != 0.0M)
                result.AppendLine(
                    $"\tTaxes: {TaxesTotal.ToMoneyString(MoneyStyles.CentDelemiters | MoneyStyles.RemoveTrailingCent)}");
            if (Total != null && Total.Amount.HasValue && Total.Amount.Value != 0.0M)
                result.AppendLine(
                    $"\tTotal: {Total.ToMoneyString(MoneyStyles.CentDelemiters | MoneyStyles.RemoveTrailingCent)} ");
            if (RecalculatedTotal != null && RecalculatedTotal.Amount.HasValue && RecalculatedTotal.Amount.Value != 0.0M)
                result.AppendLine(
                    $"\tRecalculated total: {RecalculatedTotal.ToMoneyString(MoneyStyles.CentDelemiters | MoneyStyles.RemoveTrailingCent)} ");
            return result.ToString();
        }

        /// <summary>
        /// Resolves tattoos to readable passenger and segment text through the booking, joining
        /// items with a line break and tab; amounts follow the same skip-if-null-or-zero rule as
        /// the other overload.
        /// </summary>
        public string ToHumanString(DataContext context, GdsBooking book)
        {
            var result = new StringBuilder();

            result.AppendLine("Passengers:");
            result.AppendLine("\t" + book.DisplayPassengersByTattoos(context, PaxTatoos, "\r\n\t"));

            if (SegPricings != null)
            {
                result.AppendLine("Segments:");
                result.AppendLine("\t" + book.DisplaySegmentsByTattoos(context, SegPricings.Select(sp => sp.SegTatoo).ToArray(), "\r\n\t"));
            }

            if (BaseFare != null && BaseFare.Amount.HasValue && BaseFare.Amount.Value != 0.0M)
                result.AppendLine(
                    $"Base: {BaseFare.ToMoneyString(MoneyStyles.CentDelemiters | MoneyStyles.RemoveTrailingCent)} ");
            if (EquivFare != null && EquivFare.Amount.HasValue && EquivFare.Amount.Value != 0.0M)
                result.AppendLine(
                    $"Equiv: {EquivFare.ToMoneyString(MoneyStyles.CentDelemiters | MoneyStyles.RemoveTrailingCent)} ");
            if (TaxesTotal != null && TaxesTotal.Amount.HasValue && TaxesTotal.Amount.Value != 0.0M)
                result.AppendLine(
                    $"Taxes: {TaxesTotal.ToMoneyString(MoneyStyles.CentDelemiters | MoneyStyles.RemoveTrailingCent)}");
            if (Total != null && Total.Amount.HasValue && Total.Amount.Value != 0.0M)
                result.AppendLine(
                    $"Total: {Total.ToMoneyString(MoneyStyles.CentDelemiters | MoneyStyles.RemoveTrailingCent)} ");
            if (RecalculatedTotal != null && RecalculatedTotal.Amount.HasValue && RecalculatedTotal.Amount.Value != 0.0M)
                result.AppendLine(
                    $"Recalculated total: {RecalculatedTotal.ToMoneyString(MoneyStyles.CentDelemiters | MoneyStyles.RemoveTrailingCent)} ");
            return result.ToString();
        }

        /// <summary>
        /// Output is always the newest layout, which ParseFormat3 reads, e.g. tattoos 2,3 and
        /// segment 1 with type X give "P:2,3S:1-X:base(equiv)+taxes=total:carrier:recalc", with "*"
        /// after base when IsBaseFareCalculated.
        /// </summary>
        public override string ToString()
        {
            // Old format:
            // P'N(cnt):bfare(efare)+taxt=totalCurr+totalValue (bfCalcMark+efare=bfare+tx)
            // P'N(cnt)S:tatoosList:bfare(efare)+taxt=totalCurr+totalValue (bfCalcMark+efare=bfare+tx)

            // New format:
            // PN(cnt)S:tatoosList:bfare(efare)+taxt=total:issCarrier:recalc
            return
                $"P:{(PaxTatoos != null ? string.Join(",", PaxTatoos) : null)}S:{(SegPricings == null || SegPricings.Length == 0 ? null : string.Join(",", SegPricings.Select(sp => sp.SegTatoo + "-" + sp.SegPaxType)))}:{(BaseFare != null ? BaseFare.ToString() : string.Empty)}{(IsBaseFareCalculated ? "*" : "")}({(EquivFare != null ? EquivFare.ToString() : string.Empty)})+{(TaxesTotal != null ? TaxesTotal.ToString() : string.Empty)}={(Total != null ? Total.ToString() : string.Empty)}:{IssuingCarrier}:{(RecalculatedTotal != null ? RecalculatedTotal.ToString() : string.Empty)}";
        }

        // P'N(cnt):bfare(efare)+taxt=totalCurr+totalValue (bfCalcMark+efare=bfare+tx)
        private static PaxCosts ParseFormat1(string value)
        {
            // Oldest layout: a prefix holding the passenger count in parentheses, then base(equiv)
            // up to '+', taxes up to '=', and the rest as Total; no tattoos or carrier are read.
            var result = new PaxCosts();
            if (!string.IsNullOrWhiteSpace(value))
            {
                var index = value.IndexOf(':');
                if (index > 0)
                {
                    var pcsString = value.Substring(0, index);
                    // For a prefix such as "xx(2)" the split gives ["xx","2"], so the second piece
                    // is the passenger count.
                    var pcsValues = pcsString.Split(new[] { '(', ')' }, StringSplitOptions.RemoveEmptyEntries);
                    // ReSharper disable once PossibleNullReferenceException
                    result._paxCount = int.Parse(pcsValues[1]);
                }

                // When no ':' was found index is -1, so scanning starts at 0.
                var start = index + 1;
                index = value.IndexOf('+', start);
                if (index > start)
                {
                    var fare = value.Substring(start, index - start);
                    // "100*(90)" splits into "100*" and "90"; a trailing '*' marks the base fare
                    // as calculated and is removed before parsing.
                    var fareValues = fare.Split(new[] { '(', ')' }, StringSplitOptions.RemoveEmptyEntries);
                    if (fareValues.Length > 0)
                    {
                        var mt = fareValues[0];
                        if (mt.EndsWith("*", StringComparison.Ordinal))
                        {
                            mt = mt.Substring(0, mt.Length - 1);
                            result.IsBaseFareCalculated = true;
                        }
                        result.BaseFare = MoneyValue.Parse(mt);
                        if (fareValues.Length > 1)
                            result.EquivFare = MoneyValue.Parse(fareValues[1]);
                    }

                    start = index + 1;
                }

                index = value.IndexOf('=', start);
                if (index > start)
                {
                    result.TaxesTotal = MoneyValue.Parse(value.Substring(start, index - start));
                    result.Total = MoneyValue.Parse(value.Substring(index + 1));
                }
            }

            return result;
        }


        // P'N(cnt)S:tatoosList:bfare(efare)+taxt=totalCurr+totalValue (bfCalcMark+efare=bfare+tx)
        private static PaxCosts ParseFormat2(string value)
        {
            // Middle layout: "P" plus the passenger count up to the first ':', tattoos up to "S:",
            // segment pricings up to the next ':', then the same fare, tax and total parts as the
            // oldest layout.
            var result = new PaxCosts();
            if (!string.IsNullOrWhiteSpace(value))
            {
                var index = value.IndexOf(":", StringComparison.Ordinal);
                var start = index + 1;
                // For "P2:" the text between the leading letter and ':' is "2", which becomes the
                // cached passenger count.
                var pcsString = value.Substring(1, index - 1);
                result._paxCount = int.Parse(pcsString);

                index = value.IndexOf("S:", StringComparison.Ordinal);
                pcsString = value.Substring(start, index - start);
                start = index + 2;
                result.PaxTatoos = pcsString.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

                index = value.IndexOf(':', start);
                pcsString = value.Substring(start, index - start);
                var segPricingsStrings = pcsString.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                var pricings = new List<SegPricing>();
                foreach (var spString in segPricingsStrings)
                {
                    // Each segment entry is "tattoo-paxType"; the part before '-' is the tattoo
                    // and the part after is the pax type, which is then normalized.
                    var spStrings = spString.Split('-');
                    pricings.Add(new SegPricing(spStrings[0], spStrings[1]));
                }

                result.SegPricings = pricings.ToArray();
                NormalizeSegPricingPaxTypes(result.SegPricings);

                start = index + 1;
                index = value.IndexOf('+', start);

                if (index > start)
                {
                    pcsString = value.Substring(start, index - start);
                    // Split here keeps empty pieces, so "100*(90)" yields "100*", "90" and an
                    // empty trailing piece, and only the first two are used.
                    var fareValues = pcsString.Split(new[] { '(', ')' });
                    if (fareValues.Length > 0)
                    {
                        var mt = fareValues[0];
                        if (mt.EndsWith("*", StringComparison.Ordinal))
                        {
                            mt = mt.Substring(0, mt.Length - 1);
                            result.IsBaseFareCalculated = true;
                        }
                        result.BaseFare = MoneyValue.Parse(mt);
                        if (fareValues.Length > 1)
                            result.EquivFare = MoneyValue.Parse(fareValues[1]);
                    }

                    start = index + 1;
                }

                index = value.IndexOf('=', start);
                if (index > start)
                {
                    result.TaxesTotal = MoneyValue.Parse(value.Substring(start, index - start));
                }

                // Total is the text after '=', read only when something follows it.
                if (index + 1 < value.Length)
                {
                    result.Total = MoneyValue.Parse(value.Substring(index + 1));
                }
            }

            return result;
        }

        // P'N(cnt)S:tatoosList:bfare(efare)+taxt=total:issCarrier:recalc
        private static PaxCosts ParseFormat3(string value)
        {
            // Newest layout written by ToString: start = 2 skips the "P:" prefix; tattoos,
            // segments, fares and taxes are read as in the middle layout.
            var result = new PaxCosts();
            if (!string.IsNullOrWhiteSpace(value))
            {
                var start = 2;
                var index = value.IndexOf("S:", StringComparison.Ordinal);
                var pcsString = value.Substring(start, index - start);
                start = index + 2;
                result.PaxTatoos = pcsString.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

                index = value.IndexOf(':', start);
                pcsString = value.Substring(start, index - start);
                var segPricingsStrings = pcsString.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                var pricings = new List<SegPricing>();
                foreach (var spString in segPricingsStrings)
                {
                    var spStrings = spString.Split('-');
                    pricings.Add(new SegPricing(spStrings[0], spStrings[1]));
                }

                result.SegPricings = pricings.ToArray();
                NormalizeSegPricingPaxTypes(result.SegPricings);

                start = index + 1;
                index = value.IndexOf('+', start);

                if (index > start)
                {
                    pcsString = value.Substring(start, index - start);
                    var fareValues = pcsString.Split(new[] { '(', ')' });
                    if (fareValues.Length > 0)
                    {
                        var mt = fareValues[0];
                        if (mt.EndsWith("*", StringComparison.Ordinal))
                        {
                            mt = mt.Substring(0, mt.Length - 1);
                            result.IsBaseFareCalculated = true;
                        }
                        result.BaseFare = MoneyValue.Parse(mt);
                        if (fareValues.Length > 1)
                            result.EquivFare = MoneyValue.Parse(fareValues[1]);
                    }

                    start = index + 1;
                }

                index = value.IndexOf('=', start);
                if (index > start)
                {
                    result.TaxesTotal = MoneyValue.Parse(value.Substring(start, index - start));
                }

                // The text after '=' is "total:carrier:recalc"; each of the three parts is
                // optional and is set only when present and not blank.
                pcsString = value.Substring(index + 1);
                var totalStrings = pcsString.Split(':');
                if (totalStrings.Length > 0 && !string.IsNullOrWhiteSpace(totalStrings[0]))
                    result.Total = MoneyValue.Parse(totalStrings[0]);
                if (totalStrings.Length > 1 && !string.IsNullOrWhiteSpace(totalStrings[1]))
                    result.IssuingCarrier = totalStrings[1];
                if (totalStrings.Length > 2 && !string.IsNullOrWhiteSpace(totalStrings[2]))
                    result.RecalculatedTotal = MoneyValue.Parse(totalStrings[2]);
            }

            return result;
        }

        /// <summary>
        /// Dispatch: "P:" selects the newest layout; "P" with no '(' before the first ':' selects
        /// the middle one, e.g. "P2:..."; anything else, e.g. "xx(2):...", falls to the oldest.
        /// Blank input gives null.
        /// </summary>
        public static PaxCosts Parse(string value)
        {
            if (string.IsNullOrWhiteSpace(value))
                return null;
            if (value.StartsWith("P:"))
                return ParseFormat3(value);
            if (value.StartsWith("P") && (value.IndexOf('(') < 0 || value.IndexOf('(') > value.IndexOf(':')))
                return ParseFormat2(value);
            return ParseFormat1(value);
        }

        /// <summary>
        /// Lets plain text be assigned where a PaxCosts is expected; blank text yields null instead
        /// of an empty instance.
        /// </summary>
        public static implicit operator PaxCosts(string value)
        {
            if (string.IsNullOrWhiteSpace(value))
                return null;

            return Parse(value);
        }

        public static explicit operator string(PaxCosts value)
        {
            return value?.ToString();
        }

        /// <summary>
        /// Links one segment tattoo to the pax type priced on it; ToString writes it as
        /// "tattoo-paxType".
        /// </summary>
        public struct SegPricing
        {
            public string SegTatoo;
            public string SegPaxType;

            public SegPricing(string tattoo, string paxType)
            {
                SegTatoo = tattoo;
                SegPaxType = paxType;
            }
        }

        /// <summary>
        /// With no preferred currency this matches SmartTotal. Otherwise a total already in that
        /// currency is returned as is, RecalculatedTotal checked first, and only when neither
        /// matches is Total converted through CurrencyRate.Convert with the given country, date and
        /// source.
        /// </summary>
        public MoneyValue GetTotal(DataContext context, string preferredCurrency, string countryCode, System.DateTime? conversionDate, string source)
        {
            if (string.IsNullOrWhiteSpace(preferredCurrency))
                return RecalculatedTotal == null || RecalculatedTotal.IsZero ? Total : RecalculatedTotal;
            if (RecalculatedTotal != null && RecalculatedTotal.Currency == preferredCurrency)
                return RecalculatedTotal;
            if (Total != null && Total.Currency == preferredCurrency)
                return Total;
            return CurrencyRate.Convert(context, Total, preferredCurrency, countryCode, conversionDate, source);
        }
    }
}
