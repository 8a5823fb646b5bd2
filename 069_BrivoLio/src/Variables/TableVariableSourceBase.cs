/*
 * Renders a table, supplied by a subclass through OnGetTableAsync, either as an HTML table built
 * with XmlDocument or as plain text with tabs between cells and newlines between rows. The nested
 * classes model the table as sorted sets: rows by OrderLine, cell groups (columns) within a row by
 * ColumnOrder, and cells stacked vertically inside a group by Id. During HTML rendering, a
 * structured row expands into one tr per vertical "stage". Each cell's public Used flag records
 * that it has already been emitted, and nothing here resets it. A text row carries ready-made
 * markup instead. Any exception during rendering is logged and replaced by a fixed message string.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Xml;
using BrivoLio.TextTemplates;

namespace BrivoLio.Variables;

public abstract class TableVariableSourceBase<TSourceData> : VariableSourceBase<TSourceData, string>
{
    /// <summary>
    /// Marker that callers put inside PreformattedTableText. Rendering replaces it with the
    /// generated rows' markup, without the surrounding table element.
    /// </summary>
    public const string PreformattedTablePlaceholder = "<!--[TABLESEGMENNTSPLACEHOLDER]-->";

    public TableVariableSourceBase(string description, bool readOnly, bool isFirstRowHeader)
        : base(description, readOnly)
    {
        // Decides whether the lowest-ordered row is rendered as a separate header row. Each row's
        // own IsHeaderRow flag is not consulted by the renderer.
        IsFirstRowHeader = isFirstRowHeader;
    }

    protected bool IsFirstRowHeader { get; set; }

    /// <summary>
    /// May be left null; rendering then creates and stores a default instance on this object before
    /// building any HTML.
    /// </summary>
    public VariableStyleSettings StyleSettings { get; set; }

    /// <summary>
    /// Fetches the table, returns an empty string when there is nothing to show, and then builds
    /// HTML or tab-separated text depending on outType. Every exception, including cancellation
    /// from OnGetTableAsync, is caught at the end. The caller then gets a fixed message instead of
    /// an exception.
    /// </summary>
    public override async Task<string> OnToHumanStringForTemplateAsync(DataContext context, TSourceData scopeObject, CancellationToken ct,
        OutputTypeEnum outType = OutputTypeEnum.Html, string innerText = null)
    {
        try
        {
            var tableRowCollection = await OnGetTableAsync(context, scopeObject, ct)
                .ConfigureAwait(false);
            // A collection that has only PreformattedTableText but no rows with data also ends
            // here. Such a collection renders as an empty string, and its preformatted text is
            // never used.
            if (tableRowCollection == null || tableRowCollection.Rows.Count < 1 || tableRowCollection.Rows.All(x => !x.HasData()))
                return string.Empty;

            if (StyleSettings == null) StyleSettings = new VariableStyleSettings();

            if (outType == OutputTypeEnum.Html)
            {
                // Despite its name this is an XmlDocument. Only the table element is appended to
                // it, so OuterXml yields just that element with no XML declaration.
                var stringBuilder = new XmlDocument();
                // Create Root table node
                var table = stringBuilder.CreateElement("table");

                var tableBorder = stringBuilder.CreateAttribute("border");
                tableBorder.Value = "0";
                table.Attributes.Append(tableBorder);

                var tableBorderColor = stringBuilder.CreateAttribute("bordercolor");
                tableBorderColor.Value = "#CCCCCC";
                table.Attributes.Append(tableBorderColor);


                var tableWidth = stringBuilder.CreateAttribute("width");
                tableWidth.Value = "99%";
                table.Attributes.Append(tableWidth);

                var tableCellSpacing = stringBuilder.CreateAttribute("cellspacing");
                tableCellSpacing.Value = "0";
                table.Attributes.Append(tableCellSpacing);

                var tableCellPadding = stringBuilder.CreateAttribute("cellpadding");
                tableCellPadding.Value = "0";
                table.Attributes.Append(tableCellPadding);

                var tableStyle = stringBuilder.CreateAttribute("style");
                // Table-wide font and colours come from StyleSettings. The values are inserted
                // verbatim into the CSS text.
                tableStyle.Value = string.Format("font-family:{0};font-size:{1};color:{2};background-color:{3};margin-left:auto;margin-right:auto;", StyleSettings.FontFamily, StyleSettings.FontSize,
                    StyleSettings.FontColor,
                    StyleSettings.BackColor);
                table.Attributes.Append(tableStyle);


                // A working copy of the sorted rows, so that the header row can be split off
                // without touching the collection.
                var rows = tableRowCollection.Rows.Select(x => x).ToList();
                if (IsFirstRowHeader)
                {
                    // add think header of table (like 'Header' style in MS word) for markup-style
                    var tr = stringBuilder.CreateElement("tr");
                        //Separate header from table rows and add it separately to table root node

                    var first = tableRowCollection.Rows.First();
                    // A structured header row becomes one th per cell, taken in column order and
                    // then by cell Id. It does not go through the stage/Used logic used for body
                    // rows, so its cells are never marked Used.
                    if (first is TableRow headerRow)
                    {
                        // Sums RowSpan, not ColSpan, over all cells of the row. For three cells
                        // each with RowSpan 1 this gives 3, which the width formula below then
                        // uses.
                        var columnsCount = headerRow.CellGroups.SelectMany(x => x.Cells).Sum(x => x.RowSpan);
                        foreach (var td in headerRow.CellGroups.SelectMany(x => x.Cells))
                        {
                            var tableCellNode = stringBuilder.CreateElement("th");
                            var cellRowspan = stringBuilder.CreateAttribute("rowspan");
                            cellRowspan.Value = td.RowSpan.ToString();
                            tableCellNode.Attributes.Append(cellRowspan);
                            var cellColspan = stringBuilder.CreateAttribute("colspan");
                            cellColspan.Value = td.ColSpan.ToString();
                            tableCellNode.Attributes.Append(cellColspan);
                            var cellWidth = stringBuilder.CreateAttribute("width");
                            // An explicit Width wins. Otherwise the width is integer arithmetic:
                            // with columnsCount 3 and RowSpan 1 it is 100 / 3 = 33, times 1,
                            // giving "33%". If columnsCount is 0, this throws
                            // DivideByZeroException and the catch block returns the error message.
                            cellWidth.Value = !string.IsNullOrWhiteSpace(td.Width) ? td.Width : (100 / columnsCount * td.RowSpan) + "%";
                            tableCellNode.Attributes.Append(cellWidth);
                            var cellStyle = stringBuilder.CreateAttribute("style");
                            // Missing paddings default to 5.25pt each. Doubles are printed with
                            // the invariant culture so the decimal separator is always a dot in
                            // the CSS.
                            cellStyle.Value = $"background-color:{StyleSettings.TableHeaderBackColor};" +
                                              $"padding:{td.TopPadding?.ToString(CultureInfo.InvariantCulture) ?? "5.25"}pt {td.RightPadding?.ToString(CultureInfo.InvariantCulture) ?? "5.25"}pt {
                                                  td.BottomPadding?.ToString(CultureInfo.InvariantCulture) ??
                                                  "5.25"
                                              }pt {
                                                  td.LeftPadding?.ToString(CultureInfo.InvariantCulture) ??
                                                  "5.25"
                                              }pt;" +
                                              $"color:{StyleSettings.TableHeaderColor};" +
                                              $"text-align:{td.HtmlAlign.ToString()};";
                            cellStyle.Value += "vertical-align: " + td.HtmlVAlign.ToString();
                            tableCellNode.Attributes.Append(cellStyle);
                            var tableInnerContentCellNode = stringBuilder.CreateElement("p");
                            var tableInnerContentCellStyle = stringBuilder.CreateAttribute("style");
                            // Align enum names ("center", "left", "right") are written straight
                            // into CSS text-align and the align attribute.
                            tableInnerContentCellStyle.Value = "margin-top:0;margin-bottom:0cm;margin-bottom:.0001pt;text-align:" + td.HtmlAlign.ToString() + ";line-height:normal";
                            tableInnerContentCellNode.Attributes.Append(tableInnerContentCellStyle);
                            var tableInnerContentCellAlign = stringBuilder.CreateAttribute("align");
                            tableInnerContentCellAlign.Value = td.HtmlAlign.ToString();
                            tableInnerContentCellNode.Attributes.Append(tableInnerContentCellAlign);
                            // InnerText escapes the value, so cell text is shown literally rather
                            // than parsed as markup. A null value becomes an empty paragraph.
                            tableInnerContentCellNode.InnerText = td.Value ?? "";
                            tableCellNode.AppendChild(tableInnerContentCellNode);
                            tr.AppendChild(tableCellNode);
                        }
                    }
                    else if (first is TableRowWithText preFormattedRow)
                    {
                        // Header text rows are parsed as markup via InnerXml, so InnerHtml must be
                        // well-formed XML fragments. Otherwise an XmlException ends in the catch
                        // block.
                        tr.InnerXml = preFormattedRow.InnerHtml;
                    }

                    // The header tr is appended even when the first row is neither type, in which
                    // case it stays empty.
                    table.AppendChild(tr);

                    // Remove header row from rows collection
                    rows = tableRowCollection.Rows.Select(x => x).ToList().GetRange(1, tableRowCollection.Rows.Count() - 1);
                }

                // Body rows are processed in the set's OrderLine order. Structured rows may expand
                // into several tr elements; text rows yield exactly one.
                foreach (var row in rows)
                {
                    // A structured row's groups are columns, and the cells inside each group stack
                    // downwards, each occupying RowSpan stages.
                    if (row is TableRow rowWithRealData)
                    {
                        // first calculate max row span for every row
                        var rowMaxRowSpan = rowWithRealData.CellGroups.Max(x => x.Cells.Sum(c => c.RowSpan));
                        var columnsCount = rowWithRealData.CellGroups.SelectMany(x => x.Cells).Sum(x => x.RowSpan);

                        //vertical iteration throught rows                    
                        for (var stage = 1; stage <= rowMaxRowSpan; stage++)
                        {
                            // One tr is created per stage even when every column is still covered
                            // by a rowspan. In that case the tr is appended empty.
                            var tr = stringBuilder.CreateElement("tr");

                            // analize cell for span
                            // if stage rowspan less than actual than jump to another row
                            var spanedCells = rowWithRealData.CellGroups.Select(multiCell =>
                            {
                                // Running bottom edge of the cells walked so far in this column.
                                // The first cell whose edge reaches the current stage is the one
                                // covering it.
                                var total = 0;
                                // for each duplicate check it for not used status and check against stage of current row investigation
                                // keep in mind to mark all field as used
                                foreach (var td in multiCell.Cells)
                                {
                                    total += td.RowSpan;
                                    // This cell ends above the current stage, so the walk moves on
                                    // to the next cell down.
                                    if (stage > total) continue;
                                    // An unused covering cell is emitted and marked. A used one
                                    // means an earlier stage already wrote it with a rowspan, so
                                    // this column contributes nothing now. Used stays set on the
                                    // cell objects after rendering.
                                    if (!td.Used)
                                    {
                                        td.Used = true;
                                        return td;
                                    }
                                    else
                                    {
                                        return null;
                                    }
                                }

                                return null;
                            });


                            // OfType drops the nulls from columns that emit nothing. The Select is
                            // lazy, so the Used flags are changed during this enumeration, which
                            // happens once per stage.
                            foreach (var td in spanedCells.OfType<TableCell>())
                            {
                                // Body cells flagged IsHeader get header colours and a th element.
                                // Their Border and NoWrap settings are not applied.
                                if (td.IsHeader)
                                {
                                    var tableCellNode = stringBuilder.CreateElement("th");
                                    var cellRowspan = stringBuilder.CreateAttribute("rowspan");
                                    cellRowspan.Value = td.RowSpan.ToString();
                                    tableCellNode.Attributes.Append(cellRowspan);
                                    var cellColspan = stringBuilder.CreateAttribute("colspan");
                                    cellColspan.Value = td.ColSpan.ToString();
                                    tableCellNode.Attributes.Append(cellColspan);
                                    var cellWidth = stringBuilder.CreateAttribute("width");
                                    // Uses the same integer width formula as the header; see the
                                    // example above the header cell width.
                                    cellWidth.Value = !string.IsNullOrWhiteSpace(td.Width) ? td.Width : (100 / columnsCount * td.RowSpan) + "%";
                                    tableCellNode.Attributes.Append(cellWidth);
                                    var cellStyle = stringBuilder.CreateAttribute("style");
                                    cellStyle.Value = $"background-color:{StyleSettings.TableHeaderBackColor};" +
                                                      $"padding:{td.TopPadding?.ToString(CultureInfo.InvariantCulture) ?? "5.25"}pt {td.RightPadding?.ToString(CultureInfo.InvariantCulture) ?? "5.25"}pt {td.BottomPadding?.ToString(CultureInfo.InvariantCulture) ?? "5.25"
                                                      }pt {
                                                          td.LeftPadding?.ToString(CultureInfo.InvariantCulture) ??
                                                          "5.25"
                                                      }pt;" +
                                                      $"color:{StyleSettings.TableHeaderColor};" +
                                                      $"text-align:{td.HtmlAlign.ToString()};";
                                    cellStyle.Value += "vertical-align: " + td.HtmlVAlign.ToString();
                                    tableCellNode.Attributes.Append(cellStyle);
                                    var tableInnerContentCellNode = stringBuilder.CreateElement("p");
                                    var tableInnerContentCellStyle = stringBuilder.CreateAttribute("style");
                                    tableInnerContentCellStyle.Value = "margin-top:0;margin-bottom:0cm;margin-bottom:.0001pt;text-align:" + td.HtmlAlign.ToString() + ";line-height:normal";
                                    tableInnerContentCellNode.Attributes.Append(tableInnerContentCellStyle);
                                    var tableInnerContentCellAlign = stringBuilder.CreateAttribute("align");
                                    tableInnerContentCellAlign.Value = td.HtmlAlign.ToString();
                                    tableInnerContentCellNode.Attributes.Append(tableInnerContentCellAlign);
                                    tableInnerContentCellNode.InnerText = td.Value ?? "";
                                    tableCellNode.AppendChild(tableInnerContentCellNode);
                                    tr.AppendChild(tableCellNode);
                                }
                                else
                                {
                                    // Prepare cell node
                                    var tableCellNode = stringBuilder.CreateElement("td");
                                    var cellRowspan = stringBuilder.CreateAttribute("rowspan");
                                    cellRowspan.Value = td.RowSpan.ToString();
                                    tableCellNode.Attributes.Append(cellRowspan);
                                    var cellColspan = stringBuilder.CreateAttribute("colspan");
                                    cellColspan.Value = td.ColSpan.ToString();
                                    tableCellNode.Attributes.Append(cellColspan);
                                    var cellWidth = stringBuilder.CreateAttribute("width");
                                    cellWidth.Value = !string.IsNullOrWhiteSpace(td.Width) ? td.Width : (100 / columnsCount * td.RowSpan) + "%";
                                    tableCellNode.Attributes.Append(cellWidth);
                                    var cellStyle = stringBuilder.CreateAttribute("style");
                                    // The border CSS chosen in the TableCell constructor leads the
                                    // style. Padding defaults and invariant-culture formatting
                                    // follow the header rules.
                                    cellStyle.Value = $"{td.Border};" +
                                                      $"padding:{td.TopPadding?.ToString(CultureInfo.InvariantCulture) ?? "5.25"}pt {td.RightPadding?.ToString(CultureInfo.InvariantCulture) ?? "5.25"}pt {
                                                          td.BottomPadding?.ToString(CultureInfo.InvariantCulture) ??
                                                          "5.25"
                                                      }pt {
                                                          td.LeftPadding?.ToString(CultureInfo.InvariantCulture) ??
                                                          "5.25"
                                                      }pt;" +
                                                      $"text-align:{td.HtmlAlign.ToString()};";
                                    cellStyle.Value += "vertical-align: " + td.HtmlVAlign.ToString();
                                    tableCellNode.Attributes.Append(cellStyle);
                                    var tableInnerContentCellNode = stringBuilder.CreateElement("p");
                                    var tableInnerContentCellStyle = stringBuilder.CreateAttribute("style");
                                    tableInnerContentCellStyle.Value = "margin-top:0;margin-bottom:0cm;margin-bottom:.0001pt;line-height:120%;text-align:" + td.HtmlAlign.ToString();
                                    tableInnerContentCellNode.Attributes.Append(tableInnerContentCellStyle);
                                    // The attribute is already attached to the p element, but it
                                    // is the same object, so this later change still reaches the
                                    // output.
                                    tableInnerContentCellStyle.Value += "vertical-align: " + td.HtmlVAlign.ToString();
                                    var tableInnerContentCellAlign = stringBuilder.CreateAttribute("align");
                                    tableInnerContentCellAlign.Value = td.HtmlAlign.ToString();
                                    tableInnerContentCellNode.Attributes.Append(tableInnerContentCellAlign);
                                    // The nowrap attribute is placed on the td element itself, not
                                    // on the inner paragraph.
                                    if (td.NoWrap)
                                    {
                                        var tableInnerContentCellNoWrap = stringBuilder.CreateAttribute("nowrap");
                                        tableInnerContentCellNoWrap.Value = "true";
                                        tableCellNode.Attributes.Append(tableInnerContentCellNoWrap);
                                    }

                                    tableInnerContentCellNode.InnerText = td.Value ?? "";
                                    tableCellNode.AppendChild(tableInnerContentCellNode);
                                    tr.AppendChild(tableCellNode);
                                }
                            }

                            table.AppendChild(tr);
                        }
                    }
                    else if (row is TableRowWithText tableRowWithText)
                    {
                        // Unlike the header path, a body text row uses InnerText, so its InnerHtml
                        // is escaped and appears as literal text inside the tr.
                        var tr = stringBuilder.CreateElement("tr");
                        tr.InnerText = tableRowWithText.InnerHtml;
                        table.AppendChild(tr);
                    }
                }

                // With preformatted text, only the rows' markup (table.InnerXml, without the table
                // element and its attributes) replaces the placeholder. The additional
                // end-of-table text is skipped on this path.
                if (!string.IsNullOrWhiteSpace(tableRowCollection.PreformattedTableText)) return tableRowCollection.PreformattedTableText.Replace(PreformattedTablePlaceholder, table.InnerXml);
                stringBuilder.AppendChild(table);
                var htmlText = stringBuilder.OuterXml;

                // Appended after serialisation, so this string is added raw and is not escaped.
                htmlText += OnGetAdditionalInfoInTheEndOfTable(context, scopeObject);

                return htmlText;
            }
            else
            {
                // Plain output covers only structured rows; text rows, spans and header styling
                // are ignored. Cells are taken group by group, then by Id, and a null value
                // becomes an empty field in string.Join.
                return string.Join("\n", tableRowCollection.Rows.OfType<TableRow>().Select(row => string.Join("\t", row.CellGroups.SelectMany(cell => cell.Cells).Select(cell => cell.Value))));
            }
        }
        catch (Exception e)
        {
            // The exception is logged through Serilog with its stack before the generic message is
            // returned.
            Serilog.Log.ForContext<TableVariable>().Error(e, "TableVariable build Error");
            return "Sorry! Table building error. We will fix it soon!";
        }
    }

    /// <summary>
    /// Always reports the Always update style, whatever table the subclass supplies.
    /// </summary>
    public override VariableUpdateStyleEnum UpdateStyle => VariableUpdateStyleEnum.Always;

    /// <summary>
    /// Always false, even when rendering would produce an empty string.
    /// </summary>
    public override bool IsEmpty => false;

    /// <summary>
    /// Returns content of table
    /// The first row ([0]) is thinked as header and will be formatted accordingly
    /// Can return null
    /// </summary>
    /// <returns></returns>
    protected virtual Task<TableRowsCollection> OnGetTableAsync(DataContext context, TSourceData scopeObject, CancellationToken ct)
    {
        // The default returns a collection with zero rows, which the renderer turns into an empty
        // string.
        return Task.FromResult(new TableRowsCollection(new List<List<List<TableCell>>>()));
    }

    /// <summary>
    /// Hook for text appended after the serialised table in the normal HTML path only. The default
    /// adds nothing.
    /// </summary>
    protected virtual string OnGetAdditionalInfoInTheEndOfTable(DataContext context, TSourceData scopeObject)
    {
        return "";
    }

    #region Classes

    /// <summary>
    /// Holds the rows of one table. Rows are kept in a SortedSet ordered by OrderLine, so a row
    /// whose OrderLine equals an existing one is not added.
    /// </summary>
    public class TableRowsCollection
    {
        /// <summary>
        /// Starts with an empty row set. Rows still have to be added, because rendering returns an
        /// empty string when no row has data.
        /// </summary>
        public TableRowsCollection(string preformattedTableText) : this()
        {
            PreformattedTableText = preformattedTableText;
        }

        public TableRowsCollection()
        {
            Rows = new SortedSet<TableRowBase>(new TableRowBase.TableRowComparer());
        }

        /// <summary>
        /// Converts a nested list: outer entries are rows, middle entries are columns, inner
        /// entries are cells stacked in a column. Example: [[[a],[b,c]]] gives row 0 with group 0
        /// holding a and group 1 holding b and c. Groups get empty names and list-index orders.
        /// </summary>
        public TableRowsCollection(List<List<List<TableCell>>> oldFormat)
        {
            var rowOrder = 0;
            Rows = new SortedSet<TableRowBase>(new TableRowBase.TableRowComparer());
            foreach (var tableRowValue in oldFormat)
            {
                var columnOrder = 0;
                var row = new TableRow(rowOrder);
                foreach (var tableCellValue in tableRowValue)
                {
                    var cell = new TableCellGroup(string.Empty, columnOrder);
                    foreach (var item in tableCellValue)
                    {
                        // Cells go into a set ordered by Id. A cell whose Id equals one already in
                        // the group is not added.
                        cell.Cells.Add(item);
                    }

                    row.CellGroups.Add(cell);
                    columnOrder++;
                }

                Rows.Add(row);

                rowOrder++;
            }
        }

        public string PreformattedTableText { get; }
        /// <summary>
        /// Iteration order is the comparer's order, not insertion order. The renderer relies on
        /// this to find the header row.
        /// </summary>
        public SortedSet<TableRowBase> Rows { get; protected set; }
    }

    /// <summary>
    /// Common base for structured and text rows. OrderLine fixes a row's position within its
    /// collection's sorted set.
    /// </summary>
    public abstract class TableRowBase
    {
        public class TableRowComparer : IComparer<TableRowBase>
        {
            public int Compare(TableRowBase x, TableRowBase y)
            {
                // OrderLine is an int, so these null checks only fire when a row reference itself
                // is null. A single null argument yields -1 whichever side it is on.
                if (x?.OrderLine == null && y?.OrderLine == null) return 0;
                if (x?.OrderLine == null) return -1;
                if (y?.OrderLine == null) return -1;
                if (x.OrderLine.Equals(y.OrderLine)) return 0;
                return x.OrderLine < y.OrderLine ? -1 : 1;
            }
        }

        /// <summary>
        /// The renderer treats a table as empty when no row returns true here.
        /// </summary>
        public abstract bool HasData();
        public int OrderLine { get; set; }
        public bool IsHeaderRow { get; set; }

        protected TableRowBase()
        {
        }
    }

    /// <summary>
    /// A row made of column groups. Reading an unknown column through the indexer creates that
    /// column.
    /// </summary>
    public class TableRow : TableRowBase
    {
        public TableRow(int orderLine, bool isHeader = false)
        {
            OrderLine = orderLine;
            IsHeaderRow = isHeader;
            CellGroups = new SortedSet<TableCellGroup>(new TableCellGroup.TableCellGroupComparer());
        }

        /// <summary>
        /// Sorted by ColumnOrder; adding a group whose ColumnOrder matches an existing one leaves
        /// the set unchanged.
        /// </summary>
        public SortedSet<TableCellGroup> CellGroups { get; }

        public TableCellGroup this[string key]
        {
            get
            {
                var res = CellGroups.FirstOrDefault(x => x.ColumnName == key);
                if (res is null)
                {
                    // A new column goes after the highest existing order. For example, with orders
                    // 0 and 2 it gets 3, and with no groups it gets 0. Merely reading the indexer
                    // therefore adds a column.
                    res = new TableCellGroup(key, CellGroups.Count > 0 ? CellGroups.Max(x => x.ColumnOrder) + 1 : 0);
                    CellGroups.Add(res);
                }

                return res;
            }
            set
            {
                // Replaces by name. The order key comes from the supplied group, so the replaced
                // column can change position.
                var oldValue = CellGroups.FirstOrDefault(x => x.ColumnName == key);
                if (oldValue != null) CellGroups.Remove(oldValue);
                CellGroups.Add(value);
            }
        }


        public override bool HasData()
        {
            // True once any group exists, even if its cells are empty or have null values.
            return CellGroups?.Any() ?? false;
        }
    }

    /// <summary>
    /// A row given as ready-made markup. The header path parses it as XML, and the body path
    /// escapes it as text.
    /// </summary>
    public class TableRowWithText : TableRowBase
    {
        public TableRowWithText(int orderLine, string innerHtml, bool isHeader = false)
        {
            OrderLine = orderLine;
            IsHeaderRow = isHeader;
            InnerHtml = innerHtml;
        }

        public string InnerHtml { get; set; }

        public override bool HasData()
        {
            // Whitespace-only markup counts as no data.
            return !string.IsNullOrWhiteSpace(InnerHtml);
        }
    }

    /// <summary>
    /// One column within a row. Its cells are stacked vertically in Id order, and their RowSpan
    /// values add up to the column's height in stages.
    /// </summary>
    public class TableCellGroup
    {
        public class TableCellGroupComparer : IComparer<TableCellGroup>
        {
            public int Compare(TableCellGroup x, TableCellGroup y)
            {
                // ColumnOrder is an int, so only a null group reference reaches these branches. A
                // single null yields -1.
                if (x?.ColumnOrder == null && y?.ColumnOrder == null) return 0;
                if (x?.ColumnOrder == null) return -1;
                if (y?.ColumnOrder == null) return -1;
                if (x.ColumnOrder.Equals(y.ColumnOrder)) return 0;
                return x.ColumnOrder < y.ColumnOrder ? -1 : 1;
            }
        }

        public TableCellGroup(string columnName, int columnOrder, TableCell cell = null)
        {
            ColumnName = columnName;
            ColumnOrder = columnOrder;
            Cells = new SortedSet<TableCell>(new TableCell.TableCellComparer());
            // A null cell leaves the group empty. Such a group is then skipped at every rendering
            // stage.
            if (cell != null) Cells.Add(cell);
        }

        public TableCellGroup(string columnName, int columnOrder, List<TableCell> cellsList)
        {
            ColumnName = columnName;
            ColumnOrder = columnOrder;
            // Builds the set from the list using the Id order. Cells with the same Id as an
            // earlier one are dropped.
            Cells = new SortedSet<TableCell>(cellsList, new TableCell.TableCellComparer());
        }

        public string ColumnName { get; }
        public int ColumnOrder { get; }
        public SortedSet<TableCell> Cells { get; set; }
    }

    /// <summary>
    /// One cell value with its span, alignment, padding and border settings. The overloads below
    /// all chain to the full constructor with RowSpan and ColSpan defaulting to 1, left alignment
    /// and centre vertical alignment unless given.
    /// </summary>
    public class TableCell
    {
        public class TableCellComparer : IComparer<TableCell>
        {
            public int Compare(TableCell x, TableCell y)
            {
                // Id equality decides both order and identity in a group's sorted set.
                if (x?.Id == null && y?.Id == null) return 0;
                if (x?.Id == null) return -1;
                if (y?.Id == null) return -1;
                if (x.Id.Equals(y.Id)) return 0;
                return x.Id < y.Id ? -1 : 1;
            }
        }

        public TableCell(int? id, string value)
            : this(id, value, 1, 1, Align.left, false, VAlign.center)
        {
        }

        public TableCell(int? id, string value, Align align, VAlign vAlign, string width = null)
            : this(id, value, 1, 1, align, false, vAlign, width)
        {
        }

        public TableCell(int? id, string value, int rowSpan, Align align, VAlign vAlign = VAlign.center, string width = null)
            : this(id, value, rowSpan, 1, align, false, vAlign, width)
        {
        }

        public TableCell(int? id, string value, Align align, string width = null)
            : this(id, value, 1, 1, align, false, VAlign.center, width)
        {
        }

        public TableCell(int? id, string value, Align align, bool noWrap)
            : this(id, value, 1, 1, align, noWrap, VAlign.center)
        {
        }

        public TableCell(int? id, string value, int rowSpan, Align align, bool noWrap)
            : this(id, value, rowSpan, 1, align, noWrap, VAlign.center)
        {
        }

        public TableCell(int? id, string value, int rowSpan, int colSpan)
            : this(id, value, rowSpan, colSpan, Align.left, false, VAlign.center)
        {
        }

        /// <summary>
        /// Overloads without an id pass null, which the full constructor turns into Id 0. A group
        /// can therefore hold only one such cell, because later ones compare equal.
        /// </summary>
        public TableCell(string value)
            : this(null, value, 1, 1, Align.left, false, VAlign.center)
        {
        }

        public TableCell(string value, Align align, VAlign vAlign, string width = null)
            : this(null, value, 1, 1, align, false, vAlign, width)
        {
        }

        public TableCell(string value, int rowSpan, Align align, VAlign vAlign = VAlign.center, string width = null)
            : this(null, value, rowSpan, 1, align, false, vAlign, width)
        {
        }

        public TableCell(string value, Align align, string width = null)
            : this(null, value, 1, 1, align, false, VAlign.center, width)
        {
        }

        public TableCell(string value, Align align, bool noWrap)
            : this(null, value, 1, 1, align, noWrap, VAlign.center)
        {
        }

        public TableCell(string value, int rowSpan, Align align, bool noWrap)
            : this(null, value, rowSpan, 1, align, noWrap, VAlign.center)
        {
        }

        public TableCell(string value, int rowSpan, int colSpan)
            : this(null, value, rowSpan, colSpan, Align.left, false, VAlign.center)
        {
        }

        public TableCell(int? id, string value, int rowSpan, int colSpan, Align align, bool noWrap, VAlign vAlign = VAlign.center, string width = null, BorderType border = BorderType.regular)
        {
            // The default of the underlying int is used, so a null id is stored as 0 rather than
            // null.
            Id = id ?? default;
            Value = value;
            RowSpan = rowSpan;
            ColSpan = colSpan;
            HtmlAlign = align;
            HtmlVAlign = vAlign;
            NoWrap = noWrap;
            Width = width;
            // Turns the border choice into the CSS text placed at the start of a non-header td
            // style. Any value other than none or doubleBorder gets the regular bottom line.
            switch (border)
            {
                case BorderType.none:
                    Border = "border-style:solid none solid none;border-color:#CCCCCC;";
                    break;
                case BorderType.doubleBorder:
                    Border = "border-top: double; border-bottom:double; border-left: 1.0pt;" +
                             "border-right: 1.0pt;border-color:#CCCCCC;";
                    break;
                default:
                    Border = "border-bottom: 1px solid #dddddd;";
                    break;
            }
        }

        public int? Id { get; }
        /// <summary>
        /// Null paddings are rendered as 5.25pt on that side.
        /// </summary>
        public double? TopPadding { get; set; }
        public double? BottomPadding { get; set; }
        public double? LeftPadding { get; set; }
        public double? RightPadding { get; set; }
        public bool NoWrap { get; set; }
        /// <summary>
        /// Number of vertical stages the cell covers in its column. It is also written as the
        /// rowspan attribute and used in the width formula.
        /// </summary>
        public int RowSpan { get; set; }
        public int ColSpan { get; set; }
        /// <summary>
        /// Set when the renderer emits the cell. A cell already marked is skipped at every later
        /// stage, including any later rendering of the same instance, since nothing here clears it.
        /// </summary>
        public bool Used = false;

        public string Value { get; set; }
        public Align HtmlAlign { get; set; }
        public VAlign HtmlVAlign { get; set; }

        public string Border { get; private set; }

        /// <summary>
        /// Makes a body cell render as th with header colours instead of td.
        /// </summary>
        public bool IsHeader { get; set; }

        /// <summary>
        /// When blank, the width is computed from the row's RowSpan total.
        /// </summary>
        public string Width { get; set; }

        /// <summary>
        /// Member names are written as-is into CSS vertical-align.
        /// </summary>
        public enum VAlign
        {
            center,
            top,
            bottom
        }

        /// <summary>
        /// Member names are written as-is into CSS text-align and the align attribute.
        /// </summary>
        public enum Align
        {
            center,
            left,
            right
        }

        public enum BorderType
        {
            regular,
            doubleBorder,
            none
        }
    }

    #endregion
}
