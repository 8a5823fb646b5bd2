using System.Globalization;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio.Settings;
using BelbeRix;

namespace BrivoLio.TextTemplates;

/// <summary>
/// Specifies extension-methods for text-templates.
/// </summary>
public static class TemplateExtender
{
    /// <summary>
    /// Determines whether the specified string contains text-template variables ( "{" or "[" char ).
    /// </summary>
    /// <param name="str">The string that it will be checked.</param>
    /// <returns>True of the string contains text-template variables.</returns>
    public static bool IsTemplateString(this string str) => str.IndexOfAny(new[] { '{', '[' }) >= 0;
    /// <summary>
    /// Fills the template variables in the string with the passed data. A PlainTextTemplate is created, then it's formatting method is called.
    /// </summary>
    /// <param name="templateString">The string that it must be template-formatted.</param>
    /// <param name="context">The working context.</param>
    /// <param name="data">The data that can be used during the formatting process.</param>
    /// <returns>The formatted string.</returns>
    public static string FillTemplateString(this string templateString, DataContext context, object[] data)
    {
        // Strings without '{' or '[' are returned unchanged, avoiding a template build; empty and
        // blank strings also come back as they are.
        if (string.IsNullOrWhiteSpace(templateString) || !templateString.IsTemplateString()) return templateString;
        PlainTextTemplate template = new PlainTextTemplate();
        template.TemplateString = templateString;
        return template.PrepareText(context, data);
    }

    /// <summary>
    /// Fills the template variables in the string with the passed data. A PlainTextTemplate is created, then it's formatting method is called.
    /// </summary>
    /// <param name="templateString">The string that it must be template-formatted.</param>
    /// <param name="context">The working context.</param>
    /// <param name="data">The data that can be used during the formatting process.</param>
    /// <param name="ct"></param>
    /// <returns>The formatted string.</returns>
    public static async Task<string> FillTemplateStringAsync(this string templateString, DataContext context, object[] data, CancellationToken ct)
    {
        if (string.IsNullOrWhiteSpace(templateString) || !templateString.IsTemplateString())
            return templateString;

        var template = new PlainTextTemplate { TemplateString = templateString };
        // Formatting runs under the back-office culture for as long as the awaited call lasts; the
        // scope ends when the method returns.
        using var culture = new CultureDomain(GlobalSettings.BackofficeCultureId);
        return await template.PrepareTextAsync(context, data, ct);
    }

    /// <summary>
    /// Fills the template variables in the string with the passed data. A PlainTextTemplate is created, then it's formatting method is called.
    /// </summary>
    /// <param name="templateString">The string that it must be template-formatted.</param>
    /// <param name="context">The working context.</param>
    /// <param name="culture"></param>
    /// <param name="data">The data that can be used during the formatting process.</param>
    /// <param name="ct"></param>
    /// <returns>The formatted string.</returns>
    public static async Task<string> FillTemplateStringAsync(this string templateString, DataContext context, CultureInfo culture, object[] data, CancellationToken ct)
    {
        if (string.IsNullOrWhiteSpace(templateString) || !templateString.IsTemplateString())
            return templateString;

        var template = new PlainTextTemplate { TemplateString = templateString };
        // Same as above but with the caller's culture.
        using var cultureDomain = new CultureDomain(culture);
        return await template.PrepareTextAsync(context, data, ct);
    }

}
