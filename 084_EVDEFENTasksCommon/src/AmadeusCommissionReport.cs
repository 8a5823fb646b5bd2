/*
 * Builds an Excel workbook of commissions on Amadeus-issued tickets for the current month and
 * returns it as a file result. GetResultAsync runs one SQL query that joins tickets, coupons,
 * bookings and optional ticketed-value and PQ rows. It maps each row into a DataItem, then passes
 * the list to FillHeader for the title, period and per-IATA/office/currency totals, and writes one
 * detail row per ticket below that block. Every figure in the workbook comes from
 * DataItem.ResultCommission, which is recomputed on each read and is only non-null when positive.
 */
namespace EVDEFEN.Tasks.Common;

using System.Data.Common;
using System.Drawing;
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;
using OfficeOpenXml;
using OfficeOpenXml.Style;
using Reports.V2.Renders.Epplus;
using Serilog;
using Travel.DataFabric;

/// <summary>
/// Implements ICommonServiceTask; the workbook bytes are handed back in a MemoryStream that this
/// class never disposes, so the caller owns it.
/// </summary>
public class AmadeusCommissionReport : ICommonServiceTask {
    /// <summary>
    /// Order matters: query and map all rows first, because FillHeader needs the whole list for its
    /// count and totals before the detail table's start row is known. commonData and context are
    /// not read here.
    /// </summary>
    public async Task<(string, CommonTaskResultTypeEnum, MemoryStream, bool)> GetResultAsync(DataContext context, string commonData, CancellationToken ct) {
        var output = new MemoryStream();
        // EPPlus requires a license context before a package is created; the property is static,
        // so it is set again on every run.
        ExcelPackage.LicenseContext = LicenseContext.Commercial;

        using var package = new ExcelPackage();
        var sheet = package.Workbook.Worksheets.Add("Commission");

        (DateTime Start, DateTime End) period = ReportPeriodHelper.GetPeriod(ReportPeriodHelper.GenerationPeriodEnum.CurrentMonth, GlobalSettings.BackofficeCulture);

        // End is treated as exclusive, as in the query's "< enddate". Stepping back one second
        // before taking .Date names the last covered day: an End at midnight on the first of next
        // month gives the last day of this month.
        var fileName = $"AmadeusTicketsCommissions_Report_{period.Start:yyyyMMdd}-{period.End.AddSeconds(-1).Date:yyyyMMdd}.xlsx";

        Log.ForContext<AmadeusCommissionReport>().Debug("AmadeusTicketsCommissions_Report_. Start={Start}; End={End}", period.Start, period.End);
        
        var dataColl = new List<DataItem>();

        // The await using disposes the connection when the method returns, after the reader and
        // command blocks have closed.
        await using var connection = ObjectFabric.DefaultDbBackend.CreateReadOnlyConnection();

        // The backend may hand back a connection that is already open; opening is only attempted
        // otherwise.
        if (connection.State != System.Data.ConnectionState.Open) {
            await connection.OpenAsync(ct).ConfigureAwait(false);
        }

        await using (var command = connection.CreateCommand()
            .Parameter("@startdate", period.Start)
            .Parameter("@enddate", period.End)) {
        
            // In ADO.NET a timeout of 0 means no limit, so a month of data is never cut off by the
            // default command timeout.
            command.CommandTimeout = 0;
            // Issue time is converted to the time zone of the office's home city before filtering,
            // so the month bounds are local to each office. Voided coupons are dropped
            // case-insensitively. Origin is the departure of the coupon with the earliest
            // departure date, and currency is the three-character code in brackets inside total.
            // Ticketed values join on a substring match of the ticket number, and PQs skip the
            // Deleted status. Because of these left joins and the grouping, one ticket can yield
            // several rows.
            command.CommandText = 
        @"
select 

	tt.issued  at time zone p.timezoneid as issueddate ,
	t.pcc  ,
	t.iata,
	t.issuingagency ,
	tv.signature ,
	b.pnr,
	t.carrier ,
	t.ticketno ,
	(select cc.departure from gdsticketcoupon cc where cc.ticketno = t.ticketno and cc.departuredate = min(c.departuredate) limit 1) as origin,
	 min(c.departuredate) as departuredate,
	b.destination ,
	b.returnlocaltime ,
	substring(t.total from '\[(\w{3})\]') as currency ,
	t.equivfare ,
	t.basefare ,
	t.commissionamount as ticket_comm_amnt,
	t.commissionrate as ticket_comm_data ,
	t.commissionpercent as ticket_comm_perc,
	tt.commissionamount as tt_comm_amnt,
	tt.commissionpercent as tt_comm_perc,
	tv.commissionvalue as tv_comm_amnt,
	tv.commission as tv_comm_data,
	pq.commissionvalue as pq_comm_amnt,
	pq.commission 
from gdsticket t inner join gdsticketcoupon c on c.ticketno = t.ticketno 
	inner join gdstickettiny tt on tt.ticketno =t.ticketno 	
    inner join gdsofficeinfo o on o.pcc = tt.pcc and o.gds='Amadeus'
	inner join place p on p.iatacode =o.homecity and p.placetype='C'
	inner join gdsbooking b on b.fullid ='EVDEFEN.Travel.DataFabric.GdsBooking, EVDEFEN.Travel|'||tt.gdsbookingid 
	left join gdsticketedvalue tv on tv.gdsbookingid =tt.gdsbookingid and tv.ticketnumbers like '%'||t.ticketno||'%' and tv.isactual =true
	left join gdspq pq on pq.gdsbookingid =tt.gdsbookingid and pq.status not in ('Deleted')
	
where tt.issued  at time zone p.timezoneid >= :startdate and tt.issued   at time zone p.timezoneid < :enddate
	and b.gds ='Amadeus'
	and lower(c.couponstatus) not in ('void')
	--and t.commissionamount  not like '%0000000.000%' and t.commissionamount <> '' and t.commissionamount is not null
	--and pq.commissionvalue not like '%0000000.000%'

group by tt.issued ,
    p.timezoneid,
	t.originalissueinfo ,
	t.issuingagency ,
    pq.signature ,
	tv.signature ,
	b.pnr,
	t.carrier ,
	t.ticketno,
	b.destination,
	b.returnlocaltime ,
	t.total,
	t.equivfare ,
	t.basefare ,
	t.commissionamount ,
	t.commissionrate ,
	t.commissionpercent ,
	tt.commissionamount ,
	tt.commissionpercent ,
	tv.commissionvalue ,
	tv.commission ,
	pq.commissionvalue ,
	pq.commission 
order by t.issueddate, b.pnr 
";
            // Every row is kept in memory in dataColl; nothing is written to the sheet until the
            // reader is closed.
            await using (var reader = await command.ExecuteReaderAsync(ct).ConfigureAwait(false)) {
        
                while (await reader.ReadAsync(ct).ConfigureAwait(false)) {
                    // Text columns go through ToString, so a DBNull becomes an empty string.
                    // Nullable money and date columns are only parsed when neither DBNull nor
                    // empty; otherwise they stay null.
                    var dataItem = new DataItem {
                        IssueDate = Convert.ToDateTime(reader["issueddate"]),
                        Office = reader["pcc"].ToString(),
                        Iata = reader["iata"].ToString(),
                        Agency = reader["issuingagency"].ToString(),
                        Signature = reader["signature"].ToString(),
                        PNR = reader["pnr"].ToString(),
                        Carrier = reader["carrier"].ToString(),
                        TicketNo = reader["ticketno"].ToString(),
                        DepartureDate = Convert.ToDateTime(reader["departuredate"]),
                        Destination = reader["destination"].ToString(),
                        ReturnDate = (reader["returnlocaltime"] != DBNull.Value && reader["returnlocaltime"].ToString() != "") ? Convert.ToDateTime(reader["returnlocaltime"]) : null,
                        BaseFare = (reader["basefare"] != DBNull.Value && reader["basefare"].ToString() != "") ? MoneyValue.Parse(reader["basefare"].ToString()) : null,
                        EquivFare = (reader["equivfare"] != DBNull.Value && reader["equivfare"].ToString() != "") ? MoneyValue.Parse(reader["equivfare"].ToString()) : null,
                        Currency = reader["currency"].ToString(),
                
                        TicketCommission = (reader["ticket_comm_amnt"] != DBNull.Value && reader["ticket_comm_amnt"].ToString() != "") ? MoneyValue.Parse(reader["ticket_comm_amnt"].ToString()) : null,
                        TinyTicketCommission = (reader["tt_comm_amnt"] != DBNull.Value && reader["tt_comm_amnt"].ToString() != "") ? MoneyValue.Parse(reader["tt_comm_amnt"].ToString()) : null,
                        TicketValueCommission = (reader["tv_comm_amnt"] != DBNull.Value && reader["tv_comm_amnt"].ToString() != "") ? MoneyValue.Parse(reader["tv_comm_amnt"].ToString()) : null,
                        PqCommission = (reader["pq_comm_amnt"] != DBNull.Value && reader["pq_comm_amnt"].ToString() != "") ? MoneyValue.Parse(reader["pq_comm_amnt"].ToString()) : null,
                
                        TicketCommissionData = (reader["ticket_comm_data"] != DBNull.Value && reader["ticket_comm_data"].ToString() != "") ? reader["ticket_comm_data"].ToString() : null,
                
                    };
            
                    // When the ticket has no commission rate text, fall back in order to the
                    // ticket percent, then the tiny-ticket percent, each with "%" appended (for
                    // example "7" becomes "7%"), then the ticketed-value commission text. The
                    // first non-blank value wins.
                    if (string.IsNullOrWhiteSpace(dataItem.TicketCommissionData)) {
                        dataItem.TicketCommissionData = (reader["ticket_comm_perc"] != DBNull.Value && reader["ticket_comm_perc"].ToString() != "") ? reader["ticket_comm_perc"]?.ToString() + "%" : null;
                    }
            
                    if (string.IsNullOrWhiteSpace(dataItem.TicketCommissionData)) {
                        dataItem.TicketCommissionData = (reader["tt_comm_perc"] != DBNull.Value && reader["tt_comm_perc"].ToString() != "") ? reader["tt_comm_perc"]?.ToString() + "%" : null;
                    }

                    if (string.IsNullOrWhiteSpace(dataItem.TicketCommissionData)) {
                        dataItem.TicketCommissionData = (reader["tv_comm_data"] != DBNull.Value && reader["tv_comm_data"].ToString() != "") ? reader["tv_comm_data"].ToString() : null;
                    }

                    // Rows without a usable commission are still collected here; they are filtered
                    // out later through ResultCommission.
                    dataColl.Add(dataItem);
                }
            }
        }

        // FillHeader returns the first empty row after its summary table. With no groups it
        // returns 11, so the detail header lands on row 13.
        var headerEndRow = FillHeader(sheet, period, dataColl);

        // Adding two leaves two blank rows between the summary and the detail table.
        headerEndRow += 2;

        // Detail header cells reuse the same fill and font colours as the summary header in
        // FillHeader. Columns B to K match the detail cells written below, so a new column must
        // change both places.
        sheet.Cells[headerEndRow, 2].SetCell("Issue date", true, false, ExcelHorizontalAlignment.Center, ExcelBorderStyle.Thin)
            .Style.Fill.BackgroundColor.SetColor(Color.FromArgb(68, 84, 106));
        sheet.Cells[headerEndRow, 2].Style.Font.Color.SetColor(Color.FromArgb(242, 242, 242));
        sheet.Cells[headerEndRow, 3].SetCell("IATA", true, false, ExcelHorizontalAlignment.Center, ExcelBorderStyle.Thin)
            .Style.Fill.BackgroundColor.SetColor(Color.FromArgb(68, 84, 106));
        sheet.Cells[headerEndRow, 3].Style.Font.Color.SetColor(Color.FromArgb(242, 242, 242));
        sheet.Cells[headerEndRow, 4].SetCell("Office", true, false, ExcelHorizontalAlignment.Center, ExcelBorderStyle.Thin)
            .Style.Fill.BackgroundColor.SetColor(Color.FromArgb(68, 84, 106));
        sheet.Cells[headerEndRow, 4].Style.Font.Color.SetColor(Color.FromArgb(242, 242, 242));
        sheet.Cells[headerEndRow, 5].SetCell("Issued by", true, false, ExcelHorizontalAlignment.Center, ExcelBorderStyle.Thin)
            .Style.Fill.BackgroundColor.SetColor(Color.FromArgb(68, 84, 106));
        sheet.Cells[headerEndRow, 5].Style.Font.Color.SetColor(Color.FromArgb(242, 242, 242));
        sheet.Cells[headerEndRow, 6].SetCell("PNR", true, false, ExcelHorizontalAlignment.Center, ExcelBorderStyle.Thin)
            .Style.Fill.BackgroundColor.SetColor(Color.FromArgb(68, 84, 106));
        sheet.Cells[headerEndRow, 6].Style.Font.Color.SetColor(Color.FromArgb(242, 242, 242));
        sheet.Cells[headerEndRow, 7].SetCell("Carrier", true, false, ExcelHorizontalAlignment.Center, ExcelBorderStyle.Thin)
            .Style.Fill.BackgroundColor.SetColor(Color.FromArgb(68, 84, 106));
        sheet.Cells[headerEndRow, 7].Style.Font.Color.SetColor(Color.FromArgb(242, 242, 242));
        sheet.Cells[headerEndRow, 8].SetCell("Ticket number", true, false, ExcelHorizontalAlignment.Center, ExcelBorderStyle.Thin)
            .Style.Fill.BackgroundColor.SetColor(Color.FromArgb(68, 84, 106));
        sheet.Cells[headerEndRow, 8].Style.Font.Color.SetColor(Color.FromArgb(242, 242, 242));
        sheet.Cells[headerEndRow, 9].SetCell("Fare", true, false, ExcelHorizontalAlignment.Center, ExcelBorderStyle.Thin)
            .Style.Fill.BackgroundColor.SetColor(Color.FromArgb(68, 84, 106));
        sheet.Cells[headerEndRow, 9].Style.Font.Color.SetColor(Color.FromArgb(242, 242, 242));
        sheet.Cells[headerEndRow, 10].SetCell("Currency", true, false, ExcelHorizontalAlignment.Center, ExcelBorderStyle.Thin)
            .Style.Fill.BackgroundColor.SetColor(Color.FromArgb(68, 84, 106));
        sheet.Cells[headerEndRow, 10].Style.Font.Color.SetColor(Color.FromArgb(242, 242, 242));
        sheet.Cells[headerEndRow, 11].SetCell("Commission", true, false, ExcelHorizontalAlignment.Center, ExcelBorderStyle.Thin)
            .Style.Fill.BackgroundColor.SetColor(Color.FromArgb(68, 84, 106));
        sheet.Cells[headerEndRow, 11].Style.Font.Color.SetColor(Color.FromArgb(242, 242, 242));

        // Detail rows start directly under the header row.
        var row = headerEndRow + 1;

        foreach (var item in dataColl) {
            // ResultCommission is null unless positive, so the detail rows cover exactly the items
            // counted and summed in FillHeader.
            if(item.ResultCommission == null) continue;
            
            // Reading ResultCommission again re-runs the fallback and the computation; the value
            // is not cached.
            sheet.Cells[row, 11].SetCell(item.ResultCommission.Amount, false, false, ExcelHorizontalAlignment.Right, ExcelBorderStyle.Thin, "# ##0.00");
            sheet.Cells[row, 2].SetCell(item.IssueDate, false, false, ExcelHorizontalAlignment.Left, ExcelBorderStyle.Thin, "DD/MM/YYYY");
            sheet.Cells[row, 3].SetCell(item.Iata, false, false, ExcelHorizontalAlignment.Left, ExcelBorderStyle.Thin);
            sheet.Cells[row, 4].SetCell(item.Office, false, false, ExcelHorizontalAlignment.Left, ExcelBorderStyle.Thin);
            sheet.Cells[row, 5].SetCell(item.Signature, false, false, ExcelHorizontalAlignment.Left, ExcelBorderStyle.Thin);
            sheet.Cells[row, 6].SetCell(item.PNR, false, false, ExcelHorizontalAlignment.Left, ExcelBorderStyle.Thin);
            sheet.Cells[row, 7].SetCell(item.Carrier, false, false, ExcelHorizontalAlignment.Left, ExcelBorderStyle.Thin);
            sheet.Cells[row, 8].SetCell(item.DisplayTicketNo, false, false, ExcelHorizontalAlignment.Left, ExcelBorderStyle.Thin);
            // Fare shows the equivalent fare when present and falls back to the base fare; the
            // cell is left empty if both are null.
            sheet.Cells[row, 9].SetCell((item.EquivFare ?? item.BaseFare)?.Amount, false, false, ExcelHorizontalAlignment.Right, ExcelBorderStyle.Thin, "# ##0.00");
            sheet.Cells[row, 10].SetCell(item.Currency, false, false, ExcelHorizontalAlignment.Left, ExcelBorderStyle.Thin);
            row++;
        }
        
        // Column A is a narrow margin. AutoFit runs after all rows are written so it measures the
        // final content.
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

        // The package is fully saved into the stream before return. The stream's position is left
        // wherever SaveAsAsync puts it.
        await package.SaveAsAsync(output, ct).ConfigureAwait(false);
        await output.FlushAsync(ct).ConfigureAwait(false);
        
        // The final false is passed through unchanged to the task runner; its meaning is defined
        // by ICommonServiceTask's callers.
        return (fileName, CommonTaskResultTypeEnum.File, output, false);
    }

