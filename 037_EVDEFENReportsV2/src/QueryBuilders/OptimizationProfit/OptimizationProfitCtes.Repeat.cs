/*
 * Static SQL text for the optimization-profit report, built as CTE bodies that read each other by
 * name. The intended order is: processedinst from a ProcessedInst* variant, filtered through
 * tags_ex; then processed from a Processed* variant, which joins bookings, places, optimization
 * records and, for ProcessedFullForPnrList, tags; then attempted and optimizable; then
 * optimized_prev from OptimizedPrev; then optimized from Optimized, which also reads
 * route_changed_bookings; and finally the OptimizedDist variants. The query that composes them
 * must bind each body under the name its consumers use, and must supply :startdate, :enddate,
 * :schemeId and :tocurrency. Several builders read GDSCommonSettings while the text is built, so
 * settings in force at that moment decide which SQL is produced.
 */
using System.Linq;
using System.Text;
using BrivoLio.Settings;

namespace EVDEFEN.Reports.V2.QueryBuilders.OptimizationProfit;

/// <summary>
/// CTE SQL fragments used by the optimization-profit query templates.
/// </summary>
internal static class OptimizationProfitCtes
{
    /// <summary>
    /// Produces rates into :tocurrency from three sources: inverted direct rates, direct rates, and
    /// cross rates through EUR or SEK from the same source on the same day. For example, USD to EUR
    /// at 0.9 and NOK to EUR at 0.09 give USD to NOK at 10.
    /// </summary>
    public const string CurrencyRates = @"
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
order by ratedate desc, source not in ('ECB', 'Riksbank'), source not in ('Sabre'), source not in ('Amadeus')";

    /// <summary>
    /// The place-to-country-to-continent lookup that the Processed* bodies join twice by code, once
    /// for departure and once for destination. DISTINCT removes repeated code, country and
    /// continent triples. A code listed with two countries still yields two rows, and DISTINCT ON
    /// in the consumers collapses the extra rows this produces.
    /// </summary>
    public const string Places = @"
select distinct p.iatacode code, p.countrycode, c.continent
from place p inner join country c on p.countrycode = c.iso2";

    /// <summary>
    /// Instances whose history, after the instance was created and after :startdate, contains one
    /// of these event numbers. Optimized maps 3033 and 3106 to route change and 3034 to journey
    /// change.
    /// </summary>
    public const string RouteChangedBookings = @"
select si_in.mainitemid, e.eventnumber, e.eventtime
from processedinst pi
    inner join schemeinstance si_in on pi.mainitemid=si_in.mainitemid and si_in.started > :startdate
    inner join historysession s on si_in.id =s.workitem and s.start>si_in.created and s.start > :startdate
    inner join historyevent e on s.id=e.historysession and e.eventtime > si_in.created and e.eventtime > :startdate
where e.eventnumber in (3033,3034, 3106)";

    /// <summary>
    /// Reads the is_optimizable flag computed in Attempted, so it keeps only the stricter subset of
    /// the attempted rows.
    /// </summary>
    public const string Optimizable = @"
select *
from attempted
where is_optimizable=true";

    /// <summary>
    /// GROUP BY includes carrier, pcc and change type, but only the booking-level columns are
    /// selected. DISTINCT then collapses those groups so each booking appears once per flag
    /// combination.
    /// </summary>
    public const string OptimizedDist = @"
select distinct pnr, cancelled, hx, route_changed, journey_changed
from optimized
group by pnr, optimizationcarrier, pcc, changetype, cancelled, hx, route_changed, journey_changed";

    /// <summary>
    /// The boosted column exists only when optimized_prev was built with IncludeOptimizedExtras.
    /// Without that flag, this variant refers to a column that does not exist.
    /// </summary>
    public const string OptimizedDistBoosted = @"
select distinct pnr, cancelled, hx, route_changed, journey_changed
from optimized
where boosted=true
group by pnr, optimizationcarrier, pcc, changetype, cancelled, hx, route_changed, journey_changed";

    /// <summary>
    /// Expands the JSON Tags array stored in the SCHEMEINSTANCETAGS setting into id and name pairs.
    /// Both set-returning calls walk the same array in step, so each row pairs one element's Id
    /// with its Name. Tag links with a deleted value are skipped, and ProcessedFullForPnrList reads
    /// this under the name tags.
    /// </summary>
    public static string Tags() => @"
select e.entityid, t.name
from entitytag e inner join (
    select jsonb_array_elements_text(stringvalue::jsonb->'Tags')::json->>'Id' as id, jsonb_array_elements_text(stringvalue::jsonb->'Tags')::json->>'Name' as name
    from syssetting s
    where s.id='SCHEMEINSTANCETAGS'
) t on t.id= e.tagid::varchar and e.deleted is null
";

    /// <summary>
    /// Collects instance ids to exclude: those with a live tag whose name equals optex in any
    /// letter case, plus whatever ExcludeTagsOrClause adds for the chosen tag ids. ProcessedInst*
    /// variants left-join this as tags_ex and keep only rows with no match.
    /// </summary>
    public static string TagsEx(OptimizationProfitSqlContext ctx) => $@"
select e.entityid
from entitytag e inner join (
    select jsonb_array_elements_text(stringvalue::jsonb->'Tags')::json->>'Id' as id, jsonb_array_elements_text(stringvalue::jsonb->'Tags')::json->>'Name' as name
    from syssetting s
    where s.id='SCHEMEINSTANCETAGS'
) t on t.id= e.tagid::varchar and e.deleted is null
where LOWER(t.name) = 'optex'
    {SqlFragments.ExcludeTagsOrClause(ctx.ExcludeSchemeInstanceTagIds)}";

