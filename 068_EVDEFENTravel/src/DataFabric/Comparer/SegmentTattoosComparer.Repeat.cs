/*
 * Compares segment tattoo strings. Blank values equal each other, values ending in "==" or
 * starting with "S" must match exactly, integers compare by value, and anything else must match
 * exactly. GetHashCode returns the parsed integer for numeric text, 0 for blank text and -1 for
 * any other text. The string[] overload applies similar rules to whole lists, ignoring order.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace EVDEFEN.Travel.DataFabric.Comparer
{
    public class SegmentTattoosComparer : IEqualityComparer<string>
    {
        #region Singleton

        private static readonly System.Lazy<SegmentTattoosComparer> LazyDefault =
            new System.Lazy<SegmentTattoosComparer>();

        public static SegmentTattoosComparer Default => LazyDefault.Value;

        #endregion

        public bool Equals(string x, string y)
        {
            // null, "" and "   " all count as the same blank tattoo.
            if (String.IsNullOrWhiteSpace(x) && String.IsNullOrWhiteSpace(y))
                return true;

            if (String.IsNullOrWhiteSpace(x) || String.IsNullOrWhiteSpace(y))
                return false;

            // An exact match is required even when the other side would parse as a number.
            if (x.EndsWith("==", StringComparison.Ordinal) || y.EndsWith("==", StringComparison.Ordinal))
                return string.Equals(x, y);

            if (x.StartsWith("S", StringComparison.Ordinal) || y.StartsWith("S", StringComparison.Ordinal))
                return string.Equals(x, y);

            // Int32.TryParse accepts a sign and surrounding spaces, so "007", " 7" and "+7" all
            // parse to 7 and are equal.
            int i;
            int j;

            // Two values that do not both parse as integers are equal only when the strings
            // are identical.
            if (Int32.TryParse(x, out i) && Int32.TryParse(y, out j))
                return i == j;

            return string.Equals(x, y);
        }

        public int GetHashCode(string obj)
        {
            if (String.IsNullOrWhiteSpace(obj))
                return 0;

            int i;

            // The parsed value agrees with Equals: "007" and "7" both hash to 7. All non-numeric
            // tattoos share -1.
            if (Int32.TryParse(obj, out i))
                return i;

            return -1;
        }

        /// <summary>
        /// This overload is not part of IEqualityComparer&lt;string&gt; and must be called
        /// directly. It treats the arrays as unordered lists.
        /// </summary>
        public bool Equals(string[] x, string[] y)
        {
            if (x == null && y == null)
                return true;

            if (x == null || y == null)
                return false;

            if (x.Length != y.Length)
                return false;

            // Intersect returns distinct values, so this holds only when x has no repeats and each
            // element appears in y. Numeric text is not normalized here, so "01" and "1" differ.
            if (x.Any(s => s.EndsWith("==", StringComparison.Ordinal)) ||
                y.Any(s => s.EndsWith("==", StringComparison.Ordinal)))
                return x.Intersect(y).Count() == x.Length;

            if (x.Any(s => s.StartsWith("S", StringComparison.Ordinal)) || 
                y.Any(s => s.StartsWith("S", StringComparison.Ordinal)))
                return x.Intersect(y).Count() == x.Length;

            // A value that parses is compared by its integer value; any other value is kept as written.
            IEnumerable<string> xi = x.Select(s => { int j; return Int32.TryParse(s, out j) ? j.ToString() : s; });
            // Example: ["02","1"] and ["1","2"] become ["2","1"] and ["1","2"], which sort to the
            // same sequence.
            IEnumerable<string> yi = y.Select(s => { int j; return Int32.TryParse(s, out j) ? j.ToString() : s; });

            // Each tattoo must be matched once per occurrence, so repeated tattoos are counted.
            return xi.OrderBy(s => s, StringComparer.Ordinal).SequenceEqual(yi.OrderBy(s => s, StringComparer.Ordinal));
        }
    }
}