    /// <summary>
    /// Writes a fixed layout: title on row 2 (merged B:C), generation time on 4, From on 6, To on
    /// 7, Count on 8, summary header on 10, and one row per group from 11 on. Returns the row after
    /// the last group.
    /// </summary>
    private int FillHeader(ExcelWorksheet sheet, (DateTime Start, DateTime End) period, List<DataItem> dataColl) {
        var currentRow = 2;

        sheet.Cells[currentRow, 2, currentRow, 3].Merge = true;
        sheet.Cells[currentRow, 2, currentRow, 3].SetCell("Amadeus commission report", true, true, ExcelHorizontalAlignment.Left);
        currentRow = currentRow + 2;

        sheet.Cells[currentRow, 2].SetCell("Report generated", true, false, ExcelHorizontalAlignment.Left).Style.Border.Bottom.Style = ExcelBorderStyle.Thin;
        // The timestamp comes from DateTimeHelper.BackOfficeNow rather than the query's period, so
        // it records when the file was built.
        sheet.Cells[currentRow, 3].SetCell(DateTimeHelper.BackOfficeNow, ExcelHorizontalAlignment.Right, "DD/MM/YY\\ HH:MM").Style.Border.Bottom.Style = ExcelBorderStyle.Thin;

        currentRow = currentRow + 2;
        sheet.Cells[currentRow, 2].SetCell("From", true, false, ExcelHorizontalAlignment.Left).Style.Border.Bottom.Style = ExcelBorderStyle.Thin;
        sheet.Cells[currentRow, 3].SetCell(period.Start.Date, false, false, ExcelHorizontalAlignment.Right, "DD/MM/YY").Style.Border.Bottom.Style = ExcelBorderStyle.Thin;

        currentRow++;

        sheet.Cells[currentRow, 2].SetCell("To", true, false, ExcelHorizontalAlignment.Left).Style.Border.Bottom.Style = ExcelBorderStyle.Thin;
        // Period end is exclusive, so stepping back a minute and taking .Date shows the last
        // included day, consistent with the file name.
        sheet.Cells[currentRow, 3].SetCell(period.End.AddMinutes(-1).Date, false, false, ExcelHorizontalAlignment.Right, "DD/MM/YY").Style.Border.Bottom.Style = ExcelBorderStyle.Thin;

        currentRow++;

        sheet.Cells[currentRow, 2].SetCell("Count", true, false, ExcelHorizontalAlignment.Left).Style.Border.Bottom.Style = ExcelBorderStyle.Thin;
        // Counts only items with a positive resulting commission, matching the rows shown in the
        // detail table.
        sheet.Cells[currentRow, 3].SetCell(dataColl.Count(x => x.ResultCommission is { Amount: > 0 }), false, false, ExcelHorizontalAlignment.Right).Style.Border.Bottom.Style = ExcelBorderStyle.Thin;
        
        currentRow = currentRow + 2;
        sheet.Cells[currentRow, 2].SetCell("IATA", true, false, ExcelHorizontalAlignment.Center, ExcelBorderStyle.Thin)
            .Style.Fill.BackgroundColor.SetColor(Color.FromArgb(68, 84, 106));
        sheet.Cells[currentRow, 2].Style.Font.Color.SetColor(Color.FromArgb(242, 242, 242));
        sheet.Cells[currentRow, 3].SetCell("Office", true, false, ExcelHorizontalAlignment.Center, ExcelBorderStyle.Thin)
            .Style.Fill.BackgroundColor.SetColor(Color.FromArgb(68, 84, 106));
        sheet.Cells[currentRow, 3].Style.Font.Color.SetColor(Color.FromArgb(242, 242, 242));
        sheet.Cells[currentRow, 4].SetCell("Currency", true, false, ExcelHorizontalAlignment.Center, ExcelBorderStyle.Thin)
            .Style.Fill.BackgroundColor.SetColor(Color.FromArgb(68, 84, 106));
        sheet.Cells[currentRow, 4].Style.Font.Color.SetColor(Color.FromArgb(242, 242, 242));
        sheet.Cells[currentRow, 5].SetCell("Commission", true, false, ExcelHorizontalAlignment.Center, ExcelBorderStyle.Thin)
            .Style.Fill.BackgroundColor.SetColor(Color.FromArgb(68, 84, 106));
        sheet.Cells[currentRow, 5].Style.Font.Color.SetColor(Color.FromArgb(242, 242, 242));
        currentRow++;

        // Groups positive-commission items by IATA, office and currency; the group with the most
        // tickets is listed first. Each group holds one currency, so its amounts can be added.
        var sum = dataColl.Where(x => x.ResultCommission is { Amount: > 0 }).GroupBy(x => (x.Iata, x.Office, x.Currency)).OrderByDescending(x => x.Count());
        
        foreach (var x in sum) {
            sheet.Cells[currentRow, 2].SetCell(x.Key.Iata, false, false, ExcelHorizontalAlignment.Left).Style.Border.Bottom.Style = ExcelBorderStyle.Thin;
            sheet.Cells[currentRow, 3].SetCell(x.Key.Office, false, false, ExcelHorizontalAlignment.Left).Style.Border.Bottom.Style = ExcelBorderStyle.Thin;
            sheet.Cells[currentRow, 4].SetCell(x.Key.Currency, false, false, ExcelHorizontalAlignment.Left).Style.Border.Bottom.Style = ExcelBorderStyle.Thin;
            // Adds the group's MoneyValues, with MoneyValue.Empty standing in for null, and writes
            // the amount without decimals, unlike the detail table's two-decimal format.
            sheet.Cells[currentRow, 5].SetCell(x.Sum(x => x.ResultCommission ?? MoneyValue.Empty)?.Amount, false, false, ExcelHorizontalAlignment.Right, "# ##0").Style.Border.Bottom.Style = ExcelBorderStyle.Thin;
            currentRow++;
        }
        
        // The caller builds its detail header offset from this value, so any rows added above must
        // advance currentRow.
        return currentRow;
    }