    /// <summary>
    /// Returns only live tag links (deleted is null) of entity type 3 whose tag id is in the
    /// include list. IncludeTagsJoin in the ProcessedInst* variants decides how this set is used.
    /// </summary>
    public static string TagsInc(OptimizationProfitSqlContext ctx) => $@"
select e.entityid
from entitytag e
where e.entitytype=3 and e.deleted is null and e.tagid in ({SqlFragments.IncludeTagsInClause(ctx.IncludeSchemeInstanceTagIds)})";

    /// <summary>
    /// mainitemid is split by regex as pnr/date@gds. Ids without '/' or '@' give null pnr, date or
    /// gds.
    /// </summary>
    public static string ProcessedInstPerScheme(OptimizationProfitSqlContext ctx) => $@"
select si.parentid, si.schemeid, mainitemid, mainitemtype, substring(mainitemid from '@(\w*)') as gds, substring(mainitemid from '\/(.*)@') as date, substring(mainitemid from '(.*)\/') as pnr, si.started, si.created, si.id
from SchemeInstance si inner join wfscheme s on s.id||'_'||s.version = si.parentid
    {SqlFragments.IncludeTagsJoin(ctx.IncludeSchemeInstanceTagIds)}
    left outer join tags_ex tex on tex.entityid=si.id::varchar
WHERE
    si.schemeid = :schemeId
    AND si.started < :enddate AND si.started >= :startdate
    AND si.nextrun is null
    AND tex.entityid is null";

    /// <summary>
    /// Gives the same rows as ProcessedInstPerScheme; only the alias of the exclusion join differs.
    /// Rows are restricted to one :schemeId, a start time in the half-open range [:startdate,
    /// :enddate), no pending NextRun, and no tags_ex match. The wfscheme join ties parentid to the
    /// text id_version.
    /// </summary>
    public static string ProcessedInstBarChartPerScheme(OptimizationProfitSqlContext ctx) => $@"
select si.parentid, schemeid, mainitemid, mainitemtype, substring(mainitemid from '@(\w*)') as gds, substring(mainitemid from '\/(.*)@') as date, substring(mainitemid from '(.*)\/') as pnr, si.started, si.created, si.id
from SchemeInstance si inner join wfscheme s on s.id||'_'||s.version = si.parentid
    {SqlFragments.IncludeTagsJoin(ctx.IncludeSchemeInstanceTagIds)}
    left outer join tags_ex t on t.entityid=si.id::varchar
WHERE
    si.schemeid = :schemeId
    AND si.started < :enddate AND si.started >= :startdate
    AND si.nextrun is null
    AND t.entityid is null";

    /// <summary>
    /// Unlike the per-scheme variants, it spans every scheme of type GdsOptimizationSchemeType and
    /// narrows them with the include and exclude scheme clauses. The second argument of
    /// SchemeIdInClause selects the exclude form. Here the include-tags join comes before the
    /// wfscheme join.
    /// </summary>
    public static string ProcessedInstSummary(OptimizationProfitSqlContext ctx) => $@"
select si.parentid, schemeid, mainitemid, mainitemtype, substring(mainitemid from '@(\w*)') as gds, substring(mainitemid from '\/(.*)@') as date, substring(mainitemid from '(.*)\/') as pnr, si.started, si.created, si.id
from SchemeInstance si
    {SqlFragments.IncludeTagsJoin(ctx.IncludeSchemeInstanceTagIds)}
    inner join wfscheme s on s.id||'_'||s.version=si.parentid and s.schemetype='GdsOptimizationSchemeType'
    left outer join tags_ex t on t.entityid=si.id::varchar
WHERE
    si.started < :enddate AND si.started >= :startdate
    AND si.nextrun is null
    AND t.entityid is null
    {SqlFragments.SchemeIdInClause(ctx.IncludeSchemes, false)}
    {SqlFragments.SchemeIdInClause(ctx.ExcludeSchemes, true)}";

    /// <summary>
    /// Keeps the same filters as ProcessedInstSummary but leaves out mainitemtype. Consumers of
    /// this body must therefore not select that column.
    /// </summary>
    public static string ProcessedInstFillSummary(OptimizationProfitSqlContext ctx) => $@"
select si.parentid, si.schemeid, mainitemid, substring(mainitemid from '@(\w*)') as gds, substring(mainitemid from '\/(.*)@') as date,
    substring(mainitemid from '(.*)\/') as pnr, si.started, si.created, si.id
from SchemeInstance si inner join wfscheme s on s.id||'_'||s.version = si.parentid and s.schemetype='GdsOptimizationSchemeType'
    {SqlFragments.IncludeTagsJoin(ctx.IncludeSchemeInstanceTagIds)}
    left outer join tags_ex t on t.entityid=si.id::varchar
WHERE
    si.started < :enddate AND si.started >= :startdate
    AND si.nextrun is null
    AND t.entityid is null
    {SqlFragments.SchemeIdInClause(ctx.IncludeSchemes, false)}
    {SqlFragments.SchemeIdInClause(ctx.ExcludeSchemes, true)}";

