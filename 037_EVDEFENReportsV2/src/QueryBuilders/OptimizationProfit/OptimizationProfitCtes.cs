/*
 * Holds the PostgreSQL text of the common table expressions that an optimization-profit report
 * chains together, either as constant strings or as builder methods that splice in fragments
 * driven by an OptimizationProfitSqlContext or an OptimizedPrevSpec. The CTEs refer to one another
 * by name. The processed-instance queries read tags_ex. The processed queries read processedinst,
 * places and tag_names. Attempted reads processed, OptimizedPrev reads processed, and Optimized
 * reads optimized_prev and route_changed_bookings. The caller must therefore emit each one under
 * that name, ahead of any CTE that uses it. Parameters such as :tocurrency, :schemeId, :startdate
 * and :enddate stay as named placeholders for the caller to bind.
 */
using System.Linq;

namespace EVDEFEN.Reports.V2.QueryBuilders.OptimizationProfit;

/// <summary>
/// Stateless: every member only returns SQL text, and nothing here runs it or checks that the CTEs
/// it names exist.
/// </summary>
internal static class OptimizationProfitCtes
{
    /// <summary>
    /// Rates into :tocurrency come from three unioned sources: inverted rates quoted out of
    /// :tocurrency (1/rate), direct rates quoted into it, and cross rates through a shared EUR or
    /// SEK quote of the same day and source (c1.rate/c2.rate). For example, with :tocurrency SEK, a
    /// USD→EUR rate of 0.9 and a SEK→EUR rate of 0.09 give USD at 10. The outer order puts the
    /// newest date first; within a date, ECB/Riksbank rows come first, then Sabre, then Amadeus,
    /// since false sorts before true.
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
    /// Distinct rows of code, country and continent that the processed queries join as pDep and
    /// pDest. Repeated place rows would otherwise multiply the joined booking rows.
    /// </summary>
    public const string Places = @"
select distinct p.iatacode code, p.countrycode, c.continent
from place p inner join country c on p.countrycode = c.iso2";

    /// <summary>
    /// Yields a main item id per matching history event with number 3033, 3034 or 3106, logged
    /// after both the instance creation and :startdate. A booking can therefore appear more than
    /// once; Optimized reads this under the name route_changed_bookings.
    /// </summary>
    public const string RouteChangedBookings = @"
select si_in.mainitemid, e.eventnumber, e.eventtime
from processedinst pi
    inner join schemeinstance si_in on pi.mainitemid=si_in.mainitemid and si_in.started > :startdate
    inner join historysession s on si_in.id =s.workitem and s.start>si_in.created and s.start > :startdate
    inner join historyevent e on s.id=e.historysession and e.eventtime > si_in.created and e.eventtime > :startdate
where e.eventnumber in (3033,3034, 3106)";

    /// <summary>
    /// Keeps only attempted rows whose flag is true, so rows where Attempted's flag came out null
    /// are dropped along with the false ones.
    /// </summary>
    public const string Optimizable = @"
select *
from attempted
where is_optimizable=true";

    /// <summary>
    /// Grouping on carrier, pcc and change type and then selecting distinct over a subset of those
    /// columns leaves one row per pnr and combination of the four flag columns.
    /// </summary>
    public const string OptimizedDist = @"
select distinct pnr, cancelled, hx, route_changed, journey_changed
from optimized
group by pnr, optimizationcarrier, pcc, changetype, cancelled, hx, route_changed, journey_changed";

    /// <summary>
    /// Same collapse, limited to boosted rows. The optimized CTE only has a boosted column when
    /// OptimizedPrev ran with IncludeOptimizedExtras.
    /// </summary>
    public const string OptimizedDistBoosted = @"
select distinct pnr, cancelled, hx, route_changed, journey_changed
from optimized
where boosted=true
group by pnr, optimizationcarrier, pcc, changetype, cancelled, hx, route_changed, journey_changed";

    /// <summary>
    /// Expands the JSON array under 'Tags' in the SCHEMEINSTANCETAGS setting into id/name rows. The
    /// two set-returning calls in the select list advance in lockstep in PostgreSQL, so each id
    /// stays paired with the name from the same element. Other CTEs read the result as tag_names.
    /// </summary>
    public static string TagNames() => @"

    select jsonb_array_elements_text(stringvalue::jsonb->'Tags')::json->>'Id' as id, jsonb_array_elements_text(stringvalue::jsonb->'Tags')::json->>'Name' as name
    from syssetting s
    where s.id='SCHEMEINSTANCETAGS'
";

