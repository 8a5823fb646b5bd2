/*
 * Appends HTML table markup to a StringBuilder in pieces and returns the same builder, so calls
 * can be chained into one table. Each Begin method writes an opening tag and its matching End
 * method writes the closing tag. The caller must call them in order: table, then rows, then cells,
 * closing each one. Nothing here checks that the tags are nested or balanced. The convenience
 * methods build a whole cell by chaining its Begin, the text and its End.
 */
using System.Text;

namespace BelbeRix;

public static class StringBuilderExtender
{
    /// <summary>
    /// Always writes the border, cellpadding and cellspacing attributes, even when they are zero.
    /// The style and class attributes are written only when they have content.
    /// </summary>
    public static StringBuilder HtmlTableBegin(this StringBuilder sb
        , int tableIndent = default
        , string? classes = default
        , int border = default
        , int cellpadding = default
        , int cellspacing = default
        , string? style = default)
    {
        sb.Append($"<table border=\"{border}\" cellpadding=\"{cellpadding}\" cellspacing=\"{cellspacing}\" ");

        if (!string.IsNullOrWhiteSpace(style))
            sb.Append("style=\"").Append(style).Append("\"");

        // A positive indent adds a padding class to any caller classes, so tableIndent 2 with
        // classes "x" gives class="x hs-padding-left-2". An indent of zero or below leaves classes
        // unchanged.
        if (tableIndent > 0) classes = classes == null ? $"hs-padding-left-{tableIndent}" : $"{classes} hs-padding-left-{tableIndent}";

        if (!string.IsNullOrWhiteSpace(classes))
            sb.Append(" class=\"").Append(classes).Append('"');

        sb.Append('>');

        return sb;
    }
    public static StringBuilder HtmlTableEnd(this StringBuilder sb) => sb.Append("</table>");
    /// <summary>
    /// With drawUnderHeaderLine set, the caption gets an inline bottom border. Otherwise it is a
    /// plain caption element.
    /// </summary>
    public static StringBuilder HtmlTableCaption(this StringBuilder sb, string caption, bool drawUnderHeaderLine = false)
    {
        sb.Append("<caption");
        if (drawUnderHeaderLine)
            sb.Append(" style=\"border-bottom: 1px solid;\"");
        return sb.Append(">").Append(caption).Append("</caption>");
    }


    public static StringBuilder HtmlRowBegin(this StringBuilder sb) => sb.Append("<tr>");
    public static StringBuilder HtmlRowEnd(this StringBuilder sb) => sb.Append("</tr>");
    /// <summary>
    /// Builds a whole data cell by chaining HtmlRowCellBegin, the text and HtmlRowCellEnd.
    /// </summary>
    public static StringBuilder HtmlRowCell(this StringBuilder sb, string text, int colspan = 1)
        => HtmlRowCellBegin(sb, colspan).Append(text).HtmlRowCellEnd();
    /// <summary>
    /// A colspan attribute is written only when colspan is above 1, so 0, 1 or a negative value all
    /// give a single-column cell.
    /// </summary>
    public static StringBuilder HtmlRowCellBegin(this StringBuilder sb, int colspan = 1)
    {
        if (colspan > 1)
            sb.Append($"<td colspan=\"{colspan}\" style=\"padding: 2px 5px;vertical-align: text-top;\">");
        else
            sb.Append("<td style=\"padding: 2px 5px;vertical-align: text-top;\">");
        return sb;
    }
    public static StringBuilder HtmlRowCellEnd(this StringBuilder sb) => sb.Append("</td>");
    /// <summary>
    /// A count of zero or below appends nothing.
    /// </summary>
    public static StringBuilder InsertTabs(this StringBuilder sb, int numberOfTabs)
    {
        for (var i = default(int); i < numberOfTabs; i++)
        {
            sb.Append('\t');
        }
        return sb;
    }

    /// <summary>
    /// Builds an aligned data cell through the private HtmlRowCellBegin overload, then closes it
    /// with HtmlRowCellEnd.
    /// </summary>
    public static StringBuilder HtmlRowCell(this StringBuilder sb, string text, TextAlignEnum align, int rowSpan = 1, bool drawUnderRowLine = false, string? cellClass = default, string? style = default)
        => HtmlRowCellBegin(sb, align, rowSpan, drawUnderRowLine, cellClass, style).Append(text).HtmlRowCellEnd();
    /// <summary>
    /// Supplying a style drops the default padding and vertical alignment, leaving only text-align,
    /// the optional border and the caller's style.
    /// </summary>
    private static StringBuilder HtmlRowCellBegin(this StringBuilder sb, TextAlignEnum align, int rowSpan = 1, bool drawUnderRowLine = false, string? cellClass = default, string? style = default)
    {
        if (string.IsNullOrWhiteSpace(style))
            sb.Append("<td style=\"padding: 2px\t 5px;vertical-align: text-top;text-align:");
        else
            sb.Append("<td style=\"text-align:");
        // An align value outside the three cases throws. By then the partial "<td style=" prefix
        // has already been appended to the builder.
        switch (align)
        {
            case TextAlignEnum.Left:
                sb.Append("left;");
                break;
            case TextAlignEnum.Center:
                sb.Append("center;");
                break;
            case TextAlignEnum.Right:
                sb.Append("right;");
                break;
            default:
                throw new ArgumentOutOfRangeException(nameof(align), align, null);
        }

        if (drawUnderRowLine) sb.Append("border-bottom: 1px solid;");

        // The caller's style comes after the alignment and border declarations, so under CSS
        // ordering it overrides them.
        if (!string.IsNullOrWhiteSpace(style))
            sb.Append(style);
        sb.Append('"');

        if (!string.IsNullOrWhiteSpace(cellClass)) sb.Append(" class=\"").Append(cellClass).Append('"');
        // A rowspan attribute is written only when rowSpan is above 1, so a value of 1 or less
        // gives no attribute.
        if (rowSpan > 1)
            sb.Append(" rowspan=\"").Append(rowSpan).Append("\" ");

        return sb.Append('>');
    }
    public static StringBuilder HtmlHeaderCell(this StringBuilder sb, string text, TextAlignEnum align, bool drawUnderHeaderLine = false, string? style = default)
        => HtmlHeaderCellBegin(sb, align, drawUnderHeaderLine, style).Append(text).HtmlHeaderCellEnd();
    /// <summary>
    /// Works like the aligned data cell, but a header with no style gets horizontal padding of "0
    /// 5px". A header also takes no class or rowspan.
    /// </summary>
    public static StringBuilder HtmlHeaderCellBegin(this StringBuilder sb, TextAlignEnum align, bool drawUnderHeaderLine = false, string? style = default)
    {
        if (string.IsNullOrWhiteSpace(style))
            sb.Append("<th style=\"padding: 0 5px;text-align:");
        else
            sb.Append("<th style=\"text-align:");
        switch (align)
        {
            case TextAlignEnum.Left:
                sb.Append("left;");
                break;
            case TextAlignEnum.Center:
                sb.Append("center;");
                break;
            case TextAlignEnum.Right:
                sb.Append("right;");
                break;
            default:
                throw new ArgumentOutOfRangeException(nameof(align), align, null);
        }

        if (drawUnderHeaderLine) sb.Append("border-bottom: 1px solid;");

        if (!string.IsNullOrWhiteSpace(style))
            sb.Append(style);

        // The style attribute is closed together with the tag, because no attributes follow it.
        return sb.Append("\">");
    }
    public static StringBuilder HtmlHeaderCellEnd(this StringBuilder sb) => sb.Append("</th>");
}
