/*
 * Builds a PostgreSQL query over voluntary refunds in a time window, turns each result row into
 * one object, and writes those objects to an EPPlus worksheet. BuildSql only produces text; the
 * caller binds its :timezone, :start and :end parameters and runs it. The DbDataReader constructor
 * reads the column aliases the query defines, so renaming an alias means changing both places. On
 * the sheet, FillHeader lays out 19 columns, FillDataRowAsync writes one row per object in the
 * same positions, and FillSubTotal or FillTotal add a SUM row under a finished block of rows.
 */
using System;
using System.Data.Common;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using OfficeOpenXml;
using OfficeOpenXml.Style;
using BrivoLio;
using EVDEFEN.Reports.V2.Renders.Epplus;

namespace EVDEFEN.Reports.V2.Refunded.Parts
{
    public class SchemeTicketsData : TablePartBase
    {
        /// <summary>
        /// Sets only SchemeId; every other property keeps its default, so this instance carries no
        /// row data.
        /// </summary>
        public SchemeTicketsData(Guid schemeId)
        {
            SchemeId = schemeId;
        }

        /// <summary>
        /// Assembles the SQL from fixed blocks plus optional pieces chosen by the tag and scheme
        /// filters. The WITH clause always starts with ticket_tags, so any extra CTE must be
        /// preceded by a comma.
        /// </summary>
        public static string BuildSql(RefundedReportParameters parameters)
        {
            var builder = new StringBuilder();
            // ticket_tags expands the Tags JSON array of the TICKETTAGS setting into id/name
            // pairs; the per-row subquery later joins these to produce ticket tag names.
            builder.AppendLine(@"with ticket_tags as 
(
	select jsonb_array_elements_text(stringvalue::jsonb->'Tags')::json->>'Id' as id, 
		jsonb_array_elements_text(stringvalue::jsonb->'Tags')::json->>'Name' as name 
	from syssetting s 
	where s.id = 'TICKETTAGS' and stringvalue<>''
)");

            if ((parameters.ExcludeSchemeInstanceTagIds?.Any() ?? false)
                || (parameters.IncludeSchemeInstanceTagIds?.Any() ?? false))
            {
                // Comma placement: with both filters the text reads "ticket_tags(...),
                // tags_inc(...), tags_exc(...)"; with one filter only one comma is written.
                builder.Append(", ");

                if (parameters.IncludeSchemeInstanceTagIds?.Any() ?? false)
                {
                    builder.AppendLine($@"
tags_inc as 
(
select e.entityid
from entitytag e 
where e.deleted is null and e.entitytype=3 and e.tagid in ({string.Join(", ", parameters.IncludeSchemeInstanceTagIds)})
)
");

                    if (parameters.ExcludeSchemeInstanceTagIds?.Any() ?? false) builder.Append(",");
                }

                if (parameters.ExcludeSchemeInstanceTagIds?.Any() ?? false)
                {
                    builder.AppendLine($@"
tags_exc as 
(
select e.entityid
from entitytag e 
where e.deleted is null and e.entitytype=3 and e.tagid in ({string.Join(", ", parameters.ExcludeSchemeInstanceTagIds)})
)
");
                }
            }

            // Amounts stored as text are parsed with the pattern that takes the number after a
            // closing bracket, for example "[USD]123.45" gives 123.45. The rt values are coalesced
            // to 0, so the GDS refunded columns are never null. Commission is not coalesced and
            // can be null. The office lookup prefers the ticket's pcc and the booking's GDS, and
            // falls back to the refund's pcc and the scheme's GdsType JSON value.
            builder.AppendLine(@"
SELECT 
    vr.ticketno, 
    vr.refunded at time zone :timezone as refunded,
    o.agentiatacode iata,
    vr.pcc, 
    vr.pnr, 
    vr.carrier, 
    vr.fareexcluded,
    vr.possibility, 
    vr.currency, 
    vr.fareamount, 
    vr.taxtotalamount, 
    cast(substring(t.commissionamount from '\]([\d\.\-]+)') as float8) commission, 
    vr.refundfee, 
    vr.refundedtotalamount, 
    vr.refundedfareamount, 
    vr.refundedtaxtotalamount,
    coalesce(cast(substring(rt.fare from '\]([\d\.\-]+)') as float8), 0) gdsrefunded_fare,
    coalesce(cast(substring(rt.taxes from '\]([\d\.\-]+)') as float8), 0) gdsrefunded_taxes,
    coalesce(cast(substring(rt.commission from '\]([\d\.\-]+)') as float8), 0) gdsrefunded_comission,
    coalesce(cast(substring(rt.fee from '\]([\d\.\-]+)') as float8), 0) gdsrefunded_fee,
    coalesce(cast(substring(rt.total from '\]([\d\.\-]+)') as float8), 0) gdsrefunded_total,
    s.name,
    si.schemeid as schemeid,
    t.issueddate at time zone :timezone as issued,
    (select string_agg(distinct t.name, E'\n') from ticket_tags t inner join entitytag e on t.id=e.tagid::varchar where e.entitytype=1 and e.entityid=vr.ticketno and e.deleted is null) as ticket_tags

FROM voluntaryrefund vr
    left join gdsticket  t on t.ticketno = vr.ticketno 
    left join gdsbooking b on /*(b.pnr=vr.pnr and b.bookdatetime < t.issueddate+ interval '1 hour' and b.bookdatetime > t.issueddate -interval '1 year') 
                                  or */t.gdsbookingid = b.gdsbookingid 
    left join schemeinstance si on  vr.instanceid=si.id
    left join wfscheme s on s.id ||'_'|| s.version =si.parentid 
    left join gdsofficeinfo o on o.pcc = coalesce(t.pcc, vr.pcc) and (o.gds =coalesce(b.gds, s.schemetypedata::json->>'GdsType'/*, substring(t.gdsbookingid from '@(\w+)')*/))
    
    left join refundedtickets rt on rt.ticketnumber = vr.ticketno 

");

            // The inner join keeps only refunds whose scheme instance carries at least one
            // included tag. Several matching tags would repeat a row, and the GROUP BY below
            // collapses those repeats.
            if (parameters.IncludeSchemeInstanceTagIds?.Any() ?? false)
            {
                builder.AppendLine("inner join tags_inc on tags_inc.entityid=si.id::varchar ");
            }

            // The left join combined with the "is null" test below works as an anti-join: it drops
            // every instance that has any excluded tag.
            if (parameters.ExcludeSchemeInstanceTagIds?.Any() ?? false)
            {
                builder.AppendLine("left join tags_exc on tags_exc.entityid=si.id::varchar ");
            }

            // The window is half-open, from start inclusive to end exclusive. The LIKE on s.stages
            // also removes rows where the wfscheme join found nothing, because a NULL never
            // matches.
            builder.AppendLine(@"
WHERE vr.refunded >= :start
and vr.refunded <:end
and s.stages like '%StepGdsVoluntaryRefundTicketsAction%'");

            if (parameters.ExcludeSchemeInstanceTagIds?.Any() ?? false)
            {
                builder.AppendLine("and tags_exc.entityid is null");
            }

            // Scheme ids are quoted as literals, and each embedded single quote is doubled.
            if (parameters.ExcludeSchemes?.Any() ?? false)
            {
                builder.AppendLine(
                    $"and s.id not in ({string.Join(", ", parameters.ExcludeSchemes.Select(x => $"'{x?.Replace("'", "''")}'"))})");
            }

            if (parameters.IncludeSchemes?.Any() ?? false)
            {
                builder.AppendLine($"and s.id in ({string.Join(", ", parameters.IncludeSchemes.Select(x => $"'{x?.Replace("'", "''")}'"))})");
            }

