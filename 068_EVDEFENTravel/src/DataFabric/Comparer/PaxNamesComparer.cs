using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace EVDEFEN.Travel.DataFabric.Comparer;

/// <summary>
/// Compares passenger names as the GDSs keep them: in capitals, without accents, spaces,
/// hyphens, apostrophes or dots, and with a trailing title ("JOHN MR") dropped. So "Jean-Luc" equals
/// "JEANLUC MR" and "Müller" equals "MULLER". Blank names are equal to each other only.
/// </summary>
public class PaxNamesComparer : IEqualityComparer<string>
{
    private static readonly Lazy<PaxNamesComparer> LazyDefault = new();
    public static PaxNamesComparer Default => LazyDefault.Value;

    private static readonly string[] Titles =
    {
        "MR", "MRS", "MS", "MISS", "MSTR", "MSTER", "DR", "PROF", "SIR", "LADY", "CHD", "INF", "ADT", "MME", "MLLE",
    };

    public bool Equals(string? x, string? y)
    {
        if (string.IsNullOrWhiteSpace(x) && string.IsNullOrWhiteSpace(y))
            return true;
        if (string.IsNullOrWhiteSpace(x) || string.IsNullOrWhiteSpace(y))
            return false;
        return string.Equals(Simplify(x), Simplify(y), StringComparison.Ordinal);
    }

    /// <summary>
    /// True when the names are equal, or when the second (e.g. the name printed on a ticket, which
    /// the GDS cuts to the room left) is the start of the first.
    /// </summary>
    public bool EqualsOrStarts(string? name, string? start)
    {
        if (Equals(name, start))
            return true;
        if (string.IsNullOrWhiteSpace(name) || string.IsNullOrWhiteSpace(start))
            return false;
        var s = Simplify(start);
        return s.Length > 0 && Simplify(name).StartsWith(s, StringComparison.Ordinal);
    }

    /// <summary>
    /// True when both names are given and one is the other as the GDS simplified it (accents,
    /// punctuation, spaces and title dropped, or the name cut short), so the original spelling
    /// can be put back.
    /// </summary>
    public bool IsSimplifiedNames(string? name, string? simplified)
    {
        if (string.IsNullOrWhiteSpace(name) || string.IsNullOrWhiteSpace(simplified))
            return false;
        var a = Simplify(name);
        var b = Simplify(simplified);
        if (a.Length == 0 || b.Length == 0)
            return false;
        return a == b || a.StartsWith(b, StringComparison.Ordinal) || b.StartsWith(a, StringComparison.Ordinal);
    }

    /// <summary>
    /// True when text (e.g. a name in an accounting line) contains the simplified name. A blank
    /// name is never contained.
    /// </summary>
    public bool Contains(string? text, string? name, StringComparison comparison)
    {
        if (string.IsNullOrWhiteSpace(text) || string.IsNullOrWhiteSpace(name))
            return false;
        var n = Simplify(name);
        return n.Length > 0 && Simplify(text, false).Contains(n, comparison);
    }

    public int GetHashCode(string obj) => string.IsNullOrWhiteSpace(obj) ? 0 : Simplify(obj).GetHashCode();

    /// <summary>
    /// The name in capitals, accents removed, letters and digits only; the last word is dropped
    /// when it is a title and other words stand before it.
    /// </summary>
    public static string Simplify(string? name) => Simplify(name, true);

    private static string Simplify(string? name, bool dropTitle)
    {
        if (string.IsNullOrWhiteSpace(name))
            return string.Empty;
        var words = RemoveAccents(name.Trim().ToUpperInvariant())
            .Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries)
            .ToList();
        if (dropTitle && words.Count > 1 && Titles.Contains(new string(words[^1].Where(char.IsLetterOrDigit).ToArray())))
            words.RemoveAt(words.Count - 1);
        var sb = new StringBuilder();
        foreach (var c in string.Concat(words))
        {
            if (char.IsLetterOrDigit(c))
                sb.Append(c);
        }
        return sb.ToString();
    }

    private static string RemoveAccents(string text)
    {
        var decomposed = text.Normalize(NormalizationForm.FormD);
        var sb = new StringBuilder(decomposed.Length);
        foreach (var c in decomposed)
        {
            if (CharUnicodeInfo.GetUnicodeCategory(c) != UnicodeCategory.NonSpacingMark)
                sb.Append(c);
        }
        return sb.ToString().Normalize(NormalizationForm.FormC).Replace("ß", "SS");
    }
}