    /// <summary>
    /// Entity id with its tag name for non-deleted tag links. tagid is cast to varchar because
    /// tag_names.id is text.
    /// </summary>
    public static string Tags() => @"
select e.entityid, t.name
from entitytag e inner join tag_names t on t.id= e.tagid::varchar and e.deleted is null
";

    /// <summary>
    /// Ids of entities carrying a tag named optex in any letter case, widened by the exclude-tag
    /// fragment. The processed-instance queries anti-join this as tags_ex (left join, then entityid
    /// is null) to drop those instances.
    /// </summary>
    public static string TagsEx(OptimizationProfitSqlContext ctx) => @"
select e.entityid
from entitytag e inner join tag_names t on t.id= e.tagid::varchar and e.deleted is null
where LOWER(t.name) = 'optex'
    " + SqlFragments.ExcludeTagsOrClause(ctx.ExcludeSchemeInstanceTagIds);

    /// <summary>
    /// Non-deleted tag links of entity type 3 whose tag id is in the include list that the fragment
    /// builds from ctx.
    /// </summary>
    public static string TagsInc(OptimizationProfitSqlContext ctx) => @"
select e.entityid
from entitytag e
where e.entitytype=3 and e.deleted is null and e.tagid in (" + SqlFragments.IncludeTagsInClause(ctx.IncludeSchemeInstanceTagIds) + ")";

    /// <summary>
    /// Finished instances (nextrun is null) of one scheme, started in the half-open range
    /// [:startdate, :enddate) and not listed in tags_ex. The scheme join matches parentid against
    /// id_version. The regexes split mainitemid: for "ABC123/D1@G1", pnr is ABC123 (text before the
    /// last slash), date is D1 (from the first slash to the last @) and gds is G1 (word characters
    /// after the first @).
    /// </summary>
    public static string ProcessedInstPerScheme(OptimizationProfitSqlContext ctx) => @"
select si.parentid, si.schemeid, mainitemid, mainitemtype, substring(mainitemid from '@(\w*)') as gds, substring(mainitemid from '\/(.*)@') as date, substring(mainitemid from '(.*)\/') as pnr, si.started, si.created, si.id
from SchemeInstance si inner join wfscheme s on s.id||'_'||s.version = si.parentid
    " + SqlFragments.IncludeTagsJoin(ctx.IncludeSchemeInstanceTagIds) + @"
    left outer join tags_ex tex on tex.entityid=si.id::varchar
WHERE
    si.schemeid = :schemeId
    AND si.started < :enddate AND si.started >= :startdate
    AND si.nextrun is null
    AND tex.entityid is null";

    /// <summary>
    /// Same filters and parsed columns as the per-scheme query above, with tags_ex aliased t and
    /// schemeid left unqualified.
    /// </summary>
    public static string ProcessedInstBarChartPerScheme(OptimizationProfitSqlContext ctx) => @"
select si.parentid, schemeid, mainitemid, mainitemtype, substring(mainitemid from '@(\w*)') as gds, substring(mainitemid from '\/(.*)@') as date, substring(mainitemid from '(.*)\/') as pnr, si.started, si.created, si.id
from SchemeInstance si inner join wfscheme s on s.id||'_'||s.version = si.parentid
    " + SqlFragments.IncludeTagsJoin(ctx.IncludeSchemeInstanceTagIds) + @"
    left outer join tags_ex t on t.entityid=si.id::varchar
WHERE
    si.schemeid = :schemeId
    AND si.started < :enddate AND si.started >= :startdate
    AND si.nextrun is null
    AND t.entityid is null";

