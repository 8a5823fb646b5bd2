/*
 * Builds an Excel workbook listing ticket and EMD refunds recorded as completed during the
 * previous month. GetResultAsync works out the period and runs one SQL query on a read-only
 * connection. It buffers every row into DataItem objects, and only after the connection is closed
 * does it write a styled header and one line per item to a single sheet. The workbook is saved
 * into a MemoryStream that goes back to the caller with a file name and the ExcelData result type,
 * so the caller owns the stream.
 */
using System.Data.Common;
using System.Drawing;
using OfficeOpenXml;
using OfficeOpenXml.Style;
using Serilog;
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;
using EVDEFEN.Reports.V2.Renders.Epplus;

namespace EVDEFEN.Tasks.Common;

public class LastminuteRefundedReport : ICommonServiceTask
{
    /// <summary>
    /// Returns the file name, ExcelData, the filled stream and false; context and commonData are
    /// not read here, and ct can cancel opening, querying, reading and saving.
    /// </summary>
    public async Task<(string, CommonTaskResultTypeEnum, MemoryStream, bool)> GetResultAsync(DataContext context, string commonData, CancellationToken ct)
    {
        // Not wrapped in using because the stream must stay open after return for the caller to
        // read it.
        MemoryStream data = new MemoryStream();

        // EPPlus needs a license context before any package is created; the property is static, so
        // it applies to every package in the process.
        ExcelPackage.LicenseContext = LicenseContext.Commercial;
        using (ExcelPackage package = new ExcelPackage())
        {
            var sheet = package.Workbook.Worksheets.Add("Refunded");
            (var startDate, var endDate) = ReportPeriodHelper.GetPeriod(ReportPeriodHelper.GenerationPeriodEnum.PreviousMonth, GlobalSettings.BackofficeCulture);
            // The suffix is the English month name of the period start, so a March period yields a
            // name ending in "_March.xlsx".
            string fileName = "LastminuteRefundedReport_" + startDate.ToString("MMMM", CultureDomain.UnitedKingdomCultureInfo) + ".xlsx";
            Log.ForContext<SyvirioRefundedReport>().Debug("LastminuteRefundedReport_. Start={Start}; End={End}", startDate, endDate);
            List<DataItem> dataColl = new List<DataItem>();
            // All rows are copied into dataColl inside this block, so the connection is released
            // before any sheet work starts.
            using (var conn = ObjectFabric.DefaultDbBackend.CreateReadOnlyConnection())
            {
                // Opens only when the connection comes back not yet open, so an already open
                // connection is reused as is.
                if (conn.State != System.Data.ConnectionState.Open)
                    await conn.OpenAsync(ct).ConfigureAwait(false);
                using var cmd = conn.CreateCommand()
                    .Parameter(":startdate", startDate)
                    .Parameter(":enddate", endDate);
                // Zero removes the command timeout, so the query runs until it finishes or ct is
                // cancelled.
                cmd.CommandTimeout = 0;
                // Each historyevent numbered 5236 in the period becomes one row per element of its
                // ToRefund array, typed Ticket, or its EmdsToRefund array, typed Emd; UNION and
                // DISTINCT drop duplicates. The outer joins keep a refund even with no scheme,
                // leaving gds null. Each coalesce tries the nested Ticket or Emd object first,
                // then flat keys. Only elements with Refunded 'true', no Error, and NotRealRefund
                // or NothingToRefund not 'true' remain, newest first.
                cmd.CommandText =
                    "\n\n\n" +
#pragma warning disable ES002 // Possible use of plain text in SQL expression
                    @"select distinct -- o.gds,
w.schemetypedata::json->>'GdsType' as gds,
coalesce(torefund.refundData::json->'Ticket'->>'PNR', torefund.refundData::json->'Emd'->>'Pnr', torefund.refundData::json->>'TicketPnr', torefund.refundData::json->>'EmdPnr') as pnr,
	torefund.type,
--	torefund.refundData,
	coalesce(torefund.refundData::json->'Ticket'->>'DisplayTicketNo',torefund.refundData::json->'Emd'->>'DisplayEmdNumber', torefund.refundData::json->>'DisplayTicketNo',torefund.refundData::json->>'DisplayEmdNumber') as docNo,
	coalesce(torefund.refundData::json->'Ticket'->>'CarrierCode',torefund.refundData::json->'Emd'->>'SupplierCode',torefund.refundData::json->>'TicketCarrierCode',torefund.refundData::json->>'EmdCarrierCode') as carrier,
	torefund.eventtime
from (
	
	select jsonb_array_elements_text(data->'ToRefund') refundData,
		e.eventtime, 'Ticket' as type, e.historysession s
	from historyevent e
	where e.eventtime > :startdate
		and e.eventtime <= :enddate
		--and  data->>'ToRefund' is not null
		and e.eventnumber =5236
		--and e.historysession =551067
		--order by e.eventtime  desc
	union 
	select jsonb_array_elements_text(data->'EmdsToRefund') refundData,
		e.eventtime, 'Emd' as type, e.historysession s
	from historyevent e
	where e.eventtime > :startdate
		and e.eventtime <= :enddate
		and  data->>'EmdsToRefund' is not null
		and e.eventnumber =5236

) torefund left outer join historysession s on s.id = torefund.s left outer join schemeinstance si on si.id=s.workitem 
	left outer join wfscheme w on w.id = si.schemeid 
--left outer JOIN gdsofficeinfo o ON torefund.refundData::json->'Ticket'->>'PCC'=o.pcc OR torefund.refundData::json->'Emd'->>'Pcc'=o.pcc
where --torefund.type <> 'Ticket' and
torefund.refundData::json->>'Error' is null 
	and 
	torefund.refundData::json->>'Refunded' = 'true'
	and (torefund.refundData::json->>'NotRealRefund' is null or torefund.refundData::json->>'NotRealRefund' <> 'true')
	and (torefund.refundData::json->>'NothingToRefund' is null or torefund.refundData::json->>'NothingToRefund' <> 'true')
order by torefund.eventtime desc

";
#pragma warning restore ES002 // Possible use of plain text in SQL expression
                
                using var reader = await cmd.ExecuteReaderAsync(ct).ConfigureAwait(false);
                while (await reader.ReadAsync(ct).ConfigureAwait(false))
                {
                    // Unquoted aliases are folded to lower case by PostgreSQL, so the docNo alias
                    // is read here as "docno"; null columns turn into empty strings through
                    // DBNull.ToString.
                    var d = new DataItem
                    {
                        Gds = reader["gds"].ToString(),
                        Pnr = reader["pnr"].ToString(),
                        Type = reader["type"].ToString(),
                        DocNo = reader["docno"].ToString(),
                        Carrier = reader["carrier"].ToString(),
                        EventTime = Convert.ToDateTime(reader["eventtime"]),
                    };

                    dataColl.Add(d);
                }
            }

            // Rows 1 and 2 stay empty, the header goes on row 3 and data starts on row 4; column 1
            // is a blank margin and data uses columns 2 to 7.
            int row = 1;
            row += 2;
            // Each header cell gets a dark fill and a near-white font; this column order must
            // match the order written in the loop below.
            sheet.Cells[row, 2].SetCell("Gds", true, false, ExcelHorizontalAlignment.Center, ExcelBorderStyle.Thin).Style.Fill.BackgroundColor.SetColor(Color.FromArgb(68, 84, 106));
            sheet.Cells[row, 2].Style.Font.Color.SetColor(Color.FromArgb(242, 242, 242));

            sheet.Cells[row, 3].SetCell("PNR", true, false, ExcelHorizontalAlignment.Center, ExcelBorderStyle.Thin).Style.Fill.BackgroundColor.SetColor(Color.FromArgb(68, 84, 106));
            sheet.Cells[row, 3].Style.Font.Color.SetColor(Color.FromArgb(242, 242, 242));

            sheet.Cells[row, 4].SetCell("Type", true, false, ExcelHorizontalAlignment.Center, ExcelBorderStyle.Thin).Style.Fill.BackgroundColor.SetColor(Color.FromArgb(68, 84, 106));
            sheet.Cells[row, 4].Style.Font.Color.SetColor(Color.FromArgb(242, 242, 242));

            sheet.Cells[row, 5].SetCell("DocNo", true, false, ExcelHorizontalAlignment.Center, ExcelBorderStyle.Thin).Style.Fill.BackgroundColor.SetColor(Color.FromArgb(68, 84, 106));
            sheet.Cells[row, 5].Style.Font.Color.SetColor(Color.FromArgb(242, 242, 242));

            sheet.Cells[row, 6].SetCell("Carrier", true, false, ExcelHorizontalAlignment.Center, ExcelBorderStyle.Thin).Style.Fill.BackgroundColor.SetColor(Color.FromArgb(68, 84, 106));
            sheet.Cells[row, 6].Style.Font.Color.SetColor(Color.FromArgb(242, 242, 242));

            sheet.Cells[row, 7].SetCell("EventTime", true, false, ExcelHorizontalAlignment.Center, ExcelBorderStyle.Thin).Style.Fill.BackgroundColor.SetColor(Color.FromArgb(68, 84, 106));
            sheet.Cells[row, 7].Style.Font.Color.SetColor(Color.FromArgb(242, 242, 242));
            
            ++row;
            // Keeps the query's newest-first order; with no rows the sheet holds only the header.
            foreach (var dataItem in dataColl)
            {
                sheet.Cells[row, 2].SetCell(dataItem.Gds, false, false, ExcelHorizontalAlignment.Left, ExcelBorderStyle.Thin);
                sheet.Cells[row, 3].SetCell(dataItem.Pnr, false, false, ExcelHorizontalAlignment.Left, ExcelBorderStyle.Thin);
                sheet.Cells[row, 4].SetCell(dataItem.Type, false, false, ExcelHorizontalAlignment.Left, ExcelBorderStyle.Thin);
                sheet.Cells[row, 5].SetCell(dataItem.DocNo, false, false, ExcelHorizontalAlignment.Left, ExcelBorderStyle.Thin);
                sheet.Cells[row, 6].SetCell(dataItem.Carrier, false, false, ExcelHorizontalAlignment.Left, ExcelBorderStyle.Thin, "DD/MM/YYYY hh:mm");
                // EventTime is written as a DateTime with a format string, so Excel shows it as
                // day/month/year hours:minutes.
                sheet.Cells[row, 7].SetCell(dataItem.EventTime, false, false, ExcelHorizontalAlignment.Left, ExcelBorderStyle.Thin, "DD/MM/YYYY hh:mm");
                
                ++row;
            }

            // AutoFit runs after all data is written so widths take the values into account, not
            // just the headers.
            sheet.Column(1).Width = 5;
            sheet.Column(2).AutoFit();
            sheet.Column(3).AutoFit();
            sheet.Column(4).AutoFit();
            sheet.Column(5).AutoFit();
            sheet.Column(6).AutoFit();
            sheet.Column(7).AutoFit();

               
            // Saving happens inside the using block, before the package is disposed.
            await package.SaveAsAsync(data, ct).ConfigureAwait(false);
            await data.FlushAsync(ct).ConfigureAwait(false);
            
            return (fileName, CommonTaskResultTypeEnum.ExcelData, data, false);
        }

    }

    /// <summary>
    /// Holds one query row between reading and writing, so the sheet can be built without an open
    /// reader.
    /// </summary>
    private class DataItem
    {
        public string Gds { get; set; }
        public string Pnr { get; set; }
        public string Type { get; set; }
        public string DocNo { get; set; }
        public string Carrier { get; set; }
        public DateTime EventTime { get; set; }
    }

    /// <summary>
    /// Display title of the task.
    /// </summary>
    public string Name => "Lastminute refunded Report";
}
