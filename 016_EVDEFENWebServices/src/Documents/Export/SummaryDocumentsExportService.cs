/*
 * Builds an Excel workbook with one sheet of document summaries and returns it as bytes. ToExcel
 * sorts the documents by number, writes a styled header row, then one row per document, filling
 * each cell by matching its column code. Header and body both walk _columns in order, so that
 * array alone fixes each column's position. GetCellAddress turns 1-based column and row numbers
 * into A1-style addresses. After the rows are filled, the used range gets an autofilter and every
 * column is autofit.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text;
using OfficeOpenXml;
using OfficeOpenXml.Style;
using BrivoLio;
using EVDEFEN.Web.Services.Documents.Data;

namespace EVDEFEN.Web.Services.Documents.Export
{
public static class SummaryDocumentsExportService
{
	/// <summary>
	/// Column codes in display order; index i becomes sheet column i+1. A code with no case in
	/// SetupBodyCell would get a header but blank body cells.
	/// </summary>
	private static readonly string[] _columns = new string[]
	{
		"DocumentNumber",
		"Total",
		"IsCash",
		"Voided",
		"Refunded",
		"DocumentType",
		"IsNdc",
		"Pnr",
		"Iata",
		"Gds",
		"Pcc",
		"MatchingState",
		"Currency",
		"Fee",
		"Markup",
		"SyncState"
	};

	public static byte[] ToExcel(
	IList<DocumentSummaryRawItem> documents,
	CultureInfo culture)
	{
		// EPPlus will not build a package until a license context is set, so this has to run
		// before the package is created.
		ExcelPackage.LicenseContext = LicenseContext.Commercial;
		using (ExcelPackage excelPackage = new ExcelPackage())
		{
			ExcelWorksheet sheet = excelPackage.Workbook.Worksheets.Add("Document Summary");
			int col = SummaryDocumentsExportService.AddHeader(sheet);
			IList<DocumentSummaryRawItem> documentSummaryRawItemList = documents.OrderBy(d => d.DocumentNumber, new SummaryDocumentsExportService.DocumentNumberComparer()).ToList();
			int row = SummaryDocumentsExportService.AddBody(sheet, documentSummaryRawItemList, culture);
			// The filter range ends at the last data row. With 3 documents the body fills rows 2
			// to 4, so the address is P4; with none it covers only the header, P1.
			string adr = SummaryDocumentsExportService.GetCellAddress(col, row > 0 ? row + 1 : 1);
			sheet.Cells[$"A1:{adr}"].AutoFilter = true;
			for (int index = 1; index <= col; ++index)
			{
				ExcelColumn excelColumn = sheet.Column(index);
				excelColumn.AutoFit(10.0);
				excelColumn.Width += 2.0;
			}
			return excelPackage.GetAsByteArray();
		}
	}

	private static int AddHeader(ExcelWorksheet ws)
	{
		for (int columnIndex = 0; columnIndex < SummaryDocumentsExportService._columns.Length; ++columnIndex)
			SummaryDocumentsExportService.SetupHeaderCell(ws, columnIndex + 1, SummaryDocumentsExportService._columns[columnIndex]);
		return SummaryDocumentsExportService._columns.Length;
	}

	private static void SetupHeaderCell(ExcelWorksheet ws, int columnIndex, string title)
	{
		string cellAddress = SummaryDocumentsExportService.GetCellAddress(columnIndex, 1);
		ExcelRange cell = ws.Cells[cellAddress];
		cell.Style.Font.Bold = true;
		cell.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
		cell.Style.Fill.PatternType = ExcelFillStyle.Solid;
		cell.Style.Fill.BackgroundColor.SetColor(Color.FromArgb(217, 217, 217));
		cell.Value = title;
	}

	/// <summary>
	/// Converts a 1-based column to letters in bijective base 26 and appends the row. Decrementing
	/// before each digit makes 1 give A and 26 give Z. For 27, the first pass turns 26 into A, then
	/// 1 becomes 0 and gives A again, so 27,1 returns AA1.
	/// </summary>
	private static string GetCellAddress(int col, int row)
	{
		StringBuilder stringBuilder = new StringBuilder();
		do
		{
			--col;
			stringBuilder.Insert(0, (char) (65 + col % 26));
			col /= 26;
		}
		while (col > 0);
		stringBuilder.Append(row);
		return stringBuilder.ToString();
	}

	/// <summary>
	/// Writes the documents from row 2 down, one row each, and returns how many were written;
	/// ToExcel adds 1 to get the last row.
	/// </summary>
	private static int AddBody(
	ExcelWorksheet ws,
	IList<DocumentSummaryRawItem> documents,
	CultureInfo culture)
	{
		int rowIndex = 2;
		foreach (DocumentSummaryRawItem document in documents)
		{
			int columnIndex = 0;
			foreach (string column in SummaryDocumentsExportService._columns)
				SummaryDocumentsExportService.SetupBodyCell(ws, document, column, rowIndex, columnIndex++, culture);
			++rowIndex;
		}
		return documents.Count;
	}

	private static void SetupBodyCell(
	ExcelWorksheet ws,
	DocumentSummaryRawItem document,
	string columnCode,
	int rowIndex,
	int columnIndex,
	CultureInfo culture)
	{
		string cellAddress = SummaryDocumentsExportService.GetCellAddress(columnIndex + 1, rowIndex);
		ExcelRange cell = ws.Cells[cellAddress];
		// A code with no case leaves the cell blank. Enum values are written by name through
		// ToString, and booleans as Yes or No.
		switch (columnCode)
		{
			case "DocumentNumber":
				cell.Value = document.DocumentNumber;
				break;
			case "Total":
				SummaryDocumentsExportService.SetMoneyValue(cell, document.Total, culture);
				break;
			case "IsCash":
				cell.Value = SummaryDocumentsExportService.FormatBoolean(document.IsCash);
				break;
			case "Iata":
				cell.Value = document.Iata;
				break;
			case "Gds":
				cell.Value = document.Gds.ToString();
				break;
			case "Pcc":
				cell.Value = document.Pcc;
				break;
			case "Pnr":
				cell.Value = document.Pnr;
				break;
			case "MatchingState":
				cell.Value = document.MatchingState.ToString();
				break;
			case "Currency":
				cell.Value = document.Currency;
				break;
			case "Fee":
				SummaryDocumentsExportService.SetMoneyValue(cell, document.Fee, culture);
				break;
			case "Markup":
				SummaryDocumentsExportService.SetMoneyValue(cell, document.Markup, culture);
				break;
			case "Voided":
				cell.Value = SummaryDocumentsExportService.FormatBoolean(document.Voided);
				break;
			case "Refunded":
				cell.Value = SummaryDocumentsExportService.FormatBoolean(document.Refunded);
				break;
			case "DocumentType":
				cell.Value = document.DocumentType.ToString();
				break;
			case "SyncState":
				cell.Value = document.SyncState.ToString();
				break;
			case "IsNdc":
				cell.Value = SummaryDocumentsExportService.FormatBoolean(document.IsNdc);
				break;
		}
	}

	private static void SetMoneyValue(ExcelRange cell, MoneyValue value, CultureInfo culture)
	{
		// A null value, or one whose amount has no value, leaves the cell blank instead of writing
		// zero.
		if (value == null || !value.Amount.HasValue)
			return;
		cell.Value = value.Amount.Value;
		// The cell holds the raw number so it stays numeric in Excel. The format only shows
		// thousands separators and two decimals, e.g. 1234.5 shows as 1,234.50.
		cell.Style.Numberformat.Format = "#,##0.00";
		cell.Style.HorizontalAlignment = ExcelHorizontalAlignment.Right;
	}

	private static string FormatBoolean(bool value) => value ? "Yes" : "No";

	private struct Columns
	{
		public const string DocumentNumber = "DocumentNumber";
		public const string Total = "Total";
		public const string IsCash = "IsCash";
		public const string Iata = "Iata";
		public const string Gds = "Gds";
		public const string Pcc = "Pcc";
		public const string Pnr = "Pnr";
		public const string MatchingState = "MatchingState";
		public const string Currency = "Currency";
		public const string Fee = "Fee";
		public const string Markup = "Markup";
		public const string Voided = "Voided";
		public const string Refunded = "Refunded";
		public const string DocumentType = "DocumentType";
		public const string SyncState = "SyncState";
		public const string IsNdc = "IsNdc";
	}

	/// <summary>
	/// Drops the first three characters of a number longer than three and trims the rest. If both
	/// remainders parse as long once spaces are removed, they compare by value; otherwise they
	/// compare as ordinal strings. So "ABC 100" sorts after "ABC 20" because 100 &gt; 20, though as
	/// text it would come first. Null counts as an empty string.
	/// </summary>
	private class DocumentNumberComparer : IComparer<string>
	{
		public int Compare(string a, string b) => SummaryDocumentsExportService.DocumentNumberComparer.CompareDocumentNumbers(a, b);

		private static int CompareDocumentNumbers(string a, string b)
		{
			string numberA = a?.Length > 3 ? a.Substring(3).Trim() : a ?? "";
			string numberB = b?.Length > 3 ? b.Substring(3).Trim() : b ?? "";
			long valueA;
			long valueB;
			return long.TryParse(numberA.Replace(" ", ""), out valueA) && long.TryParse(numberB.Replace(" ", ""), out valueB) ? valueA.CompareTo(valueB) : string.Compare(numberA, numberB, StringComparison.Ordinal);
		}
	}
}
}
