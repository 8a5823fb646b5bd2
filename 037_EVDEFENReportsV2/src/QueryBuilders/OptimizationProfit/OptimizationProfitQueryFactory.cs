/*
 * Builds the WITH part of each optimization-profit report query as a ReportSqlBuilder chain, one
 * method per report variant. Every method starts a new builder, adds the caller's raw rates CTE
 * first where one is taken, and then appends named CTEs so that each fixed block here comes after
 * the CTEs it reads: processedinst comes before route_changed_bookings, and attempted comes before
 * optimizable. Variable SQL comes from OptimizationProfitCtes using the shared context, and
 * tags_inc is added only when SqlFragments.HasIncludeTags accepts the include tag ids. The
 * variants differ in their processed builders, OptimizedPrevSpec, carrier unnesting and extra
 * CTEs, and the pies variant uses neither rates nor currencyRates.
 */
using System.Linq;

namespace EVDEFEN.Reports.V2.QueryBuilders.OptimizationProfit;

/// <summary>
/// Fabrik som bygger varianterna av optimeringsprofit-queryn. Parametrarna
/// (excluded/included schemes, tags, etc.) kommer via OptimizationProfitSqlContext.
/// </summary>
public sealed class OptimizationProfitQueryFactory
{
    /// <summary>
    /// Turns every rate in cr into a rate to the :tocurrency target, under the name currencyRates,
    /// by a union of three branches. Rows quoted from the target are inverted, so target-to-X at 4
    /// becomes X-to-target at 0.25. Rows already quoted to the target pass through. Two rows to EUR
    /// or SEK from the same source and day give a cross rate, so X at 0.1 EUR and the target at 0.5
    /// EUR give X at 0.2. Results sort newest first, then ECB and Riksbank ahead of Sabre, Sabre
    /// ahead of Amadeus, and Amadeus ahead of other sources, since false sorts before true.
    /// </summary>
    private const string RatesCteBlock =
        "\n" +
        "select * from(\n" +
        "    select tocurrency as fromcurrency, ratedate, 1/rate as rate, source\n" +
        "    from cr\n" +
        "    WHERE fromcurrency=:tocurrency\n" +
        "union\n" +
        "    select fromcurrency, ratedate, rate as rate, source\n" +
        "    from cr\n" +
        "    WHERE tocurrency=:tocurrency\n" +
        "union\n" +
        "    (\n" +
        "        SELECT c1.fromcurrency, c1.ratedate, c1.rate/c2.rate as rate, c1.source\n" +
        "        FROM cr c1 inner join cr c2 on c1.tocurrency=c2.tocurrency and date_trunc('day', c1.ratedate) = date_trunc('day', c2.ratedate) and c1.tocurrency in ('EUR','SEK') and c1.source=c2.source\n" +
        "        WHERE c2.fromcurrency=:tocurrency\n" +
        "        order by c1.ratedate desc\n" +
        "    )\n" +
        ") as tmp\n" +
        "order by ratedate desc, source not in ('ECB', 'Riksbank'), source not in ('Sabre'), source not in ('Amadeus')";

    /// <summary>
    /// Maps each IATA place code to its country code and continent by joining place to country on
    /// the ISO2 code; distinct drops repeated combinations.
    /// </summary>
    private const string PlacesCteBlock =
        "\n" +
        "select distinct p.iatacode code, p.countrycode, c.continent\n" +
        "from place p inner join country c on p.countrycode = c.iso2";

    /// <summary>
    /// Lists history events numbered 3033, 3034 or 3106 for the main items in processedinst, so it
    /// must follow that CTE. Scheme instances must have started after :startdate, and sessions and
    /// events must start after the instance was created and after :startdate. One main item can
    /// yield several rows, one per matching event.
    /// </summary>
    private const string RouteChangedBookings =
        "\n" +
        "select si_in.mainitemid, e.eventnumber, e.eventtime\n" +
        "from processedinst pi\n" +
        "    inner join schemeinstance si_in on pi.mainitemid=si_in.mainitemid and si_in.started > :startdate\n" +
        "    inner join historysession s on si_in.id =s.workitem and s.start>si_in.created and s.start > :startdate\n" +
        "    inner join historyevent e on s.id=e.historysession and e.eventtime > si_in.created and e.eventtime > :startdate\n" +
        "where e.eventnumber in (3033,3034, 3106)";

    /// <summary>
    /// Keeps only the attempted rows flagged is_optimizable, so it must follow attempted.
    /// </summary>
    private const string OptimizableProjection =
        "\n" +
        "select *\n" +
        "from attempted\n" +
        "where is_optimizable=true";

