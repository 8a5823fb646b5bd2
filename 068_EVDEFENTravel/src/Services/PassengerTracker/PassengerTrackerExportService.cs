/*
 * Builds an EPPlus workbook with one sheet of passenger tracks. ToExcel flattens the tracks and
 * adds up the error counts from all results. It then writes a bold grey header row, one body row
 * per track up to MaxRowCount, and note rows for leftover tracks and errors. Finally it applies an
 * auto-filter, a smaller font and column sizing to the used range. The _columns array sets both
 * the column order and each column letter, which is computed as 'A' plus the index, so that scheme
 * only works for up to 26 columns.
 */
using System.Collections.Generic;
using JetBrains.Annotations;
using OfficeOpenXml;
using OfficeOpenXml.Style;
using EVDEFEN.Configuration;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Extensions;
using EVDEFEN.Travel.Services.Export.Data;
using EVDEFEN.Travel.Services.PassengerTracker.Data;

namespace EVDEFEN.Travel.Services.PassengerTracker;

[PublicAPI]
public static class PassengerTrackerExportService
{
	/// <summary>
	/// This caps the number of data rows; tracks beyond it are only counted in a note row.
	/// </summary>
	private const int MaxRowCount = 10000;
	#region Columns
	private struct Columns
	{
		public const string BookingId = "Booking Id";
		public const string Passenger = "Passenger";
		public const string Departure = "Departure";
		public const string DepartureTime = "Departure time";
		public const string Arrival = "Arrival";
		public const string ArrivalTime = "Arrival time";
		public const string Ticketed = "Ticketed";
	}

	/// <summary>
	/// The position in this array sets the column letter (A to G), and SetupBodyCell matches these
	/// same strings to choose each value.
	/// </summary>
	private static readonly string[] _columns =
	[
		Columns.BookingId,
		Columns.Passenger,
		Columns.Departure,
		Columns.DepartureTime,
		Columns.Arrival,
		Columns.ArrivalTime,
		Columns.Ticketed
	];
	#endregion

	public static byte[] ToExcel(IList<BookingTrackResult> trackResults)
	{
		int errorCount = 0;
		var tracks = new List<BookingTrack>();
		foreach (var result in trackResults)
		{
			tracks.AddRange(result.Tracks);
			errorCount += result.Errors.Length;
		}
		using var pck = new ExcelPackage();
		var ws = pck.Workbook.Worksheets.Add(@"Passengers");
		var style = GetDefaultStyle(ws);
		AddHeader(ws);
		// AddBody returns the index of the row after the last one it wrote, and that index is used
		// as the end of the auto-filter range.
		var rowCount = AddBody(ws, tracks, errorCount);
		AutoSizeColumns(ws, rowCount);
		return pck.GetAsByteArray();
	}

	#region private methods
	private static void AddHeader(ExcelWorksheet ws)
	{
		for (var i = 0; i < _columns.Length; i++)
			SetupHeaderCell(ws, i, _columns[i]);
	}