    /// <summary>
    /// Covers every scheme of type GdsOptimizationSchemeType rather than one :schemeId, narrowed by
    /// an include and an exclude scheme fragment (the second argument true marks exclusion). The
    /// time window, nextrun test and tags_ex anti-join match the per-scheme query.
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
    /// Same filtering as the summary variant, but with the include-tag join after the scheme join
    /// and without mainitemtype.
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
    /// One row per processed instance of :schemeId, enriched from the booking, places, optimization
    /// and first issued ticket. Empty money strings become 0 through the CASE guards.
    /// days_before_dep is seconds/3600/24, so 36 hours gives 1.5. ttl and ticketed map ±infinity to
    /// null. ttl_diff is filled only when -totalincrease &lt; idealprofit. ticketed is the earlier
    /// of the booking value and the first ticket issue, since LEAST skips nulls. runcount comes
    /// from rebooktocheapertry, and instanceTags joins tag names with newlines. The remarks
    /// fragment is added with "and" because a where clause already exists.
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
    {SqlFragments.MoneyAmount("gdso.idealcoststotal")} as idealCosts,
    {SqlFragments.DecodeAmountColumn("gdso.originalcoststotal", ":tocurrency")} as original,
    CASE WHEN gdso.serviceincrease<>'' THEN {SqlFragments.MoneyAmount("gdso.serviceincrease")} ELSE 0 END as serviceincrease,
    {SqlFragments.MoneyCurrency("gdso.serviceincrease")} as servicecurrency,
    CASE WHEN gdso.rebookincrease<>'' THEN {SqlFragments.MoneyAmount("gdso.rebookincrease")} ELSE 0 END as rebookincrease,
    {SqlFragments.MoneyCurrency("gdso.rebookincrease")} as rebookcurrency,
    CASE WHEN gdso.pricingbeforevoidincrease<>'' THEN {SqlFragments.MoneyAmount("gdso.pricingbeforevoidincrease")} ELSE 0 END as pricingbeforevoid_increase,
    {SqlFragments.MoneyCurrency("gdso.pricingbeforevoidincrease")} as pricingbeforevoid_currency,
    CASE WHEN gdso.changeofficeincrease<>'' THEN {SqlFragments.MoneyAmount("gdso.changeofficeincrease")} ELSE 0 END as changeofficeincrease,
    {SqlFragments.MoneyCurrency("gdso.changeofficeincrease")} as changeofficecurrency,
    case when gdso.farechangeprofit <>'' then {SqlFragments.MoneyAmount("gdso.farechangeprofit")} else 0 end AS farechangeprofit,
    {SqlFragments.MoneyCurrency("gdso.farechangeprofit")} as farechangeprofitcurrency,
    CASE WHEN gdso.totalincrease<>'' THEN {SqlFragments.MoneyAmount("gdso.totalincrease")} ELSE 0 END as totalincrease,
    {SqlFragments.MoneyCurrency("gdso.totalincrease")} as totalcurrency,
    gdso.rebooktocheaperlastsuccess,
    CASE WHEN gdso.emailincrease<>'' THEN {SqlFragments.MoneyAmount("gdso.emailincrease")} ELSE 0 END as emailincrease,
    {SqlFragments.MoneyCurrency("gdso.emailincrease")} as emailcurrency,
    CASE WHEN gdso.currencyincrease<>'' THEN {SqlFragments.MoneyAmount("gdso.currencyincrease")} ELSE 0 END as currencyincrease,
    {SqlFragments.MoneyCurrency("gdso.currencyincrease")} as currency_currency,
    gdso.emailincreasedate,
    {SqlFragments.MoneyCurrency("gdso.idealcoststotal")} as currency,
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
            and -{SqlFragments.MoneyAmount("gdso.totalincrease")} < {SqlFragments.MoneyAmount("gdso.idealprofit")}
        then EXTRACT(epoch FROM (b.ttl -b.bookdatetime))/3600
        else null
    end as ttl_diff,
    LEAST(case when b.ticketed<>'infinity' and b.ticketed <> '-infinity' then b.ticketed else null end,tt.issued) as ticketed,
    case when b.ticketed is not null and b.ticketed <> 'infinity' and b.ticketed <> '-infinity' then EXTRACT(epoch FROM (b.ticketed -b.bookdatetime))/3600 else null end as tick_diff,
    --(select r.runcount from runs r where r.workitem=processedinst.id) as runcount,
    gdso.rebooktocheapertry as runcount,
    ta.names as instanceTags
from processedinst
    inner join gdsbooking b on processedinst.mainitemid=b.gdsbookingid
    left join places pDep on b.departure = pDep.code
    left join places pDest on b.destination = pDest.code
    left outer join gdsoptimization gdso on processedinst.mainitemid = gdso.gdsbookingid and processedinst.schemeid=gdso.schemeid
    left join lateral (
        select string_agg(t.name, E'\n') as names
        from entitytag e
        join tag_names t on t.id = e.tagid::varchar
        where e.entitytype = 3
          and e.entityid = processedinst.id::varchar
          and e.deleted is null
    ) ta on true
    left join lateral (select issued from gdstickettiny tt_in where tt_in.gdsbookingid = processedinst.mainitemid order by issued limit 1) tt on true
where processedinst.schemeid=:schemeId
    {SqlFragments.RemarksFilter(ctx.RemarksPart, "and")}";

