/*
 * Builds a monthly Excel report of tickets that were recorded as unused and later found refunded.
 * The report period comes from ReportPeriodHelper. One SQL query selects the refunds whose
 * timestamp falls in that period. Every result row is read into a list of DataItem before anything
 * is written to the sheet. The method then writes a styled header row and one bordered row per
 * item, auto-sizes the columns, saves the workbook into a MemoryStream and returns it with a
 * month-based file name.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using OfficeOpenXml;
using OfficeOpenXml.Style;
using Serilog;
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;
using EVDEFEN.Reports.V2.Renders.Epplus;

namespace EVDEFEN.Tasks.Common
{
    public class SyvirioRefundedReport : ICommonServiceTask
    {
        /// <summary>
        /// Returns the file name, the result kind, the workbook stream and a flag that this method
        /// always sets to false. The stream is returned open, so the caller owns it and must
        /// dispose it.
        /// </summary>
        public async Task<(string, CommonTaskResultTypeEnum, MemoryStream, bool)> GetResultAsync(DataContext context, string commonData, CancellationToken ct)
        {
            MemoryStream data = new MemoryStream();
            // EPPlus requires a license context before an ExcelPackage is used. This assignment is
            // static, so it applies to every package in the process.
            ExcelPackage.LicenseContext = LicenseContext.Commercial;
            using (var package = new ExcelPackage())
            {
                var sheet = package.Workbook.Worksheets.Add("Refunded");

                // Item1 is the period start and Item2 the period end. The query uses them as the
                // half-open range [start, end).
                var period = ReportPeriodHelper.GetPeriod(
                    ReportPeriodHelper.GenerationPeriodEnum.Monthly,
                    GlobalSettings.BackofficeCulture,
                    false);
                // The month name is taken from the period start in UK culture. For example, a
                // period starting in March gives "SyvirioRefundedReport_March.xlsx", whatever the
                // backoffice culture is.
                var fileName = "SyvirioRefundedReport_" +
                               period.Item1.ToString("MMMM", CultureDomain.UnitedKingdomCultureInfo) + ".xlsx";

                Log.ForContext<SyvirioRefundedReport>().Debug("SyvirioRefundedReport_. Start={Start}; End={End}", period.Item1, period.Item2);

                var dataColl = new List<DataItem>();

                // The connection is declared with await using inside the package block, so it
                // stays open until the workbook has been saved and the method returns.
                await using var conn = ObjectFabric.DefaultDbBackend.CreateReadOnlyConnection();
                if (conn.State != System.Data.ConnectionState.Open)
                    await conn.OpenAsync(ct).ConfigureAwait(false);
                // Binds the named parameters :startdate and :enddate that the query's where clause
                // uses.
                var cmd = conn.CreateCommand()
                    .Parameter(":startdate", period.Item1)
                    .Parameter(":enddate", period.Item2);
                await using (cmd.ConfigureAwait(false))
                {
                    // In ADO.NET a CommandTimeout of 0 means no time limit, so only the
                    // cancellation token can stop a long-running query.
                    cmd.CommandTimeout = 0;
                    // The inner join keeps only unused tickets that also appear in
                    // refundedtickets. The carrier is matched by its numeric code padded to three
                    // digits against the first three characters of the ticket number, so digit
                    // code 57 matches a ticket starting "057". With the left joins, carrier and
                    // the gdsticket total can be null. Currency is the word inside square brackets
                    // in the total text, and each total is the first decimal number in it. Rows
                    // come back ordered by refund time.
                    cmd.CommandText =
                        @"
select ut.ticketnumber, 
--	t.ticketno ,	
	c.code as carrier  , 
	coalesce(ut.pnr, r.pnr) as pnr,
	ut.officeid ,
	ut.ticketissueddate ,
	ut.loaddate as ut_detected,
	r.added as refund_found,
	substring(coalesce(t.total ,r.total) from '\[(\w+)\]') as currency,
	substring(t.total from '\d+\.\d+')::float as ticket_total ,
	substring(r.total from '\d+\.\d+')::float as refund_total
from unusedtickets ut 
	inner join refundedtickets r on ut.ticketnumber = r.ticketnumber 
	left outer join carrier c on LPAD(c.digitcode::varchar, 3, '0') = substring(ut.ticketnumber from 0 for 4) 
	left outer join gdsticket t on t.ticketno =ut.ticketnumber 
where r.added >=  :startdate and r.added <  :enddate
	--and ut.ticketnumber ='0579411362174'
order by refund_found
";
                    // The reader is disposed when the loop ends, before any sheet writing starts.
                    var reader = await cmd.ExecuteReaderAsync(ct).ConfigureAwait(false);
                    await using (reader.ConfigureAwait(false))
                        while (await reader.ReadAsync(ct).ConfigureAwait(false))
                        {
                            // String columns that are DBNull become empty strings through
                            // ToString(). Only ticket_total is checked for DBNull. The date
                            // columns and refund_total go straight to Convert, which throws
                            // InvalidCastException on DBNull.
                            var item = new DataItem()
                            {
                                TicketNumber = reader["ticketnumber"].ToString(),
                                Carrier = reader["carrier"].ToString(),
                                Pnr = reader["pnr"].ToString(),
                                OfficeId = reader["officeid"].ToString(),
                                IssuedDate = Convert.ToDateTime(reader["ticketissueddate"]),
                                UtDetected = Convert.ToDateTime(reader["ut_detected"]),
                                RefundFound = Convert.ToDateTime(reader["refund_found"]),
                                Currency = reader["currency"].ToString(),
                                TicketTotal =
                                    reader["ticket_total"] == DBNull.Value
                                        ? null
                                        : Convert.ToDecimal(reader["ticket_total"]),
                                RefundTotal = Convert.ToDecimal(reader["refund_total"]),
                            };
                            dataColl.Add(item);
                        }
                }

                // Row 1 plus 2 puts the header on row 3, leaving rows 1 and 2 empty. Data rows
                // therefore start on row 4.
                var row = 1;
                row += 2;
                // Each header cell in columns 2 to 11 gets bold centred text and a thin border.
                // The style of the range SetCell returns is then given a dark blue-grey fill, and
                // the next line sets a near-white font.
                sheet.Cells[row, 2].SetCell("Ticket Number", bold: true, horizontalAlignment: ExcelHorizontalAlignment.Center, borderStyle: ExcelBorderStyle.Thin).Style.Fill.BackgroundColor.SetColor(Color.FromArgb(68, 84, 106));
                sheet.Cells[row, 2].Style.Font.Color.SetColor(Color.FromArgb(242, 242, 242));
                sheet.Cells[row, 3].SetCell("Carrier", bold: true, horizontalAlignment: ExcelHorizontalAlignment.Center, borderStyle: ExcelBorderStyle.Thin).Style.Fill.BackgroundColor.SetColor(Color.FromArgb(68, 84, 106));
                sheet.Cells[row, 3].Style.Font.Color.SetColor(Color.FromArgb(242, 242, 242));
                sheet.Cells[row, 4].SetCell("PNR", bold: true, horizontalAlignment: ExcelHorizontalAlignment.Center, borderStyle: ExcelBorderStyle.Thin).Style.Fill.BackgroundColor.SetColor(Color.FromArgb(68, 84, 106));
                sheet.Cells[row, 4].Style.Font.Color.SetColor(Color.FromArgb(242, 242, 242));
                sheet.Cells[row, 5].SetCell("OfficeId", bold: true, horizontalAlignment: ExcelHorizontalAlignment.Center, borderStyle: ExcelBorderStyle.Thin).Style.Fill.BackgroundColor.SetColor(Color.FromArgb(68, 84, 106));
                sheet.Cells[row, 5].Style.Font.Color.SetColor(Color.FromArgb(242, 242, 242));
                sheet.Cells[row, 6].SetCell("IssuedDate", bold: true, horizontalAlignment: ExcelHorizontalAlignment.Center, borderStyle: ExcelBorderStyle.Thin).Style.Fill.BackgroundColor.SetColor(Color.FromArgb(68, 84, 106));
                sheet.Cells[row, 6].Style.Font.Color.SetColor(Color.FromArgb(242, 242, 242));
                sheet.Cells[row, 7].SetCell("UT Detected", bold: true, horizontalAlignment: ExcelHorizontalAlignment.Center, borderStyle: ExcelBorderStyle.Thin).Style.Fill.BackgroundColor.SetColor(Color.FromArgb(68, 84, 106));
                sheet.Cells[row, 7].Style.Font.Color.SetColor(Color.FromArgb(242, 242, 242));
                sheet.Cells[row, 8].SetCell("Refund Found", bold: true, horizontalAlignment: ExcelHorizontalAlignment.Center, borderStyle: ExcelBorderStyle.Thin).Style.Fill.BackgroundColor.SetColor(Color.FromArgb(68, 84, 106));
                sheet.Cells[row, 8].Style.Font.Color.SetColor(Color.FromArgb(242, 242, 242));
                sheet.Cells[row, 9].SetCell("Currency", bold: true, horizontalAlignment: ExcelHorizontalAlignment.Center, borderStyle: ExcelBorderStyle.Thin).Style.Fill.BackgroundColor.SetColor(Color.FromArgb(68, 84, 106));
                sheet.Cells[row, 9].Style.Font.Color.SetColor(Color.FromArgb(242, 242, 242));
                sheet.Cells[row, 10].SetCell("Ticket Total", bold: true, horizontalAlignment: ExcelHorizontalAlignment.Center, borderStyle: ExcelBorderStyle.Thin).Style.Fill.BackgroundColor.SetColor(Color.FromArgb(68, 84, 106));
                sheet.Cells[row, 10].Style.Font.Color.SetColor(Color.FromArgb(242, 242, 242));
                sheet.Cells[row, 11].SetCell("Refund Total", bold: true, horizontalAlignment: ExcelHorizontalAlignment.Center, borderStyle: ExcelBorderStyle.Thin).Style.Fill.BackgroundColor.SetColor(Color.FromArgb(68, 84, 106));
                sheet.Cells[row, 11].Style.Font.Color.SetColor(Color.FromArgb(242, 242, 242));
                // Moves past the header so the first data item lands on the row directly beneath
                // it.
                row++;

                // Writes one row per item in query order, so the sheet lists refunds
                // chronologically. Column 1 is left empty on every row.
                foreach (var dataItem in dataColl)
                {
                    sheet.Cells[row, 2].SetCell(dataItem.TicketNumber, borderStyle: ExcelBorderStyle.Thin);
                    sheet.Cells[row, 3].SetCell(dataItem.Carrier, borderStyle: ExcelBorderStyle.Thin);
                    sheet.Cells[row, 4].SetCell(dataItem.Pnr, borderStyle: ExcelBorderStyle.Thin);
                    sheet.Cells[row, 5].SetCell(dataItem.OfficeId, borderStyle: ExcelBorderStyle.Thin);
                    // The three date columns use the Excel number format "DD/MM/YYYY hh:mm".
                    sheet.Cells[row, 6].SetCell(dataItem.IssuedDate, borderStyle: ExcelBorderStyle.Thin, format: "DD/MM/YYYY hh:mm");
                    sheet.Cells[row, 7].SetCell(dataItem.UtDetected, borderStyle: ExcelBorderStyle.Thin, format: "DD/MM/YYYY hh:mm");
                    sheet.Cells[row, 8].SetCell(dataItem.RefundFound, borderStyle: ExcelBorderStyle.Thin, format: "DD/MM/YYYY hh:mm");
                    sheet.Cells[row, 9].SetCell(dataItem.Currency, borderStyle: ExcelBorderStyle.Thin);
                    // Both amount columns are right-aligned and use "# ##0.00", which groups
                    // thousands with a space. TicketTotal may be null when no gdsticket row or
                    // number was found.
                    sheet.Cells[row, 10].SetCell(dataItem.TicketTotal, horizontalAlignment: ExcelHorizontalAlignment.Right, borderStyle: ExcelBorderStyle.Thin, format: "# ##0.00");
                    sheet.Cells[row, 11].SetCell(dataItem.RefundTotal, horizontalAlignment: ExcelHorizontalAlignment.Right, borderStyle: ExcelBorderStyle.Thin, format: "# ##0.00");

                    row++;
                } 

                // Column 1 is a fixed narrow margin. The other columns are auto-fitted only after
                // all rows are written, because AutoFit measures the content already present.
                sheet.Column(1).Width = 5;
                sheet.Column(2).AutoFit();
                sheet.Column(3).AutoFit();
                sheet.Column(4).AutoFit();
                sheet.Column(5).AutoFit();
                sheet.Column(6).AutoFit();
                sheet.Column(7).AutoFit();
                sheet.Column(8).AutoFit();
                sheet.Column(9).AutoFit();
                sheet.Column(10).AutoFit();
                sheet.Column(11).AutoFit();

                // The whole workbook is serialised into the MemoryStream and then flushed before
                // the stream is handed back.
                await package.SaveAsAsync(data, ct).ConfigureAwait(false);
                await data.FlushAsync(ct).ConfigureAwait(false);

                return (fileName, CommonTaskResultTypeEnum.StreamExcel, data, false);

            }
        }

        /// <summary>
        /// The display name of this task.
        /// </summary>
        public string Name => "Syvirio refunded Report";

        /// <summary>
        /// Holds one query row. TicketTotal is nullable because its value comes from the
        /// left-joined gdsticket table; RefundTotal comes from the inner-joined refund row.
        /// </summary>
        private class DataItem
        {
            public string TicketNumber { get; set; }
            public string Carrier { get; set; }
            public string Pnr { get; set; }
            public string OfficeId { get; set; }
            public DateTime IssuedDate { get; set; }
            public DateTime UtDetected { get; set; }
            public DateTime RefundFound { get; set; }
            public string Currency { get; set; }
            public decimal? TicketTotal { get; set; }
            public decimal RefundTotal { get; set; }
        }
    }
}
