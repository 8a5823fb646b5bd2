/*
 * Builds the SQL for per-ticket refund lines, maps each result row into a RefundDetail and writes
 * those lines to an Excel sheet. BuildSql returns a query with two branches, one for tax amounts
 * and one for the fare amount, joined by UNION and sorted by refund time, ticket and code. The
 * DbDataReader constructor reads one result row by the column names schemeid, ticketno, refunded,
 * currency, code and amount. FillHeader writes the column titles and FillDataRowAsync writes one
 * row in the same column order, so the two must change together.
 */
using EVDEFEN.Reports.V2.Renders.Epplus;
using System.Threading;
using OfficeOpenXml;
using OfficeOpenXml.Style;
using System;
using System.Threading.Tasks;
using BrivoLio;
using System.Data.Common;
using EVDEFEN.Configuration;
using Serilog;
using System.Text;

namespace EVDEFEN.Reports.V2.Refunded.Parts
{
    /// <summary>
    /// Holds one refunded amount of one ticket: either one tax line or the fare line.
    /// </summary>
    public class RefundDetail : TablePartBase
    {
        /// <summary>
        /// Конструктор создания нового объекта
        /// </summary>
        public RefundDetail(Guid schemeId)
        {
            SchemeId = schemeId;
        }


        /// <summary>
        /// Returns PostgreSQL text whose :start and :end placeholders the caller must bind; tag ids
        /// and scheme ids are written directly into the text.
        /// </summary>
        public static string BuildSql(RefundedReportParameters parameters)
        {
            StringBuilder sb = new StringBuilder();

            // A WITH clause is opened only when a tag filter is set, because an empty WITH would
            // not parse.
            if (parameters.ExcludeSchemeInstanceTagIds?.Any() == true || parameters.IncludeSchemeInstanceTagIds?.Any() == true)
            {
                sb.AppendLine("with");
                if (parameters.IncludeSchemeInstanceTagIds?.Any() == true)
                {
                    sb.AppendLine($@"
tags_inc as 
(
select e.entityid
from entitytag e 
where e.deleted is null and e.entitytype=3 and e.tagid in ({string.Join(", ", parameters.IncludeSchemeInstanceTagIds)})
)
");

                    // The comma separates the two CTEs only when both exist; for example, include
                    // tags {1,2} plus exclude tag {5} gives "with tags_inc as (...) , tags_exc as
                    // (...)".
                    if (parameters.ExcludeSchemeInstanceTagIds?.Any() == true)
                        sb.Append(',');
                }

                if (parameters.ExcludeSchemeInstanceTagIds?.Any() == true)
                {
                    sb.AppendLine($@"
tags_exc as 
(
select e.entityid
from entitytag e 
where e.deleted is null and e.entitytype=3 and e.tagid in ({string.Join(", ", parameters.ExcludeSchemeInstanceTagIds)})
)
");
                }
            }

            // First branch: one row per tax of a refund, taken from voluntaryrefundtax and named
            // by its tax code.
            sb.AppendLine(@"
select * 
from (
SELECT 
vr.ticketno, 
vr.refunded ,
si.schemeid,
vr.currency ,
vrtax.taxcode as code,
vrtax.refundedamount as amount 
FROM voluntaryrefund vr inner join voluntaryrefundtax vrtax on vr.ticketno =vrtax.ticketno 
left join gdsticket  t on t.ticketno = vr.ticketno 
left join gdsbooking b on /*(b.pnr=vr.pnr and b.bookdatetime < t.issueddate+ interval '1 hour' and b.bookdatetime > t.issueddate -interval '1 year') 
                              or*/ t.gdsbookingid = b.gdsbookingid 
left join schemeinstance si on  vr.instanceid=si.id
left join wfscheme s on s.id ||'_'|| s.version =si.parentid 
left join gdsofficeinfo o on o.pcc = coalesce(t.pcc, vr.pcc) and (o.gds =coalesce(b.gds, s.schemetypedata::json->>'GdsType'/*, substring(t.gdsbookingid from '@(\w+)')*/))

");
            if (parameters.IncludeSchemeInstanceTagIds?.Any() == true)
            {
                // The inner join keeps only instances with at least one include tag; an instance
                // with two such tags yields duplicate rows, which the UNION later removes.
                sb.AppendLine("inner join tags_inc on tags_inc.entityid=si.id::varchar ");
            }

            if (parameters.ExcludeSchemeInstanceTagIds?.Any() == true)
            {
                // Exclusion is an anti-join: this left join plus the "tags_exc.entityid is null"
                // condition added after WHERE drops instances with any exclude tag. The join lines
                // must therefore be appended before WHERE.
                sb.AppendLine("left join tags_exc on tags_exc.entityid=si.id::varchar ");
            }

            // The period is half-open, with start inclusive and end exclusive. Only positive tax
            // amounts pass, so zero or null taxes give no row, and rows with no matching scheme
            // fail the stages test.
            sb.AppendLine(@"
WHERE vr.refunded >= :start
and vr.refunded <:end
and s.stages like '%StepGdsVoluntaryRefundTicketsAction%'
and vrtax.refundedamount is not null and vrtax.refundedamount>0

");

            if (parameters.ExcludeSchemeInstanceTagIds?.Any() == true)
            {
                sb.AppendLine("and tags_exc.entityid is null");
            }
            if (parameters.ExcludeSchemes?.Any() == true)
            {
                // Each scheme id is quoted and any inner single quote is doubled, so a'b becomes
                // 'a''b'.
                sb.AppendLine($"and s.id not in ({string.Join(", ", parameters.ExcludeSchemes.Select(x => $"'{x?.Replace("'", "''")}'"))})");
            }
            if (parameters.IncludeSchemes?.Any() == true)
            {
                sb.AppendLine($"and s.id in ({string.Join(", ", parameters.IncludeSchemes.Select(x => $"'{x?.Replace("'", "''")}'"))})");
            }