    /// <summary>
    /// Same columns and joins as the PNR-list variant except runcount, instanceTags and the tag
    /// lateral join, still filtered to :schemeId plus the remarks fragment.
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
    {SqlFragments.MoneyAmount("gdso.idealcoststotal")} as idealCosts,
    {SqlFragments.DecodeAmountColumn("gdso.originalcoststotal", ":tocurrency")} as original,
    CASE WHEN gdso.serviceincrease<>'' THEN {SqlFragments.MoneyAmount("gdso.serviceincrease")} ELSE 0 END as serviceincrease,
    {SqlFragments.MoneyCurrency("gdso.serviceincrease")} as servicecurrency,
    CASE WHEN gdso.rebookincrease<>'' THEN {SqlFragments.MoneyAmount("gdso.rebookincrease")} ELSE 0 END as rebookincrease,
    {SqlFragments.MoneyCurrency("gdso.rebookincrease")} as rebookcurrency,
    CASE WHEN gdso.pricingbeforevoidincrease<>'' THEN {SqlFragments.MoneyAmount("gdso.pricingbeforevoidincrease")} ELSE 0 END as pricingbeforevoid_increase,
    {SqlFragments.MoneyCurrency("gdso.pricingbeforevoidincrease")} as pricingbeforevoid_currency,
    CASE WHEN gdso.changeofficeincrease<>'' THEN {SqlFragments.MoneyAmount("gdso.changeofficeincrease")} ELSE 0 END as changeofficeincrease,
    {SqlFragments.MoneyCurrency("gdso.changeofficeincrease")} as changeofficecurrency,
    case when gdso.farechangeprofit <>'' then {SqlFragments.MoneyAmount("gdso.farechangeprofit")} else 0 end AS farechangeprofit,
    {SqlFragments.MoneyCurrency("gdso.farechangeprofit")} as farechangeprofitcurrency,
    CASE WHEN gdso.totalincrease<>'' THEN {SqlFragments.MoneyAmount("gdso.totalincrease")} ELSE 0 END as totalincrease,
    {SqlFragments.MoneyCurrency("gdso.totalincrease")} as totalcurrency,
    gdso.rebooktocheaperlastsuccess,
    CASE WHEN gdso.emailincrease<>'' THEN {SqlFragments.MoneyAmount("gdso.emailincrease")} ELSE 0 END as emailincrease,
    {SqlFragments.MoneyCurrency("gdso.emailincrease")} as emailcurrency,
    CASE WHEN gdso.currencyincrease<>'' THEN {SqlFragments.MoneyAmount("gdso.currencyincrease")} ELSE 0 END as currencyincrease,
    {SqlFragments.MoneyCurrency("gdso.currencyincrease")} as currency_currency,
    gdso.emailincreasedate,
    {SqlFragments.MoneyCurrency("gdso.idealcoststotal")} as currency,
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
            and -{SqlFragments.MoneyAmount("gdso.totalincrease")} < {SqlFragments.MoneyAmount("gdso.idealprofit")}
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
    /// A lighter row set with no distinct, no places and no ticket join. ideal is the raw money
    /// amount, not converted to :tocurrency. The remarks fragment opens the where clause, and the
    /// inner booking join drops instances without a gdsbooking row.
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
    {SqlFragments.MoneyAmount("gdso.idealprofit")} as ideal,
    CASE WHEN gdso.totalincrease<>'' THEN {SqlFragments.MoneyAmount("gdso.totalincrease")} ELSE 0 END as totalincrease,
    CASE WHEN gdso.rebookincrease<>'' THEN {SqlFragments.MoneyAmount("gdso.rebookincrease")} ELSE 0 END as rebookincrease,
    {SqlFragments.MoneyCurrency("gdso.rebookincrease")} as rebookcurrency,
    CASE WHEN gdso.pricingbeforevoidincrease<>'' THEN {SqlFragments.MoneyAmount("gdso.pricingbeforevoidincrease")} ELSE 0 END as pricingbeforevoid_increase,
    CASE WHEN gdso.changeofficeincrease<>'' THEN {SqlFragments.MoneyAmount("gdso.changeofficeincrease")} ELSE 0 END as changeofficeincrease,
    case when GDSO.farechangeprofit <>'' then {SqlFragments.MoneyAmount("gdso.farechangeprofit")} else 0 end AS farechangeprofit,
    gdso.rebooktocheaperlastsuccess,
    CASE WHEN gdso.emailincrease<>'' THEN {SqlFragments.MoneyAmount("gdso.emailincrease")} ELSE 0 END as emailincrease,
    {SqlFragments.MoneyCurrency("gdso.emailincrease")} as emailcurrency,
    CASE WHEN gdso.currencyincrease<>'' THEN {SqlFragments.MoneyAmount("gdso.currencyincrease")} ELSE 0 END as currencyincrease,
    gdso.emailincreasedate,
    processedinst.started,
    processedinst.created
from processedinst
    inner join gdsbooking b on b.gdsbookingid = processedinst.mainitemid
    left outer join gdsoptimization gdso on processedinst.mainitemid = gdso.gdsbookingid and processedinst.schemeid=gdso.schemeid
    {SqlFragments.RemarksFilter(ctx.RemarksPart, "where")}";

