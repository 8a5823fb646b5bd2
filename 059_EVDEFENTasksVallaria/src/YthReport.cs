/*
 * Builds an Excel workbook of YTH and SRC passenger-type tickets issued in the current day or
 * month, setting each ticket's original fare against its new fare and the profit between them, all
 * in SEK. GetResultAsync first loads currency rates into the rates field through FillRates, since
 * GetSekAmount only reads that dictionary. It then runs one SQL query and, for each result row,
 * tries to replace the query's figures with amounts from the stored booking's price quotes and
 * tickets. Rows for the same PNR and passenger with the same original fare are folded into one,
 * and a summed profit total closes the sheet.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using OfficeOpenXml;
using OfficeOpenXml.Style;
using Serilog;
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;
using EVDEFEN.Reports.V2.Renders.Epplus;
using EVDEFEN.Tasks.Vallaria;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.Extensions;
using EVDEFEN.Travel.Transfer;
using static BelbeRix.ReportPeriodHelper;

namespace EVDEFEN.Tasks.Vallaria
{
    /// <summary>
    /// Task whose rates dictionary and toCurrency are instance state: FillRates writes the
    /// dictionary during a GetResultAsync call and GetSekAmount reads it for every converted amount
    /// in that call.
    /// </summary>
    public class YthReport : ICommonServiceTask
    {
        public string Name
        {
            get
            {
                return "PaxType Report";
            }
        }

        /// <summary>
        /// Segment statuses counted as inactive, alongside segments flagged IsMissed, when the
        /// fallback quote search compares a quote's segment count with the booking's active
        /// segments.
        /// </summary>
        private static readonly string[] _missedStatuses = new string[] { "UC", "HX", "UN" };

        /// <summary>
        /// Returns the file name, a Single result type, the stream holding the saved xlsx and
        /// false. commonData equal to "Month" selects the current month; any other value, null
        /// included, selects the current day. ct is passed to the database calls and the booking
        /// loads.
        /// </summary>
        public async Task<(string, CommonTaskResultTypeEnum, MemoryStream, bool)> GetResultAsync(DataContext context, string commonData, CancellationToken ct)
        {
            // The stream is returned to the caller, so it is left outside any using block and
            // stays open after the package is disposed.
            var ms = new MemoryStream();
            string filename;
            // EPPlus needs a license context before a package is created, so this must stay ahead
            // of the ExcelPackage constructor.
            ExcelPackage.LicenseContext = LicenseContext.Commercial;

            using (ExcelPackage objExcelPackage = new ExcelPackage())
            {


                var ws = objExcelPackage.Workbook.Worksheets.Add("PaxType Report");
                //Formatting the Header Row- Row 1
                ws.Cells["A1:R1"].Style.Fill.PatternType = ExcelFillStyle.Solid; // a fill colour can be set only on a patterned fill
                // Each header caption gets a centred alignment, a dark blue-grey fill and a
                // near-white font. Columns A to R here match the indexes 1 to 18 that the row loop
                // writes to, so adding a column means shifting both.
                ws.Cells["A1"].SetCell("PNR", true, false, OfficeOpenXml.Style.ExcelHorizontalAlignment.Center).Style.Fill.BackgroundColor.SetColor(Color.FromArgb(68, 84, 106));
                ws.Cells["A1"].Style.Font.Color.SetColor(Color.FromArgb(242, 242, 242));
                ws.Cells["B1"].SetCell("GDS", true, false, OfficeOpenXml.Style.ExcelHorizontalAlignment.Center).Style.Fill.BackgroundColor.SetColor(Color.FromArgb(68, 84, 106));
                ws.Cells["B1"].Style.Font.Color.SetColor(Color.FromArgb(242, 242, 242));
                ws.Cells["C1"].SetCell("Type", true, alignment: OfficeOpenXml.Style.ExcelHorizontalAlignment.Center).Style.Fill.BackgroundColor.SetColor(Color.FromArgb(68, 84, 106));
                ws.Cells["C1"].Style.Font.Color.SetColor(Color.FromArgb(242, 242, 242));
                ws.Cells["D1"].SetCell("Carrier", true, alignment: OfficeOpenXml.Style.ExcelHorizontalAlignment.Center).Style.Fill.BackgroundColor.SetColor(Color.FromArgb(68, 84, 106));
                ws.Cells["D1"].Style.Font.Color.SetColor(Color.FromArgb(242, 242, 242));
                ws.Cells["E1"].SetCell("Passenger", true, alignment: OfficeOpenXml.Style.ExcelHorizontalAlignment.Center).Style.Fill.BackgroundColor.SetColor(Color.FromArgb(68, 84, 106));
                ws.Cells["E1"].Style.Font.Color.SetColor(Color.FromArgb(242, 242, 242));
                ws.Cells["F1"].SetCell("IssueDate", true, alignment: OfficeOpenXml.Style.ExcelHorizontalAlignment.Center).Style.Fill.BackgroundColor.SetColor(Color.FromArgb(68, 84, 106));
                ws.Cells["F1"].Style.Font.Color.SetColor(Color.FromArgb(242, 242, 242));
                ws.Cells["G1"].SetCell("original ticketno", true, alignment: OfficeOpenXml.Style.ExcelHorizontalAlignment.Center).Style.Fill.BackgroundColor.SetColor(Color.FromArgb(68, 84, 106));
                ws.Cells["G1"].Style.Font.Color.SetColor(Color.FromArgb(242, 242, 242));
                ws.Cells["H1"].SetCell("original status", true, alignment: OfficeOpenXml.Style.ExcelHorizontalAlignment.Center).Style.Fill.BackgroundColor.SetColor(Color.FromArgb(68, 84, 106));
                ws.Cells["H1"].Style.Font.Color.SetColor(Color.FromArgb(242, 242, 242));
                ws.Cells["I1"].SetCell("original currency", true, alignment: OfficeOpenXml.Style.ExcelHorizontalAlignment.Center).Style.Fill.BackgroundColor.SetColor(Color.FromArgb(68, 84, 106));
                ws.Cells["I1"].Style.Font.Color.SetColor(Color.FromArgb(242, 242, 242));
                ws.Cells["J1"].SetCell("original amount", true, alignment: OfficeOpenXml.Style.ExcelHorizontalAlignment.Center).Style.Fill.BackgroundColor.SetColor(Color.FromArgb(68, 84, 106));
                ws.Cells["J1"].Style.Font.Color.SetColor(Color.FromArgb(242, 242, 242));
                ws.Cells["K1"].SetCell("original tax", true, alignment: OfficeOpenXml.Style.ExcelHorizontalAlignment.Center).Style.Fill.BackgroundColor.SetColor(Color.FromArgb(68, 84, 106));
                ws.Cells["K1"].Style.Font.Color.SetColor(Color.FromArgb(242, 242, 242));
                ws.Cells["L1"].SetCell("original total", true, alignment: OfficeOpenXml.Style.ExcelHorizontalAlignment.Center).Style.Fill.BackgroundColor.SetColor(Color.FromArgb(68, 84, 106));
                ws.Cells["L1"].Style.Font.Color.SetColor(Color.FromArgb(242, 242, 242));
                ws.Cells["M1"].SetCell("new ticketno", true, alignment: OfficeOpenXml.Style.ExcelHorizontalAlignment.Center).Style.Fill.BackgroundColor.SetColor(Color.FromArgb(68, 84, 106));
                ws.Cells["M1"].Style.Font.Color.SetColor(Color.FromArgb(242, 242, 242));
                ws.Cells["N1"].SetCell("new status", true, alignment: OfficeOpenXml.Style.ExcelHorizontalAlignment.Center).Style.Fill.BackgroundColor.SetColor(Color.FromArgb(68, 84, 106));
                ws.Cells["N1"].Style.Font.Color.SetColor(Color.FromArgb(242, 242, 242));
                ws.Cells["O1"].SetCell("new amount", true, alignment: OfficeOpenXml.Style.ExcelHorizontalAlignment.Center).Style.Fill.BackgroundColor.SetColor(Color.FromArgb(68, 84, 106));
                ws.Cells["O1"].Style.Font.Color.SetColor(Color.FromArgb(242, 242, 242));
                ws.Cells["P1"].SetCell("new tax", true, alignment: OfficeOpenXml.Style.ExcelHorizontalAlignment.Center).Style.Fill.BackgroundColor.SetColor(Color.FromArgb(68, 84, 106));
                ws.Cells["P1"].Style.Font.Color.SetColor(Color.FromArgb(242, 242, 242));
                ws.Cells["Q1"].SetCell("new total", true, alignment: OfficeOpenXml.Style.ExcelHorizontalAlignment.Center).Style.Fill.BackgroundColor.SetColor(Color.FromArgb(68, 84, 106));
                ws.Cells["Q1"].Style.Font.Color.SetColor(Color.FromArgb(242, 242, 242));
                ws.Cells["R1"].SetCell("profit", true, alignment: OfficeOpenXml.Style.ExcelHorizontalAlignment.Center).Style.Fill.BackgroundColor.SetColor(Color.FromArgb(68, 84, 106));
                ws.Cells["R1"].Style.Font.Color.SetColor(Color.FromArgb(242, 242, 242));

                //Row 2, where i start the loop
                int row = 2;

                // The day period is the default and is overwritten only for "Month"; both use the
                // back-office culture to decide where the period starts.
                var (start, end) = GetPeriod(GenerationPeriodEnum.Day, GlobalSettings.BackofficeCulture);
                if (commonData == "Month") (start, end) = GetPeriod(GenerationPeriodEnum.CurrentMonth, GlobalSettings.BackofficeCulture);
                // The query filters with issuedate <= @enddate, so moving the end back one second
                // keeps a ticket stamped exactly at the returned end out of the result.
                end = end.AddSeconds(-1);

                // The name has the form PaxType_Report_yyyyMMdd-yyyyMMdd.xlsx, built from the
                // start date and the date of the period end.
                filename = $"PaxType_Report_{start.Date:yyyyMMdd}-{end.AddSeconds(-1).Date:yyyyMMdd}.xlsx";
                Log.ForContext<YthReport>().Debug("PaxTypeReport. Start={Start}; End={End}", start, end);


                // Rates are loaded for one extra day on each side of the period. This must run
                // before the row loop, because GetSekAmount finds no rates until the dictionary is
                // filled.
                FillRates(context, start.AddDays(-1), end.AddDays(1));
                await using (var conn = (BackofficeAppConnector.Default as TransferConnector)?.GetOpenedConnection(context))
                {
                    // The connector may hand back a connection that is not open yet, so it is
                    // opened here before the command is created on it.
                    if (conn.State != ConnectionState.Open)
                    {
                        await conn.OpenAsync(ct).ConfigureAwait(false);
                    }

                    // Parameter binds the period bounds so the query's @startdate and @enddate
                    // come from the computed start and end instead of being spliced into the text.
                    await using (var cmd = conn.CreateCommand().Parameter("@startdate", start).Parameter("@enddate", end))
                    {
                        // In ADO.NET a timeout of 0 means the command waits as long as it takes. A
                        // month's run of this query, with its many subqueries, is not cut off.
                        cmd.CommandTimeout = 0;

                        // The query works in stages. tl folds each ticket's lines into one route,
                        // carrier, flight, fare basis and first departure. yth keeps tickets
                        // issued in the period that pass the booking and fare checks; a refundable
                        // ticket's status is forced to 2, and the GDS name comes from the newest
                        // crspnr row, defaulting to Amadeus. newyth narrows these to OK tickets
                        // with passtype YTH or a zz/yth fare basis, plus SRC tickets. The outer
                        // select right-joins each newyth ticket to a non-OK yth ticket of the same
                        // passenger and flight. When no such ticket matches, it takes the original
                        // amounts from an ADT ticket on the same booking and flight.
                        cmd.CommandText = @"with tl as
(
SELECT TicketID, MAX(FromAirport) as FromAirpot, MAX(ToAirport) as ToAirport, MAX(Carrier) as Carrier,MAX(FlightNumber) as FlightNumber, MAX(farebasis) as farebasis, MIN(DepartureDateTime) as DepartureDateTime
FROM TicketLine  WITH(NOLOCK)
Group by TicketID
), yth as
(
    select t.id,t.booking, 
		t.paxid, 
		t.passenger, 
		t.amount, 
		t.tax + t.vat as tax, 
		t.amount + t.tax + t.vat as total, 
		t.ticketno ,
		t.pnrno,
		CASE WHEN t.refundable <> 0 THEN 2

        ELSE t.status END as status,
		t.issuedate,
		tl.FromAirpot,
		tl.ToAirport,
		tl.Carrier,
		tl.FlightNumber,
        tl.DepartureDateTime,
		t.passtype,
					CASE (SELECT top 1 system from crspnr with (nolock) where crspnr.PNR=t.pnrno and crspnr.booking = t.booking order by created desc)
                    WHEN 1 THEN 'Sabre'
                    WHEN 2 THEN 'Worldspan'
                    WHEN 4 THEN 'Galileo'
                    ELSE 'Amadeus' END as gds,
(SELECT option7 from book with (nolock) where booking = t.booking) as booktype,
tl.farebasis
    from tix t WITH(NOLOCK) left outer join  tl on t.id = tl.TicketId

    WHERE 
        (
					        t.booking in
						        (SELECT booking from book b with(nolock) where b.option7 like '%YTH%' AND b.createuid = 'web')
					        OR t.booking = '0' 
					        OR 
						        (
							        (LOWER(tl.farebasis) like '%zz%' or LOWER(tl.farebasis) like '%yth%') 
							        and 
								        (
									        t.booking in
									        (
										        SELECT booking from book b with(nolock) where b.option7 <> '' AND b.createuid = 'web'
									        )
								        ) 
						        )
					        OR 
						        (
							        t.passtype = 'SRC' 
							        and t.booking in (select booking from book with (nolock) where book.option7<>'')
						        ) 
					        OR 
						        t.booking in (select booking from book with (nolock) where book.option12 like '%gal%' and book.option7 <> '')
			        
		)
        
        and t.issuedate >= @startdate 
        and t.issuedate <= @enddate
        and t.ticketno not like '3055%' 
        and t.passtype <> '' 
        and t.remarks=''
        and t.exchangetype <> 'E' 
        and t.amount <> 0 
        and t.tax<>0
),
newyth as
(
select yth.* from yth where ((yth.passtype = 'YTH' or (LOWER(yth.farebasis) like '%zz%' or LOWER(yth.farebasis) like '%yth%' ))
	and yth.status = 0 
	and (yth.booktype like '%YTH%' OR yth.booktype is null or yth.booktype=''   or yth.booking in (select booking from book with (nolock) where book.option12 like '%gal%' and book.option7 <> '')))
	or (yth.passtype = 'SRC' and yth.booking in (select booking from book with (nolock) where book.option7<>'')))
, 
analogs as (
select yth.* 
from yth left outer join newyth on newyth.id<>yth.id and newyth.pnrno=yth.pnrno and newyth.paxid=yth.paxid
where yth.status=0 and newyth.id is not null and
	yth.id not in (select newyth.id from newyth)
	and (yth.booktype like '%YTH%' OR yth.booktype is null or yth.booktype='')
    and yth.passtype <> ''
	)

select hasold, 
	pnrno, 
	passenger, 
	new_tkt_issuedate, 
	MIN(orig_ticketno) as orig_ticketno,
	MIN(orig_status) as orig_status,
	MAX(orig_amount) as orig_amount,
	MAX(orig_tax) as orig_tax,
	MAX(orig_total) as orig_total,
	new_ticketno,
	new_status,
	new_amount,
	new_tax,
	new_total,
	MAX(profit) as profit,
	gds,
    passtype
FROM(
select  
case 
           when old.ticketno IS NULL then '1'
           else '0'
        end as hasold,

    new.pnrno,
    new.passenger,
    CONVERT(char(10), new.issuedate, 126) as new_tkt_issuedate,
    ISNULL(old.ticketno, '') as orig_ticketno,
    ISNULL(
        CASE old.status

            WHEN 0 THEN 'OK'

            WHEN 1 THEN 'VOID'

            WHEN 2 THEN 'REFUND'  END, '') as orig_status,

    CASE WHEN ISNULL(old.amount, '') <> '' THEN ISNULL(old.amount, '') ELSE
        (
            SELECT TOP 1 amount FROM tix WITH(NOLOCK) inner join tl on tix.id = tl.ticketid WHERE tix.booking = new.booking AND passtype like'%ADT%' AND(tl.FromAirpot = new.FromAirpot and tl.ToAirport = new.ToAirport and tl.Carrier = new.Carrier and tl.FlightNumber = new.FlightNumber and tl.farebasis not like 'VZZ%' and tl.DepartureDateTime=new.DepartureDateTime)
        )

    END as orig_amount,
    CASE WHEN ISNULL(old.tax, '') <> '' THEN ISNULL(old.tax, '') ELSE
        (
            SELECT TOP 1 tax + vat FROM tix WITH(NOLOCK) inner join tl on tix.id = tl.ticketid WHERE tix.booking = new.booking AND passtype like'%ADT%' AND(tl.FromAirpot = new.FromAirpot and tl.ToAirport = new.ToAirport and tl.Carrier = new.Carrier and tl.FlightNumber = new.FlightNumber and tl.farebasis not like 'VZZ%' and tl.DepartureDateTime=new.DepartureDateTime)
        )

    END as orig_tax,
    CASE WHEN ISNULL(old.total, '') <> '' THEN ISNULL(old.total, '') ELSE
        (
            SELECT TOP 1 amount + tax + vat FROM tix WITH(NOLOCK) inner join tl on tix.id = tl.ticketid WHERE tix.booking = new.booking AND passtype like'%ADT%' AND(tl.FromAirpot = new.FromAirpot and tl.ToAirport = new.ToAirport and tl.Carrier = new.Carrier and tl.FlightNumber = new.FlightNumber and tl.farebasis not like 'VZZ%' and tl.DepartureDateTime=new.DepartureDateTime)
        )

    END as orig_total,

    new.ticketno as new_ticketno,
            CASE new.status

            WHEN 0 THEN 'OK'

            WHEN 1 THEN 'VOID'

            WHEN 2 THEN 'REFUND' END as new_status,
    new.amount as new_amount,
    new.tax as new_tax,
    new.total as new_total,
    ISNULL(old.total - new.total, '') as profit,
    new.gds,
    new.passtype
from yth old right outer join 

(

select * from newyth
--union
--select * from analogs
)

new on /*old.booking=new.booking and*/ old.passenger = new.passenger  and old.carrier = new.carrier and old.flightnumber = new.FlightNumber and  old.FromAirpot = new.FromAirpot and old.ToAirport = new.ToAirport and new.DepartureDateTime=old.DepartureDateTime
and(old.status is null OR old.status <> 0)
where(old.status is null OR old.status <> 0 or LOWER(old.farebasis) not like '%zz%') 
--and(new.passtype = 'YTH' or LOWER(new.farebasis) like '%zz%' 

--or (select count(*) from yth where new.pnrno=yth.pnrno and new.paxid=yth.paxid and (yth.passtype = 'YTH'or LOWER(yth.farebasis) like '%zz%')) > 0

--) and new.status = 0 and(new.booktype like '%YTH%' OR new.booktype is null or new.booktype='')  
--and new.pnrno = '4MW6JM'


) ttt
group by hasold, pnrno, passenger, new_tkt_issuedate, /*orig_amount, orig_tax, orig_total,*/ new_ticketno, new_status, new_amount, new_tax, new_total/*, profit*/, gds,passtype
order by /* hasold,*/ new_tkt_issuedate, pnrno, passenger,MAX(orig_amount) DESC,  new_ticketno
";

                        // Result columns by index: 1 pnrno, 2 passenger, 3 issue date, 4 to 8
                        // original ticket number, status, amount, tax and total, 9 to 13 the same
                        // for the new ticket, 15 gds and 16 passtype. Indexes 0 (hasold) and 14
                        // (profit) are not read. prevFields, declared below, carries the last kept
                        // row's PNR, passenger, original ticket number and column L value for the
                        // merge check.
                        await using (var reader = await cmd.ExecuteReaderAsync(ct).ConfigureAwait(false))
                        {

                            #region define variables and body

                            (string pnrno, string passenger, string pax_id, object paxTotalSumm) prevFields = (null, null, null, 0);

                            // To go throw all array. Do not use while (reader.HasRows) because you receive cyrcle. 
                            while (await reader.ReadAsync(ct).ConfigureAwait(false))
                            {


                                // The query's own figures go in first, so a row still has values
                                // when every booking lookup below fails. D (carrier), I (currency)
                                // and M to R are filled later.
                                ws.Cells[row, 1].SetCell(reader[1]);
                                ws.Cells[row, 2].SetCell(reader[15]);
                                ws.Cells[row, 3].SetCell(reader[16]);
                                ws.Cells[row, 5].SetCell(reader[2]);
                                // new_tkt_issuedate arrives as a yyyy-MM-dd string from CONVERT
                                // style 126, which Convert.ToDateTime parses back into a date. The
                                // same date is used later as the rate date for every conversion on
                                // this row.
                                ws.Cells[row, 6].SetCell(Convert.ToDateTime(reader[3]), format: "DD/MM/YYYY");
                                // The ticket number is stored as a number, with format "0" so
                                // Excel does not show a long number in exponent form. A null or
                                // blank value becomes an empty string.
                                ws.Cells[row, 7].SetCell(reader[4] != DBNull.Value && !String.IsNullOrWhiteSpace(reader[4].ToString()) ? Convert.ToInt64(reader[4]) : "", format: "0");
                                ws.Cells[row, 8].SetCell(reader[5]);
                                ws.Cells[row, 10].SetCell(reader[6], alignment: OfficeOpenXml.Style.ExcelHorizontalAlignment.Right, format: "0");
                                ws.Cells[row, 11].SetCell(reader[7], alignment: OfficeOpenXml.Style.ExcelHorizontalAlignment.Right, format: "0");
                                ws.Cells[row, 12].SetCell(reader[8], alignment: OfficeOpenXml.Style.ExcelHorizontalAlignment.Right, format: "0");
                                // With the query's CASE the gds text is Sabre, Worldspan, Galileo
                                // or Amadeus. Only the part before the first comma is compared.
                                var gds = GdsEnum.Unknown;
                                // paxindexes stays null when no booking is loaded, and the
                                // ticket-based new cost below is then skipped.
                                string[] paxindexes = null;
                                switch (reader[15].ToString().Split(',')[0])
                                {
                                    case "Sabre":
                                        gds = GdsEnum.Sabre;
                                        break;
                                    case "Galileo":
                                        gds = GdsEnum.Galileo;
                                        break;
                                    case "UAPI_Worldspan":
                                    case "Worldspan":
                                        gds = GdsEnum.Worldspan;
                                        break;
                                    case "Amadeus":
                                        // Amadeus rows are dropped: continue leaves row unchanged,
                                        // so the next record writes over the cells already filled
                                        // for this one.
                                        continue;
                                    default:
                                        break;
                                }

                                bool isDone = false;
                                // newCostNeed is cleared when the stored booking was synced at or
                                // after the period end. The new-cost step then reads the booking
                                // from the cache only and skips the GDS fetch.
                                bool newCostNeed = true;
                                var pnrno = reader[1].ToString();
                                // Kept outside the try so the new-cost step can load the parent
                                // booking as well when this PNR was split from another.
                                string splitFromPnr = null;
                                if (gds != GdsEnum.Unknown)
                                {
                                    try
                                    {
                                        // The stored booking is looked up by an id encoded from
                                        // the PNR and GDS. Any exception in this block is logged
                                        // and the row keeps its SQL figures.
                                        var bookid = GdsBooking.EncodeId(reader[1].ToString(), null, gds);
                                        var fbookid = ObjectFabric.MakeFullId(typeof(GdsBooking), bookid);
                                        var book = (await ObjectFabric.GetObjectAsync(fbookid, context, false, ct, false, default, null).ConfigureAwait(false)) as GdsBooking;
                                        GdsBooking splitFromBook = null;
                                        // Column D takes the booking's issuing carrier and stays
                                        // empty when no booking is found.
                                        ws.Cells[row, 4].SetCell(book?.IssuingCarrierCode);

                                        if (book != null && book.LastSyncTime >= end)
                                        {
                                            newCostNeed = false;
                                        }

                                        // Each key has the form PaxIndex_bookingId, for the first
                                        // and the last passenger whose print name matches the
                                        // report's passenger name. The two differ only when the
                                        // name occurs more than once in the booking.
                                        paxindexes = new string[2];
                                        paxindexes[0] = book?.GetPassengers(context, true).FirstOrDefault(x => PaxNamesComparer.Default.Equals(x.PrintName, reader[2].ToString()))?.PaxIndex + "_" + book.Id;
                                        paxindexes[1] = book?.GetPassengers(context, true).LastOrDefault(x => PaxNamesComparer.Default.Equals(x.PrintName, reader[2].ToString()))?.PaxIndex + "_" + book.Id;


                                        // The quote search runs only when the booking holds stored
                                        // price quotes.
                                        if (book != null && book.GetPQs(context, false).Length > 0)
                                        {
                                            if (paxindexes.Any(x => !String.IsNullOrWhiteSpace(x)))
                                            {
                                                // Quotes are sorted oldest first, so the
                                                // earlier-quote search below finds the passenger's
                                                // first quote.
                                                var pqs = book.GetPQs(context, false).OrderBy(x => x.CreatedUtc).ToArray();

                                                // For a split booking, the second key is switched to
                                                // the passenger's index in the parent booking. The
                                                // parent's quotes are merged in and everything is
                                                // re-sorted by Created, so a fare quoted before the
                                                // split counts as an earlier quote.
                                                if (!String.IsNullOrWhiteSpace(book.SplitFromPnr))
                                                {
                                                    splitFromPnr = book.SplitFromPnr;
                                                    var sfbookid = GdsBooking.EncodeId(book.SplitFromPnr, null, gds);
                                                    var fsbookid = ObjectFabric.MakeFullId(typeof(GdsBooking), sfbookid);
                                                    splitFromBook = (await ObjectFabric.GetObjectAsync(fsbookid, context, false, ct, false, default, null).ConfigureAwait(false)) as GdsBooking;
                                                    paxindexes[1] = splitFromBook.GetPassengers(context, true).FirstOrDefault(x => PaxNamesComparer.Default.Equals(x.PrintName, reader[2].ToString()))?.PaxIndex + "_" + splitFromBook.Id;

                                                    var spqs = splitFromBook.GetPQs(context, false);
                                                    var allpqs = new GdsFixedPQ[spqs.Length + pqs.Length];
                                                    Array.Copy(spqs, allpqs, spqs.Length);
                                                    Array.Copy(pqs, 0, allpqs, spqs.Length, pqs.Length);
                                                    pqs = allpqs.OrderBy(x => x.Created).ToArray();
                                                }

                                                // The loop stops at the first YTH or SRC quote that
                                                // covers the passenger, or at a lone non-YTH quote.
                                                // Only those two cases write a fare here.
                                                for (var i = 0; i < pqs.Length; i++)
                                                {
                                                    var pq = pqs[i];
                                                    // A quote covers the passenger when one of its
                                                    // PaxIndexes, joined with its own booking id, is one
                                                    // of the keys. This makes the match work for quotes
                                                    // from either booking.
                                                    if (pq.PaxIndexes.Any(x => paxindexes.Contains(x + "_" + pq.GdsBookingId)) && (pq.PaxType == "YTH" || pq.PaxType == "SRC"))
                                                    {

                                                        for (int j = 0; j < i; j++)
                                                        {
                                                            var prevpq = pqs[j];
                                                            if (prevpq.PaxIndexes.Any(x => paxindexes.Contains(x + "_" + prevpq.GdsBookingId)))
                                                            {
                                                                if (pq.PaxType == "YTH" || pq.PaxType == "SRC")
                                                                {
                                                                    ws.Cells[row, 9].SetCell(prevpq.BaseFare.Currency, alignment: OfficeOpenXml.Style.ExcelHorizontalAlignment.Center);
                                                                    ws.Cells[row, 10].SetCell(GetSekAmount(prevpq.EquivFare == null ? prevpq.BaseFare : prevpq.EquivFare, gds, Convert.ToDateTime(reader[3])), alignment: OfficeOpenXml.Style.ExcelHorizontalAlignment.Right, format: "0");
                                                                    ws.Cells[row, 11].SetCell(GetSekAmount(prevpq.Tax, gds, Convert.ToDateTime(reader[3])), alignment: OfficeOpenXml.Style.ExcelHorizontalAlignment.Right, format: "0");
                                                                    ws.Cells[row, 12].SetCell(GetSekAmount(prevpq.GetTotal(null), gds, Convert.ToDateTime(reader[3])), alignment: OfficeOpenXml.Style.ExcelHorizontalAlignment.Right, format: "0");
                                                                    isDone = true;
                                                                    break;
                                                                }
                                                            }
                                                        }

                                                        // When no earlier quote exists and the YTH quote has
                                                        // no time of day, the order by time cannot be
                                                        // trusted. The search then walks back from the
                                                        // newest quote to the latest non-YTH, non-SRC quote
                                                        // for the passenger.
                                                        if (!isDone && pq.Created.IsTimeUndefined())
                                                        {
                                                            for (int j = pqs.Length - 1; j >= 0; j--)
                                                            {
                                                                var prevpq = pqs[j];
                                                                if (prevpq.PaxIndexes.Any(x => paxindexes.Contains(x + "_" + prevpq.GdsBookingId)))
                                                                {
                                                                    if (prevpq.PaxType != "YTH" && prevpq.PaxType != "SRC")
                                                                    {
                                                                        ws.Cells[row, 9].SetCell(prevpq.BaseFare.Currency, alignment: OfficeOpenXml.Style.ExcelHorizontalAlignment.Center);
                                                                        ws.Cells[row, 10].SetCell(GetSekAmount(prevpq.EquivFare == null ? prevpq.BaseFare : prevpq.EquivFare, gds, Convert.ToDateTime(reader[3])), alignment: OfficeOpenXml.Style.ExcelHorizontalAlignment.Right, format: "0");
                                                                        ws.Cells[row, 11].SetCell(GetSekAmount(prevpq.Tax, gds, Convert.ToDateTime(reader[3])), alignment: OfficeOpenXml.Style.ExcelHorizontalAlignment.Right, format: "0");
                                                                        ws.Cells[row, 12].SetCell(GetSekAmount(prevpq.GetTotal(null), gds, Convert.ToDateTime(reader[3])), alignment: OfficeOpenXml.Style.ExcelHorizontalAlignment.Right, format: "0");
                                                                        isDone = true;
                                                                        break;
                                                                    }
                                                                }
                                                            }
                                                        }

                                                        // The outer loop ends after the first matching YTH
                                                        // or SRC quote, whether or not an original fare was
                                                        // found.
                                                        break;
                                                    }

                                                    // A booking with a single quote that is not YTH or
                                                    // SRC uses that quote as the original fare.
                                                    if (pq.PaxIndexes.Any(x => paxindexes.Contains(x + "_" + pq.GdsBookingId)) && pqs.Length == 1 && pq.PaxType != "YTH" && pq.PaxType != "SRC")
                                                    {
                                                        ws.Cells[row, 9].SetCell(pq.BaseFare.Currency, alignment: OfficeOpenXml.Style.ExcelHorizontalAlignment.Center);
                                                        ws.Cells[row, 10].SetCell(GetSekAmount(pq.EquivFare == null ? pq.BaseFare : pq.EquivFare, gds, Convert.ToDateTime(reader[3])), alignment: OfficeOpenXml.Style.ExcelHorizontalAlignment.Right, format: "0");
                                                        ws.Cells[row, 11].SetCell(GetSekAmount(pq.Tax, gds, Convert.ToDateTime(reader[3])), alignment: OfficeOpenXml.Style.ExcelHorizontalAlignment.Right, format: "0");
                                                        ws.Cells[row, 12].SetCell(GetSekAmount(pq.GetTotal(null), gds, Convert.ToDateTime(reader[3])), alignment: OfficeOpenXml.Style.ExcelHorizontalAlignment.Right, format: "0");
                                                        isDone = true;
                                                        break;
                                                    }

                                                }

                                                // Last quote fallback: the oldest non-YTH, non-SRC
                                                // quote for the passenger whose segment count equals
                                                // the active segments of the booking it belongs to.
                                                // A quote on 3 segments, for example, matches a
                                                // booking with 4 segments only when one of them is
                                                // missed or has status UC, HX or UN.
                                                if (!isDone)
                                                {
                                                    var pq = pqs.OrderBy(x => x.CreatedUtc).FirstOrDefault(x =>
                                                        x.PaxIndexes.Any(y => paxindexes.Contains(y + "_" + x.GdsBookingId))
                                                        && x.FlightSegmentValuedDescriptors.Length == (book.Id == x.GdsBookingId ? book : splitFromBook).GetFlightSegments(context).Count(fs => !fs.IsMissed && !_missedStatuses.Contains(fs.Status))
                                                        && x.PaxType != "YTH" && x.PaxType != "SRC");
                                                    if (pq != null)
                                                    {
                                                        ws.Cells[row, 9].SetCell(pq.BaseFare.Currency, alignment: OfficeOpenXml.Style.ExcelHorizontalAlignment.Center);
                                                        ws.Cells[row, 10].SetCell(GetSekAmount(pq.EquivFare == null ? pq.BaseFare : pq.EquivFare, gds, Convert.ToDateTime(reader[3])), alignment: OfficeOpenXml.Style.ExcelHorizontalAlignment.Right, format: "0");
                                                        ws.Cells[row, 11].SetCell(GetSekAmount(pq.Tax, gds, Convert.ToDateTime(reader[3])), alignment: OfficeOpenXml.Style.ExcelHorizontalAlignment.Right, format: "0");
                                                        ws.Cells[row, 12].SetCell(GetSekAmount(pq.GetTotal(null), gds, Convert.ToDateTime(reader[3])), alignment: OfficeOpenXml.Style.ExcelHorizontalAlignment.Right, format: "0");
                                                        isDone = true;
                                                    }
                                                }
                                            }
                                        }


                                        if (!isDone && book != null && book.Remarks.Any(x => x.Contains("TOTAL OFFERED AIRPRICE")) && book.GetPassengers(context,false).Length == 1)
                                        {
                                            // The first run of digits in the first such remark is
                                            // taken as text; a remark reading TOTAL OFFERED
                                            // AIRPRICE 4520 gives "4520".
                                            ws.Cells[row, 12].SetCell(Regex.Match(book.Remarks.FirstOrDefault(x => x.Contains("TOTAL OFFERED AIRPRICE")),"\\d+").Value,alignment: OfficeOpenXml.Style.ExcelHorizontalAlignment.Right, format: "0");
                                            isDone = true;
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        // A failed load or quote search is only logged. The row
                                        // goes on with whatever cells were written up to the
                                        // failure.
                                        Log.ForContext<YthReport>().Warning(ex, "Booking load error");
                                    }

                                }

                                // Column L is calculated here because the merge check and the
                                // profit formula read its value.
                                ws.Cells[row, 12].Calculate();
                                // When no booking source set the original fare and the query has a
                                // non-zero original total, the query's amount, tax and total are
                                // written to J to L.
                                if (!isDone && reader[8] != DBNull.Value && Convert.ToDouble(reader[8]) != 0)
                                {
                                    ws.Cells[row, 10].SetCell(reader[6], alignment: OfficeOpenXml.Style.ExcelHorizontalAlignment.Right, format: "0");
                                    ws.Cells[row, 11].SetCell(reader[7], alignment: OfficeOpenXml.Style.ExcelHorizontalAlignment.Right, format: "0");
                                    ws.Cells[row, 12].SetCell(reader[8], alignment: OfficeOpenXml.Style.ExcelHorizontalAlignment.Right, format: "0");
                                }

                                // totalSumm is the original total now in column L, whichever
                                // source wrote it; the merge check compares it with the previous
                                // row's.
                                var totalSumm = ws.Cells[row, 12].Value;

                                // Only consecutive records can merge, which works because the
                                // query orders by issue date, PNR and passenger.
                                if (
                                    prevFields.pnrno == reader[1].ToString()
                                    && prevFields.passenger == reader[2].ToString()
                                )
                                {
                                    // prevFields.pax_id holds the previous row's original ticket
                                    // number. The record merges when that number is blank or equal
                                    // to this one, and when both rows show the same original
                                    // total, or this one has none at all.
                                    if (
                                        (String.IsNullOrWhiteSpace(prevFields.pax_id) || (reader[4] != DBNull.Value && !String.IsNullOrWhiteSpace(reader[4].ToString()) ? (object)Convert.ToInt64(reader[4]) : "").ToString() == (prevFields.pax_id))
                                        && (prevFields.paxTotalSumm.Equals(totalSumm) || (String.IsNullOrWhiteSpace(totalSumm.ToString()) && reader[8] == DBNull.Value))
                                    )
                                    {
                                        // The new ticket number is appended to column M of the
                                        // kept row: M holding 111 and a new ticket 222 gives "111,
                                        // 222".
                                        ws.Cells[row - 1, 13].SetCell($"{ws.Cells[row - 1, 13].Value}, {(reader[9] != DBNull.Value && !String.IsNullOrWhiteSpace(reader[9].ToString()) ? Convert.ToInt64(reader[9]) : "")}", format: "0");
                                        // The cells already written for this record are cleared so
                                        // that the row can be reused by the next record.
                                        ws.Cells[row, 1].SetCell("");
                                        ws.Cells[row, 2].SetCell("");
                                        ws.Cells[row, 3].SetCell("");
                                        ws.Cells[row, 4].SetCell("");
                                        ws.Cells[row, 5].SetCell("");
                                        ws.Cells[row, 6].SetCell("");
                                        ws.Cells[row, 7].SetCell("");
                                        ws.Cells[row, 8].SetCell("");
                                        ws.Cells[row, 9].SetCell("");
                                        ws.Cells[row, 10].SetCell("");
                                        ws.Cells[row, 11].SetCell("");
                                        ws.Cells[row, 12].SetCell("");

                                        // row and prevFields stay as they are, so a third matching
                                        // record also appends to the same kept row.
                                        continue;
                                    }
                                }

                                // From here on the record gets its own row: new ticket number,
                                // status and then the new cost.
                                ws.Cells[row, 13].SetCell(reader[9] != DBNull.Value && !String.IsNullOrWhiteSpace(reader[9].ToString()) ? Convert.ToInt64(reader[9]) : "", format: "0");
                                ws.Cells[row, 14].SetCell(reader[10]);
                                // The three parts are new fare, new tax and new total in SEK; they
                                // stay null when no ticket is found.
                                var newCost = (new decimal?(), new decimal?(), new decimal?());
                                // A separate data context lets the cache mode be changed for these
                                // booking loads without touching the caller's context.
                                await using (var actualContext = new DataContext(context, false, false))
                                {
                                    GdsBooking book = null;
                                    GdsBooking splitFromBook = null;
                                    // ReadWrite lets GetBookingAsync refresh the booking and write
                                    // the fresh copy to the cache. Failures are logged and fall
                                    // through to the cache read below.
                                    if (newCostNeed)
                                    {
                                        actualContext.CacheUse = CacheUseHint.ReadWrite;
                                        try
                                        {
                                            book = await GdsBooking.GetBookingAsync(actualContext, gds, pnrno, null, false, ct, null);

                                            if (!String.IsNullOrWhiteSpace(splitFromPnr))
                                            {
                                                splitFromBook = await GdsBooking.GetBookingAsync(actualContext, gds, splitFromPnr, null, false, ct, null);
                                            }

                                        }
                                        catch (Exception ex)
                                        {
                                            Log.ForContext<YthReport>().Warning(ex, "Booking from GDS problem");
                                        }
                                    }

                                    // With no GDS copy, whether skipped by newCostNeed or failed,
                                    // the booking and the parent booking are read from the cache
                                    // only.
                                    if (book == null)
                                    {
                                        try
                                        {
                                            actualContext.CacheUse = CacheUseHint.ReadFromCache;
                                            book = await GdsBooking.GetBookingAsync(actualContext, gds, pnrno, null, false, ct, null);

                                            if (!string.IsNullOrWhiteSpace(splitFromPnr) && splitFromBook == null)
                                            {
                                                splitFromBook = await GdsBooking.GetBookingAsync(actualContext, gds, splitFromPnr, null, false, ct, null);
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            Log.ForContext<YthReport>().Warning(ex, "Booking from DB problem");
                                        }
                                    }

                                    if (book != null)
                                    {
                                        // Each ticket is paired with the PNR of the booking it
                                        // came from, so tickets from both bookings can be matched
                                        // to the passenger keys.
                                        var tickets = book.GetTickets(actualContext, false).Select(x => (book.PNR, TicketTiny: x)).ToList();
                                        if (splitFromBook != null)
                                        {
                                            tickets.AddRange(splitFromBook.GetTickets(actualContext, false).Select(x => (splitFromBook.PNR, TicketTiny: x)).ToList());
                                        }

                                        if (paxindexes != null)
                                        {
                                            // Blank keys are dropped and each key is cut with Left
                                            // at its last '/' before it is compared with a
                                            // ticket's PaxIndex_PNR.
                                            paxindexes = paxindexes.Where(x => !String.IsNullOrWhiteSpace(x)).Select(x => x.Left(x.LastIndexOf('/'))).ToArray();
                                            // Only tickets marked actual, or with an OK or USED
                                            // status, that belong to the passenger count toward
                                            // the new cost.
                                            tickets = tickets.Where(x => (x.TicketTiny.IsActual || x.TicketTiny.StatusString.Contains("OK") || x.TicketTiny.StatusString.Contains("USED")) && paxindexes.Contains(x.TicketTiny.PaxIndex + "_" + x.PNR)).ToList();
                                            if (tickets.Any())
                                            {
                                                tickets.ForEach(x =>
                                                {
                                                    // The full ticket is read through the caller's
                                                    // context, and a ticket that cannot be loaded is
                                                    // skipped.
                                                    var ticket = x.TicketTiny.GetTicket(context, false);
                                                    if (ticket == null)
                                                    {
                                                        return;
                                                    }

                                                    // Each ticket's SEK fare, tax and total are added to
                                                    // the running sums: two tickets with totals of 1500
                                                    // and 900 SEK give 2400. The equivalent fare is used
                                                    // unless it is missing, zero or infinite, in which
                                                    // case the base fare is used.
                                                    newCost = (GetSekAmount(ticket.EquivFare == null || ticket.EquivFare.IsZero || ticket.EquivFare.IsInfinity ? ticket.BaseFare : ticket.EquivFare, gds, Convert.ToDateTime(reader[3])) + newCost.Item1.GetValueOrDefault(), GetSekAmount(ticket.TaxTotal, gds, Convert.ToDateTime(reader[3])) + newCost.Item2.GetValueOrDefault(), GetSekAmount(ticket.Total, gds, Convert.ToDateTime(reader[3])) + newCost.Item3.GetValueOrDefault());
                                                });
                                            }
                                        }
                                    }
                                }


                                // The ticket-based cost is used only when its total is above zero.
                                // A total of 0, which GetSekAmount gives when no rate exists,
                                // falls back to the query's new amount, tax and total.
                                if (newCost.Item3 != null && newCost.Item3 > 0)
                                {
                                    ws.Cells[row, 15].SetCell(newCost.Item1, alignment: OfficeOpenXml.Style.ExcelHorizontalAlignment.Right, format: "0");
                                    ws.Cells[row, 16].SetCell(newCost.Item2, alignment: OfficeOpenXml.Style.ExcelHorizontalAlignment.Right, format: "0");
                                    ws.Cells[row, 17].SetCell(newCost.Item3, alignment: OfficeOpenXml.Style.ExcelHorizontalAlignment.Right, format: "0");
                                }
                                else
                                {
                                    ws.Cells[row, 15].SetCell(reader[11], alignment: OfficeOpenXml.Style.ExcelHorizontalAlignment.Right, format: "0");
                                    ws.Cells[row, 16].SetCell(reader[12], alignment: OfficeOpenXml.Style.ExcelHorizontalAlignment.Right, format: "0");
                                    ws.Cells[row, 17].SetCell(reader[13], alignment: OfficeOpenXml.Style.ExcelHorizontalAlignment.Right, format: "0");
                                }

                                // Profit is computed only when column L shows a value other than
                                // 0. Otherwise R stays empty and adds nothing to the final sum.
                                if (ws.Cells[row, 12].Text != "" && ws.Cells[row, 12].Text != "0")
                                {
                                    // Profit is a live formula, original total minus new total (L
                                    // minus Q). It uses an accounting format with a kr suffix, so
                                    // the sheet updates if a figure is edited.
                                    ws.Cells[row, 18].SetCellFormula(ws.Cells[row, 12].Address + '-' + ws.Cells[row, 17].Address, alignment: OfficeOpenXml.Style.ExcelHorizontalAlignment.Right, format: $@"_-* # ##0\ kr_-");
                                    ws.Cells[row, 18].Calculate();
                                    // The formula is calculated right away so its sign is known. A
                                    // new total of 3200 against an original 3000 gives -200, and
                                    // the whole row A to R is shaded light orange.
                                    if (ws.Cells[row, 18].GetValue<double>() < 0)
                                    {
                                        ws.Cells[row, 1, row, 18].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
                                        ws.Cells[row, 1, row, 18].Style.Fill.BackgroundColor.SetColor(Color.FromArgb(252, 228, 214)); //FCE4D6
                                    }
                                }

                                // These values are what the next record's merge check compares
                                // against. They are set only for rows that were kept.
                                prevFields.pnrno = reader[1].ToString();
                                prevFields.passenger = reader[2].ToString();
                                prevFields.pax_id = (reader[4] != DBNull.Value && !String.IsNullOrWhiteSpace(reader[4].ToString()) ? (object)Convert.ToInt64(reader[4]) : "").ToString();
                                prevFields.paxTotalSumm = ws.Cells[row, 12].Value;

                                // row moves on only here, so rows skipped by continue are reused.
                                row++;
                            }

                            // row already points one past the last data row, so the label sits one
                            // row lower, leaving a blank row between the data and the total.
                            ws.Cells[row + 1, 17].SetCell("Total", true, true);
                            // The sum covers R2 to the last data row; rows without a profit
                            // formula are empty and are ignored by SUM.
                            ws.Cells[row + 1, 18].SetCellFormula($"SUM({ws.Cells[2, 18].Address}:{ws.Cells[row - 1, 18].Address})", true, true, alignment: OfficeOpenXml.Style.ExcelHorizontalAlignment.Right, format: $@"_-* # ##0\ kr_-");
                            prevFields = default;
                            #endregion
                        }

                    }
                }

                // The whole sheet is recalculated before saving, so the SUM and profit cells carry
                // cached values when the file is opened.
                ws.Calculate();
                // Each column A to R is sized to its content after all values are in place.
                ws.Column(1).AutoFit();
                ws.Column(2).AutoFit();
                ws.Column(3).AutoFit();
                ws.Column(4).AutoFit();
                ws.Column(5).AutoFit();
                ws.Column(6).AutoFit();
                ws.Column(7).AutoFit();
                ws.Column(8).AutoFit();
                ws.Column(9).AutoFit();
                ws.Column(10).AutoFit();
                ws.Column(11).AutoFit();
                ws.Column(12).AutoFit();
                ws.Column(13).AutoFit();
                ws.Column(14).AutoFit();
                ws.Column(15).AutoFit();
                ws.Column(16).AutoFit();
                ws.Column(17).AutoFit();
                ws.Column(18).AutoFit();

                // The package is saved to the returned stream before the using block disposes it.
                objExcelPackage.SaveAs(ms);
                await ms.FlushAsync(ct).ConfigureAwait(false);
            }
            return (filename, CommonTaskResultTypeEnum.Single, ms, false);
        }

        /// <summary>
        /// Converts a money value to SEK, rounded to a whole amount. A null, zero or infinite value
        /// gives null, a SEK value passes through, and a currency with no rate found gives 0.
        /// </summary>
        private decimal? GetSekAmount(MoneyValue amount, GdsEnum gds, DateTime rateDate)
        {
            if (amount == null || amount.IsZero || amount.IsInfinity)
            {
                return null;
            }

            // toCurrency is SEK, so a SEK amount needs no rate lookup.
            if (amount.Currency == toCurrency)
            {
                return (decimal?)amount?.Amount;
            }

            decimal rate = 0;
            // Lookup order: a rate from the booking's GDS source for that day, then an ECB rate
            // for that day, then any other source.
            if (rates.ContainsKey((amount.Currency, GetCurrRateSource(gds), rateDate.Date)))
            {
                rate = rates[(amount.Currency, GetCurrRateSource(gds), rateDate.Date)];
            }
            else
            {
                if (rates.ContainsKey((amount.Currency, "ECB", rateDate.Date)))
                {
                    rate = rates[(amount.Currency, "ECB", rateDate.Date)];
                }
                else
                {
                    // Keys hold midnight dates, so the open window from the day before to the day
                    // after matches only the same day from any source. When nothing matches, Value
                    // is 0 and the result is 0.
                    rate = rates.FirstOrDefault(x => x.Key.fromCurrency == amount.Currency && x.Key.date > rateDate.Date.AddDays(-1) && x.Key.date < rateDate.Date.AddDays(1)).Value;
                }

            }
            // The result is amount times rate, rounded by Math.Round's default to-even rule: 100
            // EUR at a rate of 11.4 gives 1140.
            return (decimal?)Math.Round((decimal)amount.Amount * rate);

        }

        /// <summary>
        /// Target currency for every conversion and the pattern used by FillRates.
        /// </summary>
        string toCurrency = "SEK";
        /// <summary>
        /// Rates into SEK, keyed by source currency, rate source (the element named gds) and day.
        /// The dictionary is filled by FillRates and read by GetSekAmount.
        /// </summary>
        Dictionary<(string fromCurrency, string gds, DateTime date), decimal> rates = new Dictionary<(string fromCurrency, string gds, DateTime date), decimal>();


        /// <summary>
        /// Must run before any conversion. Dictionary.Add throws if the first query returns two
        /// rates for the same currency, source and day.
        /// </summary>
        protected void FillRates(DataContext context, DateTime start, DateTime end)
        {
            // Rows from this call are stored as given, keyed by their from-currency, which makes
            // them direct rates into SEK.
            var l = CurrencyRate.GetRates(context, new[] { "*" + toCurrency }, new[] { GlobalSettings.BackofficeCountryCode }, null, start, end);
            l.ForEach(x => rates.Add((x.FromCurrencyCode, x.Source, x.Date.Date), x.Rate));


            // Rows from this call run from SEK to another currency, so they are stored under their
            // to-currency as 1 divided by the rate. For example, SEK to EUR at 0.088 is stored for
            // EUR as about 11.36.
            CurrencyRate.GetRates(context, new[] { "" + toCurrency + "*" }, null, new[] { GlobalSettings.BackofficeCountryCode }, start, end).OrderByDescending(x => x.Date).ForEach(x =>
            {
                // Rows come newest date first, and a key already present, including one from the
                // direct rates, is never overwritten.
                if (!rates.ContainsKey((x.ToCurrencyCode, x.Source, x.Date.Date)))
                    rates.Add((x.ToCurrencyCode, x.Source, x.Date.Date), (decimal)1 / x.Rate);
            });

        }

        /// <summary>
        /// Maps a GDS to the source name used in the rates keys: Worldspan uses "Travelport", and
        /// every other GDS uses its enum name.
        /// </summary>
        private string GetCurrRateSource(GdsEnum gds)
        {
            if (gds == GdsEnum.Worldspan)
                return "Travelport";
            return gds.ToString();
        }
    }
}
