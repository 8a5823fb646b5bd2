using System.Text.RegularExpressions;

namespace EVDEFEN.Travel.Extensions;

/// <summary>
/// Clean-up and HTML touches for free texts shown in templates.
/// </summary>
public static class StringFormatExtensions
{
    private static readonly Regex DecorationRegex = new(@"\*+", RegexOptions.Compiled);
    private static readonly Regex SpacesRegex = new(@"[ \t]{2,}", RegexOptions.Compiled);
    private static readonly Regex SpacesAroundNewLineRegex = new(@"[ \t]*(\r?\n)[ \t]*", RegexOptions.Compiled);
    private static readonly Regex MarksRegex = new(@"(?<!<sup>)([®™℠©])", RegexOptions.Compiled);

    /// <summary>
    /// Drops the asterisks reservation systems put around remarks ("*** INCLUDES BREAKFAST***"
    /// gives "INCLUDES BREAKFAST") and squeezes runs of spaces; line breaks stay. Null stays null.
    /// </summary>
    public static string Clean(this string value)
    {
        if (value == null) return null;
        var result = DecorationRegex.Replace(value, " ");
        result = SpacesAroundNewLineRegex.Replace(result, "$1");
        return SpacesRegex.Replace(result, " ").Trim();
    }

    /// <summary>
    /// Raises the registered, trademark, service mark and copyright signs in a name for HTML
    /// ("Extra Legroom®" gives "Extra Legroom&lt;sup&gt;®&lt;/sup&gt;"). Null stays null.
    /// </summary>
    public static string Superscript(this string value)
    {
        return value == null ? null : MarksRegex.Replace(value, "<sup>$1</sup>");
    }
}
