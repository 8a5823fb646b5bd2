/*
 * Rewrites HTML so that classes named "hs" or starting with "hs-" become inline style
 * declarations. Apply finds each opening tag with OpeningTagRegex and reads the tag's class
 * attribute. ResolveHsClasses splits that class list into mapped styles and the classes to keep.
 * UpdateAttributes rebuilds the attribute text, and MergeStyles joins any existing style value
 * with the mapped one. Tags without a class attribute, or with no hs class in it, are copied
 * unchanged, along with all text between tags.
 */
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;

namespace BelbeRix.Html
{
    /// <summary>
    /// Утилита для преобразования CSS-классов, начинающихся с "hs", в инлайн-стили.
    /// Предназначена для шаблонов отчетов, где внешние CSS-файлы или теги &lt;style&gt; не поддерживаются.
    /// </summary>
    public static partial class HtmlInlineStylesConverter
    {
        /// <summary>
        /// Matches opening and self-closing tags, but not closing tags, because of the lookahead
        /// for '/'. The attrs group stops at the first '&gt;' or '/', so a tag whose attribute text
        /// holds a '/' is not matched in full.
        /// </summary>
        [GeneratedRegex("<(?!/)(?<tag>\\w+)(?<attrs>[^>/]*?)(\\s*/)?>", RegexOptions.IgnoreCase)]
        private static partial Regex OpeningTagRegex();

        /// <summary>
        /// Group 1 captures whichever quote opens the value, and the backreference \1 ends the
        /// value at the same quote. This lets class='a "b"' keep its inner double quotes.
        /// </summary>
        [GeneratedRegex("\\bclass\\s*=\\s*([\\x22\\x27])(?<value>.*?)\\1", RegexOptions.IgnoreCase)]
        private static partial Regex ClassAttributeRegex();

        [GeneratedRegex("\\bstyle\\s*=\\s*([\\x22\\x27])(?<value>.*?)\\1", RegexOptions.IgnoreCase)]
        private static partial Regex StyleAttributeRegex();

        /// <summary>
        /// Ordinal keys, so lookups are case-sensitive. Each hs-padding-left-N maps to a left
        /// margin of N×16px; for example, level 3 gives 48px. An hs- class that is missing here is
        /// still stripped from the tag but adds no style.
        /// </summary>
        private static readonly IReadOnlyDictionary<string, string> ClassStyles = new Dictionary<string, string>(System.StringComparer.Ordinal)
        {
            ["hs"] = "overflow-x:auto;margin-top:10px;",

            ["hs-padding-left-1"] = "margin-left:16px;",
            ["hs-padding-left-2"] = "margin-left:32px;",
            ["hs-padding-left-3"] = "margin-left:48px;",
            ["hs-padding-left-4"] = "margin-left:64px;",
            ["hs-padding-left-5"] = "margin-left:80px;",
            ["hs-padding-left-6"] = "margin-left:96px;",

            ["hs-monotype"] = "font-family:monospace;font-size:14px;font-style:normal;font-weight:400;line-height:20px;color:#334155;white-space:pre;",
            ["hs-highlight"] = "font-size:14px;font-weight:500;line-height:20px;color:#0f172a;",
            ["hs-monotype-error"] = "font-family:monospace;font-size:14px;font-style:normal;font-weight:400;line-height:20px;color:#DC2626;white-space:pre;",
            ["hs-monotype-error-soap"] = "font-family:monospace;font-size:14px;font-style:normal;font-weight:400;line-height:20px;color:#D97706;white-space:pre;",
            ["hs-table"] = "border-collapse:collapse;",
            ["hs-table-bordered"] = "border-collapse:collapse;",
            ["hs-muted-text"] = "font-family:monospace;font-size:14px;font-weight:400;line-height:20px;color:#64748B;",
            ["hs-subheading"] = "font-size:14px;font-weight:400;line-height:20px;letter-spacing:0.01em;color:#0F172A;",
            ["hs-filled-container"] = "padding:16px;background:#F8FAFC;border-radius:8px;border:1px solid #CBD5E1;",
            ["hs-text-gds"] = "padding:16px;background:#F5F5F5;border-radius:8px;border:1px solid #CBD5E1;font-family:monospace;font-size:14px;font-style:normal;font-weight:400;line-height:20px;color:#333;white-space:pre-wrap;",

            ["hs-segment-passed"] = "font-family:monospace;color:#64748B;",
            ["hs-segment-cancelled"] = "background:#FEE2E2;font-family:monospace;color:#334155;",
            ["hs-bg-segment-changed"] = "background:#FEE2E2;font-family:monospace;color:#334155;",

            ["hs-badge-warning"] = "background:#FEF3C7;border-radius:2px;padding:2px 8px;color:#B45309;font-weight:400;font-size:12px;line-height:140%;display:inline-block;",
            ["hs-badge-danger"] = "background:#FEE2E2;border-radius:2px;padding:2px 8px;color:#B91C1C;font-weight:400;font-size:12px;line-height:140%;display:inline-block;",
            ["hs-badge-info"] = "background:#E2E8F0;border-radius:2px;padding:2px 8px;color:#334155;font-weight:400;font-size:12px;line-height:140%;display:inline-block;",
        };