    /// <summary>
    /// DISTINCT ON (processedinst.id) keeps one row per instance even when the places or
    /// optimization joins return several. Amount text is parsed by two patterns: the number after ]
    /// and the code inside [ ], so "[EUR]12.50" gives 12.50 and EUR. The CASE guards turn both
    /// empty and null amounts into 0. days_before_dep divides seconds by 3600 and then by 24, so 36
    /// hours gives 1.5. Unlike ProcessedFull, this variant adds runcount and the newline-joined
    /// instance tag names, so it needs the tags CTE.
    /// </summary>
    public static string ProcessedFullForPnrList(OptimizationProfitSqlContext ctx) => $@"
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
    pDep.countrycode dep_ctr,
    pDep.continent dep_cont,
    pDest.countrycode dest_ctr,
    pDest.continent dest_cont,
    b.homepcc,
    {SqlFragments.DecodeAmountColumn("gdso.idealprofit", ":tocurrency")} as ideal,
    cast(substring(gdso.idealcoststotal from '\]([-0123456789]*\.\d*)') as float8) as idealCosts,
    {SqlFragments.DecodeAmountColumn("gdso.originalcoststotal", ":tocurrency")} as original,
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
    {SqlFragments.DecodeAmountColumn("b.currentbookingvalue", ":tocurrency")} as current,
    b.bookdatetime,
    EXTRACT(epoch FROM coalesce(b.departureutctime,b.departurelocaltime) - b.bookdatetime)/3600/24 as days_before_dep,
    case
        when b.ttl<>'infinity' and b.ttl <> '-infinity'
            then b.ttl
        else null
    end as ttl,
    case when b.ttl is not null and b.ttl <> 'infinity' and b.ttl <> '-infinity'
            and -cast(substring(gdso.totalincrease  from '\]([-0123456789]*\.\d*)') as float8) < cast(substring(gdso.idealprofit  from '\]([-0123456789]*\.\d*)') as float8)
        then EXTRACT(epoch FROM (b.ttl -b.bookdatetime))/3600
        else null
    end as ttl_diff,
    LEAST(case when b.ticketed<>'infinity' and b.ticketed <> '-infinity' then b.ticketed else null end,tt.issued) as ticketed,
    case when b.ticketed is not null and b.ticketed <> 'infinity' and b.ticketed <> '-infinity' then EXTRACT(epoch FROM (b.ticketed -b.bookdatetime))/3600 else null end as tick_diff,
    --(select r.runcount from runs r where r.workitem=processedinst.id) as runcount,
    gdso.rebooktocheapertry as runcount,
    (select string_agg(inst_t.name, E'\n') from tags inst_t where inst_t.entityid=processedinst.id::varchar) as instanceTags
from processedinst
    inner join gdsbooking b on processedinst.mainitemid=b.gdsbookingid
    left join places pDep on b.departure = pDep.code
    left join places pDest on b.destination = pDest.code
    left outer join gdsoptimization gdso on processedinst.mainitemid = gdso.gdsbookingid and processedinst.schemeid=gdso.schemeid
    left join lateral (select issued from gdstickettiny tt_in where tt_in.gdsbookingid = processedinst.mainitemid order by issued limit 1) tt on true
where processedinst.schemeid=:schemeId
    {SqlFragments.RemarksFilter(ctx.RemarksPart, "and")}";

    /// <summary>
    /// Has the same columns and joins as ProcessedFullForPnrList but no runcount and no
    /// instanceTags, so it does not depend on the tags CTE. ttl and ticketed map the infinity
    /// bounds to null. LEAST then takes the earlier of the booking's ticketed time and its first
    /// issued ticket, skipping nulls. ttl_diff is filled only when the negated total increase is
    /// below the ideal profit.
    /// </summary>
    public static string ProcessedFull(OptimizationProfitSqlContext ctx) => $@"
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
    pDep.countrycode dep_ctr,
    pDep.continent dep_cont,
    pDest.countrycode dest_ctr,
    pDest.continent dest_cont,
    b.homepcc,
    {SqlFragments.DecodeAmountColumn("gdso.idealprofit", ":tocurrency")} as ideal,
    cast(substring(gdso.idealcoststotal from '\]([-0123456789]*\.\d*)') as float8) as idealCosts,
    {SqlFragments.DecodeAmountColumn("gdso.originalcoststotal", ":tocurrency")} as original,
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
    {SqlFragments.DecodeAmountColumn("b.currentbookingvalue", ":tocurrency")} as current,
    b.bookdatetime,
    EXTRACT(epoch FROM coalesce(b.departureutctime,b.departurelocaltime) - b.bookdatetime)/3600/24 as days_before_dep,
    case
        when b.ttl<>'infinity' and b.ttl <> '-infinity'
            then b.ttl
        else null
    end as ttl,
    case when b.ttl is not null and b.ttl <> 'infinity' and b.ttl <> '-infinity'
            and -cast(substring(gdso.totalincrease  from '\]([-0123456789]*\.\d*)') as float8) < cast(substring(gdso.idealprofit  from '\]([-0123456789]*\.\d*)') as float8)
        then EXTRACT(epoch FROM (b.ttl -b.bookdatetime))/3600
        else null
    end as ttl_diff,
    LEAST(case when b.ticketed<>'infinity' and b.ticketed <> '-infinity' then b.ticketed else null end,tt.issued) as ticketed,
    case when b.ticketed is not null and b.ticketed <> 'infinity' and b.ticketed <> '-infinity' then EXTRACT(epoch FROM (b.ticketed -b.bookdatetime))/3600 else null end as tick_diff
    
from processedinst
    inner join gdsbooking b on processedinst.mainitemid=b.gdsbookingid
    left join places pDep on b.departure = pDep.code
    left join places pDest on b.destination = pDest.code
    left outer join gdsoptimization gdso on processedinst.mainitemid = gdso.gdsbookingid and processedinst.schemeid=gdso.schemeid
    left join lateral (select issued from gdstickettiny tt_in where tt_in.gdsbookingid = processedinst.mainitemid order by issued limit 1) tt on true
where processedinst.schemeid=:schemeId
    {SqlFragments.RemarksFilter(ctx.RemarksPart, "and")}";

