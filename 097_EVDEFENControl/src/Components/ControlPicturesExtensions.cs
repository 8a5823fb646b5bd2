using System.Net;
using System.Text;

namespace EVDEFEN.Control.Components;

public static class ControlPicturesExtensions
{
    /// <summary>
    /// HTML-encodes a GDS response text and shows its control characters (line feeds, tabs, ...)
    /// as their Unicode control pictures, so they are seen in the settings lists.
    /// </summary>
    public static string UseControlPictures(this string? text)
    {
        if (string.IsNullOrEmpty(text)) return string.Empty;
        var sb = new StringBuilder(text.Length);
        foreach (var c in text)
            sb.Append(c < 0x20 ? (char)(0x2400 + c) : c == 0x7F ? '\u2421' : c);
        return WebUtility.HtmlEncode(sb.ToString());
    }
}
