/*
 * Holds a table of text cells whose column count is fixed by the column titles, and renders it
 * either as padded plain text or as HTML into a StringBuilder. Add and AddRow pad every row to
 * that column count, so the printers can index cells by column. The plain-text printers first size
 * each column to its widest title or cell plus the gap, then write rows cell by cell, spreading
 * multi-line cells over several output lines. The HTML printer works out row spans for repeated
 * values and writes cells through StringBuilder extension helpers. The alignment and class arrays
 * are public, so callers can change them before printing.
 */
using Newtonsoft.Json;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using BelbeRix;

namespace BelbeRix
{
    public class TextTable
    {
        /// <summary>
        /// Cells is expected to hold one entry per column, because the printers index it from 0 up
        /// to the column count; HtmlClass is passed only to HtmlRowBegin.
        /// </summary>
        public record Row(Cell[] Cells, string HtmlClass = null);
        /// <summary>
        /// Record equality compares Text, Align and HtmlClass, and the printers use it to decide
        /// when a cell repeats the one above it. Align and HtmlClass override the column defaults
        /// only in HTML output.
        /// </summary>
        public record Cell(string Text, TextAlignEnum? Align = null, string HtmlClass = null)
        {
            /// <summary>
            /// Text made only of whitespace counts as having no text.
            /// </summary>
            public bool HasText => !string.IsNullOrWhiteSpace(Text);
            /// <summary>
            /// Redeclaring Text turns a null argument into "", so the line and width helpers never
            /// get null, and cells built from null and from "" compare equal.
            /// </summary>
            public string Text { get; init; } = Text ?? "";
        }

        private readonly string _tableTitle;
        private readonly Row _columnTitles;
        /// <summary>
        /// Rows are kept in the order they were added; the repeat checks compare each row with the
        /// one before it.
        /// </summary>
        private readonly List<Row> _rows = new List<Row>();
        /// <summary>
        /// When measuring and printing, each tab stands for this many spaces.
        /// </summary>
        private readonly int _tabSize;
        /// <summary>
        /// Set once from the number of titles; every row is sized to it.
        /// </summary>
        private readonly int _cols;
        /// <summary>
        /// This many trailing spaces are added to every column except the last.
        /// </summary>
        private readonly int _gap;
        public TextAlignEnum[] TitleTextAligns { get; }
        public TextAlignEnum[] ColumnTextAligns { get; }
        public string[] CellClasses { get; }

        public TextTable(string tableTitle, int tabSize, int columnGap, params string[] columnTitles)
        {
            _tableTitle = tableTitle;
            // A null titles array gives a table with zero columns, and a null title becomes an
            // empty cell.
            _columnTitles = new Row(columnTitles?.Select(x => new Cell(x ?? string.Empty)).ToArray() ?? Array.Empty<Cell>());
            _tabSize = tabSize;
            _gap = columnGap;
            _cols = _columnTitles.Cells.Length;

            // By default titles are centered and data is left-aligned; CellClasses stays all null
            // until a caller fills it.
            TitleTextAligns = new TextAlignEnum[_cols];
            ColumnTextAligns = new TextAlignEnum[_cols];
            CellClasses = new string[_cols];
            for (int i = 0; i < _cols; i++)
            {
                TitleTextAligns[i] = TextAlignEnum.Center;
                ColumnTextAligns[i] = TextAlignEnum.Left;
            }
        }

        /// <summary>
        /// Uses a column gap of 2.
        /// </summary>
        public TextTable(string tableTitle, int tabSize, params string[] columnTitles) : this(tableTitle, tabSize, 2, columnTitles)
        {
        }

        /// <summary>
        /// Uses a tab size of 8 on top of the gap of 2.
        /// </summary>
        public TextTable(string tableTitle, params string[] columnTitles) : this(tableTitle, 8, columnTitles)
        {
        }

        /// <summary>
        /// Extra values past the column count are dropped, and missing or null ones become empty.
        /// For example, with three columns Add("a") stores "a", "", "".
        /// </summary>
        public void Add(params string[] values)
        {
            string[] text = new string[_cols];
            for (int i = 0; i < _cols; i++)
                text[i] = values.Length > i ? values[i] ?? string.Empty : text[i] = string.Empty;
            _rows.Add(new Row(text.Select(x => new Cell(x)).ToArray()));
        }