    /// <summary>
    /// This variant has no DISTINCT ON, so one row per processed booking join result.
    /// </summary>
    public static string ProcessedSlim(OptimizationProfitSqlContext ctx) => $@"
select
    processedinst.id, processedinst.parentid,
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
    cast(substring(gdso.idealprofit from '\]([-0123456789]*\.\d*)') as float8) as ideal,
    CASE WHEN gdso.totalincrease<>'' THEN cast(substring(gdso.totalincrease from '\]([-0123456789]*\.\d*)') as float8) ELSE 0 END as totalincrease,
    CASE WHEN gdso.rebookincrease<>'' THEN cast(substring(gdso.rebookincrease from '\]([-0123456789]*\.\d*)') as float8) ELSE 0 END as rebookincrease,
    substring(gdso.rebookincrease from '\[(\w*)\]') as rebookcurrency,
    CASE WHEN gdso.pricingbeforevoidincrease<>'' THEN cast(substring(gdso.pricingbeforevoidincrease from '\]([-0123456789]*\.\d*)') as float8) ELSE 0 END as pricingbeforevoid_increase,
    CASE WHEN gdso.changeofficeincrease<>'' THEN cast(substring(gdso.changeofficeincrease from '\]([-0123456789]*\.\d*)') as float8) ELSE 0 END as changeofficeincrease,
    case when GDSO.farechangeprofit <>'' then CAST(SUBSTRING(gdso.farechangeprofit FROM '\]([-0123456789]*\.\d*)') AS FLOAT8) else 0 end AS farechangeprofit,
    gdso.rebooktocheaperlastsuccess,
    CASE WHEN gdso.emailincrease<>'' THEN cast(substring(gdso.emailincrease from '\]([-0123456789]*\.\d*)') as float8) ELSE 0 END as emailincrease,
    substring(gdso.emailincrease from '\[(\w*)\]') as emailcurrency,
    CASE WHEN gdso.currencyincrease<>'' THEN cast(substring(gdso.currencyincrease from '\]([-0123456789]*\.\d*)') as float8) ELSE 0 END as currencyincrease,
    gdso.emailincreasedate,
    processedinst.started,
    processedinst.created
from processedinst
    inner join gdsbooking b on b.gdsbookingid = processedinst.mainitemid
    left outer join gdsoptimization gdso on processedinst.mainitemid = gdso.gdsbookingid and processedinst.schemeid=gdso.schemeid
    {SqlFragments.RemarksFilter(ctx.RemarksPart, "where")}";

    /// <summary>
    /// The places joins are inner here, so bookings whose departure or destination code has no
    /// places row are dropped, unlike in the Full variants. ideal is read as the raw number without
    /// the currency conversion. RemarksFilter is given "where" because this body has no WHERE of
    /// its own.
    /// </summary>
    public static string ProcessedPies(OptimizationProfitSqlContext ctx) => $@"
select distinct on (processedinst.id)
    processedinst.id,
    processedinst.parentid,
    processedinst.schemeid,
    processedinst.mainitemid,
    processedinst.mainitemid as bookingid,
    processedinst.mainitemtype,
    processedinst.gds,
    processedinst.date,
    processedinst.pnr,
    b.departure,
    b.destination,
    pDep.countrycode dep_ctr,
    pDep.continent dep_cont,
    pDest.countrycode dest_ctr,
    pDest.continent dest_cont,
    b.homepcc,
    cast(substring(gdso.idealprofit from '\]([-0123456789]*\.\d*)') as float8) as ideal,
    CASE WHEN gdso.totalincrease<>'' THEN cast(substring(gdso.totalincrease from '\]([-0123456789]*\.\d*)') as float8) ELSE 0 END as totalincrease,
    CASE WHEN gdso.emailincrease<>'' THEN cast(substring(gdso.emailincrease from '\]([-0123456789]*\.\d*)') as float8) ELSE 0 END as emailincrease,
    CASE WHEN gdso.rebookincrease<>'' THEN cast(substring(gdso.rebookincrease from '\]([-0123456789]*\.\d*)') as float8) ELSE 0 END as rebookincrease,
    CASE WHEN gdso.pricingbeforevoidincrease<>'' THEN cast(substring(gdso.pricingbeforevoidincrease from '\]([-0123456789]*\.\d*)') as float8) ELSE 0 END as pricingbeforevoid_increase,
    CASE WHEN gdso.changeofficeincrease<>'' THEN cast(substring(gdso.changeofficeincrease from '\]([-0123456789]*\.\d*)') as float8) ELSE 0 END as changeofficeincrease,
    case when gdso.farechangeprofit <>'' then CAST(SUBSTRING(gdso.farechangeprofit FROM '\]([-0123456789]*\.\d*)') AS FLOAT8) else 0 end AS farechangeprofit,
    CASE WHEN gdso.currencyincrease<>'' THEN cast(substring(gdso.currencyincrease from '\]([-0123456789]*\.\d*)') as float8) ELSE 0 END as currencyincrease
from processedinst
    inner join gdsbooking b on processedinst.mainitemid=b.gdsbookingid
    inner join places pDep on b.departure = pDep.code
    inner join places pDest on b.destination = pDest.code
    left outer join gdsoptimization gdso on processedinst.mainitemid = gdso.gdsbookingid and processedinst.schemeid = gdso.schemeid
    {SqlFragments.RemarksFilter(ctx.RemarksPart, "where")}";

