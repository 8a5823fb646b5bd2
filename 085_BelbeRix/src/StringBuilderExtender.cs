/*
 * Extension methods that append HTML table markup to a StringBuilder and return the same builder,
 * so calls can be chained. A caller opens a table with HtmlTableBegin, may add a caption, writes
 * rows by wrapping cell or header-cell calls in HtmlRowBegin and HtmlRowEnd, and closes with
 * HtmlTableEnd. The builder is the only state, so the caller must keep each begin and end paired
 * and in order. Text, classes and styles are appended exactly as given.
 */
using System;
using System.Text;

namespace BelbeRix {
    public static class StringBuilderExtender {
        /// <summary>
        /// Writes border, cellpadding and cellspacing every time, then an optional style and class,
        /// and leaves the tag open until the final '&gt;'.
        /// </summary>
        public static StringBuilder HtmlTableBegin(this StringBuilder sb, int tableIndent = 0, string classes = null, int border = 0, int cellpadding = 0, int cellspacing = 0, string style = null) {
            //Some tables need some distance from the left edge. Therefore it is possible to add this distance here. 
            sb.Append($"<table border=\"{border}\" cellpadding=\"{cellpadding}\" cellspacing=\"{cellspacing}\" ");

            if (!string.IsNullOrWhiteSpace(style))
                sb.Append("style=\"").Append(style).Append("\"");

            // The indent becomes a class name. For example, classes "grid" with tableIndent 2
            // gives class="grid hs-padding-left-2", and a null classes value gives just
            // "hs-padding-left-2".
            if (tableIndent > 0)
                classes = classes == null ? $"hs-padding-left-{tableIndent}" : $"{classes} hs-padding-left-{tableIndent}";

            if (!string.IsNullOrWhiteSpace(classes))
                sb.Append(" class=\"").Append(classes).Append('"');

            sb.Append('>'); //close table tag
            return sb;
        }
        public static StringBuilder HtmlTableEnd(this StringBuilder sb) {
            return sb.Append("</table>");
        }

        /// <summary>
        /// The caption text goes between the tags unchanged. The flag only adds a bottom border to
        /// the caption element.
        /// </summary>
        public static StringBuilder HtmlTableCaption(this StringBuilder sb, string caption, bool drawUnderHeaderLine = false) {
            sb.Append("<caption");
            if (drawUnderHeaderLine) sb.Append(" style=\"border-bottom: 1px solid;\""); 

            return sb.Append(">")
                .Append(caption)    //write the input string
                .Append("</caption>");
        }
        public static StringBuilder HtmlRowBegin(this StringBuilder sb, string htmlClass = null) {
            if (!String.IsNullOrWhiteSpace(htmlClass))
                return sb.Append("<tr class=\"").Append(htmlClass).Append("\">");
            else
                return sb.Append("<tr>");
        }
        public static StringBuilder HtmlRowEnd(this StringBuilder sb) {
            return sb.Append("</tr>");
        }
        /// <summary>
        /// Composes the begin and end helpers around the text, so the text is the cell's only
        /// content.
        /// </summary>
        public static StringBuilder HtmlRowCell(this StringBuilder sb, string text, int colspan = 1) {
            return HtmlRowCellEnd(HtmlRowCellBegin(sb, colspan).Append(text));
        }
        /// <summary>
        /// A colspan of 1 or less leaves the attribute out. For example, colspan 3 gives &lt;td
        /// colspan="3" ...&gt;. Both branches write the same inline padding and alignment.
        /// </summary>
        public static StringBuilder HtmlRowCellBegin(this StringBuilder sb, int colspan = 1) {
            if (colspan > 1)
                sb.Append($"<td colspan=\"{colspan}\" style=\"padding: 2px 5px;vertical-align: text-top;\">");
            else
                sb.Append("<td style=\"padding: 2px 5px;vertical-align: text-top;\">");

            return sb;
        }
        public static StringBuilder HtmlRowCellEnd(this StringBuilder sb) {
            return sb.Append("</td>");
        }