    /// <summary>
    /// Inner joins to places, so a booking whose departure or destination has no places row is left
    /// out entirely, unlike the left joins in the full queries. Only amount columns needed for
    /// breakdowns are selected.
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
    {SqlFragments.MoneyAmount("gdso.idealprofit")} as ideal,
    CASE WHEN gdso.totalincrease<>'' THEN {SqlFragments.MoneyAmount("gdso.totalincrease")} ELSE 0 END as totalincrease,
    CASE WHEN gdso.emailincrease<>'' THEN {SqlFragments.MoneyAmount("gdso.emailincrease")} ELSE 0 END as emailincrease,
    CASE WHEN gdso.rebookincrease<>'' THEN {SqlFragments.MoneyAmount("gdso.rebookincrease")} ELSE 0 END as rebookincrease,
    CASE WHEN gdso.pricingbeforevoidincrease<>'' THEN {SqlFragments.MoneyAmount("gdso.pricingbeforevoidincrease")} ELSE 0 END as pricingbeforevoid_increase,
    CASE WHEN gdso.changeofficeincrease<>'' THEN {SqlFragments.MoneyAmount("gdso.changeofficeincrease")} ELSE 0 END as changeofficeincrease,
    case when gdso.farechangeprofit <>'' then {SqlFragments.MoneyAmount("gdso.farechangeprofit")} else 0 end AS farechangeprofit,
    CASE WHEN gdso.currencyincrease<>'' THEN {SqlFragments.MoneyAmount("gdso.currencyincrease")} ELSE 0 END as currencyincrease
from processedinst
    inner join gdsbooking b on processedinst.mainitemid=b.gdsbookingid
    inner join places pDep on b.departure = pDep.code
    inner join places pDest on b.destination = pDest.code
    left outer join gdsoptimization gdso on processedinst.mainitemid = gdso.gdsbookingid and processedinst.schemeid = gdso.schemeid
    {SqlFragments.RemarksFilter(ctx.RemarksPart, "where")}";

    /// <summary>
    /// Like the full query but without a :schemeId filter, places, days_before_dep or ttl_diff. The
    /// remarks fragment therefore opens the where clause.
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
    {SqlFragments.MoneyAmount("gdso.idealcoststotal")} as idealCosts,
    {SqlFragments.DecodeAmountColumn("gdso.originalcoststotal", ":tocurrency")} as original,
    CASE WHEN gdso.serviceincrease<>'' THEN {SqlFragments.MoneyAmount("gdso.serviceincrease")} ELSE 0 END as serviceincrease,
    {SqlFragments.MoneyCurrency("gdso.serviceincrease")} as servicecurrency,
    CASE WHEN gdso.rebookincrease<>'' THEN {SqlFragments.MoneyAmount("gdso.rebookincrease")} ELSE 0 END as rebookincrease,
    {SqlFragments.MoneyCurrency("gdso.rebookincrease")} as rebookcurrency,
    CASE WHEN gdso.pricingbeforevoidincrease<>'' THEN {SqlFragments.MoneyAmount("gdso.pricingbeforevoidincrease")} ELSE 0 END as pricingbeforevoid_increase,
    CASE WHEN gdso.changeofficeincrease<>'' THEN {SqlFragments.MoneyAmount("gdso.changeofficeincrease")} ELSE 0 END as changeofficeincrease,
    {SqlFragments.MoneyCurrency("gdso.changeofficeincrease")} as changeofficecurrency,
    case when gdso.farechangeprofit <>'' then {SqlFragments.MoneyAmount("gdso.farechangeprofit")} else 0 end AS farechangeprofit,
    {SqlFragments.MoneyCurrency("gdso.farechangeprofit")} as farechangeprofitcurrency,
    CASE WHEN gdso.totalincrease<>'' THEN {SqlFragments.MoneyAmount("gdso.totalincrease")} ELSE 0 END as totalincrease,
    {SqlFragments.MoneyCurrency("gdso.totalincrease")} as totalcurrency,
    gdso.rebooktocheaperlastsuccess,
    CASE WHEN gdso.emailincrease<>'' THEN {SqlFragments.MoneyAmount("gdso.emailincrease")} ELSE 0 END as emailincrease,
    {SqlFragments.MoneyCurrency("gdso.emailincrease")} as emailcurrency,
    CASE WHEN gdso.currencyincrease<>'' THEN {SqlFragments.MoneyAmount("gdso.currencyincrease")} ELSE 0 END as currencyincrease,
    {SqlFragments.MoneyCurrency("gdso.currencyincrease")} as currency_currency,
    gdso.emailincreasedate,
    {SqlFragments.MoneyCurrency("gdso.idealcoststotal")} as currency,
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