    /// <summary>
    /// There is no :schemeId filter, so it covers every scheme present in processedinst, and it
    /// does not join places. The ticketed and tick_diff columns follow the same infinity rules as
    /// the Full variants.
    /// </summary>
    public static string ProcessedSummary(OptimizationProfitSqlContext ctx) => $@"
select distinct on (processedinst.id)
    processedinst.id,
    processedinst.parentid,
    processedinst.mainitemid,
    processedinst.mainitemid as bookingid,
    processedinst.gds,
    processedinst.date,
    processedinst.pnr,
    processedinst.schemeid,
    b.homepcc,
    {SqlFragments.DecodeAmountColumn("gdso.idealprofit", ":tocurrency")} as ideal,
    cast(substring(gdso.idealcoststotal from '\]([-0123456789]*\.\d*)') as float8) as idealCosts,
    {SqlFragments.DecodeAmountColumn("gdso.originalcoststotal", ":tocurrency")} as original,
    CASE WHEN gdso.serviceincrease<>'' THEN cast(substring(gdso.serviceincrease from '\]([-0123456789]*\.\d*)') as float8) ELSE 0 END as serviceincrease,
    substring(gdso.serviceincrease from '\[(\w*)\]') as servicecurrency,
    CASE WHEN gdso.rebookincrease<>'' THEN cast(substring(gdso.rebookincrease from '\]([-0123456789]*\.\d*)') as float8) ELSE 0 END as rebookincrease,
    substring(gdso.rebookincrease from '\[(\w*)\]') as rebookcurrency,
    CASE WHEN gdso.pricingbeforevoidincrease<>'' THEN cast(substring(gdso.pricingbeforevoidincrease from '\]([-0123456789]*\.\d*)') as float8) ELSE 0 END as pricingbeforevoid_increase,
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
    {SqlFragments.DecodeAmountColumn("b.currentbookingvalue", ":tocurrency")} as current,
    b.bookdatetime,
    case
        when b.ttl<>'infinity' and b.ttl <> '-infinity'
            then b.ttl
        else null
    end as ttl,
    LEAST(case when b.ticketed<>'infinity' and b.ticketed <> '-infinity' then b.ticketed else null end,tt.issued) as ticketed,
    case when b.ticketed is not null and b.ticketed <> 'infinity' and b.ticketed <> '-infinity' then EXTRACT(epoch FROM (b.ticketed -b.bookdatetime))/3600 else null end as tick_diff
from processedinst
    inner join gdsbooking b on processedinst.mainitemid=b.gdsbookingid
    left outer join gdsoptimization gdso on processedinst.mainitemid = gdso.gdsbookingid and processedinst.schemeid=gdso.schemeid
    left join lateral (select issued from gdstickettiny tt_in where tt_in.gdsbookingid = processedinst.mainitemid order by issued limit 1) tt on true
    {SqlFragments.RemarksFilter(ctx.RemarksPart, "where")}";

    public static string Attempted(bool includeUnnestCarriers)
    {
        // The same system-profit OR clauses feed both the is_optimizable flag and the row filter,
        // so every row that passes through the system-profit rules is also flagged optimizable.
        string systemExtras = SqlFragments.OptionalSystemProfitOrClauses("p.");
        // Unnesting issuing carriers yields one row per carrier code. For example, "SK,LH" gives
        // two rows, so sums over this output count that booking's amounts once per carrier.
        string cc = includeUnnestCarriers
            ? ",\n    unnest(string_to_array(p.issuingcarriers, ',')) as bookingcarrierscode"
            : string.Empty;
        // With carriers unnested the optimization join is inner, dropping bookings without an
        // optimization record. Otherwise it is a left join, and those bookings pass only through
        // the increase tests.
        string join = includeUnnestCarriers
            ? "inner join gdsoptimization o on p.mainitemid=o.gdsbookingid and p.schemeid=o.schemeid"
            : "left join gdsoptimization o on p.mainitemid = o.gdsbookingid and p.schemeid=o.schemeid";
        // A row is kept when it has a rebook try, a non-empty ideal profit or one of the increase
        // tests. It is flagged optimizable only when ideal plus totalincrease is positive or an
        // increase test holds. For example, ideal 100 with totalincrease -120 gives -20, so such a
        // row is attempted but not optimizable unless another test is true.
        return $@"
select p.* ,
    ((p.ideal+p.totalincrease) > 0 or p.emailincrease < 0 or p.rebookincrease<>0 or p.pricingbeforevoid_increase<>0
        {systemExtras}) is_optimizable{cc}
from processed p {join}
where o.rebooktocheapertry > 0 or (o.IdealProfit is not null and o.IdealProfit<>'')
    or p.emailincrease < 0
    or p.rebookincrease<>0
    or p.pricingbeforevoid_increase<>0
    {systemExtras}";
    }

