/*
 * Lays out rows of strings as a fixed-width text table or as an HTML table. Add pads or cuts each
 * row to the column count set by the titles. PrintTo and PrintFrom size each column from its
 * widest title or cell plus a gap, then PrintRow writes multi-line cells line by line with
 * per-column alignment. With skipRepeatColumns, the text output blanks cells that repeat the row
 * above, while PrintHtml merges them into row spans.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
namespace BelbeRix
{
    public class TextTable
    {
        /// <summary>
        /// Each entry has exactly _cols cells and none is null, because Add copies the values into
        /// a fresh array of that length.
        /// </summary>
        private readonly List<string[]> _data = new List<string[]>();
        private readonly string _tableTitle;
        private readonly string[] _columnTitles;
        private readonly int _tabSize;
        /// <summary>
        /// The column count is fixed by the number of titles; every row and every alignment array
        /// uses it.
        /// </summary>
        private readonly int _cols;
        /// <summary>
        /// Extra spaces added to the width of every column except the last.
        /// </summary>
        private readonly int _gap;
        public TextAlignEnum[] TitleTextAligns { get; }
        public TextAlignEnum[] ColumnTextAligns { get; }
        /// <summary>
        /// Per-column CSS class passed to each HTML data cell; all entries start null.
        /// </summary>
        public string[] CellClasses { get; }

        public TextTable(string tableTitle, int tabSize, int columnGap, params string[] columnTitles)
        {
            _tableTitle = tableTitle;
            // Null titles become empty strings and a null array gives zero columns, so later code
            // can call members on every title.
            _columnTitles = columnTitles?.Select(x => x ?? string.Empty).ToArray() ?? Array.Empty<string>();
            _tabSize = tabSize;
            _gap = columnGap;
            _cols = _columnTitles.Length;
            TitleTextAligns = new TextAlignEnum[_cols];
            ColumnTextAligns = new TextAlignEnum[_cols];
            CellClasses = new string[_cols];
            // Titles default to centred and data cells to left-aligned.
            for (int i = 0; i < _cols; i++)
            {
                TitleTextAligns[i] = TextAlignEnum.Center;
                ColumnTextAligns[i] = TextAlignEnum.Left;
            }
        }

        public TextTable(string tableTitle, int tabSize, params string[] columnTitles) :
            this(tableTitle, tabSize, 2, columnTitles)
        {
        }

        public TextTable(string tableTitle, params string[] columnTitles) :
            this(tableTitle, 8, columnTitles)
        {
        }

        public void Add(params string[] values)
        {
            string[] valuesCopy = new string[_cols];
            for (int i = 0; i < _cols; i++)
            {
                // Extra values are dropped and missing ones become empty. With 3 columns, Add("a")
                // stores {"a","",""}.
                valuesCopy[i] = values.Length > i ? values[i] ?? string.Empty : valuesCopy[i] = string.Empty;
            }
            _data.Add(valuesCopy);
        }

        private void LineIndent(StringBuilder sb, int tableIndent)
        {
            if (tableIndent > 0)
                sb.Append(' ', tableIndent);
        }

        private void PrintRow(StringBuilder sb, int[] columnLengths, string[] row, TextAlignEnum[] aligns, bool skipRepeatColumns, int tableIndent, string[] previousRow = null, bool eatLastEmptyLines = true)
        {
            int rowLines = row.Max(x => eatLastEmptyLines ? x.LinesWithoutLastEmpty() : x.Lines());
            bool skipColumns = skipRepeatColumns && previousRow != null;
            // Each line after the first starts on a new line with the same indent, so the columns
            // keep their places.
            for (int line = 0; line < rowLines; line++)
            {
                if (line > 0)
                {
                    sb.AppendLine();
                    LineIndent(sb, tableIndent);
                }
                for (int col = 0; col < _cols; col++)
                {
                    // Only a leading run of repeated cells is blanked. Once a cell differs,
                    // skipColumns stays false for the rest of the row, including its later lines.
                    if (skipColumns && previousRow[col] == row[col])
                    {
                        sb.Append(" ".PadRight(columnLengths[col]));
                    }
                    else
                    {
                        string[] lines = row[col].Replace("\r", "").Split('\n');
                        // A cell with fewer lines than the row is filled with spaces to its column
                        // width on the missing lines.
                        if (line >= lines.Length)
                        {
                            sb.Append(" ".PadRight(columnLengths[col]));
                            continue;
                        }
                        string cell = lines[line];
                        // Tabs become _tabSize spaces.
                        cell = cell.ReplaceAll("\r", "").ReplaceAll("\n", "").ReplaceAll("\t", " ".PadRight(_tabSize));
                        skipColumns = false;
                        switch (aligns[col])
                        {
                            case TextAlignEnum.Left:
                                sb.Append(cell.PadRight(columnLengths[col]));
                                break;
                            case TextAlignEnum.Center:
                                // Centre and right alignment keep the gap on the right of non-last
                                // columns. Left alignment gets the gap from PadRight over the full
                                // width.
                                if (col < _cols - 1)
                                    sb.Append(cell.PadCenter(columnLengths[col] - _gap)).Append(' ', _gap);
                                else
                                    sb.Append(cell.PadCenter(columnLengths[col]));
                                break;
                            case TextAlignEnum.Right:
                                if (col < _cols - 1)
                                    sb.Append(cell.PadLeft(columnLengths[col] - _gap)).Append(' ', _gap);
                                else
                                    sb.Append(cell.PadLeft(columnLengths[col]));
                                break;
                            default:
                                throw new ArgumentOutOfRangeException();
                        }
                    }
                }
            }
        }

        public void Print(StringBuilder sb, bool skipRepeatColumns = false, bool drawBottomLine = false, bool drawUnderHeaderLine = true, int tableIndent = 0, bool eatLastEmptyLines = true)
        {
            // Prints every stored row.
            PrintTo(_data.Count, sb, skipRepeatColumns, drawBottomLine, drawUnderHeaderLine, tableIndent, eatLastEmptyLines);
        }

        public void PrintTo(int printCount, StringBuilder sb, bool skipRepeatColumns = false, bool drawBottomLine = false, bool drawUnderHeaderLine = true, int tableIndent = 0, bool eatLastEmptyLines = true)
        {
            // A count above the row count is clamped. Zero or a negative count prints no data
            // rows, but the title and header still appear.
            if (printCount > _data.Count) printCount = _data.Count;

            int[] columnLengths = new int[_cols];
            for (int i = 0; i < _cols; i++)
            {
                // Widths use every row, not only the printed ones, so partial prints line up with
                // full ones. If the title measures 4, the widest cell 6 and the gap is 2, a
                // non-last column is 8 wide.
                if (_data.Count > 0)
                    columnLengths[i] = Math.Max(_columnTitles[i].Width(_tabSize), _data.Max(x => x[i].Width(_tabSize))) + (i < _cols - 1 ? _gap : 0);
                else
                    columnLengths[i] = _columnTitles[i].Width(_tabSize) + (i < _cols - 1 ? _gap : 0);
            }

            int lineLength = columnLengths.Sum(x => x);
            // The title is centred between dashes, each side getting half the spare width rounded
            // down. A 5-character title over 20 gets 7 dashes per side, 19 characters in all. A
            // title at least as wide as the table is printed alone.
            if (_tableTitle?.Length > 0)
            {
                LineIndent(sb, tableIndent);
                // ReSharper disable once PossibleNullReferenceException
                if (_tableTitle.Length >= lineLength)
                    sb.AppendLine(_tableTitle);
                else
                    sb.Append('-', (lineLength - _tableTitle.Length) / 2).Append(_tableTitle).Append('-', (lineLength - _tableTitle.Length) / 2).AppendLine();
            }

            // The header is written only when some title is non-empty, and it never skips repeats.
            if (_columnTitles.Any(x => x.Length > 0))
            {
                LineIndent(sb, tableIndent);
                PrintRow(sb, columnLengths, _columnTitles, TitleTextAligns, false, tableIndent);
                sb.AppendLine();
                if (drawUnderHeaderLine)
                {
                    LineIndent(sb, tableIndent);
                    sb.Append('-', lineLength).AppendLine();
                }
            }
            for (int i = 0; i < printCount; i++)
            {
                // A line break goes before each row after the first. The closing break comes after
                // the loop.
                if (i > 0) sb.AppendLine();
                LineIndent(sb, tableIndent);
                var row = _data[i];
                PrintRow(sb, columnLengths, row, ColumnTextAligns, skipRepeatColumns, tableIndent, i > 0 ? _data[i - 1] : null, eatLastEmptyLines);
            }

            sb.AppendLine();
            if (drawBottomLine)
            {
                LineIndent(sb, tableIndent);
                sb.Append('-', lineLength).AppendLine();
            }
        }

        private void PrintRowHtml(StringBuilder sb, int rowIndex, string[] row, TextAlignEnum[] aligns, int[][] rowSpans, bool drawUnderRowLine = false)
        {
            sb.HtmlRowBegin();
            for (int i = 0; i < row.Length; i++)
            {
                // A cell covered by a row span above it is not written.
                if (rowSpans != null && rowSpans[rowIndex][i] == 0)
                    continue;
                string cell = row[i];
                TextAlignEnum align = aligns[i];
                // When spans are off, every cell spans one row.
                sb.HtmlRowCell(cell, align, rowSpans != null ? rowSpans[rowIndex][i] : 1, drawUnderRowLine, CellClasses[i]);
            }
            sb.HtmlRowEnd();
        }

        public void PrintHtml(StringBuilder sb, bool skipRepeatColumns = false, bool drawBottomLine = false, bool drawUnderHeaderLine = true, int tableIndent = 0, string classes = "hs-table")
        {
            sb.HtmlTableBegin(tableIndent, classes);
            if (_tableTitle?.Length > 0)
            {
                sb.HtmlTableCaption(_tableTitle);
            }

            if (_columnTitles.Any(x => x.Length > 0))
            {
                sb.HtmlRowBegin();
                for (int i = 0; i < _columnTitles.Length; i++)
                {
                    string cell = _columnTitles[i];
                    TextAlignEnum align = TitleTextAligns[i];
                    sb.HtmlHeaderCell(cell, align, drawUnderHeaderLine);
                }
                sb.HtmlRowEnd();
            }

            // rowSpans[i][j] is the span of the cell that starts at row i, or 0 when a cell above
            // covers it. A cell merges upward only if it equals the cell above and, for j > 0, the
            // cell to its left was merged too. Rows {A,x},{A,x},{A,y} give column 0 spans 3,0,0
            // and column 1 spans 2,0,1.
            int[][] rowSpans = new int[_data.Count][];
            for (int i = 0; i < _data.Count; i++)
            {
                rowSpans[i] = new int[_cols];
                for (int j = 0; j < _cols; j++)
                {
                    rowSpans[i][j] = 1;
                    if (i == 0)
                        continue;
                    if (_data[i][j] == _data[i - 1][j] && (j == 0 || rowSpans[i][j - 1] == 0))
                    {
                        int k = i - 1;
                        while (rowSpans[k][j] == 0) k--;
                        rowSpans[k][j]++;
                        rowSpans[i][j] = 0;
                    }
                }
            }

            for (int i = 0; i < _data.Count; i++)
            {
                var row = _data[i];
                // Spans are always computed but applied only with skipRepeatColumns. The under-row
                // line is requested only for the last row, and only when drawBottomLine is set.
                PrintRowHtml(sb, i, row, ColumnTextAligns, skipRepeatColumns ? rowSpans : null, drawBottomLine && i == _data.Count - 1);
            }

            sb.HtmlTableEnd();
        }

        public void PrintFrom(int printStartIndex, StringBuilder sb, bool skipRepeatColumns = false, bool drawBottomLine = false, bool drawUnderHeaderLine = true, int tableIndent = 0)
        {
            // A negative start becomes 0. A start past the end prints no rows, only the closing
            // line break or bottom line.
            if (printStartIndex < 0) printStartIndex = 0;

            int[] columnLengths = new int[_cols];
            for (int i = 0; i < _cols; i++)
            {
                if (_data.Count > 0)
                    columnLengths[i] = Math.Max(_columnTitles[i].Width(_tabSize), _data.Max(x => x[i].Width(_tabSize))) + (i < _cols - 1 ? _gap : 0);
                else
                    columnLengths[i] = _columnTitles[i].Width(_tabSize) + (i < _cols - 1 ? _gap : 0);
            }

            int lineLength = columnLengths.Sum(x => x);
            for (int i = printStartIndex; i < _data.Count; i++)
            {
                // No title or header is written here. The break before a row is skipped only for
                // row 0, so a later start begins with a line break.
                if (i > 0) sb.AppendLine();
                LineIndent(sb, tableIndent);
                var row = _data[i];
                // The row before the start is still compared for repeat skipping, so the first
                // printed row may be blanked against a row that is not printed.
                PrintRow(sb, columnLengths, row, ColumnTextAligns, skipRepeatColumns, tableIndent, i > 0 ? _data[i - 1] : null);
            }

            if (drawBottomLine)
            {
                sb.AppendLine();
                LineIndent(sb, tableIndent);
                sb.Append('-', lineLength).AppendLine();
            }
            else
                sb.AppendLine();
        }
        public int GetRowCount()
        {
            return this._data.Count;
        }
    }
}