    /// <summary>
    /// Display name of the task, returned to whatever lists or runs ICommonServiceTask
    /// implementations.
    /// </summary>
    public string Name => "Amadeus tickets commission Report";
    
    /// <summary>
    /// One query row after mapping. It holds the four raw commission sources and the fallback text
    /// from which ResultCommission is derived.
    /// </summary>
    private class DataItem {
        public DateTime IssueDate { get; set; }
        public string? Iata { get; set; }
        public string? Office { get; set; }
        public string? Agency { get; set; }
        public string? Signature { get; set; }
        public string? PNR { get; set; }
        public string? Carrier { get; set; }
        public string? TicketNo { get; set; }

        /// <summary>
        /// Inserts a dash after the first three characters, e.g. "1234567890123" becomes
        /// "123-4567890123".
        /// </summary>
        public string DisplayTicketNo => TicketNo[..3] + "-" + TicketNo[3..];
        
        public DateTime DepartureDate { get; set; }
        public string? Destination { get; set; }
        public DateTime? ReturnDate { get; set; }
        public MoneyValue? BaseFare { get; set; }
        public MoneyValue? EquivFare { get; set; }
        public string? Currency { get; set; }
        
        public MoneyValue? TicketCommission { get; set; }
        public MoneyValue? TinyTicketCommission { get; set; }
        public MoneyValue? TicketValueCommission { get; set; }
        public MoneyValue? PqCommission { get; set; }
        public string? TicketCommissionData { get; set; }

        /// <summary>
        /// Picks the commission to report, or null when no source gives a positive amount.
        /// </summary>
        public MoneyValue? ResultCommission {
            get {
                // The first non-null source wins in the order ticket, tiny ticket, ticketed value,
                // PQ. If that first value is zero, later sources are not consulted and the code
                // falls through to the computation.
                var result = TicketCommission ?? TinyTicketCommission ?? TicketValueCommission ?? PqCommission;
                
                // Repeats the same coalesce chain, so it returns the very value just checked.
                if(result is { Amount: > 0}) return TicketCommission?? TinyTicketCommission ?? TicketValueCommission ?? PqCommission;

                // Delegates to GdsStoredPqBase with the commission text (rate or percent) and both
                // fares; the result is used only if its amount is positive.
                var compute = GdsStoredPqBase.GetCommissionAmountFromCommission(null, TicketCommissionData, BaseFare, EquivFare);

                if (compute is { Amount: > 0 }) {
                    return compute;
                }
                
                // Null here keeps the item out of the count, the summary totals and the detail
                // rows.
                return null;
            }
        }
    }    
}
