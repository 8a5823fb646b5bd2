/*
 * Builds the PostgreSQL query for refunds in a period, reads each result row into a RefundedData
 * record, and writes header, data, subtotal and total rows into an EPPlus worksheet. BuildSql adds
 * optional tag CTEs, joins and filters based on the report parameters. The constructor reads the
 * column aliases that the query defines, so the SQL aliases and the constructor's keys must change
 * together. The fill methods take an explicit row index and write from column 1 to the right, so
 * FillHeader and FillDataRowAsync must keep the same column order. The subtotal and total helpers
 * write into the row just below the range they sum.
 */
using OfficeOpenXml;
using System;
using System.Data.Common;
using System.Linq;
using System.Threading;
using System.Text;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Reports.V2.Renders.Epplus;
using EVDEFEN.Reports.V2.RefundedInfoFromGds.Parts;
using BelbeRix;

namespace EVDEFEN.Reports.V2.RefundedInfoFromGds.Parts
{
    /// <summary>
    /// One report row, filled from a single row of the query built by BuildSql.
    /// </summary>
    public class RefundedData : TablePartBase
    {
        public string Iata { get; set; }
        public string Office { get; set; }
        public string CarrierCode { get; set; }
        public string TicketNo { get; set; }
        public string Pnr { get; set; }
        public DateTime? Issued { get; set; }
        public DateTime Refunded { get; set; }
        public string TicketCurrency { get; set; }
        public string RefundCurrency { get; set; }
        public decimal? OriginalFare { get; set; }
        public decimal? OriginalTax { get; set; }
        public decimal? Commission { get; set; }
        public decimal RefundedFare { get; set; }
        public decimal RefundedTax { get; set; }
        public decimal RefundedTotal { get; set; }
        public bool UtDetected { get; set; }
        public string DocumentTags { get; set; } 