    /// <summary>
    /// Builds the attempted CTE over processed. is_optimizable is true when ideal+totalincrease
    /// &gt; 0 (e.g. -5 + 10 = 5), emailincrease &lt; 0, a rebook or pricing-before-void increase is
    /// nonzero, or an optional system-profit clause holds. A null ideal with every other test false
    /// gives null rather than false.
    /// </summary>
    public static string Attempted(bool includeUnnestCarriers)
    {
        // Appended directly after other conditions both in the flag and in the where clause, so
        // the fragment must be empty or start with its own OR.
        string optionalSysProfit = SqlFragments.OptionalSystemProfitOrClauses("p.");
        // With unnesting, each comma-separated issuing carrier gives its own row, so "AA,BB" turns
        // one processed row into two.
        string carrierSelect = includeUnnestCarriers
            ? ",\n    unnest(string_to_array(p.issuingcarriers, ',')) as bookingcarrierscode"
            : string.Empty;
        // The unnesting variant needs an optimization row (inner join). The other keeps rows
        // without one, which can then pass only through the processed-column tests in the where
        // clause.
        string optJoin = includeUnnestCarriers
            ? "inner join gdsoptimization o on p.mainitemid=o.gdsbookingid and p.schemeid=o.schemeid"
            : "left join gdsoptimization o on p.mainitemid = o.gdsbookingid and p.schemeid=o.schemeid";

        // Rows are kept if a rebook attempt was counted, an IdealProfit string is present, or the
        // same email, rebook and pricing conditions as the flag hold.
        return $@"
select p.* ,
    ((p.ideal+p.totalincrease) > 0 or p.emailincrease < 0 or p.rebookincrease<>0 or p.pricingbeforevoid_increase<>0
        {optionalSysProfit}) is_optimizable{carrierSelect}
from processed p {optJoin}
where o.rebooktocheapertry > 0 or (o.IdealProfit is not null and o.IdealProfit<>'')
    or p.emailincrease < 0
    or p.rebookincrease<>0
    or p.pricingbeforevoid_increase<>0
    {optionalSysProfit}";
    }