    /// <summary>
    /// Yields one row per distinct combination of pnr and its four flags. The group by also splits
    /// on carrier, pcc and change type, but distinct then merges those groups. A PNR optimized on
    /// two carriers with equal flags therefore gives one row, while one whose flags differ gives
    /// one row per flag set.
    /// </summary>
    private const string OptimizedDist =
        "\n" +
        "select distinct pnr, cancelled, hx, route_changed, journey_changed\n" +
        "from optimized\n" +
        "group by pnr, optimizationcarrier, pcc, changetype, cancelled, hx, route_changed, journey_changed";

    /// <summary>
    /// Same as OptimizedDist but only over optimized rows with boosted=true; only the fill-summary,
    /// full and PNR-list variants add these two distinct blocks.
    /// </summary>
    private const string OptimizedDistBoosted =
        "\n" +
        "select distinct pnr, cancelled, hx, route_changed, journey_changed\n" +
        "from optimized\n" +
        "where boosted=true\n" +
        "group by pnr, optimizationcarrier, pcc, changetype, cancelled, hx, route_changed, journey_changed";

    /// <summary>
    /// Holds the filter and option inputs that every builder method passes on; each call returns a
    /// new builder, so calls do not share builder state.
    /// </summary>
    private readonly OptimizationProfitSqlContext _ctx;

    public OptimizationProfitQueryFactory(OptimizationProfitSqlContext ctx)
    {
        _ctx = ctx;
    }

    /// <summary>
    /// Fill summary-variant.
    /// </summary>
    public ReportSqlBuilder BuildFillSummaryBase(string ratesCteRaw) =>
        new ReportSqlBuilder()
            .AddRawCte(ratesCteRaw)
            .AddCte("currencyRates", RatesCteBlock)
            .AddCte("tags_ex", OptimizationProfitCtes.TagsEx(_ctx))
            .When(SqlFragments.HasIncludeTags(_ctx.IncludeSchemeInstanceTagIds), x => x
                .AddCte("tags_inc", OptimizationProfitCtes.TagsInc(_ctx)))
            .AddCte("processedinst", OptimizationProfitCtes.ProcessedInstFillSummary(_ctx))
            .AddCte("route_changed_bookings", RouteChangedBookings)
            .AddCte("processed", OptimizationProfitCtes.ProcessedSummary(_ctx))
            .AddCte("attempted", OptimizationProfitCtes.Attempted(includeUnnestCarriers: true))
            .AddCte("optimizable", OptimizableProjection)
            .AddCte("optimized_prev", OptimizationProfitCtes.OptimizedPrev(OptimizedPrevSpec.ForFillSummary))
            .AddCte("optimized", OptimizationProfitCtes.Optimized(_ctx, ttJoinExtra: ""))
            .AddCte("optimizeddist", OptimizedDist)
            .AddCte("optimizeddistboosted", OptimizedDistBoosted);

    /// <summary>
    /// Full variant.
    /// </summary>
    public ReportSqlBuilder BuildBase(string ratesCteRaw) =>
        new ReportSqlBuilder()
            .AddRawCte(ratesCteRaw)
            .AddCte("currencyRates", RatesCteBlock)
            .AddCte("places", PlacesCteBlock)
            .AddCte("tags_ex", OptimizationProfitCtes.TagsEx(_ctx))
            .When(SqlFragments.HasIncludeTags(_ctx.IncludeSchemeInstanceTagIds), x => x
                .AddCte("tags_inc", OptimizationProfitCtes.TagsInc(_ctx)))
            .AddCte("processedinst", OptimizationProfitCtes.ProcessedInstPerScheme(_ctx))
            .AddCte("route_changed_bookings", RouteChangedBookings)
            .AddCte("processed", OptimizationProfitCtes.ProcessedFull(_ctx))
            .AddCte("attempted", OptimizationProfitCtes.Attempted(includeUnnestCarriers: true))
            .AddCte("optimizable", OptimizableProjection)
            .AddCte("optimized_prev", OptimizationProfitCtes.OptimizedPrev(OptimizedPrevSpec.ForMain))
            .AddCte("optimized", OptimizationProfitCtes.Optimized(_ctx, ttJoinExtra: ""))
            .AddCte("optimizeddist", OptimizedDist)
            .AddCte("optimizeddistboosted", OptimizedDistBoosted);

