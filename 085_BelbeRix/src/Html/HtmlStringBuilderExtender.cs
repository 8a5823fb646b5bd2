using System.Net;
using System.Text;

namespace BelbeRix.Html
{
    /// <summary>
    /// Writes HTML for notifications and problem descriptions with inline styles only, since mail
    /// clients drop style sheets. Each Start call must be paired with its End call.
    /// </summary>
    public static class HtmlStringBuilderExtender
    {
        private static StringBuilder AppendAttribute(this StringBuilder sb, string name, string value)
        {
            // Empty values write no attribute.
            if (string.IsNullOrEmpty(value)) return sb;
            return sb.Append(' ').Append(name).Append("=\"").Append(WebUtility.HtmlEncode(value)).Append('"');
        }

        public static StringBuilder DivStart(this StringBuilder sb) => sb.Append("<div>");

        public static StringBuilder DivStartStyle(this StringBuilder sb, string style) =>
            sb.Append("<div").AppendAttribute("style", style).Append('>');

        /// <summary>
        /// A div shifted right by 16px per indent level, with topMargin * 8px of space above it;
        /// style is added after those. Level 0 with no margin and no style is a bare div.
        /// </summary>
        public static StringBuilder DivIndentStart(this StringBuilder sb, int indentLevel = 1, int topMargin = 0, string style = null)
        {
            var css = new StringBuilder();
            if (indentLevel > 0) css.Append("margin-left:").Append(indentLevel * 16).Append("px;");
            if (topMargin > 0) css.Append("margin-top:").Append(topMargin * 8).Append("px;");
            if (!string.IsNullOrEmpty(style)) css.Append(style);
            return sb.DivStartStyle(css.ToString());
        }

        public static StringBuilder DivEnd(this StringBuilder sb) => sb.AppendLine("</div>");

        /// <summary>
        /// color is a whole CSS declaration list, for example "color: #999999".
        /// </summary>
        public static StringBuilder ParagraphStart(this StringBuilder sb, string color = null) =>
            sb.Append("<p").AppendAttribute("style", color).Append('>');

        public static StringBuilder ParagraphEnd(this StringBuilder sb) => sb.AppendLine("</p>");

        /// <summary>
        /// dataFullName goes to data-full-name, for example the untruncated text of a shortened one.
        /// </summary>
        public static StringBuilder SpanStart(this StringBuilder sb, string className = null, string dataFullName = null, string title = null, string style = null) =>
            sb.Append("<span").AppendAttribute("class", className).AppendAttribute("data-full-name", dataFullName)
                .AppendAttribute("title", title).AppendAttribute("style", style).Append('>');

        /// <summary>
        /// color is a whole CSS declaration list, for example "color:#6e6e6e".
        /// </summary>
        public static StringBuilder SpanStart(this StringBuilder sb, string color) => sb.SpanStart(style: color);

        /// <summary>
        /// A span with CSS classes and the tag written to data-tag.
        /// </summary>
        public static StringBuilder SpanStart(this StringBuilder sb, string class_, object tag) =>
            sb.Append("<span").AppendAttribute("class", class_).AppendAttribute("data-tag", tag?.ToString()).Append('>');

        /// <summary>
        /// A span in grey, for text that no longer counts (missed or passive segments, for one).
        /// </summary>
        public static StringBuilder SpanGreyStart(this StringBuilder sb) => sb.SpanStart(style: "color:grey");

        public static StringBuilder SpanEnd(this StringBuilder sb) => sb.Append("</span>");

        public static StringBuilder BoldStart(this StringBuilder sb) => sb.Append("<b>");

        public static StringBuilder BoldEnd(this StringBuilder sb) => sb.Append("</b>");

        /// <summary>
        /// A link; the text is HTML-encoded.
        /// </summary>
        public static StringBuilder AppendLink(this StringBuilder sb, string text, string url) =>
            sb.Append("<a").AppendAttribute("href", url).Append('>').Append(WebUtility.HtmlEncode(text)).Append("</a>");

        /// <summary>
        /// Preformatted text, HTML-encoded, so paths and dumps keep their spacing.
        /// </summary>
        public static StringBuilder AppendPre(this StringBuilder sb, string text) =>
            sb.Append("<pre>").Append(WebUtility.HtmlEncode(text)).Append("</pre>");
    }
}
