using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;

namespace BelbeRix.Web
{
    /// <summary>
    /// Helpers for reporting errors to web clients.
    /// </summary>
    public static class Utils
    {
        /// <summary>
        /// The name of the running application.
        /// </summary>
        public static string GetAppName() => DiagnosticHelper.AppName;

        /// <summary>
        /// A time of day ("HH:mm" or "HH:mm:ss") as that time today in back-office time.
        /// </summary>
        public static DateTime ParseStringTimeAsBackOffice(this string time) =>
            DateTime.UtcNow.ToBackOfficeTime().Date + TimeSpan.Parse(time, System.Globalization.CultureInfo.InvariantCulture);

        /// <summary>
        /// The message of the innermost exception, which names the original cause rather than the
        /// wrappers around it.
        /// </summary>
        public static string GetOriginalExceptionMessage(this Exception ex)
        {
            if (ex == null)
                return null;
            while (ex.InnerException != null)
                ex = ex.InnerException;
            return ex.Message;
        }

        /// <summary>
        /// GetOriginalExceptionMessage with each line wrapped at spaces so that it is no longer
        /// than maxLineLength (a single longer word stays whole on its own line).
        /// </summary>
        public static string GetOriginalExceptionMessageWithTextWrapping(this Exception ex, int maxLineLength = 120)
        {
            var message = GetOriginalExceptionMessage(ex);
            if (message == null || maxLineLength <= 0)
                return message;
            var sb = new System.Text.StringBuilder();
            foreach (var line in message.Replace("\r\n", "\n").Split('\n'))
            {
                if (sb.Length > 0) sb.Append('\n');
                var lineLength = 0;
                foreach (var word in line.Split(' '))
                {
                    if (lineLength > 0 && lineLength + 1 + word.Length > maxLineLength)
                    {
                        sb.Append('\n');
                        lineLength = 0;
                    }
                    else if (lineLength > 0)
                    {
                        sb.Append(' ');
                        lineLength++;
                    }
                    sb.Append(word);
                    lineLength += word.Length;
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// How many items to work on at once: the processor count, but no more than max.
        /// </summary>
        public static int GetDegreeOfParallelism(int max) => Math.Max(1, Math.Min(max, Environment.ProcessorCount));
        /// <summary>
        /// Name for a copy: "Copy of " before the name, cut to maxLength.
        /// </summary>
        public static string GetCloneName(string name, int maxLength)
        {
            var clone = "Copy of " + name;
            return clone.Length <= maxLength ? clone : clone.Substring(0, maxLength);
        }

        /// <summary>
        /// Plain text as HTML that keeps its line breaks and spacing: the text is HTML-encoded,
        /// every token of the colour lists that apply to textType (ApplyToSchemeRunHistory for
        /// scheme run history, ApplyToFareRules for the rule texts) is shown in its colour (matched
        /// ignoring case, longer tokens first), and the whole is wrapped in a pre-wrap span. Null
        /// gives null.
        /// </summary>
        public static string GetPreformattedHtml(this string text, ColoredTextType textType = ColoredTextType.SchemeRunHistory, List<ColoredStringList> rulesType = null)
        {
            if (text == null)
                return null;

            var colors = new List<(string Token, string Color)>();
            foreach (var rule in rulesType ?? new List<ColoredStringList>())
            {
                if (rule?.Tokens == null || string.IsNullOrWhiteSpace(rule.Color))
                    continue;
                var applies = textType == ColoredTextType.SchemeRunHistory ? rule.ApplyToSchemeRunHistory : rule.ApplyToFareRules;
                if (!applies)
                    continue;
                colors.AddRange(rule.Tokens.Where(x => !string.IsNullOrEmpty(x)).Select(x => (x, rule.Color)));
            }

            var sb = new System.Text.StringBuilder();
            if (colors.Count == 0)
            {
                sb.Append(WebUtility.HtmlEncode(text));
            }
            else
            {
                var pattern = string.Join("|", colors.Select(x => x.Token).Distinct(StringComparer.OrdinalIgnoreCase)
                    .OrderByDescending(x => x.Length).Select(Regex.Escape));
                var position = 0;
                foreach (Match match in Regex.Matches(text, pattern, RegexOptions.IgnoreCase))
                {
                    sb.Append(WebUtility.HtmlEncode(text.Substring(position, match.Index - position)));
                    var color = colors.First(x => string.Equals(x.Token, match.Value, StringComparison.OrdinalIgnoreCase)).Color;
                    sb.Append("<span style=\"color:").Append(WebUtility.HtmlEncode(color)).Append("\">")
                        .Append(WebUtility.HtmlEncode(match.Value)).Append("</span>");
                    position = match.Index + match.Length;
                }
                sb.Append(WebUtility.HtmlEncode(text.Substring(position)));
            }

            return "<span style=\"white-space:pre-wrap\">" + sb.Replace("\r\n", "\n").Replace("\n", "<br/>") + "</span>";
        }
    }
}