    /// <summary>
    /// Full variant for PNR lists: the same CTE chain as BuildBase, including currencyRates, places
    /// and both distinct-PNR blocks, except for an extra tags CTE after tags_ex and processed built
    /// by ProcessedFullForPnrList.
    /// </summary>
    public ReportSqlBuilder BuildBaseForPnrList(string ratesCteRaw) =>
            new ReportSqlBuilder()
                .AddRawCte(ratesCteRaw)
                .AddCte("currencyRates", RatesCteBlock)
                .AddCte("places", PlacesCteBlock)
                .AddCte("tags_ex", OptimizationProfitCtes.TagsEx(_ctx))
                .AddCte("tags", OptimizationProfitCtes.Tags())
                .When(SqlFragments.HasIncludeTags(_ctx.IncludeSchemeInstanceTagIds), x => x
                    .AddCte("tags_inc", OptimizationProfitCtes.TagsInc(_ctx)))
                .AddCte("processedinst", OptimizationProfitCtes.ProcessedInstPerScheme(_ctx))
                .AddCte("route_changed_bookings", RouteChangedBookings)
                .AddCte("processed", OptimizationProfitCtes.ProcessedFullForPnrList(_ctx))
                .AddCte("attempted", OptimizationProfitCtes.Attempted(includeUnnestCarriers: true))
                .AddCte("optimizable", OptimizableProjection)
                .AddCte("optimized_prev", OptimizationProfitCtes.OptimizedPrev(OptimizedPrevSpec.ForMain))
                .AddCte("optimized", OptimizationProfitCtes.Optimized(_ctx, ttJoinExtra: ""))
                .AddCte("optimizeddist", OptimizedDist)
                .AddCte("optimizeddistboosted", OptimizedDistBoosted);

    /// <summary>
    /// Bar chart per-scheme: slimmad processed.
    /// </summary>
    public ReportSqlBuilder BuildBarChartPerSchemeBase(string ratesCteRaw) =>
        new ReportSqlBuilder()
            .AddRawCte(ratesCteRaw)
            .AddCte("currencyRates", RatesCteBlock)
            .AddCte("tags_ex", OptimizationProfitCtes.TagsEx(_ctx))
            .When(SqlFragments.HasIncludeTags(_ctx.IncludeSchemeInstanceTagIds), x => x
                .AddCte("tags_inc", OptimizationProfitCtes.TagsInc(_ctx)))
            .AddCte("processedinst", OptimizationProfitCtes.ProcessedInstBarChartPerScheme(_ctx))
            .AddCte("route_changed_bookings", RouteChangedBookings)
            .AddCte("processed", OptimizationProfitCtes.ProcessedSlim(_ctx))
            .AddCte("attempted", OptimizationProfitCtes.Attempted(includeUnnestCarriers: false))
            .AddCte("optimizable", OptimizableProjection)
            .AddCte("optimized_prev", OptimizationProfitCtes.OptimizedPrev(OptimizedPrevSpec.ForBarChartPerScheme))
            .AddCte("optimized", OptimizationProfitCtes.Optimized(_ctx, ttJoinExtra: "and tt.issued < o.increasedate"));
    /// <summary>
    /// Bar chart summary. Slim processed + attempted.
    /// </summary>
    public ReportSqlBuilder BuildBarChartSummaryBase(string ratesCteRaw) =>
        new ReportSqlBuilder()
            .AddRawCte(ratesCteRaw)
            .AddCte("currencyRates", RatesCteBlock)
            .AddCte("tags_ex", OptimizationProfitCtes.TagsEx(_ctx))
            .When(SqlFragments.HasIncludeTags(_ctx.IncludeSchemeInstanceTagIds), x => x
                .AddCte("tags_inc", OptimizationProfitCtes.TagsInc(_ctx)))
            .AddCte("processedinst", OptimizationProfitCtes.ProcessedInstSummary(_ctx))
            .AddCte("route_changed_bookings", RouteChangedBookings)
            .AddCte("processed", OptimizationProfitCtes.ProcessedSlim(_ctx))
            .AddCte("attempted", OptimizationProfitCtes.Attempted(includeUnnestCarriers: false))
            .AddCte("optimizable", OptimizableProjection)
            .AddCte("optimized_prev", OptimizationProfitCtes.OptimizedPrev(OptimizedPrevSpec.ForBarChartSummary))
            .AddCte("optimized", OptimizationProfitCtes.Optimized(_ctx, ttJoinExtra: ""));

    /// <summary>
    /// Summary pies. Minimal processed/attempted/optimized.
    /// </summary>
    public ReportSqlBuilder BuildSummaryPiesBase() =>
        new ReportSqlBuilder()
            .AddCte("places", PlacesCteBlock)
            .AddCte("tags_ex", OptimizationProfitCtes.TagsEx(_ctx))
            .When(SqlFragments.HasIncludeTags(_ctx.IncludeSchemeInstanceTagIds), x => x
                .AddCte("tags_inc", OptimizationProfitCtes.TagsInc(_ctx)))
            .AddCte("processedinst", OptimizationProfitCtes.ProcessedInstSummary(_ctx))
            .AddCte("route_changed_bookings", RouteChangedBookings)
            .AddCte("processed", OptimizationProfitCtes.ProcessedPies(_ctx))
            .AddCte("attempted", OptimizationProfitCtes.Attempted(includeUnnestCarriers: false))
            .AddCte("optimizable", OptimizableProjection)
            .AddCte("optimized_prev", OptimizationProfitCtes.OptimizedPrev(OptimizedPrevSpec.ForSummaryPies))
            .AddCte("optimized", OptimizationProfitCtes.Optimized(_ctx, ttJoinExtra: ""));
}