    /// <summary>
    /// Builds one UNION ALL query with a branch per change type: email, rebook, and the optional
    /// office, fare and currency-rate branches. Every branch must emit the same columns in the same
    /// order, so each optional column is switched by the same spec flag in every branch.
    /// </summary>
    public static string OptimizedPrev(OptimizedPrevSpec spec)
    {
        // Collects every branch in turn; the text starts with a newline and a select, and has no
        // trailing semicolon.
        var sb = new StringBuilder();
        // Stays null when amounts are off; it is only interpolated inside IncludeAmount blocks, so
        // the null never reaches the SQL.
        string? emailIncrease = null;
        // Change facts store the increase with the opposite sign of a gain, so it is negated
        // before conversion. For example, a stored -50 becomes a reported 50.
        if (spec.IncludeAmount)
            emailIncrease = SqlFragments.ConvertToCurrency("-gdccf.increase", "gdccf.currency", ":tocurrency");

        // The first branch holds email changes; its row source is processed joined to the Email
        // change facts of the same instance.
        sb.Append(@"
select ");
        // The numeric index tag (1 email, 2 rebook, spec indexes for the others) marks which
        // branch a row came from. The spec indexes must differ from 1 and 2 to keep branches
        // distinguishable.
        if (spec.IncludeIndexTag)
            sb.Append("1,");
        // processed.* comes right after the optional tag in every branch, so the branches line up
        // column for column only because they all read the same processed CTE.
        sb.Append("processed.*,");
        // For email rows, the home PCC of the booking is reported as the change PCC.
        if (spec.IncludeChangeTypeColumns)
            sb.Append(@"
    'Email' as changetype, processed.homepcc as pcc,");
        // The amount is converted from the fact's own currency to :tocurrency, so sums across
        // branches share one currency.
        if (spec.IncludeAmount)
            sb.Append($@"
    {emailIncrease} as increase,");
        // The fallback is pasted in as raw SQL, so EmailCarrierFallback must be a valid
        // expression, such as a column or a quoted literal.
        if (spec.IncludeCarrier)
            sb.Append(@"
    coalesce(gdccf.issuingcarrier, ").Append(spec.EmailCarrierFallback).Append(") optimizationcarrier,");
        // This column is always emitted and ends in a comma, so TrimTrailingComma always has one
        // to remove even when every optional block is off.
        sb.Append(@"
    gdccf.changed as increasedate,");
        // Email rows are never matched against a reversing fact, so they always carry 1.
        if (spec.IncludeCloseFactId)
            sb.Append(@"
    1 as closefactid,");
        // opt_diff uses the latest Email fact of the booking rather than this row's fact. It
        // measures hours from booking to that fact, so all email rows of one booking share the
        // value.
        if (spec.IncludeOptimizedExtras)
            sb.Append(@"
    gdccf.changed as optimizeddate,
    gdccf.runinfo is not null as boosted,
    EXTRACT(epoch FROM ((select max(f.changed) from gdsbookingcostschangefact f where f.changetype='Email' and f.bookingid=processed.bookingid) -processed.bookdatetime))/3600  as opt_diff,");

        // It must run before FROM is appended, because it removes the last comma in the whole
        // builder.
        TrimTrailingComma(sb);

        // The left join is in effect an inner join, because the WHERE clause tests
        // gdccf.changetype. Bookings without an Email fact are dropped.
        sb.Append(@"
from processed left join gdsbookingcostschangefact gdccf on gdccf.bookingid = processed.bookingid and gdccf.instanceid=processed.id
where processed.emailincrease<0 and gdccf.changetype in ('Email')
union all");

        // The second branch holds rebook-style facts; this union all was already appended at the
        // end of the email branch.
        sb.Append(@"
select ");
        // Index 2 marks rebook rows, matching the 1 used by the email branch.
        if (spec.IncludeIndexTag)
            sb.Append("2,");
        // Here processed.* sits in the same position as in the email branch, which the union all
        // requires.
        sb.Append("processed.*,");
        // This branch reports the fact's rebook PCC instead of the home PCC. The label depends on
        // whether the pricing PCC and the rebook PCC differ.
        if (spec.IncludeChangeTypeColumns)
            sb.Append(@"
     CASE WHEN gdccf.pricingpcc <> gdccf.rebookpcc THEN 'RebookAlienPcc' ELSE 'RebookHomePcc' END as changetype, gdccf.rebookpcc,");
        // The email expression is reused on purpose: it reads only gdccf columns, so it negates
        // and converts this branch's fact in the same way.
        if (spec.IncludeAmount)
            sb.Append($@"
    {emailIncrease} as increase,");
        // Unlike the email branch, there is no fallback, so a fact without an issuing carrier
        // gives null.
        if (spec.IncludeCarrier)
            sb.Append(@"
    gdccf.issuingcarrier optimizationcarrier,");
        // As in the email branch, this always-present column guarantees a trailing comma for the
        // trim.
        sb.Append(@"
    gdccf.changed as increasedate,");
        // closefactid is 1 when no reversing Operator fact was found in the n join, and 0 when the
        // rebook was later undone.
        if (spec.IncludeCloseFactId)
            sb.Append(@"
    CASE WHEN n.id is null THEN 1 ELSE 0 END as closefactid,");
        // Here opt_diff is this fact's own time minus the booking time in hours, and is null when
        // the change time is missing or infinite.
        if (spec.IncludeOptimizedExtras)
            sb.Append(@"
    gdccf.changed as optimizeddate,
    gdccf.runinfo is not null as boosted,
    case when gdccf.changed is not null and gdccf.changed <> 'infinity' and gdccf.changed <> '-infinity' then EXTRACT(epoch FROM (gdccf.changed -processed.bookdatetime))/3600 else null end as opt_diff,");

        // The trim removes the comma left by the last block before FROM is appended.
        TrimTrailingComma(sb);

        // The n join finds an Operator fact on the same booking, after this one, with the opposite
        // increase. The count subquery keeps only the earliest such fact, so one rebook fact does
        // not join several reversals. For example, a fact of -30 followed by Operator facts of +30
        // at two later times joins only the first of them.
        sb.Append(@"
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
where (processed.rebookincrease<>0 or processed.pricingbeforevoid_increase<>0) and gdccf.changetype in ('Rebook','SwitchOffice','PricingBeforeVoid','RebookBeforeVoid') and gdccf.instanceid is not null");

        // The office, fare and rate branches are added only when global settings count them as
        // system profit. Turning a setting off removes those rows from every report built on this
        // CTE.
        if (GDSCommonSettings.OfficeChangeIsSystemProfit)
            sb.Append(OptimizedPrevSystemProfitBranch(spec, spec.OfficeIndex, "ChangeOffice",
                @"processed.changeofficeincrease<>0 and gdccf.changetype in ('ChangeOffice')
    and gdccf.increase<0"));

        // Added only when fare changes count as system profit; it keeps only facts with a negative
        // stored increase, which the negation turns into a positive amount.
        if (GDSCommonSettings.FareChangeIsSystemProfit)
            sb.Append(OptimizedPrevSystemProfitBranch(spec, spec.FareIndex, "FareChange",
                @"processed.farechangeprofit<>0 and gdccf.changetype = 'FareChange'
    and gdccf.increase<0"));

        // The rate branch has no sign test, so both gains and losses from currency-rate facts are
        // included.
        if (GDSCommonSettings.CurrencyRateChangeIsSystemProfit)
            sb.Append(OptimizedPrevSystemProfitBranch(spec, spec.CurrencyIndex, "Rate",
                @"processed.currencyincrease<>0 and gdccf.changetype = 'CurrencyRate'"));

        // Optimized reads this text under the name optimized_prev.
        return sb.ToString();
    }

    /// <summary>
    /// Builds one system-profit branch with the same column layout as the email branch. Only the
    /// tag, the changetype label and the WHERE condition differ. Its text starts with union all, so
    /// it is valid only after at least one branch.
    /// </summary>
    private static string OptimizedPrevSystemProfitBranch(
        OptimizedPrevSpec spec,
        int indexTag,
        string changeType,
        string whereCondition)
    {
        // Uses the same negated and converted amount as the other branches so that sums stay
        // consistent.
        string? thisIncrease = null;
        // Computed only when amounts are on, matching the blocks that read it.
        if (spec.IncludeAmount)
            thisIncrease = SqlFragments.ConvertToCurrency("-gdccf.increase", "gdccf.currency", ":tocurrency");

        // A separate builder holds only this branch, and the caller appends the result.
        var sb = new StringBuilder();
        // Starting with union all ties this branch to whatever was built before it.
        sb.Append(@"
union all
select ");
        // The spec index is written as a bare number, and it must differ from 1 and 2.
        if (spec.IncludeIndexTag)
            sb.Append(indexTag).Append(',');
        // Keeps processed.* in the same position as the other branches.
        sb.Append("processed.*,");
        // changeType is pasted inside quotes, so it must not contain a single quote.
        if (spec.IncludeChangeTypeColumns)
            sb.Append($@"
     '{changeType}' as changetype, processed.homepcc as pcc,");
        // The same negation as in the email and rebook branches applies here.
        if (spec.IncludeAmount)
            sb.Append($@"
    {thisIncrease} as increase,");
        // As in the rebook branch, there is no carrier fallback.
        if (spec.IncludeCarrier)
            sb.Append(@"
    gdccf.issuingcarrier optimizationcarrier,");
        // This column is always present and always ends in a comma.
        sb.Append(@"
    gdccf.changed as increasedate,");
        // System branches do not look for reversing facts, so closefactid is fixed at 1.
        if (spec.IncludeCloseFactId)
            sb.Append(@"
    1 as closefactid,");
        // These are the same optimized extras as in the rebook branch, with opt_diff measured from
        // this fact's own change time.
        if (spec.IncludeOptimizedExtras)
            sb.Append(@"
    gdccf.changed as optimizeddate,
    gdccf.runinfo is not null as boosted,
    case when gdccf.changed  is not null and gdccf.changed <> 'infinity' and gdccf.changed <> '-infinity' then EXTRACT(epoch FROM (gdccf.changed  -processed.bookdatetime))/3600 else null end as opt_diff,");

        // The trim removes the final comma before FROM so the branch stays valid whichever blocks
        // were included.
        TrimTrailingComma(sb);

        // With AllowNullInstanceForSystemBranch, facts not tied to any scheme instance are also
        // attributed to the booking. These can match several processed rows of the same booking.
        sb.Append($@"
from processed inner join gdsbookingcostschangefact gdccf on gdccf.bookingid = processed.bookingid{(spec.AllowNullInstanceForSystemBranch ? " and (gdccf.instanceid=processed.id or gdccf.instanceid is null)" : "")}
where {whereCondition}");

        // The returned text has no trailing separator; the next branch brings its own union all.
        return sb.ToString();
    }

    private static void TrimTrailingComma(StringBuilder sb)
    {
        // Walks back over trailing whitespace to find the last real character. The optional column
        // blocks all end in a comma, and whichever one comes last leaves a comma that would make
        // the following FROM invalid.
        int end = sb.Length - 1;
        // For example, with text ending in ",\n    " the loop steps back over the spaces and the
        // newline and stops on the comma.
        while (end >= 0 && char.IsWhiteSpace(sb[end]))
            end--;
        // Only one trailing comma is removed. When the builder is empty or ends in something else,
        // it is left unchanged.
        if (end >= 0 && sb[end] == ',')
            sb.Remove(end, 1);
    }

    /// <summary>
    /// <paramref name="ttJoinExtra"/> is appended to the ticket join (e.g. " and tt.ticketid = 2").
    /// </summary>
    public static string Optimized(OptimizationProfitSqlContext ctx, string ttJoinExtra = "")
    {
        // Without cancellation tracking, the four flags are emitted as constant 0. This keeps the
        // column set the same for the OptimizedDist CTEs that select them.
        if (!ctx.ShowCancellation)
            return @"
select o.*, 0 as cancelled, 0 as hx, 0 as route_changed, 0 as journey_changed
from optimized_prev o";

        // Stays empty unless override ids are given, and then adds nothing to the cancellation
        // test.
        string pnrOverride = string.Empty;
        // Bookings in NotUpdatedBookingIds count as cancelled even when live flight segments
        // exist, because the override is ORed into the segment-null test. It still applies only
        // when no actual ticket is found. An empty or null list adds nothing.
        if (ctx.NotUpdatedBookingIds is { Count: > 0 })
        {
            // Each id is wrapped in single quotes with embedded quotes doubled, so a value like
            // O'B becomes 'O''B' and stays one SQL string literal. A null id becomes the empty
            // literal ''.
            string ids = string.Join(", ", ctx.NotUpdatedBookingIds.Select(x => $"'{x?.Replace("'", "''")}'"));
            // The override is matched against mainitemid while the segment joins use bookingid.
            // Both come from processedinst.mainitemid, so the two refer to the same booking.
            pnrOverride = $" or o.mainitemid in ({ids})";
        }

        // ttJoinExtra is pasted into the SQL unquoted, so it must be a complete, well-formed SQL
        // condition starting with a keyword such as "and".
        string extraJoin = string.IsNullOrEmpty(ttJoinExtra) ? string.Empty : " " + ttJoinExtra;
        // DISTINCT ON (o.*) keeps one row per optimized_prev row. Without it, every matching
        // flight segment, HX segment, route-change event and ticket would multiply the row and
        // inflate the summed increases.
        return $@"
select distinct on (o.*) o.* ,
    CASE WHEN (fs.gdsbookingid is null{pnrOverride})
        AND tt.ticketno is null THEN 1 ELSE 0 END as cancelled,
    CASE WHEN fs_hx.gdsbookingid is not null AND fs.gdsbookingid is not null AND tt.ticketno is null THEN 1 ELSE 0 END as hx,
    CASE WHEN rc.mainitemid is not null AND rc.eventnumber in (3033, 3106) AND (tt.ticketno is null OR tt.issued > rc.eventtime) THEN 1 ELSE 0 END as route_changed,
    CASE WHEN rc.mainitemid is not null AND rc.eventnumber = 3034 AND (tt.ticketno is null OR tt.issued > rc.eventtime) THEN 1 ELSE 0 END as journey_changed
from optimized_prev o left outer join gdsflightsegment fs on fs.gdsbookingid=o.bookingid and fs.missed=false
    left outer join gdsflightsegment fs_hx on fs_hx.gdsbookingid=o.bookingid and fs_hx.missed=false and fs_hx.status in ('HX', 'UC', 'US')
    left outer join route_changed_bookings rc on rc.mainitemid=o.mainitemid
    left outer join gdstickettiny tt on tt.gdsbookingid = o.bookingid and tt.isactual = true{extraJoin}";
    }
}
