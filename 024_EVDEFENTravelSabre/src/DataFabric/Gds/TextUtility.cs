using System;

namespace EVDEFEN.Travel.Sabre.DataFabric.Gds
{
    /// <summary>
    /// Text comparison for names that the host prints shortened or slightly changed.
    /// </summary>
    internal static class TextUtility
    {
        /// <summary>
        /// How alike two texts are, from 0 (nothing in common) to 100 (equal, ignoring case and
        /// surrounding blanks): 100 less the share of single-character edits (Levenshtein distance)
        /// in the longer text. Null counts as empty.
        /// </summary>
        public static int TextSimilarity(string a, string b)
        {
            a = (a ?? "").Trim().ToUpperInvariant();
            b = (b ?? "").Trim().ToUpperInvariant();
            var maxLength = Math.Max(a.Length, b.Length);
            if (maxLength == 0) return 100;

            var previous = new int[b.Length + 1];
            var current = new int[b.Length + 1];
            for (var j = 0; j <= b.Length; j++) previous[j] = j;
            for (var i = 1; i <= a.Length; i++)
            {
                current[0] = i;
                for (var j = 1; j <= b.Length; j++)
                {
                    var cost = a[i - 1] == b[j - 1] ? 0 : 1;
                    current[j] = Math.Min(Math.Min(current[j - 1] + 1, previous[j] + 1), previous[j - 1] + cost);
                }
                (previous, current) = (current, previous);
            }

            var distance = previous[b.Length];
            return (int)Math.Round(100.0 * (maxLength - distance) / maxLength);
        }
    }
}
