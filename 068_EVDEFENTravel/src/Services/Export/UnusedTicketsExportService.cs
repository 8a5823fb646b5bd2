/*
 * Turns a list of unused tickets into an Excel workbook and returns it as bytes. ToExcel writes
 * the header from the _columns array, then one row per ticket by handing SetupBodyCell each column
 * code of that same array, so the array alone decides which cells appear and in what order.
 * SetupBodyCell maps each code to a field of the ticket or to its comments, and SetText keeps null
 * and empty strings out of cells so they stay blank. After the rows, an autofilter covers the
 * header and data, and every column is fitted to its contents.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using OfficeOpenXml;
using OfficeOpenXml.Style;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.Helpers;
using EVDEFEN.Travel.Services.UnusedTickets.Data;

namespace EVDEFEN.Travel.Services.Export
{
    /// <summary>
    /// Builds a one-sheet workbook of unused tickets, one row per ticket with its comments, in the
    /// order given.
    /// </summary>
    public static class UnusedTicketsExportService
    {
        /// <summary>
        /// Order of this array fixes both the header order and the cell order in each row.
        /// </summary>
        private static readonly string[] _columns =
        [
            Columns.Gds,
            Columns.Office,
            Columns.Iata,
            Columns.TicketNumber,
            Columns.Pnr,
            Columns.Passenger,
            Columns.Carrier,
            Columns.IssueDate,
            Columns.DepartureDate,
            Columns.Status,
            Columns.OpenSegments,
            Columns.Segments,
            Columns.Fop,
            Columns.Customer,
            Columns.BackofficeBooking,
            Columns.Comments
        ];

        /// <summary>
        /// The workbook of the tickets. totalCount is the number of tickets asked for (some may be
        /// gone since) and userName who asked: both are written to the workbook's properties.
        /// </summary>
        public static byte[] ToExcel(IList<ExportUnusedTicket> tickets, int totalCount, string userName, DataContext context)
        {
            // EPPlus refuses to create a package until its license context is set, so this has to
            // come before the new ExcelPackage below.
            ExcelPackage.LicenseContext = LicenseContext.Commercial;

            // The package is disposed when the method returns, after GetAsByteArray has produced
            // the bytes.
            using var excel = new ExcelPackage();
            excel.Workbook.Properties.Title = "Unused tickets";
            excel.Workbook.Properties.Author = userName;
            // Shows how many of the requested tickets made it into the sheet: 48 tickets written
            // out of 50 asked for gives "48 of 50 tickets".
            excel.Workbook.Properties.Comments = $"{tickets.Count} of {totalCount} tickets";

            var ws = excel.Workbook.Worksheets.Add("Unused tickets");
            // EPPlus columns are 1-based, hence i + 1 for the header cell of _columns[i].
            for (var i = 0; i < _columns.Length; i++)
                ExcelHelper.SetupHeaderCell(ws, i + 1, _columns[i]);

            // Row 1 holds the header, so data starts at row 2.
            var rowIndex = 2;
            foreach (var ticket in tickets)
            {
                // Cell i + 1 of the row gets the value for _columns[i], so every value lines up
                // under its header.
                for (var i = 0; i < _columns.Length; i++)
                    SetupBodyCell(ws.Cells[rowIndex, i + 1], ticket, _columns[i]);
                rowIndex++;
            }

            // The filter range runs from A1 to the last column and the last written row. With 3
            // tickets rowIndex ends at 5, so the range stops at row 4. With no tickets rowIndex -
            // 1 is 1, so only the header row is filtered.
            ws.Cells[$"A1:{ExcelHelper.GetCellAddress(_columns.Length, Math.Max(rowIndex - 1, 1))}"].AutoFilter = true;
            for (var i = 1; i <= _columns.Length; i++)
            {
                var column = ws.Column(i);
                // AutoFit sizes the column to its contents with a minimum width of 10, and two
                // more units are then added as margin.
                column.AutoFit(10);
                column.Width += 2;
            }

            return excel.GetAsByteArray();
        }

        /// <summary>
        /// Writes one cell of a ticket row for the given column code; a code with no case leaves
        /// the cell untouched. Ticket fields come from item.Ticket, while the comments come from
        /// item itself.
        /// </summary>
        private static void SetupBodyCell(ExcelRange cell, ExportUnusedTicket item, string columnCode)
        {
            var ticket = item.Ticket;
            // Empty values leave the cell unset, so filters show them as blanks.
            switch (columnCode)
            {
                case Columns.Gds:
                    // Enum values are written as their names and are always set, unlike the text
                    // fields below.
                    cell.Value = ticket.Gds.ToString();
                    break;
                case Columns.Office:
                    SetText(cell, ticket.OfficeID);
                    break;
                case Columns.Iata:
                    SetText(cell, ticket.IATA);
                    break;
                case Columns.TicketNumber:
                    // TicketHelper.FormatTicketNo runs only on a non-empty number; null or empty
                    // leaves the cell blank.
                    if (!string.IsNullOrEmpty(ticket.TicketNumber))
                        cell.Value = TicketHelper.FormatTicketNo(ticket.TicketNumber);
                    break;
                case Columns.Pnr:
                    SetText(cell, ticket.PNR);
                    break;
                case Columns.Passenger:
                    SetText(cell, ticket.PersonName);
                    break;
                case Columns.Carrier:
                    SetText(cell, ticket.CarrierCode);
                    break;
                case Columns.IssueDate:
                    if (ticket.TicketIssuedDate.HasValue)
                        cell.Value = ticket.TicketIssuedDate.Value.ToBackOfficeTime().ToSmartString();
                    break;
                case Columns.DepartureDate:
                    if (ticket.DepartureDate.HasValue)
                        cell.Value = ticket.DepartureDate.Value.ToSmartString();
                    break;
                case Columns.Status:
                    cell.Value = ticket.Status.ToString();
                    break;
                case Columns.OpenSegments:
                    if (ticket.OpenSegmentCount.HasValue)
                        cell.Value = ticket.OpenSegmentCount.Value;
                    break;
                case Columns.Segments:
                    if (ticket.SegmentCount.HasValue)
                        cell.Value = ticket.SegmentCount.Value;
                    break;
                case Columns.Fop:
                    SetText(cell, ticket.Fop);
                    break;
                case Columns.Customer:
                    // Joins customer number and name with a space and drops blank parts. Number
                    // "1042" with a null name gives "1042". Two blank parts give an empty string,
                    // which SetText leaves unset.
                    SetText(cell, string.Join(" ", new[] { ticket.CustomerNumber, ticket.CustomerName }.Where(s => !string.IsNullOrWhiteSpace(s))));
                    break;
                case Columns.BackofficeBooking:
                    SetText(cell, ticket.BackofficeBookingId);
                    break;
                case Columns.Comments:
                    // One line per comment: who wrote it, when, and the text.
                    SetText(cell, string.Join(Environment.NewLine, item.Comments.Select(c =>
                        $"{c.Creator} {c.Created.ToBackOfficeTime().ToSmartString()}: {c.Content}")));
                    // Wrapping shows each comment on its own line inside the cell, and top
                    // alignment keeps the first line level with the other cells of the row. These
                    // styles are set even when the comment list is empty and the value stays
                    // unset.
                    cell.Style.WrapText = true;
                    cell.Style.VerticalAlignment = ExcelVerticalAlignment.Top;
                    break;
            }
        }

        /// <summary>
        /// Leaves the cell unset for null or empty text; text made only of whitespace is still
        /// written.
        /// </summary>
        private static void SetText(ExcelRange cell, string value)
        {
            if (!string.IsNullOrEmpty(value))
                cell.Value = value;
        }

        /// <summary>
        /// Each constant is both the switch key and the header text shown in the sheet.
        /// </summary>
        private struct Columns
        {
            public const string Gds = "GDS";
            public const string Office = "Office";
            public const string Iata = "IATA";
            public const string TicketNumber = "Ticket number";
            public const string Pnr = "PNR";
            public const string Passenger = "Passenger";
            public const string Carrier = "Carrier";
            public const string IssueDate = "Issued date";
            public const string DepartureDate = "Departure date";
            public const string Status = "Status";
            public const string OpenSegments = "Open segments";
            public const string Segments = "Segments";
            public const string Fop = "FOP";
            public const string Customer = "Customer";
            public const string BackofficeBooking = "Back-office booking";
            public const string Comments = "Comments";
        }
    }
}
