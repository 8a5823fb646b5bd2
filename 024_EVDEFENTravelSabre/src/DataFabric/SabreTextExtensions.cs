using System;
using System.Linq;

namespace EVDEFEN.Travel.Sabre.DataFabric
{
    /// <summary>
    /// Text helpers for host replies that come as lines.
    /// </summary>
    internal static class SabreTextExtensions
    {
        /// <summary>
        /// The lines without leading and trailing blanks, blank lines dropped; an empty array for
        /// null.
        /// </summary>
        public static string[] TrimLines(this string[] lines)
        {
            if (lines == null) return Array.Empty<string>();
            return lines.Where(x => !string.IsNullOrWhiteSpace(x)).Select(x => x.Trim()).ToArray();
        }
    }
}