    /// <summary>
    /// SQL для CTE <c>optimized_prev</c>.
    /// </summary>
    public static string OptimizedPrev(OptimizedPrevSpec spec)
    {
        // Assembled piecewise because the column list of each union branch depends on the spec
        // flags, and every branch must emit the same columns in the same order.
        System.Text.StringBuilder sb = new();
        string? emailIncrease = null;
        // The amount is the negated fact increase converted into :tocurrency; it is computed once
        // and reused by the rebook branch.
        if (spec.IncludeAmount)
            emailIncrease = SqlFragments.ConvertToCurrency("-gdccf.increase", "gdccf.currency", ":tocurrency");

        sb.Append(@"
select ");
        // The leading literal tags which branch a row came from: 1 for email, 2 for rebook, and
        // the spec's indexes for the system-profit branches.
        if (spec.IncludeIndexTag)
            sb.Append("1,");

        sb.Append("processed.*,");
        if (spec.IncludeChangeTypeColumns)
            sb.Append(@"
    'Email' as changetype, processed.homepcc as pcc,");
        if (spec.IncludeAmount)
            sb.Append($@"
    {emailIncrease} as increase,");
        // EmailCarrierFallback is inserted verbatim as a SQL expression, used when the fact has no
        // issuing carrier.
        if (spec.IncludeCarrier)
            sb.Append(@"
    coalesce(gdccf.issuingcarrier, ").Append(spec.EmailCarrierFallback).Append(@") optimizationcarrier,");
        sb.Append(@"
    gdccf.changed as increasedate,");
        if (spec.IncludeCloseFactId)
            sb.Append(@"
    1 as closefactid,");
        // For email rows, opt_diff measures hours from booking to the latest Email change fact of
        // the booking, not to this row's own fact.
        if (spec.IncludeOptimizedExtras)
            sb.Append(@"
    gdccf.changed as optimizeddate,
    gdccf.runinfo is not null as boosted,
    EXTRACT(epoch FROM ((select max(f.changed) from gdsbookingcostschangefact f where f.changetype='Email' and f.bookingid=processed.bookingid) -processed.bookdatetime))/3600  as opt_diff,");
        // Removes the comma after whichever column came last, since the flags decide which column
        // that is.
        TrimTrailingComma(sb);

        // Despite the left join, the changetype test in the where clause drops processed rows that
        // have no matching Email fact.
        sb.Append(@"
from processed left join gdsbookingcostschangefact gdccf on gdccf.bookingid = processed.bookingid and gdccf.instanceid=processed.id
where processed.emailincrease<0 and gdccf.changetype in ('Email')
union all");

        sb.Append(@"
select ");
        if (spec.IncludeIndexTag)
            sb.Append("2,");
        sb.Append("processed.*,");
        // Union output takes column names from the first branch, so the unaliased gdccf.rebookpcc
        // lands under pcc.
        if (spec.IncludeChangeTypeColumns)
            sb.Append(@"
     CASE WHEN gdccf.pricingpcc <> gdccf.rebookpcc THEN 'RebookAlienPcc' ELSE 'RebookHomePcc' END as changetype, gdccf.rebookpcc,");
        if (spec.IncludeAmount)
            sb.Append($@"
    {emailIncrease} as increase,");
        if (spec.IncludeCarrier)
            sb.Append(@"
    gdccf.issuingcarrier optimizationcarrier,");
        sb.Append(@"
    gdccf.changed as increasedate,");
        // closefactid is 1 unless a later Operator fact reverses this change, in which case it is
        // 0.
        if (spec.IncludeCloseFactId)
            sb.Append(@"
    CASE WHEN n.id is null THEN 1 ELSE 0 END as closefactid,");
        if (spec.IncludeOptimizedExtras)
            sb.Append(@"
    gdccf.changed as optimizeddate,
    gdccf.runinfo is not null as boosted,
    case when gdccf.changed is not null and gdccf.changed <> 'infinity' and gdccf.changed <> '-infinity' then EXTRACT(epoch FROM (gdccf.changed -processed.bookdatetime))/3600 else null end as opt_diff,");
        TrimTrailingComma(sb);

        // n is an Operator fact on the same booking with the opposite increase, later than gdccf,
        // with no other such Operator fact between them, i.e. the first reversal. A Rebook of +50
        // followed by an Operator -50 matches n, so closefactid becomes 0.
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

        // Each system-profit branch is added only when its global setting is on, and each brings
        // its own leading union all.
        if (BrivoLio.Settings.GDSCommonSettings.OfficeChangeIsSystemProfit)
            sb.Append(OptimizedPrevSystemProfitBranch(spec, spec.OfficeIndex, "ChangeOffice", @"processed.changeofficeincrease<>0 and gdccf.changetype in ('ChangeOffice')
   /* and gdccf.increase<0*/"));

        if (BrivoLio.Settings.GDSCommonSettings.FareChangeIsSystemProfit)
            sb.Append(OptimizedPrevSystemProfitBranch(
                spec,
                spec.FareIndex,
                "FareChange",
                @"processed.farechangeprofit<>0 and gdccf.changetype = 'FareChange'
    /*and gdccf.increase<0*/"));

        if (BrivoLio.Settings.GDSCommonSettings.CurrencyRateChangeIsSystemProfit)
            sb.Append(OptimizedPrevSystemProfitBranch(spec, spec.CurrencyIndex, "Rate",
                @"processed.currencyincrease<>0 and gdccf.changetype = 'CurrencyRate'"));

        return sb.ToString();
    }

    /// <summary>
    /// Emits one union all branch for a system-profit change type, mirroring the email branch's
    /// column layout so the union stays aligned. It tags the rows with indexTag and changeType and
    /// filters with whereCondition.
    /// </summary>
    private static string OptimizedPrevSystemProfitBranch(OptimizedPrevSpec spec, int indexTag, string changeType,
        string whereCondition)
    {
        string? emailIncrease = null;
        if (spec.IncludeAmount)
            emailIncrease = SqlFragments.ConvertToCurrency("-gdccf.increase", "gdccf.currency", ":tocurrency");

        System.Text.StringBuilder sb = new();
        sb.Append(@"
union all
select ");
        if (spec.IncludeIndexTag)
            sb.Append(indexTag).Append(',');

        sb.Append("processed.*,");
        if (spec.IncludeChangeTypeColumns)
            sb.Append($@"
     '{changeType}' as changetype, processed.homepcc as pcc,");
        if (spec.IncludeAmount)
            sb.Append($@"
    {emailIncrease} as increase,");
        if (spec.IncludeCarrier)
            sb.Append(@"
    gdccf.issuingcarrier optimizationcarrier,");
        sb.Append(@"
    gdccf.changed as increasedate,");
        if (spec.IncludeCloseFactId)
            sb.Append(@"
    1 as closefactid,");
        if (spec.IncludeOptimizedExtras)
            sb.Append(@"
    gdccf.changed as optimizeddate,
    gdccf.runinfo is not null as boosted,
    case when gdccf.changed  is not null and gdccf.changed <> 'infinity' and gdccf.changed <> '-infinity' then EXTRACT(epoch FROM (gdccf.changed  -processed.bookdatetime))/3600 else null end as opt_diff,");
        TrimTrailingComma(sb);

        // With AllowNullInstanceForSystemBranch, facts not linked to any instance are also joined
        // to every processed row of the booking.
        sb.Append(@"
from processed inner join gdsbookingcostschangefact gdccf on gdccf.bookingid = processed.bookingid").Append(
            spec.AllowNullInstanceForSystemBranch ? " and (gdccf.instanceid=processed.id or gdccf.instanceid is null)" : "");
        // whereCondition is raw SQL chosen by OptimizedPrev, not escaped here.
        sb.Append(@"
where ").Append(whereCondition);
        return sb.ToString();
    }

    /// <summary>
    /// Skips trailing whitespace and deletes at most one comma there, leaving the whitespace in
    /// place. For example, "a,\n  " becomes "a\n  ". An empty builder or one not ending in a comma
    /// is left unchanged.
    /// </summary>
    private static void TrimTrailingComma(System.Text.StringBuilder sb)
    {
        int end = sb.Length - 1;
        while (end >= 0 && char.IsWhiteSpace(sb[end]))
            end--;

        if (end >= 0 && sb[end] == ',')
            sb.Remove(end, 1);
    }

    /// <summary>
    /// CTE <c>optimized</c>.
    /// </summary>
    public static string Optimized(OptimizationProfitSqlContext ctx, string ttJoinExtra = "")
    {
        // Without cancellation data the four flag columns are still emitted as 0, so OptimizedDist
        // and other readers find them.
        if (!ctx.ShowCancellation)
            return @"
select o.*, 0 as cancelled, 0 as hx, 0 as route_changed, 0 as journey_changed
from optimized_prev o";

        string tickExtra = string.Empty;
        // Each id is single-quoted with inner quotes doubled, so O'Neil becomes 'O''Neil'; a null
        // id becomes ''. These bookings then count as cancelled when no actual ticket exists.
        if (ctx.NotUpdatedBookingIds is { Count: > 0 })
        {
            string inClause = string.Join(", ", ctx.NotUpdatedBookingIds.Select(x => "'" + x?.Replace("'", "''") + "'"));
            tickExtra = " or o.mainitemid in (" + inClause + ")";
        }

        // ttJoinExtra is appended verbatim to the ticket join condition, after a separating space.
        string ttExtra = string.IsNullOrEmpty(ttJoinExtra) ? string.Empty : " " + ttJoinExtra;

        // cancelled means no unmissed flight segment (or a listed id) and no actual ticket. hx
        // means a segment with status HX, UC or US plus no ticket. route_changed (events 3033,
        // 3106) and journey_changed (3034) require no ticket or a ticket issued after the event.
        // distinct on (o.*) keeps one row per optimized_prev row despite multiple joined segments
        // or events.
        return @"
select distinct on (o.*) o.* ,
    CASE WHEN (fs.gdsbookingid is null" + tickExtra + @")
        AND tt.ticketno is null THEN 1 ELSE 0 END as cancelled,
    CASE WHEN fs_hx.gdsbookingid is not null AND fs.gdsbookingid is not null AND tt.ticketno is null THEN 1 ELSE 0 END as hx,
    CASE WHEN rc.mainitemid is not null AND rc.eventnumber in (3033, 3106) AND (tt.ticketno is null OR tt.issued > rc.eventtime) THEN 1 ELSE 0 END as route_changed,
    CASE WHEN rc.mainitemid is not null AND rc.eventnumber = 3034 AND (tt.ticketno is null OR tt.issued > rc.eventtime) THEN 1 ELSE 0 END as journey_changed
from optimized_prev o left outer join gdsflightsegment fs on fs.gdsbookingid=o.bookingid and fs.missed=false
    left outer join gdsflightsegment fs_hx on fs_hx.gdsbookingid=o.bookingid and fs_hx.missed=false and fs_hx.status in ('HX', 'UC', 'US')
    left outer join route_changed_bookings rc on rc.mainitemid=o.mainitemid
    left outer join gdstickettiny tt on tt.gdsbookingid = o.bookingid and tt.isactual = true" + ttExtra;
    }
}