            // UNION rather than UNION ALL also removes rows that are equal in every column.
            sb.AppendLine("UNION");
            // Second branch emits the fare as the code 'Fare'. Its amount column takes the name
            // amount from the first branch, and the reader constructor relies on that name.
            sb.AppendLine(@"

SELECT 
vr.ticketno, 
vr.refunded ,
si.schemeid,
vr.currency ,
'Fare' as code ,
vr.refundedfareamount  
FROM voluntaryrefund vr 
left join gdsticket  t on t.ticketno = vr.ticketno 
left join gdsbooking b on /*(b.pnr=vr.pnr and b.bookdatetime < t.issueddate+ interval '1 hour' and b.bookdatetime > t.issueddate -interval '1 year') 
                              or*/ t.gdsbookingid = b.gdsbookingid 
left join schemeinstance si on  vr.instanceid=si.id
left join wfscheme s on s.id ||'_'|| s.version =si.parentid 
left join gdsofficeinfo o on o.pcc = coalesce(t.pcc, vr.pcc) and (o.gds =coalesce(b.gds, s.schemetypedata::json->>'GdsType'/*, substring(t.gdsbookingid from '@(\w+)')*/))

");
            // The filters are repeated here because each branch has its own FROM and WHERE.
            if (parameters.IncludeSchemeInstanceTagIds?.Any() == true)
            {
                sb.AppendLine("inner join tags_inc on tags_inc.entityid=si.id::varchar ");
            }

            if (parameters.ExcludeSchemeInstanceTagIds?.Any() == true)
            {
                sb.AppendLine("left join tags_exc on tags_exc.entityid=si.id::varchar ");
            }

            sb.AppendLine(@"
WHERE vr.refunded >= :start
and vr.refunded <:end
and s.stages like '%StepGdsVoluntaryRefundTicketsAction%'
and vr.refundedfareamount is not null and vr.refundedfareamount>0
");

            if (parameters.ExcludeSchemeInstanceTagIds?.Any() == true)
            {
                sb.AppendLine("and tags_exc.entityid is null");
            }
            if (parameters.ExcludeSchemes?.Any() == true)
            {
                sb.AppendLine($"and s.id not in ({string.Join(", ", parameters.ExcludeSchemes.Select(x => $"'{x?.Replace("'", "''")}'"))})");
            }
            if (parameters.IncludeSchemes?.Any() == true)
            {
                sb.AppendLine($"and s.id in ({string.Join(", ", parameters.IncludeSchemes.Select(x => $"'{x?.Replace("'", "''")}'"))})");
            }


            // Sorting on the boolean code='Fare' puts false before true, so within one ticket the
            // tax lines come first, ordered by code, and the Fare line comes last.
            sb.AppendLine(@"
) ttt
order by refunded, ticketno , code='Fare', code
");
            return sb.ToString();
        }



        /// <summary>
        /// Writes four bold titles on a light gray fill, starting at column 1 of the given row.
        /// </summary>
        public static void FillHeader(ExcelWorksheet sheet, int row)
        {
            int cell = 1;
            sheet.Cells[row, cell++].SetBackgroundColorCell("Ticket", bold: true).Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.LightGray);
            sheet.Cells[row, cell++].SetBackgroundColorCell("Tax Code", bold: true).Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.LightGray);
            sheet.Cells[row, cell++].SetBackgroundColorCell("Currency", bold: true).Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.LightGray);
            sheet.Cells[row, cell++].SetBackgroundColorCell("Amount", bold: true).Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.LightGray);

        }

        public static async Task FillDataRowAsync(DataContext context, ExcelWorksheet sheet, int row, RefundDetail data, CancellationToken ct)
        {
            var cell = 1;
            // The number format depends on the row's currency and is fetched again for every row.
            var format = await ReportPartBase.BuildFormatAsync(context, data.Currency, false).ConfigureAwait(false);
            // The ticket number is split after its third character, so 1234567890123 becomes
            // 123-4567890123; the value needs at least three characters.
            sheet.Cells[row, cell++].SetCell(data.TicketNo.Substring(0, 3) + "-" + data.TicketNo.Substring(3), false);
            sheet.Cells[row, cell++].SetCell(data.Code, false);
            sheet.Cells[row, cell++].SetCell(data.Currency, false);
            sheet.Cells[row, cell++].SetCell(data.Amount, false, false, ExcelHorizontalAlignment.Right, format);
        }

        /// <summary>
        /// A schemeid that is not Guid text makes Guid.Parse throw a FormatException. For fare
        /// rows, Amount arrives under the name amount set by the first UNION branch.
        /// </summary>
        public RefundDetail(DbDataReader rdr)
        {
            SchemeId = Guid.Parse(rdr["schemeid"].ToString() ?? string.Empty);
            TicketNo = rdr["ticketno"].ToString();
            Refunded = Convert.ToDateTime(rdr["refunded"]);
            Currency = rdr["currency"].ToString();
            Code = rdr["code"].ToString();
            Amount = Convert.ToDecimal(rdr["amount"]);
        }

        public Guid SchemeId { get; set; }
        public string TicketNo { get; set; }
        public DateTime Refunded { get; set; }
        public string Currency { get; set; }
        public string Code { get; set; }
        public decimal Amount { get; set; }
    }
}