        /// <summary>
        /// Null cells become empty cells, and a short sequence is padded with empty cells. A
        /// sequence with more cells than columns throws IndexOutOfRangeException when it writes
        /// past the array.
        /// </summary>
        public void AddRow(IEnumerable<Cell> cells, string rowHtmlClass = null)
        {
            Cell[] caseCells = new Cell[_cols];
            int celPos = 0;
            foreach (Cell cell in cells)
                caseCells[celPos++] = cell ?? new Cell("");
            for (; celPos < _cols; celPos++)
                caseCells[celPos] = new Cell("");
            _rows.Add(new Row(caseCells, rowHtmlClass));
        }

        /// <summary>
        /// An indent of zero or less writes nothing.
        /// </summary>
        private void LineIndent(StringBuilder sb, int tableIndent)
        {
            if (tableIndent > 0)
                sb.Append(' ', tableIndent);
        }

        /// <summary>
        /// Writes one logical row, which may take several physical lines. The caller writes the
        /// indent for the first line and the line break after the last one; this method writes the
        /// breaks and indents in between. The row's height is the largest line count of any cell,
        /// taken from LinesWithoutLastEmpty when eatLastEmptyLines is set and from Lines otherwise.
        /// </summary>
        private void PrintRow(StringBuilder sb, int[] columnLengths, Row row, TextAlignEnum[] aligns, bool skipRepeatColumns, int tableIndent, Row previousRow = null, bool eatLastEmptyLines = true)
        {
            int rowSetCount = row.Cells.Max(x => eatLastEmptyLines ? x.Text.LinesWithoutLastEmpty() : x.Text.Lines());

            bool drawEmpty = skipRepeatColumns && previousRow != null;

            for (int setPos = 0; setPos < rowSetCount; setPos++)
            {
                if (setPos > 0)
                {
                    sb.AppendLine();
                    LineIndent(sb, tableIndent);
                }
                for (int colPos = 0; colPos < _cols; ++colPos)
                {
                    if (drawEmpty)
                    {
                        if (previousRow!.Cells[colPos].Equals(row.Cells[colPos]))
                        {
                            sb.Append(" ".PadRight(columnLengths[colPos]));
                            continue;
                        }
                    }
                    string[] lines = row.Cells[colPos].Text.Replace("\r", "").Split('\n');
                    if (setPos >= lines.Length)
                    {
                        sb.Append(" ".PadRight(columnLengths[colPos]));
                        continue;
                    }

                    string text = lines[setPos];
                    // Tabs are expanded here to _tabSize spaces.
                    text = text.ReplaceAll("\r", "").ReplaceAll("\n", "").ReplaceAll("\t", " ".PadRight(_tabSize));
                    drawEmpty = false;
                    switch (aligns[colPos])
                    {
                        case TextAlignEnum.Left:
                            // The column length already includes the gap, so padding the full
                            // length also supplies the gap.
                            sb.Append(text.PadRight(columnLengths[colPos]));
                            break;
                        // Centered and right-aligned text is padded within the length minus the
                        // gap, and then the gap spaces are appended; the last column has no gap.
                        // For example, length 7 and gap 2 turn right-aligned "ab" into three
                        // spaces, "ab", then two spaces.
                        case TextAlignEnum.Center:
                            if (colPos < _cols - 1)
                                sb.Append(text.PadCenter(columnLengths[colPos] - _gap)).Append(' ', _gap);
                            else
                                sb.Append(text.PadCenter(columnLengths[colPos]));
                            break;
                        case TextAlignEnum.Right:
                            if (colPos < _cols - 1)
                                sb.Append(text.PadLeft(columnLengths[colPos] - _gap)).Append(' ', _gap);
                            else
                                sb.Append(text.PadLeft(columnLengths[colPos]));
                            break;
                        default:
                            // The aligns array must hold only Left, Center or Right.
                            throw new ArgumentOutOfRangeException();
                    }
                }
            }
        }

        /// <summary>
        /// Prints every stored row.
        /// </summary>
        public void Print(StringBuilder sb, bool skipRepeatColumns = false, bool drawBottomLine = false, bool drawUnderHeaderLine = true, int tableIndent = 0, bool eatLastEmptyLines = true)
        {
            PrintTo(_rows.Count, sb, skipRepeatColumns, drawBottomLine, drawUnderHeaderLine, tableIndent, eatLastEmptyLines);
        }