        /// <summary>
        /// Применяет инлайн-стили к HTML-контенту на основе классов, начинающихся с "hs".
        /// </summary>
        /// <param name="html">Исходный HTML-контент.</param>
        /// <returns>HTML-контент с примененными инлайн-стилями.</returns>
        public static string Apply(string? html)
        {
            // Null input becomes an empty string, and an empty string is returned as is.
            if (string.IsNullOrEmpty(html))
                return html ?? string.Empty;

            // Быстрая проверка
            if (!html.Contains("hs", System.StringComparison.Ordinal))
                return html;

            // Only opening tags are collected, so a class attribute outside a tag's own attribute
            // list is never rewritten.
            var matches = OpeningTagRegex().Matches(html);
            if (matches.Count == 0)
                return html;

            var sb = new System.Text.StringBuilder(html.Length + 256);
            int lastPos = 0;

            foreach (Match match in matches)
            {
                // Copies the text between the previous tag and this one unchanged, then moves
                // lastPos past the current tag.
                sb.Append(html, lastPos, match.Index - lastPos);
                lastPos = match.Index + match.Length;

                string attrs = match.Groups["attrs"].Value;
                
                // Only the first class attribute in a tag is considered.
                Match classMatch = ClassAttributeRegex().Match(attrs);
                if (!classMatch.Success)
                {
                    sb.Append(match.Value);
                    continue;
                }

                // Returns hasHsClass false when no class in the list is an hs class, and the tag
                // is then kept byte for byte.
                var (hasHsClass, hsStyles, remainingClasses) = ResolveHsClasses(classMatch.Groups["value"].Value);
                if (!hasHsClass)
                {
                    sb.Append(match.Value);
                    continue;
                }

                // Example: attrs ` class="hs foo" style="color:red"` becomes ` class="foo"
                // style="color:red;overflow-x:auto;margin-top:10px;"`. The remaining classes move
                // to the front of the attribute text.
                string newAttrs = UpdateAttributes(attrs, classMatch, remainingClasses, hsStyles);

                // The tag is rebuilt from its name and new attributes, not copied, because the
                // attribute text has changed length.
                sb.Append('<').Append(match.Groups["tag"].Value).Append(newAttrs);

                if (match.Groups[3].Success)
                    sb.Append(" /");
                sb.Append('>');
            }

            if (lastPos == 0)
                return html;

            sb.Append(html, lastPos, html.Length - lastPos);
            return sb.ToString();
        }

