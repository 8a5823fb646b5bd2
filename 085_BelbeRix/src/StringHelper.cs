/*
 * Extension helpers over strings. One joins an array into a readable list with a chosen final
 * separator. The other lazily yields each start index of a substring.
 */
using System.Collections.Generic;
using System.Linq;
namespace BelbeRix
{
    public static class StringHelper
    {
        public static string ToHumanString(this string[] source, string lastSeparator = "and")
        {
            if (source == null || source.Length == 0) return string.Empty;
            // The separator is padded to " and " before the last item, so {"a","b","c"} gives "a,
            // b and c".
            return source.Length == 1 ? source[0] :
                string.Join(", ", source.Take(source.Length - 1)) + lastSeparator.EnsureStartsWith(" ").EnsureEndsWith(" ") + source.LastOrDefault();
        }

        public static IEnumerable<int> AllIndexesOf(this string str, string value)
        {
            if (string.IsNullOrEmpty(value))
                throw new System.ArgumentException("the string to find may not be empty", "value");
            // Stepping by value.Length skips overlapping matches. Searching "aaa" for "aa" yields
            // only 0, because the next search starts at 2.
            for (int index = 0;; index += value.Length)
            {
                index = str.IndexOf(value, index);
                if (index == -1)
                    break;
                yield return index;
            }
        }
    }
}
