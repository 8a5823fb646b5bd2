/*
 * Turns recognized invoice documents into a one-sheet Excel workbook and counts their extraction
 * and matching states. ToExcel writes a grey header row from the fixed column list. AddBody then
 * walks the documents, reading each one's extracted and matched JSON and writing one row per
 * passenger, or one merged error row when extraction failed. SetupExtractedValue marks cells whose
 * extracted value is an error or warning. Finally AutoFit filters and sizes the written range, and
 * the workbook is returned as bytes together with the statistics.
 */
using System.Drawing;
using OfficeOpenXml;
using OfficeOpenXml.Style;
using EVDEFEN.Documents.Recognition.Helpers;
using EVDEFEN.Documents.Recognition.ScannedDocuments;
using EVDEFEN.Documents.Recognition.Stages.Extraction.Documents;
using EVDEFEN.Documents.Recognition.Stages.Extraction.Documents.UAInvoices;
using EVDEFEN.Documents.Recognition.Stages.Matching.Data;
using BelbeRix;
using EVDEFEN.Travel.Services.Export.Data;

namespace EVDEFEN.Documents.Recognition.Stages.Response.Excel;

public static class ResponseExcelProcessor
{
	/// <summary>
	/// The order here sets both the header and each body row, and SetupBodyCell picks each cell's
	/// content by these titles. The letter math allows at most 26 columns; these eight give A to H.
	/// </summary>
	private static readonly string[] _columns =
	{
		"Check invoice date", "Check No.", "Carrier", "Ticket number", "PNR", "Pax name", "Amount", "Currency"
	};

	public static ResponseExcelResult ToExcel(ScannedDocument[] docs)
	{
		var result = new ResponseExcelResult();

		// EPPlus requires the license context to be set before a package is used.
		ExcelPackage.LicenseContext = LicenseContext.Commercial;
		using var package = new ExcelPackage();

		var ws = package.Workbook.Worksheets.Add("Invoices");

		var columnCount = AddHeader(ws);
		var rowCount = AddBody(ws, docs, result.Statistics);
		AutoFit(ws, columnCount, rowCount);

		result.Content = package.GetAsByteArray();
		return result;
	}

	private static int AddHeader(ExcelWorksheet ws)
	{
		var i = 0;
		foreach (var column in _columns)
			SetupHeaderCell(ws, i++, column);
		return i;
	}

	private static void SetupHeaderCell(ExcelWorksheet ws, int columnIndex, string title)
	{
		// Maps the zero-based index to a column letter: index 0 gives A1 and index 7 gives H1.
		var addr = (char)('A' + columnIndex) + "1";
		var cell = ws.Cells[addr];
		cell.Style.Font.Bold = true;
		cell.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
		cell.Style.Fill.PatternType = ExcelFillStyle.Solid;
		cell.Style.Fill.BackgroundColor.SetColor(Color.FromArgb(217, 217, 217));
		cell.Value = title;
	}

	private static int AddBody(ExcelWorksheet ws, ScannedDocument[] docs, ResponseExcelStatistics statistics)
	{
		// Banding flips once per document, not once per row, so all passenger rows of one document
		// share a background color.
		var isOddRow = true;
		var rowIndex = 2;
		foreach (var doc in docs)
		{
			rowIndex = AddDocument(ws, doc, rowIndex, statistics, isOddRow);
			isOddRow = !isOddRow;
		}
		// Returns the next free row, one past the last row written. With two documents of one
		// passenger each, this is 4.
		return rowIndex;
	}

	private static int AddDocument(ExcelWorksheet ws, ScannedDocument doc, int rowIndex, ResponseExcelStatistics statistics, bool isOddRow)
	{
		var extracted = AgentHelper.DeserializeJson<UAInvoiceDocument>(doc.ExtractedData);
		var matchedData = AgentHelper.DeserializeJson<MatchedData>(doc.MatchedData);

		var backgroundColor = GetBackgroundColor(isOddRow);

		// A failed extraction gets one merged row and returns before the statistics are updated,
		// so these documents aren't counted there.
		if (extracted.State == ExtractedState.Error)
		{
			AddErrorString(ws, rowIndex, backgroundColor, extracted.Error);

			rowIndex++;
			return rowIndex;
		}

		// Writes one row per passenger. A document with no passengers writes no rows but is still
		// counted below.
		for (var i = 0; i < extracted.Passengers.Count; i++)
		{
			var j = 0;
			foreach (var column in _columns)
			{
				SetupBodyCell(ws, extracted, matchedData, column, rowIndex, j++, i, backgroundColor);
			}

			rowIndex++;
		}

		statistics.AddExtractionState(extracted.State);
		statistics.AddMatchingState(matchedData.State);

		return rowIndex;
	}

	private static void AddErrorString(ExcelWorksheet ws, int rowIndex, Color backgroundColor, string? error)
	{
		// The A:H span matches the eight entries in _columns.
		var r = ws.Cells[$"A{rowIndex}:H{rowIndex}"];
		r.Merge = true;
		r.Style.Fill.PatternType = ExcelFillStyle.Solid;
		r.Style.Fill.BackgroundColor.SetColor(backgroundColor);
		r.Style.Font.Color.SetColor(ExcelDefaultStyle.AlarmColor);
		r.Style.HorizontalAlignment = ExcelHorizontalAlignment.Right;
		r.Value = error;
	}

