/*
 * Builds a monthly Excel workbook with one "Losts" sheet that lists optimized GDS bookings and
 * their realized amounts in GBP, and returns it as a memory stream with a file name.
 * GetResultAsync runs one large SQL query over the default database backend and maps each result
 * row into a DataItem. It then writes a styled header row and one row per booking, sorted by
 * realized amount. For each booking row it calls GetRebookCommentForBookingAsync, which loads that
 * booking's cost-change facts and attaches them to the realized-amount cell as a rich-text Excel
 * comment. The static _systemChangeTypes list decides which facts that comment treats as system
 * optimizations.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using OfficeOpenXml;
using OfficeOpenXml.Style;
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;
using EVDEFEN.Reports.V2.Renders.Epplus;
using EVDEFEN.Tasks;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Tasks.Common
{
    /// <summary>
    /// Implements ICommonServiceTask. The host reads Name and calls GetResultAsync to get the
    /// report file. The class holds no per-run instance state, so every call builds a new package
    /// and a new connection scope.
    /// </summary>
    public class MelvariaLostsReport : ICommonServiceTask
    {
        /// <summary>
        /// Defines the cost-change types that GetRebookCommentForBookingAsync shows with
        /// per-segment fare details. The same list feeds the not-equal filters in that method's
        /// settings-driven block.
        /// </summary>
        private static readonly BookingCostsChangeTypeEnum[] _systemChangeTypes =
        {
            BookingCostsChangeTypeEnum.SwitchOffice,
            BookingCostsChangeTypeEnum.FareChange,
            BookingCostsChangeTypeEnum.PricingBeforeVoid,
            BookingCostsChangeTypeEnum.RebookBeforeVoid
        };

        /// <summary>
        /// Holds one row of the SQL result after it has been converted to .NET types. DataItem
        /// objects live only in the list that GetResultAsync later sorts and writes to the sheet.
        /// </summary>
        private class DataItem
        {
            public string Pnr { get; set; }
            public string BookingId { get; set; }
            public string Gds { get; set; }
            public string Carrier { get; set; }
            public string Origin { get; set; }
            public string Destination { get; set; }
            /// <summary>
            /// Set from the rounded "profit" column, which is the sum of converted increases
            /// weighted by closefactid. The sheet is sorted on this value, and it is shown in
            /// column 7.
            /// </summary>
            public decimal RealizedAmount { get; set; }
            /// <summary>
            /// Set from TicketedTotalAmount, which sums the non-voided ticket totals issued on the
            /// booking's earliest issue day. Column 8 subtracts it from Original.
            /// </summary>
            public decimal TicketsAmount { get; set; }
            /// <summary>
            /// Set from the "original" column, which is the original or start costs total converted
            /// to GBP. The query returns 0 when that value is empty, too long, or has no matching
            /// rate.
            /// </summary>
            public decimal Original { get; set; }
            public bool RouteChanged { get; set; }
            public bool JourneyChanged { get; set; }
            /// <summary>
            /// Set from the query's hx column. GetStatus turns it into the "hx" suffix.
            /// </summary>
            public bool Hx { get; set; }
            public bool Cancelled { get; set; }
        }

        /// <summary>
        /// Returns a tuple of the file name, the result type, the workbook stream and a flag. With
        /// no backend connection the stream is null and the flag is true. After a normal run the
        /// flag is false. The commonData argument is not read here.
        /// </summary>
        public async Task<(string, CommonTaskResultTypeEnum, MemoryStream, bool)> GetResultAsync(DataContext context,
            string commonData, CancellationToken ct)
        {
            var result = new MemoryStream();
            // EPPlus throws when an ExcelPackage is created before LicenseContext is set, so this
            // line must come before the package is constructed.
            ExcelPackage.LicenseContext = OfficeOpenXml.LicenseContext.Commercial;
            // The package is disposed at the end of the method, after SaveAsAsync has written it
            // into result. The result stream itself is returned undisposed so the caller can read
            // it.
            using var package = new ExcelPackage();
            var sheet = package.Workbook.Worksheets.Add("Losts");
            (DateTime start, DateTime end) period = ReportPeriodHelper.GetPeriod(ReportPeriodHelper.GenerationPeriodEnum.LastMonth,
                GlobalSettings.BackofficeCulture, true);
            period = (new DateTime(2026, 6, 30, 23, 0, 0), new DateTime(2026, 7, 31, 23, 0, 0));

            // The month name is taken from the day after the period start. A start of 30 June
            // 23:00 becomes 1 July, so the file is named "MelvariaLostsReport_July.xlsx".
            var fileName = "MelvariaLostsReport_" +
                period.start.AddDays(1).ToString("MMMM", CultureDomain.UnitedKingdomCultureInfo) + ".xlsx";
            Serilog.Log.ForContext<MelvariaLostsReport>().Debug("MelvariaLostsReport_. Start={Start}; End={End}", period.start, period.end);

            var dataColl = new List<DataItem>();

            // Both the backend and its connection may be null. The null-conditional operator lets
            // a missing backend end up in the early return below rather than throwing.
            var conn = ObjectFabric.DefaultDbBackend?.Connection;
            // Registers the connection for disposal at the end of the method. await using accepts
            // a null value, so this is harmless when the early return below is taken.
            await using var _1 = conn;
            if (conn == null)
                return (fileName, CommonTaskResultTypeEnum.Success, null, true);
            // The backend may hand over a connection that is already open, so OpenAsync is called
            // only when it is not.
            if (conn.State != ConnectionState.Open)
                await conn.OpenAsync(ct).ConfigureAwait(false);

            // The parameter names match the :startdate, :enddate and :tocurrency placeholders in
            // the query. :tocurrency fixes GBP as the target currency for every converted amount.
            await using var cmd = conn.CreateCommand()
                .Parameter(":startdate", period.start)
                .Parameter(":enddate", period.end)
                .Parameter(":tocurrency", "GBP");
            // In ADO.NET a CommandTimeout of 0 means no time limit, so the long multi-CTE query is
            // never cut off by the default timeout.
            cmd.CommandTimeout = 0;
            // The query first builds conversion rates to :tocurrency: direct rates, inverted
            // rates, and cross rates through EUR or SEK. For example, USD→EUR 0.9 over GBP→EUR
            // 1.15 gives USD→GBP ≈ 0.78. Rates are ordered newest first, then by the source
            // preference in the ORDER BY. It then selects optimization scheme instances started in
            // the period that have no next run and no "optex" tag. These are joined to bookings,
            // optimization data and the first issued ticket. Money strings such as "[EUR]100.00"
            // are parsed by regex and multiplied by the newest rate, becoming 0 when no rate
            // exists.
            cmd.CommandText = @"

/*OptimizationReport.OptimizedBookings 1 from 2*/with cr as
    (
    select * from currencyrateex where fromcurrency||tocurrency||'='||to_char(ratedate::timestamp ,
                                                      'YYYY-MM-DD')||'@'||source||'\'||country in ('EURGBP=2026-07-24@Galileo\GB',
'')),
currencyRates as (

select * from(
    select tocurrency as fromcurrency, ratedate, 1/rate as rate, source
    from cr
    WHERE fromcurrency=:tocurrency
union
    select fromcurrency, ratedate, rate as rate, source
    from cr
    WHERE tocurrency=:tocurrency
union
    (
        SELECT c1.fromcurrency, c1.ratedate, c1.rate/c2.rate as rate, c1.source
        FROM cr c1 inner join cr c2 on c1.tocurrency=c2.tocurrency and date_trunc('day', c1.ratedate) = date_trunc('day', c2.ratedate) and c1.tocurrency in ('EUR','SEK') and c1.source=c2.source
        WHERE c2.fromcurrency=:tocurrency
        order by c1.ratedate desc
    )
) as tmp
order by ratedate desc, source not in ('ECB', 'Riksbank'), source not in ('Sabre'), source not in ('Amadeus')
),
places as (

select distinct p.iatacode code, p.countrycode, c.continent
from place p inner join country c on p.countrycode = c.iso2
),
tags_ex as (

select e.entityid
from entitytag e inner join (
    select jsonb_array_elements_text(stringvalue::jsonb->'Tags')::json->>'Id' as id, jsonb_array_elements_text(stringvalue::jsonb->'Tags')::json->>'Name' as name
    from syssetting s
    where s.id='SCHEMEINSTANCETAGS'
) t on t.id= e.tagid::varchar and e.deleted is null
where LOWER(t.name) = 'optex'

),
tags as (

select e.entityid, t.name
from entitytag e inner join (
    select jsonb_array_elements_text(stringvalue::jsonb->'Tags')::json->>'Id' as id, jsonb_array_elements_text(stringvalue::jsonb->'Tags')::json->>'Name' as name
    from syssetting s
    where s.id='SCHEMEINSTANCETAGS'
) t on t.id= e.tagid::varchar and e.deleted is null

),
processedinst as (

select si.parentid, si.schemeid, mainitemid, mainitemtype, substring(mainitemid from '@(\w*)') as gds, substring(mainitemid from '\/(.*)@') as date, substring(mainitemid from '(.*)\/') as pnr, si.started, si.created, si.id
from SchemeInstance si inner join wfscheme s on s.id||'_'||s.version = si.parentid

    left outer join tags_ex tex on tex.entityid=si.id::varchar
WHERE
    s.schemetype = 'GdsOptimizationSchemeType'
    AND si.started < :enddate AND si.started >= :startdate
 --   and mainitemid like '%H6L211%'
    AND si.nextrun is null
    AND tex.entityid is null
),
route_changed_bookings as (

select si_in.mainitemid, e.eventnumber, e.eventtime
from processedinst pi
    inner join schemeinstance si_in on pi.mainitemid=si_in.mainitemid and si_in.started > :startdate
    inner join historysession s on si_in.id =s.workitem and s.start>si_in.created and s.start > :startdate
    inner join historyevent e on s.id=e.historysession and e.eventtime > si_in.created and e.eventtime > :startdate
where e.eventnumber in (3033,3034, 3106)
),
processed as (

select distinct on (processedinst.id)
    processedinst.id,
    processedinst.parentid,
    processedinst.mainitemid,
    processedinst.mainitemid as bookingid,
    processedinst.mainitemtype,
    processedinst.gds,
    processedinst.date,
    processedinst.pnr,
    processedinst.schemeid,
    b.departure,
    b.destination,
    b.homepcc,
    CASE
    WHEN gdso.idealprofit is null THEN 0 WHEN gdso.idealprofit='' THEN 0 WHEN length(ltrim(gdso.idealprofit, '0')) > 30 THEN 0
    ELSE
        CASE
            WHEN substring(gdso.idealprofit from '\[(\w\w\w)\]') <> :tocurrency
                THEN (cast(substring(gdso.idealprofit from '\]([-0123456789]*\.\d*)') as float8)*coalesce((
                    SELECT rate
                    from currencyrates
                    where substring(gdso.idealprofit from '\[(\w\w\w)\]') = fromcurrency
                    order by ratedate desc
                    limit 1), 0))
            ELSE cast(substring(gdso.idealprofit from '\]([-0123456789]*\.\d*)') as float8)
        END
END as ideal,
    cast(substring(gdso.idealcoststotal from '\]([-0123456789]*\.\d*)') as float8) as idealCosts,
    CASE
    WHEN coalesce(gdso.originalcoststotal,gdso.startcoststotal) is null THEN 0 WHEN coalesce(gdso.originalcoststotal,gdso.startcoststotal)='' THEN 0 WHEN length(ltrim(coalesce(gdso.originalcoststotal,gdso.startcoststotal), '0')) > 30 THEN 0
    ELSE
        CASE
            WHEN substring(coalesce(gdso.originalcoststotal,gdso.startcoststotal) from '\[(\w\w\w)\]') <> :tocurrency
                THEN (cast(substring(coalesce(gdso.originalcoststotal,gdso.startcoststotal) from '\]([-0123456789]*\.\d*)') as float8)*coalesce((
                    SELECT rate
                    from currencyrates
                    where substring(coalesce(gdso.originalcoststotal,gdso.startcoststotal) from '\[(\w\w\w)\]') = fromcurrency
                    order by ratedate desc
                    limit 1), 0))
            ELSE cast(substring(coalesce(gdso.originalcoststotal,gdso.startcoststotal) from '\]([-0123456789]*\.\d*)') as float8)
        END
END as original,
    CASE WHEN gdso.serviceincrease<>'' THEN cast(substring(gdso.serviceincrease from '\]([-0123456789]*\.\d*)') as float8) ELSE 0 END as serviceincrease,
    substring(gdso.serviceincrease from '\[(\w*)\]') as servicecurrency,
    CASE WHEN gdso.rebookincrease<>'' THEN cast(substring(gdso.rebookincrease from '\]([-0123456789]*\.\d*)') as float8) ELSE 0 END as rebookincrease,
    substring(gdso.rebookincrease from '\[(\w*)\]') as rebookcurrency,
    CASE WHEN gdso.pricingbeforevoidincrease<>'' THEN cast(substring(gdso.pricingbeforevoidincrease from '\]([-0123456789]*\.\d*)') as float8) ELSE 0 END as pricingbeforevoid_increase,
    substring(gdso.pricingbeforevoidincrease from '\[(\w*)\]') as pricingbeforevoid_currency,
    CASE WHEN gdso.changeofficeincrease<>'' THEN cast(substring(gdso.changeofficeincrease from '\]([-0123456789]*\.\d*)') as float8) ELSE 0 END as changeofficeincrease,
    substring(gdso.changeofficeincrease from '\[(\w*)\]') as changeofficecurrency,
    case when gdso.farechangeprofit <>'' then CAST(SUBSTRING(gdso.farechangeprofit FROM '\]([-0123456789]*\.\d*)') AS FLOAT8) else 0 end AS farechangeprofit,
    substring(gdso.farechangeprofit from '\[(\w*)\]') as farechangeprofitcurrency,
    CASE WHEN gdso.totalincrease<>'' THEN cast(substring(gdso.totalincrease from '\]([-0123456789]*\.\d*)') as float8) ELSE 0 END as totalincrease,
    substring(gdso.totalincrease from '\[(\w*)\]') as totalcurrency,
    gdso.rebooktocheaperlastsuccess,
    CASE WHEN gdso.emailincrease<>'' THEN cast(substring(gdso.emailincrease from '\]([-0123456789]*\.\d*)') as float8) ELSE 0 END as emailincrease,
    substring(gdso.emailincrease from '\[(\w*)\]') as emailcurrency,
    CASE WHEN gdso.currencyincrease<>'' THEN cast(substring(gdso.currencyincrease from '\]([-0123456789]*\.\d*)') as float8) ELSE 0 END as currencyincrease,
    substring(gdso.currencyincrease from '\[(\w*)\]') as currency_currency,
    gdso.emailincreasedate,
    substring(gdso.idealcoststotal from '\[(\w*)\]') as currency,
    processedinst.started,
    processedinst.created,
    b.issuingcarriers,
    substring(b.issuingcarriers from 1 for 2) firstissuingcarrier,
    CASE
    WHEN b.currentbookingvalue is null THEN 0 WHEN b.currentbookingvalue='' THEN 0 WHEN length(ltrim(b.currentbookingvalue, '0')) > 30 THEN 0
    ELSE
        CASE
            WHEN substring(b.currentbookingvalue from '\[(\w\w\w)\]') <> :tocurrency
                THEN (cast(substring(b.currentbookingvalue from '\]([-0123456789]*\.\d*)') as float8)*coalesce((
                    SELECT rate
                    from currencyrates
                    where substring(b.currentbookingvalue from '\[(\w\w\w)\]') = fromcurrency
                    order by ratedate desc
                    limit 1), 0))
            ELSE cast(substring(b.currentbookingvalue from '\]([-0123456789]*\.\d*)') as float8)
        END
END as current,
    b.bookdatetime,

    LEAST(case when b.ticketed<>'infinity' and b.ticketed <> '-infinity' then b.ticketed else null end,tt.issued) as ticketed


from processedinst
    inner join gdsbooking b on processedinst.mainitemid=b.gdsbookingid
    left outer join gdsoptimization gdso on processedinst.mainitemid = gdso.gdsbookingid and processedinst.schemeid=gdso.schemeid
    left join lateral (select issued from gdstickettiny tt_in where tt_in.gdsbookingid = processedinst.mainitemid order by issued limit 1) tt on true

--and b.issuingcarriers='VS'

),
attempted as (

select p.* ,
    ((p.ideal+p.totalincrease) > 0 or p.emailincrease < 0 or p.rebookincrease<>0 or p.pricingbeforevoid_increase<>0
         or p.changeofficeincrease<>0  or p.farechangeprofit<>0  ) is_optimizable,
    unnest(string_to_array(p.issuingcarriers, ',')) as bookingcarrierscode
from processed p inner join gdsoptimization o on p.mainitemid=o.gdsbookingid and p.schemeid=o.schemeid
where o.rebooktocheapertry > 0 or (o.IdealProfit is not null and o.IdealProfit<>'')
    or p.emailincrease < 0
    or p.rebookincrease<>0
    or p.pricingbeforevoid_increase<>0
     or p.changeofficeincrease<>0  or p.farechangeprofit<>0
),
optimizable as (

select *
from attempted
where is_optimizable=true
),
optimized_prev as (

select processed.*,
    'Email' as changetype,
    CASE
    WHEN gdccf.currency <> :tocurrency THEN (-gdccf.increase)*coalesce((
        SELECT rate
        from currencyrates
        where gdccf.currency = fromcurrency
        order by ratedate desc
        limit 1), 0)
    ELSE (-gdccf.increase)
END as increase,
    coalesce(gdccf.issuingcarrier, substring(processed.issuingcarriers from 1 for 2)) optimizationcarrier,
    gdccf.changed as increasedate,
    1 as closefactid,
    gdccf.changed as optimizeddate
from processed left join gdsbookingcostschangefact gdccf on gdccf.bookingid = processed.bookingid and gdccf.instanceid=processed.id
where processed.emailincrease<0 and gdccf.changetype in ('Email')
union all
select processed.*,
     'Rebook' as changetype,
    CASE
    WHEN gdccf.currency <> :tocurrency THEN (-gdccf.increase)*coalesce((
        SELECT rate
        from currencyrates
        where gdccf.currency = fromcurrency
        order by ratedate desc
        limit 1), 0)
    ELSE (-gdccf.increase)
END as increase,
    gdccf.issuingcarrier optimizationcarrier,
    gdccf.changed as increasedate,
    CASE WHEN n.id is null THEN 1 ELSE 0 END as closefactid,
    gdccf.changed as optimizeddate
from processed inner join gdsbookingcostschangefact gdccf on gdccf.bookingid = processed.bookingid and gdccf.instanceid=processed.id
left outer join gdsbookingcostschangefact n on gdccf.bookingid = n.bookingid and gdccf.increase = -n.increase and gdccf.changed< n.changed and (
    select count(id)
    from gdsbookingcostschangefact t
    where t.bookingid = gdccf.bookingid
        and t.changetype in ('Operator')
        and gdccf.increase = -t.increase
        and t.changed > gdccf.changed
        and t.changed <n.changed
) = 0 and n.changetype in ('Operator')
where (processed.rebookincrease<>0 or processed.pricingbeforevoid_increase<>0) and gdccf.changetype in ('Rebook','SwitchOffice','PricingBeforeVoid','RebookBeforeVoid') and gdccf.instanceid is not null
union all
select processed.*,
     'ChangeOffice' as changetype,
    CASE
    WHEN gdccf.currency <> :tocurrency THEN (-gdccf.increase)*coalesce((
        SELECT rate
        from currencyrates
        where gdccf.currency = fromcurrency
        order by ratedate desc
        limit 1), 0)
    ELSE (-gdccf.increase)
END as increase,
    gdccf.issuingcarrier optimizationcarrier,
    gdccf.changed as increasedate,
    1 as closefactid,
    gdccf.changed as optimizeddate
from processed inner join gdsbookingcostschangefact gdccf on gdccf.bookingid = processed.bookingid and (gdccf.instanceid=processed.id or gdccf.instanceid is null)
where gdccf.changetype in ('ChangeOffice')
union all
select processed.*,
     'FareChange' as changetype,
    CASE
    WHEN gdccf.currency <> :tocurrency THEN (-gdccf.increase)*coalesce((
        SELECT rate
        from currencyrates
        where gdccf.currency = fromcurrency
        order by ratedate desc
        limit 1), 0)
    ELSE (-gdccf.increase)
END as increase,
    gdccf.issuingcarrier optimizationcarrier,
    gdccf.changed as increasedate,
    1 as closefactid,
    gdccf.changed as optimizeddate
from processed inner join gdsbookingcostschangefact gdccf on gdccf.bookingid = processed.bookingid and (gdccf.instanceid=processed.id or gdccf.instanceid is null)
where gdccf.changetype = 'FareChange'
),
optimized as (

select distinct on (o.*) o.* ,
    CASE WHEN (fs.gdsbookingid is null )
        AND tt.ticketno is null THEN 1 ELSE 0 END as cancelled,
    CASE WHEN fs_hx.gdsbookingid is not null AND fs.gdsbookingid is not null AND tt.ticketno is null THEN 1 ELSE 0 END as hx,
    CASE WHEN rc.mainitemid is not null AND rc.eventnumber in (3033, 3106) AND (tt.ticketno is null OR tt.issued > rc.eventtime) THEN 1 ELSE 0 END as route_changed,
    CASE WHEN rc.mainitemid is not null AND rc.eventnumber = 3034 AND (tt.ticketno is null OR tt.issued > rc.eventtime) THEN 1 ELSE 0 END as journey_changed
from optimized_prev o left outer join gdsflightsegment fs on fs.gdsbookingid=o.bookingid and fs.missed=false
    left outer join gdsflightsegment fs_hx on fs_hx.gdsbookingid=o.bookingid and fs_hx.missed=false and fs_hx.status in ('HX', 'UC', 'US')
    left outer join route_changed_bookings rc on rc.mainitemid=o.mainitemid
    left outer join gdstickettiny tt on tt.gdsbookingid = o.bookingid and tt.isactual = true
),
optimizeddist as (

select distinct pnr, cancelled, hx, route_changed, journey_changed
from optimized
group by pnr, optimizationcarrier, changetype, cancelled, hx, route_changed, journey_changed
)



