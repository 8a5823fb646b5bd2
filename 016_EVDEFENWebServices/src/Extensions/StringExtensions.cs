using System.Text.RegularExpressions;

namespace EVDEFEN.Web.Services.Extensions;

/// <summary>
/// Text helpers for issue messages and object descriptions.
/// </summary>
public static class StringExtensions
{
    /// <summary>
    /// Escapes the characters that Textile treats as markup (table cells, emphasis, links...) so
    /// that the value is shown as plain text inside a Textile table cell.
    /// </summary>
    public static string ToTextileSafe(this string? value)
    {
        if (string.IsNullOrEmpty(value)) return string.Empty;
        // Line breaks would end the table row.
        value = value.Replace("\r\n", " ").Replace('\n', ' ').Replace('\r', ' ');
        return Regex.Replace(value, @"[|*_+\-^~@%""!\[\]{}()#<>=]", m => "&#" + (int)m.Value[0] + ";");
    }

    /// <summary>
    /// Turns plain text (already HTML-encoded) into HTML: line breaks become &lt;br/&gt;.
    /// </summary>
    public static string? TextToHtml(this string? value)
        => value?.Replace("\r\n", "\n").Replace("\r", "\n").Replace("\n", "<br/>");

    /// <summary>
    /// Equal when the two texts match after trimming, collapsing white space, dropping a trailing
    /// full stop and ignoring case; two empty values are equal.
    /// </summary>
    public static bool IsNormalizedEqual(this string? value, string? other)
        => string.Equals(Normalize(value), Normalize(other), StringComparison.OrdinalIgnoreCase);

    private static string Normalize(string? value)
        => Regex.Replace(value ?? string.Empty, @"\s+", " ").Trim().TrimEnd('.').Trim();
}