        /// <summary>
        /// Zero or a negative count appends nothing.
        /// </summary>
        public static StringBuilder InsertTabs(this StringBuilder sb, int levelsCount) {
            for (int i = 0 ; i < levelsCount ; i++) { sb.Append('\t'); }
            return sb;
        }

        /// <summary>
        /// Alignment overload. It goes through the private begin helper below, which also handles
        /// rowspan, a bottom border, a class and extra style.
        /// </summary>
        public static StringBuilder HtmlRowCell(this StringBuilder sb, string text, TextAlignEnum align, int rowSpan = 1, bool drawUnderRowLine = false, string cellClass = null, string style = null) {
            return HtmlRowCellEnd(HtmlRowCellBegin(sb, align, rowSpan, drawUnderRowLine, cellClass, style).Append(text));
            
        }

        private static StringBuilder HtmlRowCellBegin(this StringBuilder sb, TextAlignEnum align, int rowSpan = 1, bool drawUnderRowLine = false, string cellClass = null, string style = null) {
            // A caller-supplied style replaces the default padding and vertical alignment.
            // Text-align and the optional border are still written before it.
            if(String.IsNullOrWhiteSpace(style)) {
                sb.Append("<td style=\"padding: 2px	 5px;vertical-align: text-top;text-align:");

            }
            else{
                sb.Append("<td style=\"text-align:");
            }
            switch (align) {
                case TextAlignEnum.Left: sb.Append("left;"); break;
                case TextAlignEnum.Center: sb.Append("center;"); break;
                case TextAlignEnum.Right: sb.Append("right;"); break;
                // An unknown alignment throws after the opening fragment has already been
                // appended, which leaves an unfinished tag in the builder.
                default: throw new System.ArgumentOutOfRangeException("align", align, null);
            }
            if (drawUnderRowLine) sb.Append("border-bottom: 1px solid;");

            if (!string.IsNullOrWhiteSpace(style)) sb.Append(style);
            sb.Append('"');

            if (!string.IsNullOrWhiteSpace(cellClass)) sb.Append(" class=\"").Append(cellClass).Append('"');

            // For example, rowSpan 2 adds rowspan="2" with a trailing space before '>'. A value of
            // 1 or less adds nothing.
            if (rowSpan > 1) sb.Append(" rowspan=\"").Append(rowSpan).Append("\" ");

            return sb.Append('>');
        }

        public static StringBuilder HtmlHeaderCell(this StringBuilder sb, string text, TextAlignEnum align, bool drawUnderHeaderLine = false, string style = null, string htmlClass = null) {
            return HtmlHeaderCellEnd(HtmlHeaderCellBegin(sb, align, drawUnderHeaderLine, style, htmlClass).Append(text));
        }

        /// <summary>
        /// Follows the same pattern as the aligned data cell, but with "padding: 0 5px" as the
        /// default style and no rowspan option.
        /// </summary>
        public static StringBuilder HtmlHeaderCellBegin(this StringBuilder sb, TextAlignEnum align, bool drawUnderHeaderLine = false, string style = null, string htmlClass = null) {
            
            if(String.IsNullOrWhiteSpace(style)) {
                sb.Append("<th style=\"padding: 0 5px;text-align:");
            }
            else{
                sb.Append("<th style=\"text-align:");
            }
            switch (align) {
                case TextAlignEnum.Left: sb.Append("left;"); break;
                case TextAlignEnum.Center: sb.Append("center;"); break;
                case TextAlignEnum.Right: sb.Append("right;"); break;
                // As with data cells, this throws after a partial <th tag has been appended.
                default: throw new System.ArgumentOutOfRangeException("align", align, null);
            }
            if (drawUnderHeaderLine) sb.Append("border-bottom: 1px solid;");

            if (!string.IsNullOrWhiteSpace(style)) sb.Append(style);
            sb.Append('"');

            if (!string.IsNullOrWhiteSpace(htmlClass)) sb.Append(" class=\"").Append(htmlClass).Append('"');
            return sb.Append('>');
        }

        public static StringBuilder HtmlHeaderCellEnd(this StringBuilder sb) {
            return sb.Append("</th>");
        }
    }
}