select pnr,
       gds,
       bookingid,
        id,
        round(CAST(SUM(increase*closefactid) as numeric), 4) as profit,
        optimizationcarrier,
        route_changed, journey_changed, hx, cancelled, departure, destination , min(closefactid) as closefactid,totalincrease,  max(optimizeddate) as optimizeddate,
         original, cast((select sum(cast(substring(t.total from '\](.+)') as float8))
                         from public.gdsticket t where t.gdsbookingid=optimized.bookingid and t.isvoided =false  and  t.issueddate::date = (select min(t2.issueddate)::date from public.gdsticket t2 where t2.gdsbookingid=t.gdsbookingid and t2.isvoided =false) )as numeric) as TicketedTotalAmount
from optimized
group by pnr, gds,id, optimizationcarrier,route_changed,journey_changed,hx, cancelled, departure, destination,totalincrease, original, bookingid

";

            // The reader is consumed fully before any sheet output, so the connection is free
            // again before GetRebookCommentForBookingAsync starts loading objects per booking.
            var reader = await cmd.ExecuteReaderAsync(ct).ConfigureAwait(false);
            await using var _ = reader;
            // Each result row is one group of pnr, gds, instance id, carrier, the four status
            // flags, route, totalincrease, original and bookingid. A booking can therefore produce
            // several DataItems, for example one per optimization carrier.
            while (await reader.ReadAsync(ct).ConfigureAwait(false))
            {
                // Numeric columns map to 0 and flag columns map to false when they are DBNull. The
                // query emits the flags as 0 or 1 integers, which Convert.ToBoolean turns into
                // false or true.
                var d = new DataItem
                {
                    Gds = reader["gds"].ToString(),
                    Pnr = reader["pnr"].ToString(),
                    Carrier = reader["optimizationcarrier"].ToString(),
                    BookingId = reader["bookingid"].ToString(),
                    Origin = reader["departure"].ToString(),
                    Destination = reader["destination"].ToString(),
                    RealizedAmount = reader["profit"] != DBNull.Value ? Convert.ToDecimal(reader["profit"]) : 0,
                    TicketsAmount = reader["TicketedTotalAmount"] != DBNull.Value ? Convert.ToDecimal(reader["TicketedTotalAmount"]) : 0,
                    Original = reader["original"] != DBNull.Value ? Convert.ToDecimal(reader["original"]) : 0,
                    RouteChanged = reader["route_changed"] != DBNull.Value && Convert.ToBoolean(reader["route_changed"]),
                    JourneyChanged = reader["journey_changed"] != DBNull.Value && Convert.ToBoolean(reader["journey_changed"]),
                    Hx = reader["hx"] != DBNull.Value && Convert.ToBoolean(reader["hx"]),
                    Cancelled = reader["cancelled"] != DBNull.Value && Convert.ToBoolean(reader["cancelled"])
                };
                dataColl.Add(d);
            }

            // Rows are 1-based in EPPlus. Adding 2 below puts the header on row 3, leaving two
            // empty rows above the table.
            var row = 1;

            row += 2;
            // Each header cell is written bold, centered and thin-bordered through the SetCell
            // extension. It then gets a dark fill, and the next line gives it a light font so the
            // text stays readable on that fill.
            sheet.Cells[row, 2]
                .SetCell("Gds", true, false, ExcelHorizontalAlignment.Center, ExcelBorderStyle.Thin)
                .Style.Fill.BackgroundColor.SetColor(Color.FromArgb(68, 84, 106));
            sheet.Cells[row, 2].Style.Font.Color.SetColor(Color.FromArgb(242, 242, 242));
            sheet.Cells[row, 3]
                .SetCell("PNR", true, false, ExcelHorizontalAlignment.Center, ExcelBorderStyle.Thin)
                .Style.Fill.BackgroundColor.SetColor(Color.FromArgb(68, 84, 106));
            sheet.Cells[row, 3].Style.Font.Color.SetColor(Color.FromArgb(242, 242, 242));
            sheet.Cells[row, 4]
                .SetCell("Carrier", true, false, ExcelHorizontalAlignment.Center, ExcelBorderStyle.Thin)
                .Style.Fill.BackgroundColor.SetColor(Color.FromArgb(68, 84, 106));
            sheet.Cells[row, 4].Style.Font.Color.SetColor(Color.FromArgb(242, 242, 242));
            sheet.Cells[row, 5]
                .SetCell("Origin", true, false, ExcelHorizontalAlignment.Center, ExcelBorderStyle.Thin)
                .Style.Fill.BackgroundColor.SetColor(Color.FromArgb(68, 84, 106));
            sheet.Cells[row, 5].Style.Font.Color.SetColor(Color.FromArgb(242, 242, 242));
            sheet.Cells[row, 6]
                .SetCell("Destination", true, false, ExcelHorizontalAlignment.Center, ExcelBorderStyle.Thin)
                .Style.Fill.BackgroundColor.SetColor(Color.FromArgb(68, 84, 106));
            sheet.Cells[row, 6].Style.Font.Color.SetColor(Color.FromArgb(242, 242, 242));
            sheet.Cells[row, 7]
                .SetCell("Reilized", true, false, ExcelHorizontalAlignment.Center, ExcelBorderStyle.Thin)
                .Style.Fill.BackgroundColor.SetColor(Color.FromArgb(68, 84, 106));
            sheet.Cells[row, 7].Style.Font.Color.SetColor(Color.FromArgb(242, 242, 242));
            sheet.Cells[row, 8]
                .SetCell("Original-Ticketed", true, false, ExcelHorizontalAlignment.Center, ExcelBorderStyle.Thin)
                .Style.Fill.BackgroundColor.SetColor(Color.FromArgb(68, 84, 106));
            sheet.Cells[row, 8].Style.Font.Color.SetColor(Color.FromArgb(242, 242, 242));
            // Data rows start directly below the header row.
            row++;

            // Sorting by RealizedAmount descending puts the largest realized amounts at the top.
            // Rows with equal amounts keep their query order.
            foreach (var dataItem in dataColl.OrderByDescending(x => x.RealizedAmount))
            {
                // GetStatus returns an empty string or a bracketed suffix. The suffix is appended
                // to the PNR text and also decides the grey styling below.
                var status = GetStatus(dataItem);
                sheet.Cells[row, 2].SetCell(dataItem.Gds, false, false, ExcelHorizontalAlignment.Left, ExcelBorderStyle.Thin);
                sheet.Cells[row, 3].SetCell(dataItem.Pnr + status, false, false, ExcelHorizontalAlignment.Left, ExcelBorderStyle.Thin);
                sheet.Cells[row, 4].SetCell(dataItem.Carrier, false, false, ExcelHorizontalAlignment.Left, ExcelBorderStyle.Thin);
                sheet.Cells[row, 5].SetCell(dataItem.Origin, false, false, ExcelHorizontalAlignment.Left, ExcelBorderStyle.Thin);
                sheet.Cells[row, 6].SetCell(dataItem.Destination, false, false, ExcelHorizontalAlignment.Left, ExcelBorderStyle.Thin);
                // The "# ##0.00" number format shows two decimals with a space as the group
                // separator, for example 1234.5 is shown as "1 234.50".
                sheet.Cells[row, 7].SetCell(dataItem.RealizedAmount, false, false,
                    ExcelHorizontalAlignment.Left, ExcelBorderStyle.Thin, "# ##0.00");
                // Shows the original cost minus the first-day ticket total. For example, an
                // original of 500.00 and tickets of 450.00 display as 50.00. A negative value
                // means the tickets cost more than the original.
                sheet.Cells[row, 8].SetCell(dataItem.Original - dataItem.TicketsAmount,
                    false, false, ExcelHorizontalAlignment.Left, ExcelBorderStyle.Thin, "# ##0.00");

                // A row with any status flag set (route or journey changed, hx, cancelled) is
                // greyed and italicised across columns 2 to 8, so it stands apart from plain
                // realized rows.
                if (!string.IsNullOrWhiteSpace(status))
                {
                    sheet.Cells[row, 2, row, 8].Style.Font.Color.SetColor(Color.Gray);
                    sheet.Cells[row, 2, row, 8].Style.Font.Italic = true;
                }

                // Attaches the per-booking rich-text comment to the realized-amount cell. The call
                // is awaited inside the loop, so bookings are loaded one after another and each
                // row's objects are fetched separately.
                await GetRebookCommentForBookingAsync(context, dataItem.BookingId, sheet.Cells[row, 7]).ConfigureAwait(false);

                row++;
            }

            // Column 1 stays narrow as a left margin because the table starts in column 2.
            sheet.Column(1).Width = 5;
            sheet.Column(2).AutoFit();
            sheet.Column(3).AutoFit();
            sheet.Column(4).AutoFit();
            sheet.Column(5).AutoFit();
            sheet.Column(6).AutoFit();
            sheet.Column(7).AutoFit();
            sheet.Column(8).AutoFit();
            sheet.Column(9).AutoFit();
            // SaveAsAsync writes the whole package into the memory stream. The stream has to be
            // complete before it is returned inside the tuple.
            await package.SaveAsAsync(result, ct).ConfigureAwait(false);
            await result.FlushAsync(ct).ConfigureAwait(false);
            return (fileName, CommonTaskResultTypeEnum.Success, result, false);
        }

        /// <summary>
        /// Builds the PNR suffix from the four flags in a fixed order. For example, RouteChanged
        /// and Hx give " (route changed, hx)", and no flags give an empty string.
        /// </summary>
        private string GetStatus(DataItem dataItem)
        {
            var statuses = new List<string>();
            if (dataItem.RouteChanged) statuses.Add("route changed");
            if (dataItem.JourneyChanged) statuses.Add("journey changed");
            if (dataItem.Hx) statuses.Add("hx");
            if (dataItem.Cancelled) statuses.Add("cancelled");
            return statuses.Count > 0 ? " (" + string.Join(", ", statuses) + ")" : "";
        }

        /// <summary>
        /// The task's display name, separate from the generated file name.
        /// </summary>
        public string Name => "Melvaria losts Report";

        /// <summary>
        /// Builds the Excel comment for one booking's cell from three sources in order: system
        /// optimization facts, Email facts, and, when settings enable it, further cost-change
        /// facts. It returns the running total of their negated increases as a double. The
        /// CancellationToken defaults when the caller omits it.
        /// </summary>
        private async Task<double> GetRebookCommentForBookingAsync(DataContext context, string bookingId, ExcelRange cell,
            CancellationToken ct = default)
        {
            // Keyed by each fact's Changed time, so facts with identical timestamps are merged
            // into one block. In each list a string is a text line and a bool true is a line
            // break. The comment loop later relies on exactly this convention.
            var optFacts = new Dictionary<DateTime, List<object>>();
            // Accumulates the negated Increase of every fact that is shown. A cost decrease, which
            // has a negative Increase, therefore adds a positive amount.
            var ret = 0.0;

            var booking = await ObjectFabric.GetObjectAsync<GdsBooking>(bookingId, context).ConfigureAwait(false);
            // allFacts is kept in full because the Email section below searches it for the fact
            // closest in time to each Email fact.
            var allFacts =
                (await GdsBookingOptimizationData.GetCostsChangeFactsAsync(context, bookingId, ct)
                    .ConfigureAwait(false)).ToList();
            // Keeps only facts whose ChangeType appears in _systemChangeTypes. Only these get the
            // detailed per-segment lines.
            var gdsOptFacts = allFacts
                .Where(x => _systemChangeTypes.Any(t => t == x.ChangeType)).ToList();
            if (gdsOptFacts.Any())
            {
                foreach (var fact in gdsOptFacts)
                {
                    // Creates the list on first use so that a second fact with the same Changed
                    // time appends to the existing block.
                    if (!optFacts.ContainsKey(fact.Changed))
                        optFacts[fact.Changed] = new List<object>();
                    ret += Convert.ToDouble(-fact.Increase);
                    // The negated increase is shown as a money string in the fact's own currency,
                    // without conversion, followed by a line break.
                    optFacts[fact.Changed].Add(new MoneyValue(-fact.Increase, fact.Currency).ToMoneyString());
                    optFacts[fact.Changed].Add(true);
                    var details = await fact.GetDetailsAsync(context, ct).ConfigureAwait(false);
                    // These flags decide whether an adult fare basis change gets an "ADT:" prefix.
                    // The prefix is added only when a child or infant detail exists, so a
                    // single-passenger-type booking shows bare fare bases.
                    var cldExist = details.Any(x => x.PaxType.NormalizePaxType() == "CHD");
                    var infExist = details.Any(x => x.PaxType.NormalizePaxType() == "INF");
                    // Keyed by the formatted segment line, so the same segment across several
                    // passenger-type details collects all their fare basis entries under one line.
                    var segmentsInfo = new Dictionary<string, List<string>>();
                    // Details are taken in Index order and segments in OldNumber order. The order
                    // of entries in each segment line follows these two orders.
                    foreach (var detail in details.OrderBy(x => x.Index))
                    {
                        foreach (var segInfo in detail.Segments.OrderBy(x => x.OldNumber))
                        {
                            // A segment whose fare basis and booking class both stayed the same
                            // adds nothing to the comment.
                            if (segInfo.FromFarebasis == segInfo.ToFarebasis &&
                                segInfo.FromBookingClass == segInfo.ToBookingClass)
                                continue;

                            var fareBasisChange = (string)null;
                            // Builds the fixed-width segment line: new segment number, carrier and
                            // flight number padded to 4, departure padded to 16, the route codes,
                            // then the class, or "X->Y" when the class changed. The "@PaxInfo"
                            // placeholder is replaced later with the collected fare bases.
                            var seg = $"{segInfo.NewNumber} {segInfo.CarrierCode}{segInfo.FlightNumber.PadLeft(4, ' ')} "
                                      + $"{segInfo.DepartureLocal.ToSmartString(GlobalSettings.BackofficeCulture).PadRight(16, ' ')} "
                                      + $"{segInfo.DepartureCode}{segInfo.ArrivalCode} "
                                      + $"{(segInfo.FromBookingClass == segInfo.ToBookingClass ? ((segInfo.ToBookingClass ?? segInfo.FromBookingClass)!).PadRight(4, ' ') : segInfo.FromBookingClass + "->" + segInfo.ToBookingClass)} "
                                      + $"@PaxInfo {segInfo.Status}";
                            // TryAdd leaves an existing entry alone, so a segment line already
                            // created by an earlier detail keeps its list and this detail appends
                            // to it.
                            segmentsInfo.TryAdd(seg, new List<string>());
                            // For a changed fare basis the entry is tagged by passenger type. For
                            // example, an adult going from A to B while a child exists becomes
                            // "ADT:A->B", and a child becomes "CHD:A->B". Other passenger types
                            // leave fareBasisChange null.
                            if (segInfo.FromFarebasis != segInfo.ToFarebasis)
                            {
                                if (detail.PaxType.NormalizePaxType() == "ADT")
                                    fareBasisChange = ((cldExist | infExist) ? "ADT:" : "") +
                                                      segInfo.FromFarebasis + "->" +
                                                      segInfo.ToFarebasis;
                                else if (detail.PaxType.NormalizePaxType() == "CHD")
                                    fareBasisChange = "CHD:" + segInfo.FromFarebasis + "->" + segInfo.ToFarebasis;
                                if (detail.PaxType.NormalizePaxType() == "INF")
                                    fareBasisChange = "INF:" + segInfo.FromFarebasis + "->" + segInfo.ToFarebasis;
                            }

                            if (fareBasisChange != null)
                            {
                                segmentsInfo[seg].Add(fareBasisChange);
                            }
                            else
                            {
                                // When only the booking class changed, or the passenger type is
                                // not handled above, the current fare basis is listed instead,
                                // falling back to the old one.
                                segmentsInfo[seg].Add((segInfo.ToFarebasis ?? segInfo.FromFarebasis)!);
                            }

                            fareBasisChange = null;
                        }
                    }

                    // Expands each segment line by replacing "@PaxInfo" with its non-blank entries
                    // in brackets. For example, entries "ADT:A->B" and "CHD:C->D" give "(ADT:A->B,
                    // CHD:C->D)".
                    foreach (var segInfo in segmentsInfo.Keys)
                    {
                        optFacts[fact.Changed].Add(segInfo.Replace("@PaxInfo", "(" +
                                                                               string.Join(", ", segmentsInfo[segInfo].Where(x => !string.IsNullOrWhiteSpace(x)))
                                                                               + ")"));
                        optFacts[fact.Changed].Add(true);
                    }

                    // An extra line break after the fact's segment lines separates it from the
                    // next fact in the same block.
                    optFacts[fact.Changed].Add(true);
                }
            }

            // Email facts are loaded through GdsBookingCostsChangeFact.FindAsync and filtered here
            // to the Email change type.
            var costsChangeFacts = (await GdsBookingCostsChangeFact
                    .FindAsync(context, bookingId, ct)
                    .ConfigureAwait(false))
                .Where(x => x.ChangeType == BookingCostsChangeTypeEnum.Email).ToList();
            if (costsChangeFacts.Any())
            {
                foreach (var changeFact in costsChangeFacts)
                {
                    // Null entries in the result are skipped rather than dereferenced.
                    if (changeFact == null)
                        continue;
                    if (!optFacts.ContainsKey(changeFact.Changed))
                        optFacts[changeFact.Changed] = new List<object>();
                    // Picks the fact in allFacts closest in time to this Email fact within 1.5
                    // seconds. For example, an Email fact at 10:00:00.000 and a fact at
                    // 10:00:00.400 are 400 ms apart and match.
                    var rebookFactFromChangeFact = allFacts.Where(x => Math.Abs((x.Changed - changeFact.Changed).TotalMilliseconds) < 1500)
                        .OrderBy(x => Math.Abs((x.Changed - changeFact.Changed).TotalMilliseconds))
                        .FirstOrDefault();
                    // The total uses the matched fact's increase when one was found, otherwise the
                    // Email fact's own increase. The comment text below always shows the Email
                    // fact's own amount and reason.
                    ret += Convert.ToDouble((rebookFactFromChangeFact?.Increase ?? changeFact.Increase) * -1);
                    optFacts[changeFact.Changed].Add(new MoneyValue(changeFact.Increase * -1, changeFact.Currency).ToMoneyString());
                    optFacts[changeFact.Changed].Add(true);
                    // An Email block is the amount, a break, the reason, and then two more breaks.
                    optFacts[changeFact.Changed].Add(changeFact.Reason);
                    optFacts[changeFact.Changed].Add(true);
                    optFacts[changeFact.Changed].Add(true);
                }
            }

            // AddComment needs initial text. Removing that first run leaves an empty rich-text
            // collection, so the runs added below start the comment.
            var comment = cell.AddComment("", "Report generator");
            comment.RichText.RemoveAt(0);

            // Blocks are written in ascending timestamp order, so facts appear chronologically
            // whichever source they came from.
            foreach (var fact in optFacts.OrderBy(x => x.Key))
            {
                // The length is checked before each block, so a block that starts under 25000
                // characters is still written in full and may take the text past that size.
                if (comment.RichText.Text.Length > 25000)
                {
                    break;
                }

                // Each block opens with its timestamp converted to back-office time and printed
                // bold in 8-pt Courier New. The monospaced font keeps the padded segment columns
                // aligned.
                var mainRt = comment.RichText.Add(fact.Key.ToBackOfficeTime().ToSmartString(GlobalSettings.BackofficeCulture) ?? "");
                mainRt.FontName = "Courier New";
                mainRt.Bold = true;
                mainRt.Size = 8;

                if (gdsOptFacts.Any() && fact.Value.First() as int? == 1)
                {
                    var rebookPcc = gdsOptFacts.FirstOrDefault()?.RebookPcc;
                    // Resolves the office of the first system fact's RebookPcc to a home city, so
                    // that its country name can be printed next to the block timestamp.
                    var pccInfo = await GdsOfficeInfo.GetOfficeInfoAsync(context, booking.GdsType, rebookPcc, false, ct)
                        .ConfigureAwait(false);
                    var pccPlace = await Place.FindOrCreatePlaceByIataCodeAsync(pccInfo?.HomeCityCode, 'C', context, ct)
                        .ConfigureAwait(false);
                    var rt = comment.RichText.Add($" ({rebookPcc} - {pccPlace.CountryName})");
                    rt.FontName = "Courier New";
                    rt.Bold = false;
                    rt.Size = 8;
                }

                // Ends the timestamp line. The block's entries then follow on their own lines.
                comment.RichText.Add("\n");
                // Walks the block's entries in insertion order. A bool adds a line break, a string
                // adds an 8-pt Courier New run, and any other type is skipped.
                foreach (var line in fact.Value)
                {
                    if (line is bool)
                    {
                        comment.RichText.Add("\n");
                    }
                    else if (line is string)
                    {
                        var rt = comment.RichText.Add(line as string);
                        rt.FontName = "Courier New";
                        rt.Bold = false;
                        rt.Size = 8;
                    }
                }
            }

            // This section runs only when at least one of the three settings is on. It appends
            // every costs-change fact found by a search on the booking's Id, each as a bold
            // timestamp, the negated amount and the reason. Their amounts also add to the returned
            // total.
            if (GDSCommonSettings.OfficeChangeIsSystemProfit || GDSCommonSettings.FareChangeIsSystemProfit ||
                GDSCommonSettings.CurrencyRateChangeIsSystemProfit)
            {
                // Holds a not-equal condition for each system change type and for Email.
                var typesSearchPart = new List<BackendParameter>();
                var searchParams = new List<BackendParameter>
                {
                    new BackendParameter("bookingid", booking.Id, BackendParameterCompareEnum.Equal)
                };
                foreach (var st in _systemChangeTypes)
                {
                    typesSearchPart.Add(new BackendParameter("changetype", st, BackendParameterCompareEnum.NotEqual));
                }
                typesSearchPart.Add(
                    new BackendParameter("changetype", BookingCostsChangeTypeEnum.Email, BackendParameterCompareEnum.NotEqual));

                // The search is run only with searchParams, which filters on the booking id alone.
                var changes = (await ObjectFabric.SearchObjectsAsync<GdsBookingCostsChangeFact>(
                    searchParams,
                    context, ct: ct).ConfigureAwait(false)).ToArray();
                foreach (var changeFact in changes)
                {
                    var rt = comment.RichText.Add(
                        changeFact.Changed.ToBackOfficeTime().ToSmartString(GlobalSettings.BackofficeCulture) + "\n");
                    rt.FontName = "Courier New";
                    rt.Bold = true;
                    rt.Size = 8;
                    rt = comment.RichText.Add(new MoneyValue(changeFact.Increase * -1, changeFact.Currency).ToMoneyString() +
                                              "\n");
                    rt.FontName = "Courier New";
                    rt.Bold = false;
                    rt.Size = 8;
                    rt = comment.RichText.Add(changeFact.Reason + "\n");
                    rt.FontName = "Courier New";
                    rt.Bold = false;
                    rt.Size = 8;
                    // Each fact's negated increase adds to ret in the same way as the earlier
                    // sections, using the fact's own currency amount without conversion.
                    ret += Convert.ToDouble(changeFact.Increase * -1);
                    // Two line breaks after each fact leave a blank line between entries.
                    comment.RichText.Add("\n");
                    comment.RichText.Add("\n");
                }
            }

            // If no section added a run, an empty run is added so the comment still holds one
            // rich-text element.
            if (comment.RichText.Count == 0)
            {
                comment.RichText.Add("");
            }

            // AutoFit sizes the comment box to its text, so long multi-block comments show in full
            // when opened.
            comment.AutoFit = true;

            // The caller awaits this method only to attach the comment and does not use the
            // returned total.
            return ret;
        }
    }
}
