/*
 * Turns a table supplied by a subclass into either an HTML table string or tab-separated text for
 * a template variable. A subclass fills OnGetTable or OnGetTableAsync with a list of row groups;
 * each group is a dictionary whose entries are columns, each holding a header flag and a vertical
 * stack of TableCell objects. OnGetValue and OnGetValueAsync expand each group into as many tr
 * elements as its tallest column's summed RowSpan, style the cells from EmailSettings, then append
 * the text from OnGetAdditionalInfoInTheEndOfTable. Any build error is logged and replaced with a
 * fixed message.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Xml;
using Serilog;
using BelbeRix;
using BrivoLio.Settings;

namespace BrivoLio.TextTemplates;

/// <summary>
/// Base for template variables whose value is a table; both OnGetValue overrides are sealed, so
/// subclasses only supply the cell data and optional trailing text.
/// </summary>
public abstract class TableVariable : SpotVariable
{
	/// <summary>
	/// Both constructors pass identity and ordering data straight to SpotVariable and only add the
	/// header flag.
	/// </summary>
	protected TableVariable(string group, string name, string title, bool isDeterministic, bool isFirstRowHeader, string order) :
		base(group, name, title, isDeterministic, order) => this.IsFirstRowHeader = isFirstRowHeader;

	protected TableVariable(string[] groups, string name, string title, bool isDeterministic, bool isFirstRowHeader, string order) :
		base(groups, name, title, isDeterministic, order) => this.IsFirstRowHeader = isFirstRowHeader;

	/// <summary>
	/// When true, the first row group is rendered as a single th row and left out of the stage
	/// expansion; text output ignores this flag.
	/// </summary>
	protected bool IsFirstRowHeader { get; set; }

	/// <summary>
	/// The sync and async hooks each default to calling the other, so a subclass overrides at least
	/// one of them; this sync default blocks on the async hook through AsyncHelpers.RunSync with no
	/// cancellation.
	/// </summary>
	protected virtual List<Dictionary<string, (bool, List<TableCell>)>> OnGetTable(DataContext context, object[] data)
	{
		return AsyncHelpers.RunSync(() => OnGetTableAsync(context, data, CancellationToken.None));
	}

	/// <summary>
	/// Default async hook wraps the sync result in a completed task; the token is not passed on.
	/// </summary>
	protected virtual Task<List<Dictionary<string, (bool, List<TableCell>)>>> OnGetTableAsync(DataContext context, object[] data, CancellationToken ct)
	{
		return Task.FromResult(OnGetTable(context, data));
	}

	/// <summary>
	/// Text appended after the table markup in HTML output only; the default adds nothing.
	/// </summary>
	protected virtual string OnGetAdditionalInfoInTheEndOfTable(DataContext context, object[] data) => "";

	/// <summary>
	/// Sync rendering path. Unlike OnGetValueAsync, it chooses each stage's cell by the cell's
	/// start position instead of the Used flag, and it keeps cells whose Width is "0".
	/// </summary>
	public sealed override object OnGetValue(DataContext context, object[] data, OutputTypeEnum outType)
	{
		try
		{
			List<Dictionary<string, (bool isHeader, List<TableCell> cells)>> result = OnGetTable(context, data);
			// Callers get null rather than an empty table when there is no data or every row group
			// has no columns.
			if (result == null || result.Count < 1 || result.All(x => !x.Keys.Any()))
				return null;
			if (outType == OutputTypeEnum.Html)
			{
				var doc = new XmlDocument();
				// Table-level attributes are fixed; fonts and colours come from EmailSettings, and
				// auto side margins center the table.
				var tableEl = doc.CreateElement("table");
				var borderTableAttr = doc.CreateAttribute("border"); borderTableAttr.Value = "0"; tableEl.Attributes.Append(borderTableAttr);
				var bordercolorTableAttr = doc.CreateAttribute("bordercolor"); bordercolorTableAttr.Value = "#CCCCCC"; tableEl.Attributes.Append(bordercolorTableAttr);
				var widthTableAttr = doc.CreateAttribute("width"); widthTableAttr.Value = "99%"; tableEl.Attributes.Append(widthTableAttr);
				var cellspacingTableAttr = doc.CreateAttribute("cellspacing"); cellspacingTableAttr.Value = "0"; tableEl.Attributes.Append(cellspacingTableAttr);
				var cellpaddingTableAttr = doc.CreateAttribute("cellpadding"); cellpaddingTableAttr.Value = "0"; tableEl.Attributes.Append(cellpaddingTableAttr);
				var styleTableAttr = doc.CreateAttribute("style");
				styleTableAttr.Value = $"font-family:{EmailSettings.EmailDefaultFontFamily};font-size:{EmailSettings.EmailDefaultFontSize};color:{EmailSettings.EmailDefaultFontColor};background-color:{EmailSettings.EmailTableDefaultBackColor};margin-left:auto;margin-right:auto;";
				tableEl.Attributes.Append(styleTableAttr);

				var resultdata = result;
				if (IsFirstRowHeader)
				{
					var headerRowEl = doc.CreateElement("tr");
					// Sum of RowSpan over all header cells, used as the denominator for default
					// widths; e.g. three cells of RowSpan 1 give 3, so a cell without Width gets
					// (100 / 3) * 1 = 33% by integer division.
					var allStages = result[0].SelectMany(x => x.Value.cells).Sum(x => x.RowSpan);
					// All cells of every column in the first group go into one tr, in dictionary
					// enumeration order, regardless of how they are stacked.
					foreach (var headerData in result[0].Values.SelectMany(cell => cell.cells))
					{
						var headerCell = doc.CreateElement("th");
						var rowspanHeaderAttr = doc.CreateAttribute("rowspan"); rowspanHeaderAttr.Value = headerData.RowSpan.ToString(); headerCell.Attributes.Append(rowspanHeaderAttr);
						var colspanHeaderAttr = doc.CreateAttribute("colspan"); colspanHeaderAttr.Value = headerData.ColSpan.ToString(); headerCell.Attributes.Append(colspanHeaderAttr);
						// A non-blank Width is written verbatim; otherwise the percentage share
						// computed from allStages is used.
						var widthHeaderAttr = doc.CreateAttribute("width"); widthHeaderAttr.Value = !string.IsNullOrWhiteSpace(headerData.Width) ? headerData.Width : $"{(100 / allStages) * headerData.RowSpan}%"; headerCell.Attributes.Append(widthHeaderAttr);
						var styleHeaderAttr = doc.CreateAttribute("style");
						// Header cells take their colours from EmailSettings and the alignment
						// enum name as text-align; the cell's Border text is not used for them.
						styleHeaderAttr.Value = $"background-color:{EmailSettings.EmailDefaultTableHeaderBackColor};padding:5.25pt 5.25pt 5.25pt 5.25pt;color:{EmailSettings.EmailDefaultTableHeaderColor};text-align:{headerData.HtmlAlgin.ToString()};";
						if (headerData.HtmlVAlign != null)
							styleHeaderAttr.Value += "vertical-align: " + headerData.HtmlVAlign.ToString();
						headerCell.Attributes.Append(styleHeaderAttr);
						var pHeaderEl = doc.CreateElement("p");
						var stylePAttr = doc.CreateAttribute("style");
						// The inner paragraph repeats the alignment both as CSS and as the align
						// attribute.
						stylePAttr.Value = "margin-top:0;margin-bottom:0cm;margin-bottom:.0001pt;text-align:" + headerData.HtmlAlgin.ToString() + ";line-height:normal";
						pHeaderEl.Attributes.Append(stylePAttr);
						var alignPAttr = doc.CreateAttribute("align"); alignPAttr.Value = headerData.HtmlAlgin.ToString(); pHeaderEl.Attributes.Append(alignPAttr);
						// EncodeName turns characters not allowed in XML names, such as spaces or
						// '<', into _xHHHH_ escapes, so setting InnerXml does not parse the value
						// as markup; DecodeName on the finished OuterXml turns them back, so the
						// returned string carries the raw cell text.
						pHeaderEl.InnerXml = XmlConvert.EncodeName(headerData.Value);
						headerCell.AppendChild(pHeaderEl);
						headerRowEl.AppendChild(headerCell);
					}
					tableEl.AppendChild(headerRowEl);
					// Drops the header group so the loop below renders only body groups;
					// GetRange(1, Count - 1) is empty when the header is the only group.
					resultdata = result.GetRange(1, result.Count - 1);
				}
				foreach (var rowData in resultdata)
				{
					// stages is the number of tr elements this group produces: the largest
					// per-column sum of RowSpan. Example: column A holds one cell with RowSpan 2
					// and column B two cells with RowSpan 1, so stages = 2. An empty dictionary
					// here makes Max throw, which ends in the catch block.
					int stages = rowData.Max(x => x.Value.cells.Sum(c => c.RowSpan));
					// allStages sums RowSpan over every cell in the group, 4 in the example above,
					// so a cell without Width gets 100 / 4 = 25% per RowSpan unit; percentages can
					// therefore differ between groups.
					var allStages = rowData.SelectMany(x => x.Value.cells).Sum(x => x.RowSpan);
					for (int stage = 1; stage <= stages; stage++)
					{
						var rowEl = doc.CreateElement("tr");
						// For each column, picks the cell whose start stage equals the current
						// one: the RowSpans of the cells before it, plus 1. In the example, stage
						// 1 yields A's cell and B's first, stage 2 only B's second since A's cell
						// spans into it; columns with nothing starting there are filtered out.
						foreach (var cellData in rowData.Select(x => (x.Value.isHeader, x.Value.cells.FirstOrDefault(c => x.Value.cells.TakeWhile(p => p != c).Sum(p => p.RowSpan) + 1 == stage))).Where(x => x.Item2 != null))
						{
							// The column's header flag from the tuple, not TableCell.IsHeader,
							// decides between th and td.
							if (cellData.isHeader)
							{
								var headerCell = doc.CreateElement("th");
								var rowspanHeaderAttr = doc.CreateAttribute("rowspan"); rowspanHeaderAttr.Value = cellData.Item2.RowSpan.ToString(); headerCell.Attributes.Append(rowspanHeaderAttr);
								var colspanHeaderAttr = doc.CreateAttribute("colspan"); colspanHeaderAttr.Value = cellData.Item2.ColSpan.ToString(); headerCell.Attributes.Append(colspanHeaderAttr);
								var widthHeaderAttr = doc.CreateAttribute("width"); widthHeaderAttr.Value = !string.IsNullOrWhiteSpace(cellData.Item2.Width) ? cellData.Item2.Width : $"{(100 / allStages) * cellData.Item2.RowSpan}%"; headerCell.Attributes.Append(widthHeaderAttr);
								var styleHeaderAttr = doc.CreateAttribute("style");
								styleHeaderAttr.Value = $"background-color:{EmailSettings.EmailDefaultTableHeaderBackColor};padding:5.25pt 5.25pt 5.25pt 5.25pt;color:{EmailSettings.EmailDefaultTableHeaderColor};text-align:{cellData.Item2.HtmlAlgin.ToString()};";
								if (cellData.Item2.HtmlVAlign != null)
									styleHeaderAttr.Value += "vertical-align: " + cellData.Item2.HtmlVAlign.ToString(); 
								headerCell.Attributes.Append(styleHeaderAttr);
								var pHeaderEl = doc.CreateElement("p");
								var stylePAttr = doc.CreateAttribute("style"); stylePAttr.Value = "margin-top:0;margin-bottom:0cm;margin-bottom:.0001pt;text-align:" + cellData.Item2.HtmlAlgin.ToString() + ";line-height:normal"; pHeaderEl.Attributes.Append(stylePAttr);
								var alignPAttr = doc.CreateAttribute("align"); alignPAttr.Value = cellData.Item2.HtmlAlgin.ToString(); pHeaderEl.Attributes.Append(alignPAttr);
								pHeaderEl.InnerXml = XmlConvert.EncodeName(cellData.Item2.Value);
								headerCell.AppendChild(pHeaderEl);
								rowEl.AppendChild(headerCell);
							}
							else
							{
								var cell = doc.CreateElement("td");
								var rowspanAttr = doc.CreateAttribute("rowspan"); rowspanAttr.Value = cellData.Item2.RowSpan.ToString(); cell.Attributes.Append(rowspanAttr);
								var colspanAttr = doc.CreateAttribute("colspan"); colspanAttr.Value = cellData.Item2.ColSpan.ToString(); cell.Attributes.Append(colspanAttr);
								var widthAttr = doc.CreateAttribute("width"); widthAttr.Value = !string.IsNullOrWhiteSpace(cellData.Item2.Width) ? cellData.Item2.Width : $"{(100 / allStages) * cellData.Item2.RowSpan}%"; cell.Attributes.Append(widthAttr);
								var styleAttr = doc.CreateAttribute("style");
								// Body cell style starts with the cell's Border CSS from its
								// constructor, then padding and alignment; vertical-align is added
								// only when HtmlVAlign is set.
								styleAttr.Value = cellData.Item2.Border + $";padding:5.25pt 5.25pt 5.25pt 5.25pt;text-align:{cellData.Item2.HtmlAlgin.ToString()};";
								if (cellData.Item2.HtmlVAlign != null)
									styleAttr.Value += "vertical-align: " + cellData.Item2.HtmlVAlign.ToString();
								cell.Attributes.Append(styleAttr);
								var pEl = doc.CreateElement("p");
								var stylePAttr = doc.CreateAttribute("style"); stylePAttr.Value = "margin-top:0;margin-bottom:0cm;margin-bottom:.0001pt;line-height:120%;text-align:" + cellData.Item2.HtmlAlgin.ToString(); pEl.Attributes.Append(stylePAttr);
								var alignAttr = doc.CreateAttribute("align"); alignAttr.Value = cellData.Item2.HtmlAlgin.ToString(); pEl.Attributes.Append(alignAttr);
								// nowrap goes on the td element, not on the paragraph.
								if (cellData.Item2.NoWrap) { var noWrapAttr = doc.CreateAttribute("nowrap"); noWrapAttr.Value = "true"; cell.Attributes.Append(noWrapAttr); }
								pEl.InnerXml = XmlConvert.EncodeName(cellData.Item2.Value);
								cell.AppendChild(pEl);
								rowEl.AppendChild(cell);
							}
						}
						tableEl.AppendChild(rowEl);
					}
				}
				doc.AppendChild(tableEl);
				// Reverses the EncodeName escapes across the whole serialized table before the
				// trailing text is added.
				string ret = XmlConvert.DecodeName(doc.OuterXml);
				ret += OnGetAdditionalInfoInTheEndOfTable(context, data);
				return ret;
			}
			else
			{
				// Text output: one line per row group, with all cell values tab-separated in
				// column then stack order; the header group is included and the trailing info is
				// not.
				return string.Join("\n", result.Select(row =>
				{
					var r = string.Join("\t", row.SelectMany(cell => cell.Value.cells).Select(cell => cell.Value));
					return r;
				}));
			}
		}
		catch (Exception err)
		{
			// Any exception from data retrieval or rendering is logged through Serilog and
			// replaced with a fixed user-facing message instead of being rethrown.
			Log.ForContext<TableVariable>().Error(err, "TableVariable build Error");
			return "Sorry! Flight segments table building error. We will fix it soon!";
		}
	}

	/// <summary>
	/// Async rendering path with the same layout as OnGetValue, except that cells whose Width is
	/// exactly "0" are left out of header and body rows, and each body cell is claimed through its
	/// Used flag.
	/// </summary>
	public sealed override async Task<object> OnGetValueAsync(DataContext context, object[] data, OutputTypeEnum outType, CancellationToken ct)
	{
		try
		{
			// The token reaches only the subclass hook; the rendering below does not check it.
			List<Dictionary<string, (bool isHeader, List<TableCell> cells)>> result = await OnGetTableAsync(context, data, ct).ConfigureAwait(false);
			if (result == null || result.Count < 1 || result.All(x => !x.Keys.Any()))
				return null;
			if (outType == OutputTypeEnum.Html)
			{
				var doc = new XmlDocument();
				var tableEl = doc.CreateElement("table");
				var borderTableAttr = doc.CreateAttribute("border"); borderTableAttr.Value = "0"; tableEl.Attributes.Append(borderTableAttr);
				var bordercolorTableAttr = doc.CreateAttribute("bordercolor"); bordercolorTableAttr.Value = "#CCCCCC"; tableEl.Attributes.Append(bordercolorTableAttr);
				var widthTableAttr = doc.CreateAttribute("width"); widthTableAttr.Value = "99%"; tableEl.Attributes.Append(widthTableAttr);
				var cellspacingTableAttr = doc.CreateAttribute("cellspacing"); cellspacingTableAttr.Value = "0"; tableEl.Attributes.Append(cellspacingTableAttr);
				var cellpaddingTableAttr = doc.CreateAttribute("cellpadding"); cellpaddingTableAttr.Value = "0"; tableEl.Attributes.Append(cellpaddingTableAttr);
				var styleTableAttr = doc.CreateAttribute("style");
				styleTableAttr.Value = $"font-family:{EmailSettings.EmailDefaultFontFamily};font-size:{EmailSettings.EmailDefaultFontSize};color:{EmailSettings.EmailDefaultFontColor};background-color:{EmailSettings.EmailTableDefaultBackColor};margin-left:auto;margin-right:auto;";
				tableEl.Attributes.Append(styleTableAttr);

				var resultdata = result;
				if (IsFirstRowHeader)
				{
					var headerRowEl = doc.CreateElement("tr");
					var allStages = result[0].SelectMany(x => x.Value.cells).Sum(x => x.RowSpan);
					// Header cells with Width "0" are skipped, but allStages above still counts
					// their RowSpan, so the default widths of the remaining cells are computed as
					// if those cells were present.
					foreach (var headerData in result[0].Values.SelectMany(cell => cell.cells).Where(x => x.Width != "0"))
					{
						var headerCell = doc.CreateElement("th");
						var rowspanHeaderAttr = doc.CreateAttribute("rowspan"); rowspanHeaderAttr.Value = headerData.RowSpan.ToString(); headerCell.Attributes.Append(rowspanHeaderAttr);
						var colspanHeaderAttr = doc.CreateAttribute("colspan"); colspanHeaderAttr.Value = headerData.ColSpan.ToString(); headerCell.Attributes.Append(colspanHeaderAttr);
						var widthHeaderAttr = doc.CreateAttribute("width"); widthHeaderAttr.Value = !string.IsNullOrWhiteSpace(headerData.Width) ? headerData.Width : $"{(100 / allStages) * headerData.RowSpan}%"; headerCell.Attributes.Append(widthHeaderAttr);
						var styleHeaderAttr = doc.CreateAttribute("style");
						styleHeaderAttr.Value = $"background-color:{EmailSettings.EmailDefaultTableHeaderBackColor};padding:5.25pt 5.25pt 5.25pt 5.25pt;color:{EmailSettings.EmailDefaultTableHeaderColor};text-align:{headerData.HtmlAlgin.ToString()};";
						headerCell.Attributes.Append(styleHeaderAttr);
						var pHeaderEl = doc.CreateElement("p");
						var stylePAttr = doc.CreateAttribute("style");
						stylePAttr.Value = "margin-top:0;margin-bottom:0cm;margin-bottom:.0001pt;text-align:" + headerData.HtmlAlgin.ToString() + ";line-height:normal;";
						// The vertical-align is appended to the th style attribute that was
						// already attached above; the attribute object is shared, so the change
						// still appears in the output.
						if (headerData.HtmlVAlign != null)
							styleHeaderAttr.Value += "vertical-align: " + headerData.HtmlVAlign.ToString();
						pHeaderEl.Attributes.Append(stylePAttr);
						var alignPAttr = doc.CreateAttribute("align"); alignPAttr.Value = headerData.HtmlAlgin.ToString(); pHeaderEl.Attributes.Append(alignPAttr);
						pHeaderEl.InnerXml = XmlConvert.EncodeName(headerData.Value);
						headerCell.AppendChild(pHeaderEl);
						headerRowEl.AppendChild(headerCell);
					}
					tableEl.AppendChild(headerRowEl);
					resultdata = result.GetRange(1, result.Count - 1);
				}
				foreach (var rowData in resultdata)
				{
					// Same stage count as the sync path; the Used flags below decide which cell
					// each stage emits.
					int stages = rowData.Max(x => x.Value.cells.Sum(c => c.RowSpan));
					var allStages = rowData.SelectMany(x => x.Value.cells).Sum(x => x.RowSpan);
					for (int stage = 1; stage <= stages; stage++)
					{
						var rowEl = doc.CreateElement("tr");
						// Walks each column's running RowSpan total to find the cell covering the
						// current stage. A cell not yet Used is marked and emitted; one already
						// Used is covered by its earlier rowspan, so the column yields null.
						// Example: RowSpans [2,1] give the first cell at stage 1, null at stage 2,
						// the second cell at stage 3.
						foreach (var cellData in rowData.Select(x =>
						{
							int x1 = 0;
							foreach (var c in x.Value.cells)
							{
								x1 += c.RowSpan;
								if (stage <= x1)
								{
									if (!c.Used)
									{
										// Used stays set on the TableCell instance after this
										// call, so passing the same instances to this method again
										// produces no body cells.
										c.Used = true;
										return (x.Value.isHeader, c);
									}
									return (x.Value.isHeader, null);
								}
							}
							return (x.Value.isHeader, null);
						}).Where(x => x.Item2 != null && x.Item2.Width != "0"))
						{
							if (cellData.isHeader)
							{
								var headerCell = doc.CreateElement("th");
								var rowspanHeaderAttr = doc.CreateAttribute("rowspan"); rowspanHeaderAttr.Value = cellData.Item2.RowSpan.ToString(); headerCell.Attributes.Append(rowspanHeaderAttr);
								var colspanHeaderAttr = doc.CreateAttribute("colspan"); colspanHeaderAttr.Value = cellData.Item2.ColSpan.ToString(); headerCell.Attributes.Append(colspanHeaderAttr);
								var widthHeaderAttr = doc.CreateAttribute("width"); widthHeaderAttr.Value = !string.IsNullOrWhiteSpace(cellData.Item2.Width) ? cellData.Item2.Width : $"{(100 / allStages) * cellData.Item2.RowSpan}%"; headerCell.Attributes.Append(widthHeaderAttr);
								var styleHeaderAttr = doc.CreateAttribute("style");
								styleHeaderAttr.Value = $"background-color:{EmailSettings.EmailDefaultTableHeaderBackColor};padding:5.25pt 5.25pt 5.25pt 5.25pt;color:{EmailSettings.EmailDefaultTableHeaderColor};text-align:{cellData.Item2.HtmlAlgin.ToString()};";
								if (cellData.Item2.HtmlVAlign != null)
									styleHeaderAttr.Value += "vertical-align: " + cellData.Item2.HtmlVAlign.ToString();
								headerCell.Attributes.Append(styleHeaderAttr);
								var pHeaderEl = doc.CreateElement("p");
								var stylePAttr = doc.CreateAttribute("style"); stylePAttr.Value = "margin-top:0;margin-bottom:0cm;margin-bottom:.0001pt;text-align:" + cellData.Item2.HtmlAlgin.ToString() + ";line-height:normal"; pHeaderEl.Attributes.Append(stylePAttr);
								var alignPAttr = doc.CreateAttribute("align"); alignPAttr.Value = cellData.Item2.HtmlAlgin.ToString(); pHeaderEl.Attributes.Append(alignPAttr);
								pHeaderEl.InnerXml = XmlConvert.EncodeName(cellData.Item2.Value);
								headerCell.AppendChild(pHeaderEl);
								rowEl.AppendChild(headerCell);
							}
							else
							{
								var cell = doc.CreateElement("td");
								var rowspanAttr = doc.CreateAttribute("rowspan"); rowspanAttr.Value = cellData.Item2.RowSpan.ToString(); cell.Attributes.Append(rowspanAttr);
								var colspanAttr = doc.CreateAttribute("colspan"); colspanAttr.Value = cellData.Item2.ColSpan.ToString(); cell.Attributes.Append(colspanAttr);
								var widthAttr = doc.CreateAttribute("width"); widthAttr.Value = !string.IsNullOrWhiteSpace(cellData.Item2.Width) ? cellData.Item2.Width : $"{(100 / allStages) * cellData.Item2.RowSpan}%"; cell.Attributes.Append(widthAttr);
								var styleAttr = doc.CreateAttribute("style");
								styleAttr.Value = cellData.Item2.Border + $";padding:5.25pt 5.25pt 5.25pt 5.25pt;text-align:{cellData.Item2.HtmlAlgin.ToString()};";
								if (cellData.Item2.HtmlVAlign != null)
									styleAttr.Value += "vertical-align: " + cellData.Item2.HtmlVAlign.ToString();
								cell.Attributes.Append(styleAttr);
								var pEl = doc.CreateElement("p");
								var stylePAttr = doc.CreateAttribute("style"); stylePAttr.Value = "margin-top:0;margin-bottom:0cm;margin-bottom:.0001pt;line-height:120%;text-align:" + cellData.Item2.HtmlAlgin.ToString(); pEl.Attributes.Append(stylePAttr);
								var alignAttr = doc.CreateAttribute("align"); alignAttr.Value = cellData.Item2.HtmlAlgin.ToString(); pEl.Attributes.Append(alignAttr);
								if (cellData.Item2.NoWrap) { var noWrapAttr = doc.CreateAttribute("nowrap"); noWrapAttr.Value = "true"; cell.Attributes.Append(noWrapAttr); }
								pEl.InnerXml = XmlConvert.EncodeName(cellData.Item2.Value);
								cell.AppendChild(pEl);
								rowEl.AppendChild(cell);
							}
						}
						tableEl.AppendChild(rowEl);
					}
				}
				doc.AppendChild(tableEl);
				string ret = XmlConvert.DecodeName(doc.OuterXml);
				// The trailing text comes from the sync hook in this path as well.
				ret += OnGetAdditionalInfoInTheEndOfTable(context, data);
				return ret;
			}
			else
			{
				return string.Join("\n", result.Select(row =>
				{
					var r = string.Join("\t", row.SelectMany(cell => cell.Value.cells).Select(cell => cell.Value));
					return r;
				}));
			}
		}
		catch (Exception err)
		{
			Log.ForContext<TableVariable>().Error(err, "TableVariable build Error");
			return "Sorry! Table building error. We will fix it soon!";
		}
	}

	/// <summary>
	/// One cell: text, spans, alignment, width and border CSS. Every constructor starts from
	/// RowSpan 1, ColSpan 1, left alignment, no nowrap, no width and a light bottom border unless
	/// its arguments say otherwise.
	/// </summary>
	public class TableCell
	{
		public TableCell(string value)
		{
			this.Value = value;
			this.RowSpan = 1;
			this.ColSpan = 1;
			this.HtmlAlgin = Algin.left;
			this.NoWrap = false;
			this.Width = null;
			this.Border = "border-bottom: 1px solid #dddddd;";
		}
		public TableCell(string value, Algin algin, string width = null)
		{
			this.Value = value;
			this.RowSpan = 1;
			this.ColSpan = 1;
			this.HtmlAlgin = algin;
			this.NoWrap = false;
			this.Width = width;
			this.Border = "border-bottom: 1px solid #dddddd;";
		}

		public TableCell(string value, int rowSpan, Algin algin, string width = null)
		{
			this.Value = value;
			this.RowSpan = rowSpan;
			this.ColSpan = 1;
			this.HtmlAlgin = algin;
			this.NoWrap = false;
			this.Width = width;
			this.Border = "border-bottom: 1px solid #dddddd;";
		}
		public TableCell(string value, Algin algin, bool noWrap)
		{
			this.Value = value;
			this.RowSpan = 1;
			this.ColSpan = 1;
			this.HtmlAlgin = algin;
			this.NoWrap = noWrap;
			this.Width = null;
			this.Border = "border-bottom: 1px solid #dddddd;";
		}
		public TableCell(string value, int rowSpan, Algin algin, bool noWrap)
		{
			this.Value = value;
			this.RowSpan = rowSpan;
			this.ColSpan = 1;
			this.HtmlAlgin = algin;
			this.NoWrap = noWrap;
			this.Width = null;
			this.Border = "border-bottom: 1px solid #dddddd;";
		}
		public TableCell(string value, int rowSpan, int colSpan)
		{
			this.Value = value;
			this.RowSpan = rowSpan;
			this.ColSpan = colSpan;
			this.HtmlAlgin = Algin.left;
			this.NoWrap = false;
			this.Width = null;
			this.Border = "border-bottom: 1px solid #dddddd;";
		}
		/// <summary>
		/// The only constructor taking a BorderType; the value is turned into a fixed CSS fragment
		/// that the renderers put first in the td style, and regular falls to the default bottom
		/// border.
		/// </summary>
		public TableCell(string value, int rowSpan, int colSpan, Algin algin, bool noWrap, string width = null, BorderType border = BorderType.regular)
		{
			this.Value = value;
			this.RowSpan = rowSpan;
			this.ColSpan = colSpan;
			this.HtmlAlgin = algin;
			this.NoWrap = noWrap;
			this.Width = width;
			switch (border)
			{
				case BorderType.none:
					this.Border = "border-style:solid none solid none;border-color:#CCCCCC;";
					break;
				case BorderType.doubleBorder:
					this.Border = "border-top: double; border-bottom:double; border-left: 1.0pt;border-right: 1.0pt;border-color:#CCCCCC;";
					break;
				default:
					this.Border = "border-bottom: 1px solid #dddddd;";
					break;
			}
		}
		public bool NoWrap { get; set; }
		/// <summary>
		/// RowSpan drives both the rowspan attribute and the stage arithmetic in the renderers, and
		/// can only be set through a constructor.
		/// </summary>
		public int RowSpan { get; private set; }
		public int ColSpan { get; set; }
		public string Value { get; set; }

		public enum Algin { center, left, right, Left = left, Center = center } // Left and Center: the names that callers in this tree use
		public enum BorderType { regular, doubleBorder, none }
		public Algin HtmlAlgin { get; private set; }
		/// <summary>
		/// When null, no vertical-align is written; otherwise the enum name is emitted as the CSS
		/// value.
		/// </summary>
		public VAlign? HtmlVAlign { get; set; }
		public enum VAlign { center, top, bottom }
		/// <summary>
		/// CSS declarations placed at the start of a body cell's style; header cells do not use it.
		/// </summary>
		public string Border { get; private set; }
		public bool IsHeader { get; set; }
		/// <summary>
		/// Claim flag read only by OnGetValueAsync; it starts false and nothing in this file resets
		/// it.
		/// </summary>
		public bool Used = false;
		/// <summary>
		/// Null or whitespace selects the computed percentage; "0" hides the cell in the async
		/// renderer.
		/// </summary>
		public string Width { get; set; }
	}
}
