using System.Globalization;
using System.Text.RegularExpressions;

namespace EVDEFEN.Documents.Recognition.Stages.Extraction.Documents
{
    /// <summary>
    /// A money amount. Candidates are normalized to invariant text with two decimals, so "1,234.5"
    /// becomes "1234.50", and two candidates match when they are the same number.
    /// </summary>
    public class ExtractedAmount : ExtractedValue
    {
        private static readonly Regex NotAmountChars = new Regex(@"[^0-9.\-]", RegexOptions.Compiled);

        public ExtractedAmount()
        {
        }

        public ExtractedAmount(string value, decimal weight = DefaultWeight)
            : base(value, weight)
        {
        }

        public static implicit operator ExtractedAmount(string value) => string.IsNullOrWhiteSpace(value) ? new ExtractedAmount() : new ExtractedAmount(value, 0.5M);

        protected override bool Compare(string primaryValue, string altValue, out string correctValue)
        {
            correctValue = primaryValue;

            return TryParseAmount(primaryValue, out var primary) && TryParseAmount(altValue, out var alt) && primary == alt;
        }

        /// <summary>
        /// Text that does not parse as an amount is only trimmed.
        /// </summary>
        protected override string Normalize(string value)
        {
            return TryParseAmount(value, out var amount) ? amount.ToString("0.00", CultureInfo.InvariantCulture) : value?.Trim();
        }

        /// <summary>
        /// Drops currency signs, codes, spaces and thousands separators before parsing.
        /// </summary>
        public static bool TryParseAmount(string value, out decimal amount)
        {
            amount = 0M;
            if (string.IsNullOrWhiteSpace(value))
                return false;

            return decimal.TryParse(NotAmountChars.Replace(value, string.Empty), NumberStyles.Number, CultureInfo.InvariantCulture, out amount);
        }
    }
}