        /// <summary>
        /// Writes the title, the header and the first printCount rows. Column widths are measured
        /// over all rows, not only the printed ones, so the layout lines up with later PrintFrom
        /// output. A printCount of zero or less prints no data rows.
        /// </summary>
        public void PrintTo(int printCount, StringBuilder sb, bool skipRepeatColumns = false, bool drawBottomLine = false, bool drawUnderHeaderLine = true, int tableIndent = 0, bool eatLastEmptyLines = true)
        {
            if (printCount > _rows.Count) printCount = _rows.Count;
            int[] columnLengths = new int[_cols];
            for (int i = 0; i < _cols; ++i)
            {
                if (_rows.Count > 0)
                    columnLengths[i] = Math.Max(_columnTitles.Cells[i].Text.Width(_tabSize), _rows.Max(r => r.Cells[i].Text.Width(_tabSize))) + (i < _cols - 1 ? _gap : 0);
                else
                    columnLengths[i] = _columnTitles.Cells[i].Text.Width(_tabSize) + (i < _cols - 1 ? _gap : 0);
            }
            int totalWidth = columnLengths.Sum(x => x);

            if (_tableTitle?.Length > 0)
            {
                LineIndent(sb, tableIndent);
                // A title at least as wide as the table is printed as it is. A shorter one gets
                // (totalWidth - length) / 2 dashes on each side, for example 7 + "Report" + 7 for
                // a width of 20.
                if (_tableTitle.Length >= totalWidth)
                    sb.AppendLine(_tableTitle);
                else
                    sb.Append('-', (totalWidth - _tableTitle.Length) / 2).Append(_tableTitle).Append('-', (totalWidth - _tableTitle.Length) / 2).AppendLine();
            }
            // With all titles empty there is no header row, so drawUnderHeaderLine has no effect.
            if (_columnTitles.Cells.Any(x => x.Text.Length > 0))
            {
                LineIndent(sb, tableIndent);
                PrintRow(sb, columnLengths, _columnTitles, TitleTextAligns, false, tableIndent);
                sb.AppendLine();
                if (drawUnderHeaderLine)
                {
                    LineIndent(sb, tableIndent);
                    sb.Append('-', totalWidth).AppendLine();
                }
            }
            for (int pos = 0; pos < printCount; ++pos)
            {
                if (pos > 0) sb.AppendLine();
                LineIndent(sb, tableIndent);
                Row row = _rows[pos];
                PrintRow(sb, columnLengths, row, ColumnTextAligns, skipRepeatColumns, tableIndent, pos > 0 ? _rows[pos - 1] : null, eatLastEmptyLines);
            }
            sb.AppendLine();
            if (drawBottomLine)
            {
                LineIndent(sb, tableIndent);
                sb.Append('-', totalWidth).AppendLine();
            }
        }

        /// <summary>
        /// A span value of 0 marks a cell covered by a span from above, and that cell is skipped;
        /// otherwise the value goes to HtmlRowCell. A cell's own Align and HtmlClass take
        /// precedence over the column defaults.
        /// </summary>
        private void PrintRowHtml(StringBuilder sb, int rowIndex, Row row, TextAlignEnum[] aligns, int[][] rowSpans, bool drawUnderRowLine = false)
        {
            sb.HtmlRowBegin(row.HtmlClass);
            for (int i = 0; i < row.Cells.Length; i++)
            {
                // A cell covered by a row span above it is not written.
                if (rowSpans != null && rowSpans[rowIndex][i] == 0)
                    continue;
                Cell cell = row.Cells[i];
                TextAlignEnum align = aligns[i];
                sb.HtmlRowCell(cell.Text, cell.Align ?? align, rowSpans != null ? rowSpans[rowIndex][i] : 1, drawUnderRowLine, cell.HtmlClass ?? CellClasses[i]);
            }
            sb.HtmlRowEnd();
        }

