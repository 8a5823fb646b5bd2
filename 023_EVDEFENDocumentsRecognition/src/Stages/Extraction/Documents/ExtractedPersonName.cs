/*
 * Person-name value whose merge treats two spellings as one name when they differ only in commas,
 * spacing, case or characters removed during cleanup, and keeps the better-structured spelling.
 * Compare runs both sides through Normalize and then through a form with no commas or spaces
 * before deciding.
 */
using System.Linq;
using BelbeRix;

namespace EVDEFEN.Documents.Recognition.Stages.Extraction.Documents
{
    public class ExtractedPersonName : ExtractedValue
    {
        public ExtractedPersonName()
        {
        }

        public ExtractedPersonName(string value, decimal weight = 0.5M)
            : base(value, weight)
        {
        }

        public static implicit operator ExtractedPersonName(string value) => string.IsNullOrWhiteSpace(value) ? new ExtractedPersonName() : new ExtractedPersonName(value, 0.5M);

        /// <summary>
        /// When neither side holds a value, this one is cleared, which also drops any Error it had.
        /// </summary>
        public override ExtractedValue Merge(ExtractedValue other)
        {
            if (HasValue || other.HasValue)
                return base.Merge(other);

            Clear();

            return this;
        }

        protected override bool Compare(string primaryValue, string altValue, out string correctValue)
        {
            correctValue = primaryValue;

            if (primaryValue.IsEmpty() && altValue.IsEmpty())
                return true;

            // A name present on only one side never blocks a match.
            if ((primaryValue.IsEmpty() && altValue.IsNotEmpty())
                ||
                (primaryValue.IsNotEmpty() && altValue.IsEmpty()))
            {
                correctValue = primaryValue ?? altValue;

                return true;
            }

            primaryValue = Normalize(primaryValue);
            altValue = Normalize(altValue);

            if (ToNormalizedForm(primaryValue) != ToNormalizedForm(altValue))
                return false;

            // Prefers a spelling with a comma, then one with a space, checking the primary side
            // before the alternative at each step.
            if (primaryValue.Contains(','))
                correctValue = primaryValue;
            else if (altValue.Contains(','))
                correctValue = altValue;
            else if (primaryValue.Contains(' '))
                correctValue = primaryValue;
            else if (altValue.Contains(' '))
                correctValue = altValue;
            else
                correctValue = primaryValue;

            return true;
        }

        protected override string Normalize(string value)
        {
            if (value == null)
                return value;

            value = string.Join(",", value.Split(',')
                         .Select(n => n.RemoveNonAlphanumeric().NormalizeSpaces().Trim().ToUpper())
                         .Where(n => !string.IsNullOrWhiteSpace(n)));

            // A comma-free name of exactly two words becomes comma-separated, e.g. "FIRST LAST"
            // gives "FIRST,LAST"; names of one word or three words stay as they are.
            if (!value.Contains(','))
            {
                var split = value.Split(' ');
                if (split.Length == 2)
                    value = split[0] + "," + split[1];
            }

            return value;
        }

        /// <summary>
        /// Drops the separators only, so "FIRST,LAST" and "FIRST LAST" compare equal.
        /// </summary>
        private static string ToNormalizedForm(string name) => name.Replace(",", string.Empty).Replace(" ", string.Empty);
    }
}