        /// <summary>
        /// Start, end and timezone stay as the named placeholders :start, :end and :timezone for
        /// the caller to bind, while tag ids are written straight into the text as a
        /// comma-separated list.
        /// </summary>
        public static string BuildSql(RefundedInfoFromGdsReportParameters reportParameters)
        {
            var sbQuery = new StringBuilder();
            // Expands the JSON array under 'Tags' in the TICKETTAGS setting into one (id, name)
            // row per tag; the stringvalue<>'' test keeps an empty setting from being cast to
            // jsonb.
            sbQuery.AppendLine(@"with ticket_tags as 
(
	select jsonb_array_elements_text(stringvalue::jsonb->'Tags')::json->>'Id' as id, 
		jsonb_array_elements_text(stringvalue::jsonb->'Tags')::json->>'Name' as name 
	from syssetting s 
	where s.id = 'TICKETTAGS' and stringvalue<>''
)");
            // The leading comma, and the comma between the two CTEs, are emitted only when those
            // CTEs exist, so the WITH list stays valid for every combination of empty and
            // non-empty tag lists.
            if (reportParameters.ExcludeDocumentTagIds?.Any() == true ||
                reportParameters.IncludeDocumentTagIds?.Any() == true)
            {
                sbQuery.Append(", ");
                if (reportParameters.IncludeDocumentTagIds?.Any() == true)
                {
                    // Ticket numbers carrying any included tag (entitytype 1, not deleted); the
                    // inner join below keeps only these tickets.
                    sbQuery.AppendLine($@"
tags_inc as 
(
select e.entityid
from entitytag e 
where e.deleted is null and e.entitytype=1 and e.tagid in ({string.Join(", ", reportParameters.IncludeDocumentTagIds)})
)
");
                    if (reportParameters.ExcludeDocumentTagIds?.Any() == true)
                        sbQuery.Append(",");
                }
                if (reportParameters.ExcludeDocumentTagIds?.Any() == true)
                {
                    // Ticket numbers carrying any excluded tag; the left join plus the "is null"
                    // test below acts as an anti-join.
                    sbQuery.AppendLine($@"
tags_exc as 
(
select e.entityid
from entitytag e 
where e.deleted is null and e.entitytype=1 and e.tagid in ({string.Join(", ", reportParameters.ExcludeDocumentTagIds)})
)
");
                }
            }

            // Amounts and currencies are parsed from text shaped like "[CUR]amount": for
            // "[USD]120.50", '\[([A-Z]{3})\]' gives USD and '\]([-0123456789]*\.\d*)' gives
            // 120.50. A number without a decimal point does not match and yields null. Ticket
            // currency falls back from equivfare to basefare to the office currency, and
            // unusedtickets values win over gdsticket for pnr and carrier. UtDetected is true when
            // the left join found an unusedtickets row.
            sbQuery.AppendLine(@"
SELECT 
    r.ticketnumber, 
    r.refunddate as refunded, 
    r.iata, 
    r.refundofficeid as pcc, 
    coalesce(ut.pnr, t.pnr) as pnr, 
    coalesce(ut.carrier, t.carrier) as carrier,
    coalesce(substring(t.equivfare from '\[([A-Z]{3})\]'), substring(t.basefare from '\[([A-Z]{3})\]'), o.currency) as ticket_currency,
    coalesce(substring(r.total from '\[([A-Z]{3})\]'), substring(r.taxes from '\[([A-Z]{3})\]'), substring(r.fare from '\[([A-Z]{3})\]')) as refund_currency,
    --substring(r.total from '\[([A-Z]{3})\]') as currencyRefund,
    cast(substring(coalesce(t.equivfare, t.basefare) from '\]([-0123456789]*\.\d*)') as float8) as fareamount,
    cast(substring(t.taxtotal from '\]([-0123456789]*\.\d*)') as float8) as taxtotalamount,
    cast(substring(t.total from '\]([-0123456789]*\.\d*)') as float8) as total,
    cast(substring(r.fare from '\]([-0123456789]*\.\d*)') as float8) as refundedfareamount,
    cast(substring(r.taxes from '\]([-0123456789]*\.\d*)') as float8) as refundedtaxtotalamount,
    cast(substring(r.total from '\]([-0123456789]*\.\d*)') as float8) as refundedtotalamount,
    cast(substring(r.commission from '\]([-0123456789]*\.\d*)') as float8) as commission,
    t.issueddate at time zone :timezone as issued,
    ut.ticketnumber is not null as UtDetected,
    (select string_agg(distinct t.name, E'\n') from ticket_tags t inner join entitytag e on t.id=e.tagid::varchar where e.entitytype=1 and e.entityid=r.ticketnumber and e.deleted is null) as ticket_tags
FROM refundedtickets r
    left join unusedtickets ut on ut.ticketnumber=r.ticketnumber
    left join gdsticket t on t.ticketno=r.ticketnumber
    left join gdsofficeinfo o on o.pcc=t.pcc and o.gds=t.gds 
    ");

            // Joins on t.ticketno, so a refund with no gdsticket row is also dropped when an
            // include list is set.
            if (reportParameters.IncludeDocumentTagIds?.Any() == true)
            {
                sbQuery.AppendLine("inner join tags_inc on tags_inc.entityid=t.ticketno ");
            }
            if (reportParameters.ExcludeDocumentTagIds?.Any() == true)
            {
                // A ticket with no excluded tag gets a null tags_exc.entityid, which the WHERE
                // filter below keeps.
                sbQuery.AppendLine("left join tags_exc on tags_exc.entityid=t.ticketno ");
            }
               
            // Half-open range: start is inclusive and end is exclusive, so adjacent periods do not
            // count a refund twice.
            sbQuery.AppendLine(@"
WHERE r.refunddate >= :start
and r.refunddate <:end
");
            // Drops refunds whose ticket number appears in voluntaryrefund.
            if (reportParameters.ExcludeAutomatedRefunds)
            {
                sbQuery.AppendLine(" and not exists (select vr.ticketno from voluntaryrefund vr where vr.ticketno = r.ticketnumber)");
            }
            // Completes the anti-join: only rows without a tags_exc match remain.
            if (reportParameters.ExcludeDocumentTagIds?.Any() == true)
            {
                sbQuery.AppendLine("and tags_exc.entityid is null");
            }
            // Grouping on every selected source column collapses duplicate rows from the joins,
            // such as one ticket matching tags_inc through several included tags. Rows are ordered
            // by refund date, then by ticket number.
            sbQuery.AppendLine(@"
group by 
    r.ticketnumber, 
    ut.ticketnumber,
    r.refunddate, 
    r.iata, 
    r.refundofficeid, 
    r.refundofficeid, 
    ut.pnr, 
t.pnr,
t.carrier,
    ut.carrier,
    t.total,
    o.currency,
    t.equivfare, 
    t.basefare,
    t.taxtotal,
    t.total,
    r.fare,
    r.taxes,
    r.total,
    r.commission,
    t.issueddate
order by r.refunddate, r.ticketnumber
");
            return sbQuery.ToString();
        }

        /// <summary>
        /// Writes 16 grey header cells from column 1, in the same order that FillDataRowAsync
        /// writes values; the last cell does not advance the counter.
        /// </summary>
        public static void FillHeader(ExcelWorksheet sheet, int row)
        {
            int cell = 1;
            sheet.Cells[row, cell++].SetBackgroundColorCell("IATA", true).Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.LightGray);
            sheet.Cells[row, cell++].SetBackgroundColorCell("Office", true).Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.LightGray);
            sheet.Cells[row, cell++].SetBackgroundColorCell("Carrier", true).Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.LightGray);
            sheet.Cells[row, cell++].SetBackgroundColorCell("Ticket", true).Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.LightGray);
            sheet.Cells[row, cell++].SetBackgroundColorCell("PNR", true).Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.LightGray);
            sheet.Cells[row, cell++].SetBackgroundColorCell("Issued", true).Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.LightGray);
            sheet.Cells[row, cell++].SetBackgroundColorCell("Refunded", true).Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.LightGray);
            sheet.Cells[row, cell++].SetBackgroundColorCell("Currency", true).Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.LightGray);
            sheet.Cells[row, cell++].SetBackgroundColorCell("Original fare", true).Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.LightGray);
            sheet.Cells[row, cell++].SetBackgroundColorCell("Original tax", true).Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.LightGray);
            sheet.Cells[row, cell++].SetBackgroundColorCell("Refund Currency", true).Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.LightGray);
            sheet.Cells[row, cell++].SetBackgroundColorCell("Commission", true).Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.LightGray);
            sheet.Cells[row, cell++].SetBackgroundColorCell("Refunded fare", true).Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.LightGray);
            sheet.Cells[row, cell++].SetBackgroundColorCell("Refunded tax", true).Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.LightGray);
            sheet.Cells[row, cell++].SetBackgroundColorCell("Refunded total", true).Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.LightGray);
            sheet.Cells[row, cell].SetBackgroundColorCell("Document tags", true).Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.LightGray);
        }

        /// <summary>
        /// Number formats are looked up per row for both currencies, so original amounts use the
        /// ticket currency format and commission and refunded amounts use the refund currency
        /// format.
        /// </summary>
        public static async Task FillDataRowAsync(DataContext context, ExcelWorksheet sheet, int row, RefundedData data, CancellationToken ct)
        {
            int cell = 1;
            var ticketFormat = await ReportPartBase.BuildFormatAsync(context, data.TicketCurrency).ConfigureAwait(false);
            var refundFormat = await ReportPartBase.BuildFormatAsync(context, data.RefundCurrency).ConfigureAwait(false);

            sheet.Cells[row, cell++].SetCell(data.Iata);
            sheet.Cells[row, cell++].SetCell(data.Office);
            sheet.Cells[row, cell++].SetCell(data.CarrierCode);
            // Inserts a dash after the first three characters, so "1234567890123" becomes
            // "123-4567890123"; TicketNo needs at least three characters.
            var tktCell = sheet.Cells[row, cell++].SetCell(data.TicketNo.Substring(0, 3) + "-" + data.TicketNo.Substring(3));
            // Tickets without a matching unusedtickets row get a cell comment.
            if (!data.UtDetected)
            {
                tktCell.AddComment("Not Ixtarel UT detected", "Report generator"); // EPPlus 4.5 fails on a null author
            }
            sheet.Cells[row, cell++].SetCell(data.Pnr);
            // Issued was already shifted to :timezone in SQL, whereas Refunded is stored as UTC
            // and is converted here.
            sheet.Cells[row, cell++].SetCell(data.Issued, format: "m/d/yy h:mm");
            sheet.Cells[row, cell++].SetCell(data.Refunded.UtcToBackOfficeTime(), format: "m/d/yy h:mm");
            sheet.Cells[row, cell++].SetCell(data.TicketCurrency);
            // A zero amount is written as null so the cell stays blank; a null amount compares
            // unequal to zero and also passes through as null.
            sheet.Cells[row, cell++].SetCell((data.OriginalFare == decimal.Zero) ? null : data.OriginalFare, false, false, OfficeOpenXml.Style.ExcelHorizontalAlignment.Right, ticketFormat);
            sheet.Cells[row, cell++].SetCell((data.OriginalTax == decimal.Zero) ? null : data.OriginalTax, false, false, OfficeOpenXml.Style.ExcelHorizontalAlignment.Right, ticketFormat);
            sheet.Cells[row, cell++].SetCell(data.RefundCurrency);
            sheet.Cells[row, cell++].SetCell((data.Commission == decimal.Zero) ? null : data.Commission, false, false, OfficeOpenXml.Style.ExcelHorizontalAlignment.Right, refundFormat);
            sheet.Cells[row, cell++].SetCell(data.RefundedFare == decimal.Zero? (decimal?)null: data.RefundedFare, false, false, OfficeOpenXml.Style.ExcelHorizontalAlignment.Right, refundFormat);
            sheet.Cells[row, cell++].SetCell(data.RefundedTax == decimal.Zero ? (decimal?)null : data.RefundedTax, false, false, OfficeOpenXml.Style.ExcelHorizontalAlignment.Right, refundFormat);
            sheet.Cells[row, cell++].SetCell(data.RefundedTotal == decimal.Zero ? (decimal?)null : data.RefundedTotal, false, false, OfficeOpenXml.Style.ExcelHorizontalAlignment.Right, refundFormat);
            // Missing tags are written as an empty string rather than null.
            sheet.Cells[row, cell].SetCell(data.DocumentTags ?? "", false, false, OfficeOpenXml.Style.ExcelHorizontalAlignment.Right);
        }

        /// <summary>
        /// Writes caption on row endRow+1 in the column left of the smallest summed column, then a
        /// SUM over startRow..endRow in each listed column, copying the first data cell's style so
        /// number formats carry over. For example, with cols {9,10}, startRow 5 and endRow 20, the
        /// caption goes to H21 and I21 holds SUM(I5:I20). cols must be non-empty, and its smallest
        /// value must be above 1.
        /// </summary>
        public static void FillSubTotal(ExcelWorksheet sheet, string capt, int[] cols, int startRow, int endRow)
        {
            var firstCol = cols.Min() - 1;
            sheet.Cells[endRow + 1, firstCol].SetCell(capt, true, false, OfficeOpenXml.Style.ExcelHorizontalAlignment.Right);
            foreach (var n in cols)
            {
                sheet.Cells[endRow + 1, n].SetCellFormula($"SUM({sheet.Cells[startRow, n].Address}:{sheet.Cells[endRow, n].Address})", true, false, OfficeOpenXml.Style.ExcelHorizontalAlignment.Right);
                sheet.Cells[endRow + 1, n].StyleID = sheet.Cells[startRow, n].StyleID;
            }
        }

        /// <summary>
        /// Same layout as FillSubTotal, with the fixed caption "TOTAL".
        /// </summary>
        public static void FillTotal(ExcelWorksheet sheet, int[] cols, int startRow, int endRow)
        {
            var firstCol = cols.Min() - 1;
            sheet.Cells[endRow + 1, firstCol].SetCell("TOTAL", true, true, OfficeOpenXml.Style.ExcelHorizontalAlignment.Right);
            foreach (var n in cols)
            {
                sheet.Cells[endRow + 1, n].SetCellFormula($"SUM({sheet.Cells[startRow, n].Address}:{sheet.Cells[endRow, n].Address})", true, false, OfficeOpenXml.Style.ExcelHorizontalAlignment.Right);
                sheet.Cells[endRow + 1, n].StyleID = sheet.Cells[startRow, n].StyleID;
            }
        }

        /// <summary>
        /// String columns use ToString, so a database null becomes an empty string; original
        /// amounts stay null when missing, and float8 values are converted to decimal.
        /// </summary>
        public RefundedData(DbDataReader rdr) : base()
        {
            Iata = rdr["iata"].ToString();
            Office = rdr["pcc"].ToString();
            CarrierCode = rdr["carrier"].ToString();
            TicketNo = rdr["ticketnumber"].ToString();
            Pnr = rdr["pnr"].ToString();
            Issued = rdr["issued"] == DBNull.Value ? null as DateTime? : Convert.ToDateTime(rdr["issued"]);
            Refunded = Convert.ToDateTime(rdr["refunded"]).SetKind(DateTimeKind.Utc); // refunddate holds UTC in a timestamp column
            TicketCurrency = rdr["ticket_currency"].ToString();
            RefundCurrency = rdr["refund_currency"].ToString();
            // When none of the refund amounts carries a currency code, the ticket currency is
            // used, so the refund format still has a code.
            if (string.IsNullOrWhiteSpace(RefundCurrency))
                RefundCurrency = TicketCurrency;
            OriginalFare = rdr["fareamount"] == DBNull.Value ? null as decimal? : Convert.ToDecimal(rdr["fareamount"]);
            OriginalTax = rdr["taxtotalamount"] == DBNull.Value ? null as decimal? : Convert.ToDecimal(rdr["taxtotalamount"]);
            Commission = rdr["commission"] == DBNull.Value ? null as decimal? : Convert.ToDecimal(rdr["commission"]);
            // A missing refunded fare, tax or total is read as zero, which is shown as an empty
            // cell.
            RefundedFare = rdr["refundedfareamount"] == DBNull.Value ? decimal.Zero : Convert.ToDecimal(rdr["refundedfareamount"]);
            RefundedTax = rdr["refundedtaxtotalamount"] == DBNull.Value ? decimal.Zero : Convert.ToDecimal(rdr["refundedtaxtotalamount"]);
            RefundedTotal = rdr["refundedtotalamount"] == DBNull.Value ? decimal.Zero : Convert.ToDecimal(rdr["refundedtotalamount"]);
            UtDetected = Convert.ToBoolean(rdr["UtDetected"]);
            DocumentTags = rdr["ticket_tags"] != DBNull.Value ? rdr["ticket_tags"].ToString() : null;

        }
    }
}