        /// <summary>
        /// drawUnderHeaderLine is passed to each header cell, and drawBottomLine reaches only the
        /// cells of the last row.
        /// </summary>
        public void PrintHtml(StringBuilder sb, bool skipRepeatColumns = false, bool drawBottomLine = false, bool drawUnderHeaderLine = true, int tableIndent = 0, string classes = "hs-table")
        {
            sb.HtmlTableBegin(tableIndent, classes);
            if (_tableTitle?.Length > 0)
            {
                sb.HtmlTableCaption(_tableTitle);
            }
            if (_columnTitles.Cells.Any(x => x.Text.Length > 0))
            {
                sb.HtmlRowBegin(_columnTitles.HtmlClass);
                for (int i = 0; i < _columnTitles.Cells.Length; i++)
                {
                    Cell cell = _columnTitles.Cells[i];
                    TextAlignEnum align = TitleTextAligns[i];
                    sb.HtmlHeaderCell(cell.Text, cell.Align ?? align, drawUnderHeaderLine, null, cell.HtmlClass);
                }
                sb.HtmlRowEnd();
            }

            // Each cell starts with span 1. A cell joins the span above it only when it equals the
            // cell above and either it is in column 0 or the cell to its left also joined. For
            // rows (A,x), (A,x), (A,y), the spans become row 0 (3,2), row 1 (0,0), row 2 (0,1).
            int[][] rowSpans = new int[_rows.Count][];

            for (int row = 0; row < _rows.Count; ++row)
            {
                rowSpans[row] = new int[_cols];
                for (int c = 0; c < _cols; c++)
                {
                    rowSpans[row][c] = 1;
                    if (row == 0)
                        continue;
                    if (_rows[row].Cells[c].Equals(_rows[row - 1].Cells[c]) && (c == 0 || rowSpans[row][c - 1] == 0))
                    {
                        // This walks up past covered cells to the row that starts the span. It
                        // always stops, because row 0 never holds 0.
                        int anchor = row - 1;
                        while (rowSpans[anchor][c] == 0) anchor--;
                        rowSpans[anchor][c]++; // add one to the row that starts the span
                        rowSpans[row][c] = 0;
                    }
                }
            }

            for (int row = 0; row < _rows.Count; ++row)
            {

                Row runRow = _rows[row];
                // The spans are computed every time but passed on only when skipRepeatColumns is
                // set; with null, every cell gets span 1.
                PrintRowHtml(sb, row, runRow, ColumnTextAligns, skipRepeatColumns ? rowSpans : null, drawBottomLine && row == _rows.Count - 1);
            }
            sb.HtmlTableEnd();
        }


        /// <summary>
        /// Writes rows from printStartIndex to the end, without a title or header. Widths are
        /// measured over all rows, matching PrintTo, and a negative start is treated as 0.
        /// </summary>
        public void PrintFrom(int printStartIndex, StringBuilder sb, bool skipRepeatColumns = false, bool drawBottomLine = false, bool drawUnderHeaderLine = true, int tableIndent = 0)
        {
            if (printStartIndex < 0) printStartIndex = 0;
            int[] columnLengths = new int[_cols];
            for (int i = 0; i < _cols; ++i)
            {
                if (_rows.Count > 0)
                    columnLengths[i] = Math.Max(_columnTitles.Cells[i].Text.Width(_tabSize), _rows.Max(x => x.Cells[i].Text.Width(_tabSize))) + (i < _cols - 1 ? _gap : 0);
                else
                    columnLengths[i] = _columnTitles.Cells[i].Text.Width(_tabSize) + (i < _cols - 1 ? _gap : 0);
            }
            int totalWidth = columnLengths.Sum(x => x);

            for (int pos = printStartIndex; pos < _rows.Count; ++pos)
            {
                // A line break comes before every row whose index is above zero, including the
                // first row written by this call.
                if (pos > 0) sb.AppendLine();
                LineIndent(sb, tableIndent);
                Row row = _rows[pos];
                PrintRow(sb, columnLengths, row, ColumnTextAligns, skipRepeatColumns, tableIndent, pos > 0 ? _rows[pos - 1] : null);
            }
            // The output always ends with a line break, followed by a dash line across the full
            // width when drawBottomLine is set.
            if (drawBottomLine)
            {
                sb.AppendLine();
                LineIndent(sb, tableIndent);
                sb.Append('-', totalWidth).AppendLine();
            }
            else
                sb.AppendLine();
        }

        /// <summary>
        /// Counts only the added data rows; the title row is not included.
        /// </summary>
        public int GetRowCount()
        {
            return _rows.Count;
        }
    }
}