            // Grouping on every selected base column removes duplicate rows produced by the joins.
            // The ordering is by refund time and then by ticket number.
            builder.AppendLine(@"
group by 
vr.ticketno, 
vr.refunded ,
o.agentiatacode ,
vr.pcc, 
vr.pnr, 
vr.carrier, 
vr.fareexcluded,
vr.possibility, 
vr.currency, 
vr.fareamount, 
vr.taxtotalamount, 
t.commissionamount , 
vr.refundfee, 
vr.refundedtotalamount, 
vr.refundedfareamount, 
vr.refundedtaxtotalamount,
rt.fare,
rt.taxes,
rt.commission,
rt.fee,
rt.total,
s.name,
si.schemeid ,
t.issueddate
order by vr.refunded, vr.ticketno
");

            return builder.ToString();
        }

        /// <summary>
        /// Writes the 19 header labels from column 1 across the given row, each with a LightGray
        /// fill. The last call does not advance cell, so it ends on column 19.
        /// </summary>
        public static void FillHeader(ExcelWorksheet sheet, int row)
        {
            var cell = 1;
            sheet.Cells[row, cell++].SetBackgroundColorCell("IATA").Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.LightGray);
            sheet.Cells[row, cell++].SetBackgroundColorCell("Office").Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.LightGray);
            sheet.Cells[row, cell++].SetBackgroundColorCell("Carrier").Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.LightGray);
            sheet.Cells[row, cell++].SetBackgroundColorCell("Ticket").Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.LightGray);
            sheet.Cells[row, cell++].SetBackgroundColorCell("PNR").Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.LightGray);
            sheet.Cells[row, cell++].SetBackgroundColorCell("Issued").Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.LightGray);
            sheet.Cells[row, cell++].SetBackgroundColorCell("Refunded").Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.LightGray);
            sheet.Cells[row, cell++].SetBackgroundColorCell("Currency").Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.LightGray);
            sheet.Cells[row, cell++].SetBackgroundColorCell("Original fare").Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.LightGray);
            sheet.Cells[row, cell++].SetBackgroundColorCell("Original tax").Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.LightGray);
            sheet.Cells[row, cell++].SetBackgroundColorCell("Commission").Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.LightGray);
            sheet.Cells[row, cell++].SetBackgroundColorCell("Penalty").Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.LightGray);
            sheet.Cells[row, cell++].SetBackgroundColorCell("Refunded fare").Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.LightGray);
            sheet.Cells[row, cell++].SetBackgroundColorCell("Refunded tax").Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.LightGray);
            sheet.Cells[row, cell++].SetBackgroundColorCell("Refunded total").Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.LightGray);
            sheet.Cells[row, cell++].SetBackgroundColorCell("Ixtarel Refunded fare").Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.LightGray);
            sheet.Cells[row, cell++].SetBackgroundColorCell("Ixtarel Refunded tax").Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.LightGray);
            sheet.Cells[row, cell++].SetBackgroundColorCell("Ixtarel Refunded total").Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.LightGray);
            sheet.Cells[row, cell].SetBackgroundColorCell("Document tags").Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.LightGray);
        }

        /// <summary>
        /// Writes one row in header order. The number format comes from the row's currency and is
        /// awaited separately for each row.
        /// </summary>
        public static async Task FillDataRowAsync(DataContext context, ExcelWorksheet sheet, int row, SchemeTicketsData data, CancellationToken ct)
        {
            var cell = 1;
            var format = await ReportPartBase.BuildFormatAsync(context, data.Currency, false).ConfigureAwait(false);

            sheet.Cells[row, cell++].SetCell(data.Iata, alignment: ExcelHorizontalAlignment.Left);
            sheet.Cells[row, cell++].SetCell(data.Office, alignment: ExcelHorizontalAlignment.Left);
            sheet.Cells[row, cell++].SetCell(data.CarrierCode, alignment: ExcelHorizontalAlignment.Left);
            // Puts a dash after the first three characters, so "0571234567890" becomes
            // "057-1234567890". A TicketNo shorter than three characters makes Substring throw.
            sheet.Cells[row, cell++].SetCell(data.TicketNo.Substring(0, 3) + "-" +data.TicketNo.Substring(3), alignment: ExcelHorizontalAlignment.Left);
            sheet.Cells[row, cell++].SetCell(data.Pnr, alignment: ExcelHorizontalAlignment.Left);
            
            sheet.Cells[row, cell++].SetCell(data.Issued, alignment: ExcelHorizontalAlignment.Left, format: "m/d/yy h:mm");
            sheet.Cells[row, cell++].SetCell(data.Refunded, alignment: ExcelHorizontalAlignment.Left, format: "m/d/yy h:mm");
            
            sheet.Cells[row, cell++].SetCell(data.Currency, alignment: ExcelHorizontalAlignment.Left);
            // A zero amount is written as null so the cell stays blank instead of showing 0. For
            // the nullable Commission and Penalty, both null and zero leave the cell blank.
            sheet.Cells[row, cell++].SetCell(data.OriginalFare.Equals(decimal.Zero) ? (decimal?)null : data.OriginalFare, 
                alignment: ExcelHorizontalAlignment.Right, format:format);
            sheet.Cells[row, cell++].SetCell(data.OriginalTax.Equals(decimal.Zero) ? (decimal?)null : data.OriginalTax, 
                alignment: ExcelHorizontalAlignment.Right, format: format);
            sheet.Cells[row, cell++].SetCell(data.Commission?.Equals(decimal.Zero) ?? true ? null : data.Commission, 
                alignment: ExcelHorizontalAlignment.Right, format: format);
            sheet.Cells[row, cell++].SetCell(data.Penalty?.Equals(decimal.Zero) ?? true ? null : data.Penalty, 
                alignment: ExcelHorizontalAlignment.Right, format: format);
            
            // Columns 13–15 receive the GDS refunded fare, tax and total, and columns 16–18
            // receive the refund record's fare, tax and total.
            sheet.Cells[row, cell++].SetCell(data.GdsRefundedFare.Equals(decimal.Zero) ? (decimal?)null : data.GdsRefundedFare, 
                alignment: ExcelHorizontalAlignment.Right, format: format);
            sheet.Cells[row, cell++].SetCell(data.GdsRefundedTax.Equals(decimal.Zero) ? (decimal?)null : data.GdsRefundedTax, 
                alignment: ExcelHorizontalAlignment.Right, format: format);
            
            sheet.Cells[row, cell++].SetCell(data.GdsRefundedTotal.Equals(decimal.Zero) ? (decimal?)null : data.GdsRefundedTotal, 
                alignment: ExcelHorizontalAlignment.Right, format: format);
            
            sheet.Cells[row, cell++].SetCell(data.RefundedFare.Equals(decimal.Zero) ? (decimal?)null : data.RefundedFare, 
                alignment: ExcelHorizontalAlignment.Right, format: format);
            sheet.Cells[row, cell++].SetCell(data.RefundedTax.Equals(decimal.Zero) ? (decimal?)null : data.RefundedTax, 
                alignment: ExcelHorizontalAlignment.Right, format: format);
            
            // The last amount call does not advance cell, so cell is 18 here; the colouring below
            // and the final ++cell depend on that.
            sheet.Cells[row, cell].SetCell(data.RefundedTotal.Equals(decimal.Zero) ? (decimal?)null : data.RefundedTotal, 
                alignment: ExcelHorizontalAlignment.Right, format: format);
            
            // Columns 16 through 18 turn green when the GDS total is above the refund total and
            // red when it is below. Equal totals leave the fill unchanged.
            if (data.GdsRefundedTotal > data.RefundedTotal)
            {
                sheet.Cells[row, 16, row, cell].Style.Fill.PatternType = ExcelFillStyle.Solid;
                sheet.Cells[row, 16, row, cell].Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.DarkOliveGreen);
            }
            else if (data.GdsRefundedTotal < data.RefundedTotal)
            {
                sheet.Cells[row, 16, row, cell].Style.Fill.PatternType = ExcelFillStyle.Solid;
                sheet.Cells[row, 16, row, cell].Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.IndianRed);
            }
            
            // Column 19 holds the newline-joined ticket tag names, or an empty string when the row
            // has none.
            sheet.Cells[row, ++cell].SetCell(data.DocumentTags ?? "", alignment: ExcelHorizontalAlignment.Right);
        }

        /// <summary>
        /// Puts the caption in the column just left of the smallest summed column. For cols {9, 10,
        /// 18} on rows 5–20, the caption goes to row 21, column 8, and column 9 gets SUM(I5:I20).
        /// An empty cols array makes Min throw, and the smallest column must be at least 2.
        /// </summary>
        public static void FillSubTotal(ExcelWorksheet sheet, string capt, int [] cols, int startRow, int endRow)
        {
            var startColumn = cols.Min() - 1;
            sheet.Cells[endRow + 1, startColumn].SetCell(capt, bold: true, alignment: ExcelHorizontalAlignment.Right);
            
            foreach (var x in cols)
            {
                sheet.Cells[endRow + 1, x].SetCellFormula(
                    $"SUM({sheet.Cells[startRow, x].Address}:{sheet.Cells[endRow, x].Address})",
                    bold: true, alignment: ExcelHorizontalAlignment.Right);
                // Copies the first data row's style onto the sum cell so it shows the same number
                // format. Because this assignment comes last, the copied style is what the cell
                // keeps.
                sheet.Cells[endRow + 1, x].StyleID = sheet.Cells[startRow, x].StyleID;
            }
        }
        
        /// <summary>
        /// Works like FillSubTotal, with the fixed caption "TOTAL", and also sets the whole total
        /// row bold.
        /// </summary>
        public static void FillTotal(ExcelWorksheet sheet, int [] cols, int startRow, int endRow)
        {
            var startColumn = cols.Min() - 1;
            sheet.Cells[endRow + 1, startColumn].SetCell("TOTAL", bold:true, alignment: ExcelHorizontalAlignment.Right);
            sheet.Row(endRow + 1).Style.Font.Bold = true;
            
            foreach (var x in cols)
            {
                sheet.Cells[endRow + 1, x].SetCellFormula(
                    $"SUM({sheet.Cells[startRow, x].Address}:{sheet.Cells[endRow, x].Address})",
                    bold: true, alignment: ExcelHorizontalAlignment.Right);
                sheet.Cells[endRow + 1, x].StyleID = sheet.Cells[startRow, x].StyleID;
            }
        }
        
        /// <summary>
        /// Maps one query row using the aliases from BuildSql. A DBNull schemeid makes Guid.Parse
        /// throw. The non-nullable amount columns throw on DBNull, except the gdsrefunded ones,
        /// which the query coalesces to 0.
        /// </summary>
        public SchemeTicketsData(DbDataReader rdr)
        {
            SchemeId = Guid.Parse(rdr["schemeid"].ToString() ?? string.Empty);
            Iata = rdr["iata"].ToString();
            Office = rdr["pcc"].ToString();
            CarrierCode = rdr["carrier"].ToString();
            TicketNo = rdr["ticketno"].ToString();
            Pnr = rdr["pnr"].ToString();

            // issued comes from the left-joined gdsticket, so it may be missing and maps to null.
            Issued = rdr["issued"] == DBNull.Value ? null : Convert.ToDateTime(rdr["issued"]);
            Refunded = Convert.ToDateTime(rdr["refunded"]);

            Currency = rdr["currency"].ToString();
            OriginalFare = Convert.ToDecimal(rdr["fareamount"]);
            OriginalTax = Convert.ToDecimal(rdr["taxtotalamount"]);
            Commission = rdr["commission"] == DBNull.Value ? null : Convert.ToDecimal(rdr["commission"]);
            Penalty = rdr["refundfee"] == DBNull.Value ? null : Convert.ToDecimal(rdr["refundfee"]);

            GdsRefundedFare = Convert.ToDecimal(rdr["gdsrefunded_fare"]);
            GdsRefundedTax = Convert.ToDecimal(rdr["gdsrefunded_taxes"]);
            GdsRefundedTotal = Convert.ToDecimal(rdr["gdsrefunded_total"]);

            RefundedFare = Convert.ToDecimal(rdr["refundedfareamount"]);
            RefundedTax = Convert.ToDecimal(rdr["refundedtaxtotalamount"]);
            RefundedTotal = Convert.ToDecimal(rdr["refundedtotalamount"]);
            // Parses possibility as text by enum name or number, and throws on a value that is not
            // defined.
            Possibility = Enum.Parse<EVDEFEN.API.Internal.Refunds.RefundPossibilityEnum>(rdr["possibility"].ToString());
            // string_agg returns NULL when the ticket has no tags, which leaves DocumentTags null.
            DocumentTags = rdr["ticket_tags"] != DBNull.Value ? rdr["ticket_tags"].ToString() : null;
        }

        public Guid SchemeId { get; set; }
        public string Iata { get; set; }
        /// <summary>
        /// Holds the pcc column, not a separate office field.
        /// </summary>
        public string Office { get; set; }
        public string CarrierCode { get; set; }
        public string TicketNo { get; set; }
        public string Pnr { get; set; }

        /// <summary>
        /// Null when the ticket record was not found.
        /// </summary>
        public DateTime? Issued { get; set; }
        public DateTime Refunded { get; set; }

        public string Currency { get; set; }
        public decimal OriginalFare { get; set; }
        public decimal OriginalTax { get; set; }
        public decimal? Commission { get; set; }
        public decimal? Penalty { get; set; }
        
        /// <summary>
        /// These three values are zero rather than null when refundedtickets has no matching row.
        /// </summary>
        public decimal GdsRefundedFare { get; set; }
        public decimal GdsRefundedTax { get; set; }
        public decimal GdsRefundedTotal { get; set; }
        
        public decimal RefundedFare { get; set; }
        public decimal RefundedTax { get; set; }
        public decimal RefundedTotal { get; set; }
        public EVDEFEN.API.Internal.Refunds.RefundPossibilityEnum Possibility { get; set; }
        public string DocumentTags{ get; set; }
        
    }
}