	private static void SetupBodyCell(ExcelWorksheet ws, UAInvoiceDocument doc, MatchedData matchedData, string columnCode,
		int rowIndex, int columnIndex, int passengerNumber, Color backgroundColor)
	{
		var addr = (char)('A' + columnIndex) + rowIndex.ToString();
		var cell = ws.Cells[addr];

		switch (columnCode)
		{
			case "Check invoice date":
				// An unparsable date leaves the cell empty. SetupExtractedValue runs afterwards,
				// so an Error state replaces whatever was written with ERROR.
				var date = AgentHelper.TryParseDate(doc.Date.Value);
				if (date is { } x)
				{
					cell.Value = x.ToString("MM/dd/yyyy");
				}
				SetupExtractedValue(cell, doc.Date);
				break;
			case "Check No.":
				if (doc.Number.HasValue)
				{
					// A value that is present but null writes an empty cell. Format 0 shows the
					// long with no decimals.
					cell.Value = doc.Number.Value != null ? StringExtender.Parse<long>(doc.Number.Value) : (long?)null;
					cell.Style.Numberformat.Format = "0";
				}

				cell.Style.HorizontalAlignment = ExcelHorizontalAlignment.Right;
				SetupExtractedValue(cell, doc.Number);
				break;
			case "Carrier":
				cell.Value = "UA";
				break;
			case "Ticket number":
				if (doc.Passengers[passengerNumber].TicketNo.HasValue)
				{
					cell.Value = doc.Passengers[passengerNumber].TicketNo.Value;
					cell.Style.Numberformat.Format = "@";
				}

				cell.Style.HorizontalAlignment = ExcelHorizontalAlignment.Right;
				SetupExtractedValue(cell, doc.Passengers[passengerNumber].TicketNo);
				break;
			case "PNR":
				// PNR is filled only when matching succeeded; any other state leaves the cell
				// blank with no marker.
				if (matchedData.State == MatchedState.Success)
				{
					cell.Value = matchedData.Pnr;
				}
				break;
			case "Pax name":
				if (doc.Passengers[passengerNumber].FullName.HasValue)
				{
					cell.Value = doc.Passengers[passengerNumber].FullName.Value;
				}

				SetupExtractedValue(cell, doc.Passengers[passengerNumber].FullName);
				break;
			case "Amount":
				if (doc.Passengers[passengerNumber].Net.HasValue)
				{
					cell.Value = doc.Passengers[passengerNumber].Net.Value;
					cell.Style.Numberformat.Format = "0.00";
				}

				cell.Style.HorizontalAlignment = ExcelHorizontalAlignment.Right;
				SetupExtractedValue(cell, doc.Passengers[passengerNumber].Net);
				break;
			case "Currency":
				cell.Value = "USD";
				break;
			case "Check number":
				if (doc.ReferenceNumber.HasValue)
				{
					cell.Value = doc.ReferenceNumber.Value != null ? StringExtender.Parse<long>(doc.ReferenceNumber.Value) : (long?)null;
					cell.Style.Numberformat.Format = "0";
				}

				cell.Style.HorizontalAlignment = ExcelHorizontalAlignment.Right;
				SetupExtractedValue(cell, doc.ReferenceNumber);
				break;
		}
	}

	/// <summary>
	/// Runs after the value is set. None and Success leave the cell alone. Error replaces the value
	/// with ERROR and attaches the error text as a comment. Warning keeps the value in red and
	/// lists the remaining values in a comment.
	/// </summary>
	private static void SetupExtractedValue(ExcelRange cell, ExtractedValue value)
	{
		switch (value.State)
		{
			case ExtractedState.None:
				break;
			case ExtractedState.Error:
				cell.Value = "ERROR";
				cell.Style.Font.Color.SetColor(ExcelDefaultStyle.AlarmColor);
				var comment = cell.AddComment(value.Error, "Report generator");
				comment.AutoFit = true;
				break;
			case ExtractedState.Warning:
				cell.Style.Font.Color.SetColor(ExcelDefaultStyle.AlarmColor);
				// Skips the first entry and puts each of the rest on its own line, so Values must
				// hold at least one entry or the slice throws.
				var detail = string.Join('\n', value.Values.ToArray()[1..]);
				var comment2 = cell.AddComment(detail, "Report generator");
				comment2.AutoFit = true;
				break;
			case ExtractedState.Success:
				break;
			default:
				throw new ArgumentOutOfRangeException($"Unexpected state: {value.State}.");
		}
	}

	private static void AutoFit(ExcelWorksheet ws, int columnCount, int rowCount)
	{
		// rowCount is the next free row from AddBody, so with 8 columns and rowCount 4 the range
		// is A1:H4.
		var addr = (char)('A' + columnCount - 1) + rowCount.ToString();
		var range = ws.Cells["A1:" + addr];
		range.AutoFilter = true;
		// Shrinks the font by one point across the whole range before fitting, so widths are
		// measured at the new size.
		range.Style.Font.Size -= 1;
		for (var i = 0; i < columnCount; i++)
		{
			var column = ws.Column(i + 1);
			// Fits each column to its content with a minimum width of 10, then adds 2 for padding.
			column.AutoFit(10);
			column.Width += 2;
		}
	}

	private static Color GetBackgroundColor(bool isOddRow)
	{
		return isOddRow ? ExcelDefaultStyle.OddNeutralBackgroundColor : ExcelDefaultStyle.EvenNeutralBackgroundColor;
	}
}
