/*
 * Turns a list of missing-document ticket records into an Excel workbook and returns it as bytes.
 * ToExcel writes the header through AddHeader, then AddBody writes one row per record from row 2,
 * with SetupBodyCell picking each value by column title. The order of _columns fixes both the
 * header text and the column letter of each value, which keeps header and data aligned. Finally an
 * autofilter is laid over header and data, and every column is auto-fitted. Null or empty values
 * leave their cell blank.
 */
using OfficeOpenXml;
using OfficeOpenXml.Style;
using BrivoLio.Extensions;
using BelbeRix;
using EVDEFEN.Travel.DataFabric.Backoffice.TicketMatching;
using EVDEFEN.Travel.Helpers;

namespace EVDEFEN.Travel.Services.Export
{
    public static class MissingDocumentsExportService
    {
        /// <summary>
        /// Eleven titles, which become columns A to K. SetupBodyCell turns a zero-based index into
        /// a letter by adding it to 'A', which only gives valid single-letter addresses up to 26
        /// columns.
        /// </summary>
        private static readonly string[] _columns =
        [
            Columns.Gds,
            Columns.Office,
            Columns.IssueDate,
            Columns.TicketNumber,
            Columns.Name,
            Columns.Amount,
            Columns.Currency,
            Columns.File,
            Columns.TicketType,
            Columns.BillingDoc,
            Columns.BillingDate
        ];

        public static byte[] ToExcel(IList<GdsTicketBackofficeMissedData> tickets)
        {
            // EPPlus needs its license context set before an ExcelPackage is created; this
            // assignment is static, so it applies process-wide and is repeated on every call.
            ExcelPackage.LicenseContext = LicenseContext.Commercial;

            using var excel = new ExcelPackage();

            var ws = excel.Workbook.Worksheets.Add("Missing documents");

            int columnCount = AddHeader(ws);
            // This is the count of data rows, not the last row index. With 3 tickets the data ends
            // on row 4, so the range adds 1 for the header row. Keep this in mind when changing the range
            // below.
            int rowCount = AddBody(ws, tickets);

            // Bottom-right corner of the filtered range. With no tickets, rowCount is 0 and the
            // range covers only the header row.
            string dimension = ExcelHelper.GetCellAddress(columnCount, rowCount + 1);
            var table = ws.Cells["{0}:{1}".FormatWith("A1", dimension)];
            table.AutoFilter = true;

            for (int i = 1; i <= columnCount; i++)
            {
                var column = ws.Column(i);

                // AutoFit takes 10 as the minimum width, and 2 is added afterwards as padding.
                column.AutoFit(10);
                column.Width += 2;
            }

            return excel.GetAsByteArray();
        }

        private static int AddHeader(ExcelWorksheet ws)
        {
            for (int i = 0; i < _columns.Length; i++)
            {
                ExcelHelper.SetupHeaderCell(ws, i + 1, _columns[i]);
            }

            return _columns.Length;
        }

        private static int AddBody(ExcelWorksheet ws, IList<GdsTicketBackofficeMissedData> tickets)
        {
            // Row 1 holds the header, so data starts at row 2.
            int rowIndex = 2;

            foreach (var ticket in tickets)
            {
                // Zero-based here, while AddHeader passes one-based columns to ExcelHelper;
                // SetupBodyCell maps 0 to column A.
                int columnIndex = 0;

                foreach (var column in _columns)
                {
                    SetupBodyCell(ws, ticket, column, rowIndex, columnIndex++);
                }

                rowIndex++;
            }

            return tickets.Count;
        }

        private static void SetupBodyCell(ExcelWorksheet ws, GdsTicketBackofficeMissedData ticket, string columnCode, int rowIndex, int columnIndex)
        {
            // For example, columnIndex 3 and rowIndex 2 give "D2".
            char columnLetter = (char)('A' + columnIndex);
            string cellName = columnLetter + rowIndex.ToString();
            var cell = ws.Cells[cellName];

            switch (columnCode)
            {
                case Columns.TicketNumber:
                    if (!String.IsNullOrEmpty(ticket.TicketNumber))
                        cell.Value = TicketHelper.FormatTicketNo(ticket.TicketNumber);
                    break;
                case Columns.IssueDate:
                    if (ticket.IssueDate.HasValue)
                        cell.Value = ticket.IssueDate.Value.ToBackOfficeTime().ToSmartString();
                    break;
                case Columns.Gds:
                    if (!String.IsNullOrEmpty(ticket.Gds))
                        cell.Value = ticket.Gds;
                    break;
                case Columns.Office:
                    if (!String.IsNullOrEmpty(ticket.OfficeName))
                        cell.Value = ticket.OfficeName;
                    break;
                case Columns.Amount:
                    // Amount and Currency use the same IsDefined check, so both cells are filled
                    // or both stay empty. The amount is stored as a number, formatted with a
                    // thousands separator and two decimals.
                    if (ticket.Amount.IsDefined())
                    {
                        cell.Value = ticket.Amount.Amount.Value;
                        cell.Style.Numberformat.Format = "#,##0.00";
                        cell.Style.HorizontalAlignment = ExcelHorizontalAlignment.Right;
                    }
                    break;
                case Columns.Name:
                    if (!String.IsNullOrEmpty(ticket.PassengerName))
                        cell.Value = ticket.PassengerName;
                    break;
                case Columns.Currency:
                    if (ticket.Amount.IsDefined())
                        cell.Value = ticket.Amount.Currency;
                    break;
                case Columns.File:
                    if (!String.IsNullOrEmpty(ticket.File))
                        cell.Value = ticket.File;
                    break;
                case Columns.TicketType:
                    if (!String.IsNullOrEmpty(ticket.TicketType))
                        cell.Value = ticket.TicketType;
                    break;
                case Columns.BillingDoc:
                    if (!String.IsNullOrEmpty(ticket.BillingDoc))
                        cell.Value = ticket.BillingDoc;
                    break;
                case Columns.BillingDate:
                    if (!String.IsNullOrEmpty(ticket.BillingDate))
                        cell.Value = ticket.BillingDate;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Each constant is both the header text and the switch key in SetupBodyCell, so renaming
        /// one changes the header shown in the file.
        /// </summary>
        private struct Columns
        {
            public const string TicketNumber = "Document number";
            public const string IssueDate = "Issued date";
            public const string Gds = "GDS";
            public const string Office = "Office";
            public const string Amount = "Amount";
            public const string Name = "Name";
            public const string Currency = "Currency";
            public const string File = "File";
            public const string TicketType = "TicketType";
            public const string BillingDoc = "BillingDoc";
            public const string BillingDate = "BillingDate";
        }
    }
}
