using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using BrivoLio;

namespace EVDEFEN.Travel.DataFabric
{
    /// <summary>
    /// Reads the taxes written after END in a fare calculation line: the XT breakdown
    /// ("XT 12.00CZ 5.00OY", amount then code) and the per-airport details of XF and ZP
    /// ("XF JFK4.5LAX4.5", airport then amount).
    /// </summary>
    public static class FareCalcTaxParser
    {
        private static readonly Regex XtRegex = new(@"\bXT\s*(?<items>(?:\s*\d*\.?\d+[A-Z0-9]{2}(?![A-Z0-9]))+)", RegexOptions.Compiled);
        private static readonly Regex XtItemRegex = new(@"(?<amount>\d*\.?\d+)(?<code>[A-Z0-9]{2})(?![A-Z0-9])", RegexOptions.Compiled);
        private static readonly Regex DetailRegex = new(@"\b(?<code>XF|ZP)\s*(?<details>(?:[A-Z]{3}\d*\.?\d+)+)", RegexOptions.Compiled);
        private static readonly Regex DetailItemRegex = new(@"(?<airport>[A-Z]{3})(?<amount>\d*\.?\d+)", RegexOptions.Compiled);

        /// <summary>
        /// The taxes of the XT breakdown in the given currency, each XF/ZP one carrying its airport
        /// details when the line gives them. Without an XT breakdown, the XF/ZP taxes alone (their
        /// amount the sum of the details). Empty when the line has no END or no such taxes.
        /// </summary>
        public static GdsTax[] GetTaxes(DataContext context, string fareCalc, string currency)
        {
            if (string.IsNullOrWhiteSpace(fareCalc))
                return Array.Empty<GdsTax>();
            var text = fareCalc.ToUpperInvariant();
            var end = text.IndexOf("END", StringComparison.Ordinal);
            if (end < 0)
                return Array.Empty<GdsTax>();
            text = text.Substring(end + 3);

            var details = new Dictionary<string, GdsTaxDetail[]>();
            foreach (Match m in DetailRegex.Matches(text))
            {
                if (details.ContainsKey(m.Groups["code"].Value))
                    continue;
                details[m.Groups["code"].Value] = DetailItemRegex.Matches(m.Groups["details"].Value)
                    .Select(d => new GdsTaxDetail(d.Groups["airport"].Value, null, null, new MoneyValue(ParseAmount(d.Groups["amount"].Value), currency)))
                    .ToArray();
            }

            var xt = XtRegex.Match(text);
            if (xt.Success)
            {
                return XtItemRegex.Matches(xt.Groups["items"].Value)
                    .Select(x => new GdsTax(x.Groups["code"].Value, new MoneyValue(ParseAmount(x.Groups["amount"].Value), currency),
                        details.TryGetValue(x.Groups["code"].Value, out var d) ? d : null))
                    .ToArray();
            }

            return details
                .Where(x => x.Value.Length > 0)
                .Select(x => new GdsTax(x.Key, new MoneyValue(x.Value.Sum(d => d.Amount.Amount ?? 0m), currency), x.Value))
                .ToArray();
        }

        private static decimal ParseAmount(string text) => decimal.Parse(text, CultureInfo.InvariantCulture);
    }
}
