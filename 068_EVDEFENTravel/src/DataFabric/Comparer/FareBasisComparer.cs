/*
 * Decides whether two fare basis codes count as the same fare. Each code is trimmed and split at
 * '/' into a base code and a designator. The codes match if the base codes are identical, or if
 * they share a leading prefix and what follows that prefix is empty, a short allowed suffix, or
 * the other code's designator. The suffix regexes are built once, on first use, under a lock. The
 * hash uses only the first base character, since any two codes that match share that prefix.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace EVDEFEN.Travel.DataFabric.Comparer;

public class FareBasisComparer : IEqualityComparer<string>
{
    private static readonly object Lock = new();
    private static FareBasisComparer _default;

    /// <summary>
    /// Lazily creates one shared instance. The lock stops two threads from each creating one.
    /// </summary>
    public static FareBasisComparer Default
    {
        get
        {
            lock (Lock)
            {
                return _default ??= new FareBasisComparer();
            }
        }
    }

    /// <summary>
    /// Comparison is case-sensitive. Empty or whitespace-only codes are equal only to each other.
    /// </summary>
    public bool Equals(string x, string y)
    {
        x = x?.Trim();
        y = y?.Trim();
        if (string.IsNullOrWhiteSpace(x) && string.IsNullOrWhiteSpace(y)) return true;
        if (string.IsNullOrWhiteSpace(x) || string.IsNullOrWhiteSpace(y)) return false;

        if (x.Equals(y, StringComparison.Ordinal)) return true;

        x = SplitDesignator(x, out var xDesignator);
        y = SplitDesignator(y, out var yDesignator);

        // Identical base codes match whatever their designators, so "ABC/X" equals "ABC/Y".
        if (string.Equals(x, y, StringComparison.Ordinal)) return true;

        //Find length of the common prefix
        var i = 0;
        var min = Math.Min(x.Length, y.Length);
        for (; i < min; i++)
        {
            if (x[i] != y[i]) break;
        }

        // With no common first character the codes never match, which keeps Equals consistent with
        // GetHashCode.
        if (i == 0) return false;

        //H2L1C0L3-H2L1C0L3 H2L1C0L3D= H2L1C0L3D== 
        //Fare basis codes that differ by one character
        if (min == 8 && Math.Max(x.Length, y.Length) == 9 && xDesignator.Length > 0 && yDesignator.Length > 0) return true;

        // From here at most one code has a designator. A code with a designator must be exactly
        // the shared prefix, with nothing after it.
        if (xDesignator.Length > 0 && yDesignator.Length > 0) return false;
        if (xDesignator.Length > 0 && x.Length > i) return false;
        if (yDesignator.Length > 0 && y.Length > i) return false;

        var xSuff = x.Substring(i);
        var ySuff = y.Substring(i);
        // Example: for "ABC/CH" against "ABCCH", the prefix is "ABC", x's suffix is empty and y's
        // suffix "CH" equals x's designator, so the result is true.
        if (xDesignator.Length > 0 && xDesignator == ySuff
            || yDesignator.Length > 0 && yDesignator == xSuff) return true;

        // Example: "YOWIN" against "YOWC2" gives suffixes "IN" and "C2", both allowed, so true.
        // "YOWX" against "YOW" gives "X", which is not allowed, so false.
        return (xSuff.Length == 0 || IsAllowableSuffix(xSuff)) && (ySuff.Length == 0 || IsAllowableSuffix(ySuff));
    }

    /// <summary>
    /// Only the text up to a second '/' counts as the designator. Anything after it is ignored.
    /// </summary>
    private static string SplitDesignator(string x, out string designator)
    {
        designator = string.Empty;
        if (string.IsNullOrWhiteSpace(x)) return string.Empty;
        var a = x.Split('/');
        x = a[0];
        if (a.Length > 1) designator = a[1];
        return x;
    }

    /// <summary>
    /// Whole-string patterns: "IN", "I", or "C" or "CH" followed by up to two digits.
    /// </summary>
    private static readonly string[] Suff = {
        "^IN$",
        "^I$",
        "^C\\d{0,2}$",
        "^CH\\d{0,2}$"
    };

    private static readonly object SuffRegexLock = new();
    /// <summary>
    /// Volatile so that a thread that sees the array built under the lock also sees its filled
    /// elements.
    /// </summary>
    private static volatile Regex[] _suffRegex;

    private static bool IsAllowableSuffix(string s)
    {
        if (string.IsNullOrWhiteSpace(s)) return false;

        // Lock-free fast path once the regexes exist. A miss falls through and is re-checked under
        // the lock.
        if (_suffRegex != null && _suffRegex.Any(r => r.IsMatch(s))) return true;

        lock (SuffRegexLock)
        {
            if (_suffRegex != null)
            {
                return _suffRegex.Any(r => r.IsMatch(s));
            }

            var regexes = new Regex[Suff.Length];
            for (var i = 0; i < Suff.Length; i++)
            {
                regexes[i] = new Regex(Suff[i]);
            }
            _suffRegex = regexes;
        }

        return _suffRegex.Any(r => r.IsMatch(s));
    }

    public int GetHashCode(string obj)
    {
        var x = SplitDesignator(obj?.Trim(), out var designator);
        // The hash uses only the first character before the slash, because codes that compare
        // equal always share it.
        return x.Length == 0 ? 0 : x[0].GetHashCode();
    }
}