        /// <summary>
        /// hsStyles is null when the hs classes found have no mapping, and remainingClasses is null
        /// when every class was an hs class. In that second case UpdateAttributes drops the class
        /// attribute entirely.
        /// </summary>
        private static (bool hasHsClass, string? hsStyles, string? remainingClasses) ResolveHsClasses(string classValue)
        {
            var styles = new StringBuilder();
            var remaining = new List<string>();
            bool found = false;

            // Splits on spaces, tabs, CR and LF, and drops empty entries, so runs of whitespace
            // between classes do no harm.
            foreach (var cls in classValue.Split(new[] { ' ', '\t', '\n', '\r' }, System.StringSplitOptions.RemoveEmptyEntries))
            {
                if (IsHsClass(cls))
                {
                    found = true;
                    // Styles are appended in the order the classes appear. Duplicated hs classes
                    // add their declarations twice.
                    if (ClassStyles.TryGetValue(cls, out var style))
                        styles.Append(style);
                }
                else
                {
                    remaining.Add(cls);
                }
            }

            if (!found) return (false, null, null);
            // Remaining classes are rejoined with single spaces, so their original whitespace is
            // normalised.
            return (true, styles.Length > 0 ? styles.ToString() : null, remaining.Count > 0 ? string.Join(" ", remaining) : null);
        }

        /// <summary>
        /// Uses an ordinal, case-sensitive test, so "HS-table" is kept as an ordinary class. The
        /// bare "hs" needs an exact match, so "hsx" is not treated as an hs class.
        /// </summary>
        private static bool IsHsClass(string className) => className == "hs" || className.StartsWith("hs-", System.StringComparison.Ordinal);

        /// <summary>
        /// The class attribute is cut out by the index and length found in the same attrs string,
        /// so classMatch must come from attrs.
        /// </summary>
        private static string UpdateAttributes(string attrs, Match classMatch, string? remainingClasses, string? hsStyles)
        {
            // Убираем class
            string newAttrs = attrs.Remove(classMatch.Index, classMatch.Length);
            var sb = new StringBuilder(newAttrs.Length + 64);

            // Добавляем оставшиеся классы
            if (!string.IsNullOrEmpty(remainingClasses))
                sb.Append(" class=\"").Append(remainingClasses).Append('"');

            // Объединяем стили
            var styleMatch = StyleAttributeRegex().Match(newAttrs);
            // The style attribute is searched for after class removal, so a style= inside the
            // class value cannot be matched.
            string? finalStyle = MergeStyles(styleMatch.Success ? styleMatch.Groups["value"].Value : null, hsStyles);

            // An existing style attribute is replaced where it stood. If the merged style is
            // empty, it is removed and not rewritten.
            if (styleMatch.Success)
            {
                string head = newAttrs[..styleMatch.Index];
                string tail = newAttrs[(styleMatch.Index + styleMatch.Length)..];
                sb.Append(head);
                if (!string.IsNullOrEmpty(finalStyle))
                    sb.Append(" style=\"").Append(finalStyle).Append('"');
                sb.Append(tail);
            }
            else
            {
                // With no existing style attribute, the merged style is appended after the other
                // attributes.
                sb.Append(newAttrs);
                if (!string.IsNullOrEmpty(finalStyle))
                    sb.Append(" style=\"").Append(finalStyle).Append('"');
            }

            return sb.ToString();
        }

        /// <summary>
        /// Returns null when both inputs are blank, which callers treat as no style attribute.
        /// </summary>
        private static string? MergeStyles(string? existing, string? additional)
        {
            if (string.IsNullOrWhiteSpace(additional))
                return string.IsNullOrWhiteSpace(existing) ? null : existing.Trim();
            if (string.IsNullOrWhiteSpace(existing))
                return additional.Trim();
            // Trailing semicolons are trimmed from each part before one is re-added, so "a:1;" and
            // "b:2;" merge to "a:1;b:2;" with no doubled ";;".
            return existing.Trim().TrimEnd(';') + ";" + additional.Trim().TrimEnd(';') + ";";
        }
    }
}