	private static void SetupHeaderCell(ExcelWorksheet ws, int columnIndex, string title)
	{
		// Index 0 gives "A1" and index 6 gives "G1".
		var cellRef = ((char)('A' + columnIndex)) + "1";
		var headCell = ws.Cells[cellRef];
		headCell.Style.Font.Bold = true;
		headCell.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
		headCell.Style.Fill.PatternType = ExcelFillStyle.Solid;
		headCell.Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.FromArgb(217, 217, 217));
		headCell.Value = title;
	}

	private static int AddBody(ExcelWorksheet ws, IList<BookingTrack> tracks, int errorCount)
	{
		// Body rows start at row 2, under the header.
		var rowIndex = 2;
		foreach (var track in tracks)
		{
			for (var columnIndex = 0; columnIndex < _columns.Length; columnIndex++)
				SetupBodyCell(ws, track, _columns[columnIndex], rowIndex, columnIndex);
			rowIndex++;
			// After the increment, rowIndex - 2 equals the number of rows written, so the loop
			// stops once it reaches MaxRowCount.
			if (rowIndex - 2 < MaxRowCount)
				continue;
			// Empty row
			rowIndex++;
			// Example with 10005 tracks: the 10000th is written at row 10001, rowIndex becomes
			// 10002, then 10003 after the blank row, so 10005 - 10003 + 3 = 5 remain. With exactly
			// 10000 tracks the note is still written, with a count of 0.
			var leftoverRowsMessage = "Remaining {0} rows were not exported: not more than {1} rows allowed.".FormatWith(tracks.Count - rowIndex + 3, MaxRowCount);
			AddTextRow(ws, rowIndex, leftoverRowsMessage);
			rowIndex++;
			break;
		}
		// The error note follows the data and any leftover note; the count is the total of the
		// Errors entries across all results.
		if (errorCount > 0)
		{
			var errorRowsMessage = "{0} rows weren't exported due errors.".FormatWith(errorCount);
			AddTextRow(ws, rowIndex, errorRowsMessage);
			rowIndex++;
		}
		return rowIndex;
	}

	private static void SetupBodyCell(ExcelWorksheet ws, BookingTrack track, string columnCode, int rowIndex, int columnIndex)
	{
		var cellRef = ((char) ('A' + columnIndex)) + rowIndex.ToString();
		var wsCell = ws.Cells[cellRef];
		switch (columnCode)
		{
			case Columns.BookingId:
				wsCell.Value = track.BookingId;
				break;
			
			case Columns.Passenger:
				// Only the first passenger's name is shown, so every track needs at least one
				// passenger.
				wsCell.Value = track.Passengers[0].FullName;
				break;
			
			case Columns.Departure:
				wsCell.Value = track.Departure.CityName;
				break;
			
			case Columns.DepartureTime:
				wsCell.Value = track.DepartureDateTime.ToBackOfficeTime().ToSmartString();
				break;
			
			case Columns.Arrival:
				wsCell.Value = track.Arrival.CityName;
				break;
			
			case Columns.ArrivalTime:
				wsCell.Value = track.ArrivalDateTime.ToBackOfficeTime().ToSmartString();
				break;
			
			case Columns.Ticketed:
				wsCell.Value = track.HasTickets ? "Yes" : "No";
				break;
		}
	}

	private static ExcelDefaultStyle GetDefaultStyle(ExcelWorksheet ws)
	{
		var style = new ExcelDefaultStyle();
		var headerStyle = ws.Cells["A1"].Style;
		// A little bit smaller for whole sheet
		style.FontName = headerStyle.Font.Name;
		// Takes the font name and colour from cell A1, with a size one point smaller.
		style.Size = headerStyle.Font.Size - 1;
		style.Color = System.Drawing.ColorTranslator.FromHtml(headerStyle.Font.Color.Rgb);
		return style;
	}

	private static void AddTextRow(ExcelWorksheet ws, int rowIndex, string message)
	{
		var from = "A" + rowIndex.ToString();
		// The last column letter comes from the column count: 7 columns give 'G', so the note is
		// merged across A to G.
		var to = ((char) ('A' + _columns.Length - 1)) + rowIndex.ToString();
		var errorCell = ws.Cells["{0}:{1}".FormatWith(from, to)];
		errorCell.Merge = true;
		errorCell.Value = message;
		errorCell.Style.HorizontalAlignment = ExcelHorizontalAlignment.Left;
		errorCell.Style.Font.Color.SetColor(ExcelDefaultStyle.MuteColor);
	}

	private static void AutoSizeColumns(ExcelWorksheet ws, int rowCount)
	{
		var lastColumn = ((char) ('A' + _columns.Length - 1) ).ToString();
		// For example, rowCount 10 gives "A1:G10".
		var rangeRef = "A1:{0}".FormatWith(lastColumn + rowCount.ToString());
		var originRange = ws.Cells[rangeRef];
		originRange.AutoFilter = true;
		// This lowers the font size by one for the whole range, header included.
		originRange.Style.Font.Size -= 1;
		for (int columnIndex = 0; columnIndex < _columns.Length; columnIndex++)
		{
			var column = ws.Column(columnIndex + 1);
			// AutoFit uses a minimum width of 10, and each column then gets 2 more units beyond
			// the fitted width.
			column.AutoFit(10);
			column.Width += 2;
		}
	}
	#endregion
}
