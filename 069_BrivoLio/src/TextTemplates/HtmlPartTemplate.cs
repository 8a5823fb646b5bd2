using Serilog;
using System.Text.RegularExpressions;
using BelbeRix;

namespace BrivoLio.TextTemplates;

public partial class HtmlPartTemplate : TemplateTextBase
{
    public HtmlPartTemplate() : base()
    {
    }

    public HtmlPartTemplate(string[] allowedVariableGroups) : base(allowedVariableGroups)
    {
    }

    /// <inheritdoc cref="PrepareBodyText"/>
    public override string PrepareText(DataContext context, object[] data)
    {
        return PrepareBodyText(context, data);
    }

    /// <summary>
    /// Generate html text from template. Figure tags are removed from the template to prevent usage of figures on prepare proper text emails
    /// </summary>
    /// <param name="context"></param>
    /// <param name="data"></param>
    /// <returns></returns>
    public string PrepareBodyText(DataContext context, object[] data)
    {
        return PrepareText(context, data, OutputTypeEnum.Html);
    }

    /// <inheritdoc cref="PrepareBodyText"/>
    public override Task<string> PrepareTextAsync(DataContext context, object[] data, CancellationToken ct)
    {
        return PrepareBodyTextAsync(context, data, ct);
    }

    public Task<string> PrepareBodyTextAsync(DataContext context, object[] data, CancellationToken ct)
    {
        return PrepareTextAsync(context, data, OutputTypeEnum.Html, ct);
    }

    [GeneratedRegex(@"</?figure\b[^>]*>")]
    private static partial Regex FigureRegex();

    protected override string? CleanUpTemplateString(string? templateString)
    {
        // The base cleanup runs first, and a null template passes through as null.
        templateString = base.CleanUpTemplateString(templateString);
        if (templateString == null) return null;

        // Only the figure tags are removed; whatever sat between an opening and a closing figure
        // tag stays in the text.
        return FigureRegex().Replace(templateString, string.Empty);
    }

    /// <summary>
    /// Add style to tag if no style exist (for example style is added to td in html table tag) 
    /// to handle differences in rendering on different email clients (Outlook for example)
    /// </summary>
    /// <param name="inputString">Html string to clean up</param>
    /// <param name="tagName">Tag name</param>
    /// <returns>
    /// Cleaned up string if style is added to tag
    /// </returns>
    protected static string AddStyleToTag(string inputString, string tagName)
    {
        var tagRegex = new Regex("\\<" + tagName + "[^\\<\\>]*\\>");
        var pos = 0;
        while (true)
        {
            var ret = tagRegex.Match(inputString, pos);
            if (!ret.Success)
            {
                break;
            }

            var styleString = Regex.Match(ret.Value, "style=[\"'](?<style>[^\\<\\>\"']*)[\"']");
            if (styleString.Success)
            {
                string s = styleString.Groups["style"].Value;
                // A style whose value is exactly "empty", in any case, leaves the tag unchanged;
                // the search moves past it.
                if (s.Equals("empty", StringComparison.OrdinalIgnoreCase))
                {
                    pos = ret.Index + ret.Value.Length;
                    continue;
                }

                if (!s.Contains("font-family"))
                    s += string.Format(";font-family:{0};", Settings.EmailSettings.EmailDefaultFontFamily);
                if (!s.Contains("font-size"))
                    s += string.Format(";font-size:{0};", Settings.EmailSettings.EmailDefaultFontSize);
                if (!s.Contains("color"))
                    s += string.Format(";color:{0};", Settings.EmailSettings.EmailDefaultFontColor);
                if (!s.Contains("background-color"))
                    s += string.Format(";background-color:{0};", Settings.EmailSettings.EmailDefaultBackColor);

                // The whole style attribute is replaced by the merged value, which is always
                // written in double quotes.
                var newString = Regex.Replace(ret.Value, "style=[\"'][^\\<\\>\"']*[\"']", $"style=\"{s}\"");

                var position = inputString.IndexOf("<" + tagName, ret.Index, StringComparison.Ordinal);

                var stringPart1 = inputString.Substring(0, position);
                var stringPart2 = inputString.Substring(position + ret.Length);

                inputString = stringPart1 + newString + stringPart2;

                // The rewritten tag can be longer than the match, so the search resumes after the
                // new tag text.
                pos = ret.Index + newString.Length;
            }
            else
            {
                var tdNewStyle = string.Format(" style=\"font-family:{0};font-size:{1};color:{2};background-color:{3}\" ",
                    Settings.EmailSettings.EmailDefaultFontFamily, Settings.EmailSettings.EmailDefaultFontSize,
                    Settings.EmailSettings.EmailDefaultFontColor, Settings.EmailSettings.EmailDefaultBackColor);

                var position = inputString.IndexOf("<" + tagName, ret.Index, StringComparison.Ordinal);

                // The style goes right after the tag name, before any other attributes. Its
                // leading and trailing spaces keep it apart from both, e.g. <td class='a'> becomes
                // <td style="..."  class='a'>.
                inputString = inputString.Insert(position + tagName.Length + 1, tdNewStyle);

                pos = ret.Index + tdNewStyle.Length + 6;
            }
        }

        return inputString;
    }

    /// <summary>
    /// Produce clear text from html string with specialized library
    /// </summary>
    /// <param name="context"></param>
    /// <param name="htmlBody">Html body</param>
    /// <returns>Plain text</returns>
    public static string GetPlain(DataContext context, string htmlBody)
    {
        try
        {
            return LynxWrapper.ConvertHtmlString(context, htmlBody) ?? "";
        }
        catch (Exception exc)
        {
            Log.ForContext(typeof(HtmlTemplate)).Error(exc, "Unable to get plain text");

            // The built-in conversion is used whenever the external converter throws.
            return htmlBody.HtmlToText();
        }
    }

    /// <summary>
    /// Produce clear text from html string with specialized library asynchronously
    /// </summary>
    /// <param name="context"></param>
    /// <param name="htmlBody">Html body</param>
    /// <param name="ct"></param>
    /// <returns>Plain text</returns>
    public static async Task<string> GetPlainAsync(DataContext context, string htmlBody, CancellationToken ct)
    {
        // Null or empty input never reaches the converter; null comes back as an empty string.
        if (string.IsNullOrEmpty(htmlBody)) return htmlBody ?? "";

        try
        {
            // A null result from the converter becomes an empty string.
            return await LynxWrapper.ConvertHtmlStringAsync(context, htmlBody, ct).ConfigureAwait(false) ?? "";
        }
        catch (Exception exc)
        {
            Log.ForContext(typeof(HtmlTemplate)).Error(exc, "Unable to get plain text");

            return htmlBody.HtmlToText();
        }
    }
}
