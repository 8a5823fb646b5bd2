/*
 * Gathers the data for the optimisation profit report part. It finds workflow schemes that started
 * instances in the report period and contain a GDS optimisation step, filters them by the scheme
 * lists and GDS type, and then runs a chain of SQL queries for each scheme over one shared
 * connection. Each query appends its own SELECT to a common CTE prelude that
 * OptimizationProfitQueryFactory builds once from the filter context and a currency-rate fragment.
 * Per-scheme totals, booking lists, carrier rows and pies go into a GdsProfitData stored under a
 * SchemeProfitKey. Daily histograms and summary pies follow in later passes, and
 * FillSummaryDataAsync runs last with the filtered scheme ids.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Web;
using BrivoLio;
using BrivoLio.Settings;
using BrivoLio.Settings.Data;
using EVDEFEN.Travel.DataFabric;
using BelbeRix;
using EVDEFEN.Mail;
using EVDEFEN.Processor.WF;
using EVDEFEN.Reports.V2.QueryBuilders;
using EVDEFEN.Reports.V2.QueryBuilders.OptimizationProfit;
using EVDEFEN.Security;
using EVDEFEN.Travel.Processor.WF;
using webservices.fenneren;

namespace EVDEFEN.Reports.V2.OptimizationProfit
{
    public partial class OptimizationProfitMainPart: ReportPartBase
    {
        /// <summary>
        /// Named cell style from the OfficeOpenXml library, null until assigned.
        /// </summary>
        private OfficeOpenXml.Style.XmlAccess.ExcelNamedStyleXml _badStyle = null;
        private OfficeOpenXml.Style.XmlAccess.ExcelNamedStyleXml _badStylePercent = null;

        /// <summary>
        /// Nullable, so null marks a part whose data has not been fetched yet. Each fetch
        /// overwrites it at the very start.
        /// </summary>
        private DateTime? DataFetched;
        /// <summary>
        /// Maps a key of scheme id, currency code and GDS type to that scheme's figures. Every
        /// fetch recreates the map, and only schemes whose currency resolved get an entry.
        /// </summary>
        protected Dictionary<SchemeProfitKey, GdsProfitData> GdsRebookingProfitDataDict;
        /// <summary>
        /// Recreated empty at the start of every fetch, before FillSummaryDataAsync is called at
        /// the end of the fetch.
        /// </summary>
        protected GdsProfitData SummaryProfitData;

        /// <summary>
        /// Summary daily chart keyed by back-office calendar date. Each DailyOptStat is built as
        /// sum, count and new-instance count, in that constructor order, and exposes them as Sum,
        /// Count and NewCount.
        /// </summary>
        protected Dictionary<DateTime, DailyOptStat> Last90daySummaryOptimizationsAmount { get; set; }
        /// <summary>
        /// Summary pie counts keyed by the type labels Processed, Optimizable and Optimized that
        /// the summary pie query returns.
        /// </summary>
        protected Dictionary<string, GeoCounts> SummaryPieData { get; set; }

        /// <summary>
        /// Reads the update results from the parent report on every access. It is null when the
        /// parent is not an OptimizationProfitReportTemplate or holds no list, and BuildSqlContext
        /// then leaves NotUpdatedBookingIds null.
        /// </summary>
        protected Dictionary<string, OptimizationProfitReportTemplate.BookUpdateResult> UpdateResultList
            => (this.ParentReport as OptimizationProfitReportTemplate)?.UpdateResultList;

        /// <summary>
        /// Copies the report filters from OptParams into a fresh OptimizationProfitSqlContext for
        /// the query factory. Tag ids become strings and the scheme lists become arrays, and a null
        /// source list stays null rather than turning empty. NotUpdatedBookingIds collects the keys
        /// of UpdateResultList whose value has NotUpdated set, and a null value counts as not
        /// flagged. The optimizableCountIsZero argument is copied straight into
        /// OptimizableCountIsZero.
        /// </summary>
        private OptimizationProfitSqlContext BuildSqlContext(bool optimizableCountIsZero = false)
        {
            // Worked example for NotUpdatedBookingIds: entries A (NotUpdated true), B (false) and
            // C (null value) give the array [A]. Entries B and C alone give an empty array, and
            // the Length > 0 pattern turns that into null, so the builder never receives an empty
            // array.
            return new OptimizationProfitSqlContext()
            {
                ExcludeSchemeInstanceTagIds = this.OptParams.ExcludeSchemeInstanceTagIds?.Select(x => x.ToString()).ToArray(),
                IncludeSchemeInstanceTagIds = this.OptParams.IncludeSchemeInstanceTagIds?.Select(x => x.ToString()).ToArray(),
                IncludeSchemes = this.OptParams.IncludeSchemes?.ToArray(),
                ExcludeSchemes = this.OptParams.ExcludeSchemes?.ToArray(),
                RemarksPart = this.OptParams.RemarksPart,
                ShowCancellation = this.OptParams.ShowCancellation,
                NotUpdatedBookingIds = UpdateResultList?.Where(x => x.Value?.NotUpdated ?? false).Select(x => x.Key).ToArray() is var bookingIds && bookingIds is { Length: > 0 } ? bookingIds : null,
                OptimizableCountIsZero = optimizableCountIsZero
            };
        }

        /// <summary>
        /// Only passes the template to ReportPartBase. Parameters are not captured here; they are
        /// read through OptParams while data is fetched.
        /// </summary>
        public OptimizationProfitMainPart(OptimizationProfitReportTemplate reportTemplate) : base(reportTemplate)
        {
        }

        /// <summary>
        /// Asks the parent report for its parameters on every access instead of caching them, so
        /// each OptParams use during the fetch reads what the parent currently holds.
        /// </summary>
        private OptimizationProfitParameters OptParams
            => this.ParentReport.GetParameters<OptimizationProfitParameters>();

        /// <summary>
        /// Static array shared by all instances, holding Price, LowerPrice and ServiceFeeDown. The
        /// readonly modifier fixes the array reference only, not its elements.
        /// </summary>
        private readonly static BookingCostsChangeTypeEnum[] _systemChangeTypes = new[] { BookingCostsChangeTypeEnum.Price, BookingCostsChangeTypeEnum.LowerPrice, BookingCostsChangeTypeEnum.ServiceFeeDown };

        /// <summary>
        /// Fetches all data for this part and returns true only when at least one scheme reached
        /// its header read. The order of stages matters: scheme discovery, filtering, then for each
        /// scheme the header totals, booking lists, carrier rows and pies, then per-scheme
        /// histograms, then the summary histogram and pies, and finally FillSummaryDataAsync. The
        /// carrier query depends on the OptimizableCount read by the same scheme's header query,
        /// and the histograms iterate the dictionary filled by the per-scheme loop.
        /// </summary>
        protected override async Task<bool> OnFetchDataAsync(DataContext context, CancellationToken ct)
        {
            // Every failure inside, including cancellation, passes through the catch at the end,
            // which logs it as an error and rethrows it.
            try
            {
                // Both containers are recreated on every fetch, so a rerun never mixes in data
                // from an earlier call.
                GdsRebookingProfitDataDict = new Dictionary<SchemeProfitKey, GdsProfitData>();
                SummaryProfitData = new();

                // The fetch time is taken before the parameter check, so a fetch that throws
                // afterwards still leaves DataFetched set.
                DataFetched = DateTimeHelper.BackOfficeNow;

                // The flag becomes true once any filtered scheme reaches the header read, and the
                // result decides whether the part is shown.
                var reportPartReportHasData = false; // if any of filtered scheme has any optimised data, then we will show report
                // Expected, that all those are set up
                if (ParentReport.Parameters == null)
                    throw new ArgumentNullException(
                        "Report parameters should be filled before data fetching");
                
                // Runs after the null check, so Parameters is present here. PeriodType may be
                // null, and the log then records a null in its place.
                Serilog.Log.ForContext<OptimizationProfitMainPart>().Debug("Optimization report start. Params Period: {Start} - {End}; Config period - {CStart} - {CEnd}; PeriodType: {PeriodType}",
                    ParentReport.Parameters.Period.StartDate, ParentReport.Parameters.Period.EndDate,
                     ParentReport.Parameters.Config.GenerationPeriod.StartDate, ParentReport.Parameters.Config.GenerationPeriod.EndDate, ParentReport.Parameters.Config.GenerationPeriod.PeriodType?.ToHumanString());
                
                // The backend comes from a static default on ObjectFabric. Every query in this
                // fetch, including those run by GetRateWithSqlPartAsync and FillSummaryDataAsync,
                // uses the one connection chosen below.
                var backend = ObjectFabric.DefaultDbBackend;

                if (backend is null)
                {
                    throw new InvalidOperationException("DefaultDbBackend is not set");
                }

                DbConnection connection;
                // ReportSettings.UseReadonlyConnection picks a separate read-only connection.
                // Otherwise the backend's own Connection property is used.
                if (ReportSettings.UseReadonlyConnection)
                {
                    // A null from CreateReadOnlyConnection stops the fetch with an exception.
                    // There is no fallback to the backend's shared connection.
                    var conn = backend.CreateReadOnlyConnection();

                    if (conn is null)
                    {
                        throw new InvalidOperationException(
                            "Could not create read-only connection.");
                    }

                    connection = conn;
                }
                else
                    connection = backend.Connection;

                // The connection is disposed at the end of the block, whether it is a fresh
                // read-only connection or the backend's shared one.
                await using (connection)
                {
                    // Write locks on data and cache are requested for the whole fetch.
                    context.CacheUse |= CacheUseHint.WriteLockData | CacheUseHint.WriteLockCache; // N.B. thread safety

                    // Holds one SchemeGds per scheme id whose versions started instances in the
                    // period and carry a GDS optimisation step. The duplicate check below scans
                    // this list for every row read.
                    var schemeGdsCollection = new List<SchemeGds>();

                    // Finds scheme versions by matching the text id_version against
                    // schemeinstance.parentid, for instances whose started time lies between
                    // @start and @end inclusive. The period here comes from
                    // ParentReport.Parameters, while the later per-scheme queries bind
                    // OptParams.Period.
                    await using (var cmd = connection
                        .Command("\nselect id, version\nfrom wfscheme\nwhere wfscheme.id||'_'||wfscheme.version in (select parentid from schemeinstance si where si.started >= @start and si.started<=@end)\n\n")
                        .Parameter("@start", ParentReport.Parameters.Period.StartDate)
                        .Parameter("@end", ParentReport.Parameters.Period.EndDate))
                    {
                        // The connection is opened lazily before the first command, and each later
                        // command checks again before executing.
                        if (connection.State != System.Data.ConnectionState.Open)
                            await connection.OpenAsync(ct).ConfigureAwait(false);
                        // A timeout of 0 removes the limit, so these long report queries are ended
                        // only by cancellation.
                        cmd.CommandTimeout = 0;

                        // The reader stays open until this using block ends, so the Scheme.Get
                        // calls below run while it is still open.
                        await using var reader = await cmd.ExecuteReaderAsync(ct).ConfigureAwait(false);

                        while (await reader.ReadAsync(ct).ConfigureAwait(false))
                        {
                            // Rows where either id or version is NULL, empty or only whitespace
                            // are passed over without error, because both values are needed to
                            // build the id_version key.
                            if (reader["id"] != DBNull.Value && !string.IsNullOrWhiteSpace(reader["id"].ToString())
                                && reader["version"] != DBNull.Value && !string.IsNullOrWhiteSpace(reader["version"].ToString()))
                            {
                                // Only the first row read for a scheme id is kept, and later
                                // versions are skipped. The query has no ORDER BY, so which
                                // version decides the GDS-step test depends on row order.
                                var scGuid = Guid.Parse(reader["id"].ToString());
                                if(schemeGdsCollection.Any(x=>x.SchemeId == scGuid))
                                    continue;
                                // Loads the exact version the query found through the combined
                                // id_version key. A null result ends the whole fetch with an
                                // exception instead of skipping the scheme.
                                var scheme = Scheme.Get($"{reader["id"]}_{reader["version"]}", context, false);
                                if (scheme is null)
                                {
                                    throw new InvalidOperationException(
                                        $"Could not get Scheme with Id={reader["id"]}_{reader["version"]}.");
                                }

                                var steps = scheme.Steps;
                                // A scheme counts as optimising if it has any GDS optimisation
                                // action step. A conditions step also counts, but only when its
                                // price-step info is ordered as GdsPrice and typed as Increases. A
                                // null type info never matches.
                                var GdsOptimizationSteps = steps.Where(y => y is GdsOptimizationActionStepBase
                                                                                        || y is GdsConditionsStep)
                                    .Any(z =>
                                    {
                                        // The price-step type info is looked up for every
                                        // candidate step, but it only decides the outcome for a
                                        // GdsConditionsStep. For an action step the result is
                                        // ignored.
                                        var stepTypeInfo = BookingFactorFactory.GetGdsPriceStepTypeInfo(z);

                                        if (z is GdsOptimizationActionStepBase
                                           || (z is GdsConditionsStep &&
                                               stepTypeInfo?.Order == BookingFactorOrder.GdsPrice &&
                                               stepTypeInfo?.Type == BookingFactorType.Increases))
                                        {
                                            return true;
                                        }

                                        return false;
                                    });

                                // The GDS type defaults to 0 when the scheme type is not a
                                // GdsSchemeType. A GdsList filter that lacks 0 then drops such
                                // schemes.
                                if(GdsOptimizationSteps)
                                    schemeGdsCollection.Add(new SchemeGds(scGuid, (scheme.SchemeType as GdsSchemeType)?.GdsType??0));
                            }
                        }
                    }

                    // The query text is built once and reused for every scheme. Only the @schemeId
                    // and @tocurrency parameters change from one scheme to the next.
                    GdsRebookingProfitDataDict.Clear();

                    // The context is built once with OptimizableCountIsZero set to false and
                    // shared by every query the factory builds in this fetch, so the filter values
                    // are fixed from this point on.
                    var sqlContext = BuildSqlContext(false);

                    // One factory serves the header prelude, the booking-list prelude, and the
                    // histogram and pie builders used later in the fetch.
                    var factory = new OptimizationProfitQueryFactory(sqlContext);

                    // The currency-rate SQL fragment is read once over the same connection and
                    // passed to every base the factory builds, so all schemes share the same rate
                    // part.
                    string rateWithPart = await GetRateWithSqlPartAsync(context, connection, ct).ConfigureAwait(false);

                    // dateFunc is the shared CTE prelude. The carrier query appends text that
                    // starts with a comma and a new CTE, so the prelude must end inside an open
                    // WITH list. The header and per-scheme pie queries append a plain SELECT after
                    // it.
                    var dateFunc = factory.BuildBase(rateWithPart).BuildSql();

					// Filters the discovered schemes against the include and exclude lists.
					// ToArray fixes the result, so the later Length, Any and Select calls do not
					// rerun the filter and its GUID parsing.
					var dateSqlartList = schemeGdsCollection
                        .Where(x=>
                        {
                            // An empty or null include list admits every scheme, and an empty or
                            // null exclude list rejects none. Both must pass, so a scheme in both
                            // lists is dropped. Guid.Parse throws on any list entry that is not a
                            // GUID.
                            var inculdeScheme = OptParams.IncludeSchemes == null || !OptParams.IncludeSchemes.Any() || OptParams.IncludeSchemes.Any(y=>Guid.Parse(y) == x.SchemeId);
                            // Example: with include [A, B] and exclude [B], scheme A passes, B
                            // fails the exclude test and C fails the include test.
                            var excludeScheme = OptParams.ExcludeSchemes == null || !OptParams.ExcludeSchemes.Any() || OptParams.ExcludeSchemes.All(y=>Guid.Parse(y) != x.SchemeId);
                            return inculdeScheme && excludeScheme;
                        }).ToArray();
                    // The GDS filter applies only when the list has at least one entry. Otherwise
                    // every GDS is kept.
                    if (OptParams.GdsList?.Any() == true)
                    {
                        // Entries are compared by equality with the GDS type stored in SchemeGds.
                        // When GdsList holds a single value, every scheme recorded with any other
                        // type is removed.
                        dateSqlartList = dateSqlartList.Where(x => OptParams.GdsList.Any(gds => gds == x.Gds)).ToArray();
                    }
                    // The counter and the total appear only in SQL comments such as "Headers 2
                    // from 5", which identify each query in database logs.
                    var uniqueScheme = dateSqlartList.Length;
                    // The counter is incremented as each scheme starts, so the first scheme's
                    // queries carry 1 and the last carries the total. A scheme skipped for its
                    // currency still uses up its number, so that number has no matching queries in
                    // the logs.
                    var curretnScheme = 0;
                    foreach (var scheme in dateSqlartList)
                    {
                        // Cancellation is checked once per scheme before any of that scheme's
                        // queries run.
                        ct.ThrowIfCancellationRequested();
                        Serilog.Log.ForContext<OptimizationProfitMainPart>()
                            .Debug("Start fetch data from scheme {SchemeId}", scheme.SchemeId);
                        curretnScheme++;

                        // Search filter on the scheme id with an equality comparison, so every
                        // stored version of the scheme matches.
                        var filtering = new List<BackendParameter>();
                        
                        filtering.Add(new BackendParameter("id", scheme.SchemeId, BackendParameterCompareEnum.EQ));
                        // The search returns all versions, and the newest is chosen below. An
                        // empty result leads to the exception that follows.
                        var schemes = await ObjectFabric.SearchObjectsAsync<Scheme>(filtering, context, false, ct).ConfigureAwait(false);

                        // The highest VersionNumber among the stored versions supplies the
                        // operational currency and the GDS type. This version can differ from the
                        // one that passed the step test above.
                        Scheme sc = schemes.OrderByDescending(x => x.VersionNumber).FirstOrDefault();
                        if (sc is null)
                        {
                            throw new InvalidOperationException ("Could not get Scheme");
                        }
                        
                        // The direct cast throws InvalidCastException if the latest version's
                        // scheme type is not GdsOptimizationSchemeType.
                        var schemeCurrency = await ((GdsOptimizationSchemeType) sc.SchemeType).GetOperationalCurrencyAsync(context, ct).ConfigureAwait(false);
                        // A scheme with no operational currency is reported in the summary
                        // currency.
                        if (string.IsNullOrEmpty(schemeCurrency))
                            schemeCurrency = ReportSettings.SummaryCurrency;
                        
                        // Resolves the currency code, either the scheme's own or the summary
                        // currency, to a Currency object. Only its null check matters here,
                        // because the queries bind the code string schemeCurrency.
                        var currency = await Currency.GetCurrencyAsync(schemeCurrency, context, ct).ConfigureAwait(false);

                        // When the currency cannot be resolved, the scheme is skipped without any
                        // entry. It then has no profit data, no histogram and no dictionary key,
                        // but it is still passed to FillSummaryDataAsync.
                        if (currency is null)
                            continue;

						// The null-forgiving operator only silences the compiler. The cast to
						// GdsSchemeType still throws if the value is null.
						var gds = ((GdsSchemeType)((sc.SchemeType as GdsOptimizationSchemeType)!)).GdsType;

						// A fresh GdsProfitData per scheme collects the header totals, booking
						// lists, carrier rows and pies. It is added to the dictionary at the end
						// of the iteration.
						var profitData = new GdsProfitData();
                        // One aggregate-only SELECT always returns exactly one row, even when
                        // every CTE is empty, so the read below succeeds for each scheme that
                        // reaches this point. Empty sums come back as NULL and are stored as 0.
                        var sql = $@"/*OptimizationReport.Headers {curretnScheme} from {uniqueScheme}*/
{dateFunc}

					
					select (select count(*) from processedinst) as processedinstcount,
					(select count(distinct pnr) from processed) as processedcount, 
					(select count(distinct pnr) from optimizable) as optimizablecount, 
					(select count(distinct pnr) from attempted) as attemptedcount,
					(select count(distinct pnr) from optimizeddist {(OptParams.ShowCancellation ? " where cancelled<>1 and hx<>1 and route_changed<>1 and journey_changed<>1" : "")} ) as optimizedcount,
					(select count(distinct pnr) from optimizeddistboosted {(OptParams.ShowCancellation ? " where cancelled<>1 and hx<>1 and route_changed<>1 and journey_changed<>1" : "")} ) as boostedcount,
					(select count(distinct pnr) from optimizeddist where cancelled=1 or hx=1) as cancelledcount,
					(select count(distinct pnr) from optimizeddist where route_changed=1 and cancelled=0) as route_changed_count,
					(select count(distinct pnr) from optimizeddist where journey_changed=1 and cancelled=0) as journey_changed_count,
					(select round(CAST(sum(original) as numeric), 4) from processed) as processedrevenue,
					(select round(CAST(sum(original) as numeric), 4) from attempted) as attemptedrevenue,
                    (select round(CAST(sum(original) as numeric), 4) from optimizable) as optimizablerevenue,
					(select round(CAST(sum(ideal) as numeric), 4) from optimizable) as optimizableamount,
												
					(select round(CAST(sum(original) as numeric), 4) from optimized {(OptParams.ShowCancellation ? " where cancelled<>1 and hx<>1 and route_changed<>1 and journey_changed<>1" : "")} ) as optimizedstartamount,
					(select round(CAST(sum(ideal) as numeric), 4) from optimized {(OptParams.ShowCancellation ? " where cancelled<>1 and hx<>1 and route_changed<>1 and journey_changed<>1" : "")} ) as optimizedidealamount,
					(select round(CAST(sum(current) as numeric), 4) from optimized {(OptParams.ShowCancellation ? " where cancelled<>1 and hx<>1 and route_changed<>1 and journey_changed<>1" : "")} ) as optimizedcurrentamount,
					(select round(CAST(sum(increase*closefactid) as numeric), 4) from optimized {(OptParams.ShowCancellation ? " where cancelled<>1 and hx<>1 and route_changed<>1 and journey_changed<>1" : "")} ) as optimizedincrease,
					(select round(CAST(sum(increase*closefactid) as numeric), 4) from optimized where boosted=true {(OptParams.ShowCancellation ? " and cancelled<>1 and hx<>1 and route_changed<>1 and journey_changed<>1" : "")} ) as boostedincrease,
					(select PERCENTILE_CONT(0.5) WITHIN GROUP(ORDER BY days_before_dep) from processed  ) as days_before_dep_mid,

                    (select round(CAST(sum(increase*closefactid) as numeric), 4) from optimized where changetype='Email' {(OptParams.ShowCancellation ? " and cancelled<>1 and hx<>1 and route_changed<>1 and journey_changed<>1" : "")}  ) as optimizedemail,
                    (select round(CAST(sum(increase*closefactid) as numeric), 4) from optimized where (changetype in ('RebookHomePcc', 'RebookAlienPcc', 'ChangeOffice', 'FareChange')) {(OptParams.ShowCancellation ? " and cancelled<>1 and hx<>1 and route_changed<>1 and journey_changed<>1" : "")}  ) as optimizedrebook,
                    

                    (select round(CAST(sum(increase*closefactid) as numeric), 4) from optimized where (changetype in ('RebookHomePcc', 'ChangeOffice', 'FareChange')) {(OptParams.ShowCancellation ? " and cancelled<>1 and hx<>1 and route_changed<>1 and journey_changed<>1 " : "")} ) as optimizedrebookinghomepcc,
                    (select round(CAST(sum(increase*closefactid) as numeric), 4) from optimized where changetype = 'RebookAlienPcc' {(OptParams.ShowCancellation ? " and cancelled<>1 and hx<>1 and route_changed<>1 and journey_changed<>1 " : "")} ) as optimizedrebookingalienpcc,
                    (select round(CAST(sum(increase) as numeric), 4) from optimized where cancelled=1 or hx=1) as cancellationamount,
                    (select round(CAST(sum(increase) as numeric), 4) from optimized where route_changed=1 and cancelled=0) as route_changed_amount,
                    (select round(CAST(sum(increase) as numeric), 4) from optimized where journey_changed=1 and cancelled=0) as journey_changed_amount



								
				";

                        // Runs the header query for this scheme. @startdate and @enddate come from
                        // the report period, @schemeId selects the scheme, and @tocurrency carries
                        // the scheme currency code. With ShowCancellation on, the optimised counts
                        // and sums exclude rows flagged cancelled, hx, route_changed or
                        // journey_changed. The cancelled, route-change and journey-change columns
                        // are computed either way.
                        await using (var cmdMain = connection
                            .Command(sql)
                            .Parameter("@startdate", OptParams.Period.StartDate)
                            .Parameter("@enddate", OptParams.Period.EndDate)
                            .Parameter("@schemeId", scheme.SchemeId)
                            .Parameter("@tocurrency", schemeCurrency))
                        {
                            cmdMain.CommandTimeout = 0;
                            if (connection.State != System.Data.ConnectionState.Open)
                                await connection.OpenAsync(ct).ConfigureAwait(false);
                            await using (var reader =
                                await cmdMain.ExecuteReaderAsync(ct).ConfigureAwait(false))
                            {
                                // Only the first row is read, since the aggregate SELECT yields a
                                // single row and nothing more needs to be consumed.
                                if (await reader.ReadAsync(ct).ConfigureAwait(false))
                                {
                                    // The part reports data as soon as any scheme passes the
                                    // currency check and gets here. The figures themselves may all
                                    // be zero, because the aggregate row always exists.
                                    reportPartReportHasData = true;
                                    // Every numeric column falls back to 0 on DBNull, so "no rows"
                                    // and "zero" are indistinguishable in GdsProfitData.
                                    profitData.ProcessedRevenue = Convert.ToDouble(reader["processedrevenue"] != DBNull.Value? reader["processedrevenue"]:0);
                                    profitData.AttemptedRevenue = Convert.ToDouble(reader["attemptedrevenue"] != DBNull.Value? reader["attemptedrevenue"]:0);
                                    profitData.OptimizableRevenue = Convert.ToDouble(reader["optimizablerevenue"] != DBNull.Value? reader["optimizablerevenue"]:0);
                                    profitData.OptimizableAmount = Convert.ToDouble(reader["optimizableamount"] != DBNull.Value? reader["optimizableamount"]:0);
                                    profitData.OptimizedStartAmount =
                                        Convert.ToDouble(reader["optimizedstartamount"] != DBNull.Value? reader["optimizedstartamount"]:0);
                                    profitData.OptimizedIdealAmount = Convert.ToDouble(reader["optimizedidealamount"] != DBNull.Value? reader["optimizedidealamount"]:0);
                                    profitData.OptimizedCurrentAmount =
                                        Convert.ToDouble(reader["optimizedcurrentamount"] != DBNull.Value? reader["optimizedcurrentamount"]:0);
                                    // The database returns the counts as integers, and
                                    // Convert.ToInt32 throws OverflowException above int.MaxValue.
                                    // Such an exception would end the fetch through the outer
                                    // catch.
                                    profitData.ProcessedCount = Convert.ToInt32(reader["processedcount"] != DBNull.Value? reader["processedcount"]:0);
                                    profitData.AttemptedCount = Convert.ToInt32(reader["attemptedcount"] != DBNull.Value ? reader["attemptedcount"] : 0);
                                    profitData.OptimizableCount = Convert.ToInt32(reader["optimizablecount"] != DBNull.Value? reader["optimizablecount"]:0);
                                    profitData.OptimizedCount = Convert.ToInt32(reader["optimizedcount"] != DBNull.Value ? reader["optimizedcount"] : 0);
                                    profitData.BoostedCount = Convert.ToInt32(reader["boostedcount"] != DBNull.Value ? reader["boostedcount"] : 0);
                                    profitData.CancelledCount = Convert.ToInt32(reader["cancelledcount"] != DBNull.Value ? reader["cancelledcount"] : 0);
                                    profitData.RouteChangedCount = Convert.ToInt32(reader["route_changed_count"] != DBNull.Value ? reader["route_changed_count"] : 0);
                                    profitData.JourneyChangedCount = Convert.ToInt32(reader["journey_changed_count"] != DBNull.Value ? reader["journey_changed_count"] : 0);
                                    // Each optimised increase is multiplied by closefactid before
                                    // summing, so a row whose closefactid is 0 adds nothing. An
                                    // increase of 20 adds 20 when closefactid is 1 and 0 when
                                    // closefactid is 0.
                                    profitData.OptimizedIncreaseAmount = Convert.ToDouble(reader["optimizedincrease"] != DBNull.Value ? reader["optimizedincrease"] : 0);
                                    profitData.BoostedIncreaseAmount = Convert.ToDouble(reader["boostedincrease"] != DBNull.Value ? reader["boostedincrease"] : 0);
                                    // The home-PCC amount sums the RebookHomePcc, ChangeOffice and
                                    // FareChange change types. The alien-PCC amount covers
                                    // RebookAlienPcc alone.
                                    profitData.OptimizedRebookingHomePccIncreaseAmount = Convert.ToDouble(reader["optimizedrebookinghomepcc"] != DBNull.Value ? reader["optimizedrebookinghomepcc"] : 0);
                                    profitData.OptimizedRebookingAlienPccIncreaseAmount = Convert.ToDouble(reader["optimizedrebookingalienpcc"] != DBNull.Value ? reader["optimizedrebookingalienpcc"] : 0);

                                    // EmailProfit takes only rows whose changetype is Email, with
                                    // the same closefactid weighting and cancellation filter as
                                    // the other optimised sums.
                                    profitData.EmailProfit = Convert.ToDouble(reader["optimizedemail"] != DBNull.Value? reader["optimizedemail"]:0);
                                    // The cancellation, route-change and journey-change totals are
                                    // stored as magnitudes. For example, a summed increase of
                                    // -12.5 becomes 12.5, so callers treat these values as amounts
                                    // lost, not signed deltas.
                                    profitData.CancellationAmount = Math.Abs(Convert.ToDouble(reader["cancellationamount"] != DBNull.Value? reader["cancellationamount"]:0));
                                    // These sums use the raw increase without the closefactid
                                    // weight and do not depend on ShowCancellation. Route and
                                    // journey changes count only rows where cancelled = 0.
                                    profitData.RouteChangedAmount = Math.Abs(Convert.ToDouble(reader["route_changed_amount"] != DBNull.Value? reader["route_changed_amount"]:0));
                                    profitData.JourneyChangedAmount = Math.Abs(Convert.ToDouble(reader["journey_changed_amount"] != DBNull.Value? reader["journey_changed_amount"]:0));
                                    // The median days-before-departure is also stored as an
                                    // absolute value, so a negative median such as -3 reads as 3.
                                    profitData.DaysBeforeDepMid = Math.Abs(Convert.ToDouble(reader["days_before_dep_mid"] != DBNull.Value? reader["days_before_dep_mid"]:0));
                                }
                            }
                        }

                        // Checked again after the header read, before the optional booking lists
                        // start.
                        ct.ThrowIfCancellationRequested(); // #pnrDetails fetching
                        // The booking lists run when statistical analysis is on, or when full
                        // (non-summary) output asks for any detail level. The inner checks then
                        // decide which lists are actually read.
                        if (OptParams.ShowStatAnalysis || (!OptParams.SummaryOnly && OptParams.ShowPnrDetails != ShowPnrDetailsEnum.None))
                        {
                            // The booking lists append their SELECT to a separate prelude from
                            // BuildBaseForPnrList, built with the same rate fragment, rather than
                            // to dateFunc.
                            var pnrListRequestSql =
                                factory.BuildBaseForPnrList(rateWithPart).BuildSql();
                            // The command is created with empty text and a fresh statement is set
                            // before each execute. All four lists share the same parameters and
                            // connection.
                            await using (var cmdPnrList = connection
                                    .Command("")
                                .Parameter("@startdate", OptParams.Period.StartDate)
                                .Parameter("@enddate", OptParams.Period.EndDate)
                                .Parameter("@schemeId", scheme.SchemeId)
                                .Parameter("@tocurrency", schemeCurrency)
                                )
                            {
                                cmdPnrList.CommandTimeout = 0;
                                // The Processed flag fills both the processed and the attempted
                                // lists. No separate Attempted flag is checked here.
                                if ((OptParams.ShowPnrDetails & ShowPnrDetailsEnum.ShowProcessed) == ShowPnrDetailsEnum.ShowProcessed)
                                {
                                    // Processed bookings take the first two characters of
                                    // issuingcarriers as the carrier code. Geography is classified
                                    // by country first: the same country gives D, otherwise the
                                    // same continent gives R, otherwise I. For example, a trip
                                    // inside one country is D, and a trip between two countries on
                                    // one continent is R.
                                    cmdPnrList.CommandText = $"/*OptimizationReport.ProcessedBookings {curretnScheme} from {uniqueScheme}*/" +
                                                pnrListRequestSql +
                                                             "select pnr,started, " +
                                                             "substring(issuingcarriers from 1 for 2) as bookingcarrierscode, " +
                                                             "departure, destination, bookdatetime, ttl, ticketed, " +
                                                             " case \n\t\t\t\t                                when dep_ctr = dest_ctr then 'D' \n\t\t\t\t                                when dep_cont = dest_cont then 'R' \n\t\t\t\t                                else 'I' \n\t\t\t\t                                end as geo, runcount, instanceTags from processed order by started desc";

                                    if (connection.State != System.Data.ConnectionState.Open)
                                        await connection.OpenAsync(ct).ConfigureAwait(false);
                                    // Each reader is disposed before the command text changes,
                                    // which frees the connection for the next list run on the same
                                    // command.
                                    await using (var nestedReader = await cmdPnrList.ExecuteReaderAsync(ct).ConfigureAwait(false))
                                    {
                                        while (await nestedReader.ReadAsync(ct).ConfigureAwait(false))
                                        {
                                            // Rows are keyed by PNR, so a later row overwrites an
                                            // earlier one for the same PNR. With "order by started
                                            // desc", the entry left is the one with the oldest
                                            // start. A null PNR maps to the empty-string key.
                                            profitData.processedPnrs[nestedReader["pnr"].ToString() ?? string.Empty] =
                                                new ProcessedPnrInfo(
                                                    (string)(nestedReader["bookingcarrierscode"] != DBNull.Value
                                                        ? Convert.ToString(nestedReader["bookingcarrierscode"])
                                                        : ""),
                                                    (string)Convert.ToString(nestedReader["departure"]),
                                                    (string)Convert.ToString(nestedReader["destination"]),
                                                    nestedReader["bookdatetime"] == DBNull.Value
                                                        ? null
                                                        : Convert.ToDateTime(nestedReader["bookdatetime"]),
                                                    nestedReader["ttl"] == DBNull.Value
                                                        ? null
                                                        : Convert.ToDateTime(nestedReader["ttl"]),
                                                    nestedReader["ticketed"] == DBNull.Value
                                                        ? null
                                                        : Convert.ToDateTime(nestedReader["ticketed"]),
                                                    nestedReader["geo"] == DBNull.Value
                                                        ? ""
                                                        : (string)nestedReader["geo"].ToString(),
                                                    nestedReader["runcount"] != DBNull.Value
                                                        ? Convert.ToInt32(nestedReader["runcount"])
                                                        : 0,
                                                    nestedReader["instanceTags"] != DBNull.Value
                                                            ? Convert.ToString(nestedReader["instanceTags"])
                                                            : ""
                                                    );
                                        }
                                    }

                                    // The attempted list reads ttl_diff and tick_diff instead of
                                    // the absolute booking, TTL and ticketed times used for
                                    // processed bookings.
                                    cmdPnrList.CommandText = $"/*OptimizationReport.AttemptedBookings {curretnScheme} from {uniqueScheme}*/" +
                                                pnrListRequestSql +
                                                             "select pnr,started, bookingcarrierscode, departure, destination, ttl_diff,tick_diff, case \n\t\t\t\t                                when dep_ctr = dest_ctr then 'D' \n\t\t\t\t                                when dep_cont = dest_cont then 'R' \n\t\t\t\t                                else 'I' \n\t\t\t\t                                end as geo, runcount, instanceTags from attempted order by started desc";
                                    // Reuses cmdPnrList with new text. The parameters bound when
                                    // the command was created stay attached, so they are not bound
                                    // again.
                                    await using (var nestedReader = await cmdPnrList.ExecuteReaderAsync(ct).ConfigureAwait(false))
                                    {
                                        while (await nestedReader.ReadAsync(ct).ConfigureAwait(false))
                                        {
                                            // As with processed rows, attempted rows are keyed by
                                            // PNR and overwritten. With started descending, the
                                            // entry kept for a PNR is its oldest attempt.
                                            profitData.attemptedPnrs[nestedReader["pnr"].ToString() ?? string.Empty] =
                                                new AttemptedPnrInfo(
                                                    (string)(nestedReader["bookingcarrierscode"] != DBNull.Value
                                                        ? Convert.ToString(nestedReader["bookingcarrierscode"])
                                                        : ""),
                                                    (string)Convert.ToString(nestedReader["departure"]),
                                                    (string)Convert.ToString(nestedReader["destination"]),
                                                    nestedReader["ttl_diff"] == DBNull.Value
                                                        ? null
                                                        : Convert.ToInt32(nestedReader["ttl_diff"]),
                                                    nestedReader["tick_diff"] == DBNull.Value
                                                        ? null
                                                        : Convert.ToInt32(nestedReader["tick_diff"]),
                                                    nestedReader["geo"] == DBNull.Value
                                                        ? ""
                                                        : (string)nestedReader["geo"].ToString(),
                                                    nestedReader["runcount"] != DBNull.Value
                                                        ? Convert.ToInt32(nestedReader["runcount"])
                                                        : 0,
                                                    nestedReader["instanceTags"] != DBNull.Value
                                                            ? Convert.ToString(nestedReader["instanceTags"])
                                                            : ""
                                                );
                                        }
                                    }
                                }

                                // Checked between the list queries, so a cancel does not wait
                                // until the next reader opens.
                                ct.ThrowIfCancellationRequested();
                                // The optimizable list uses the same columns and overwrite-by-PNR
                                // rule as the attempted list.
                                if ((OptParams.ShowPnrDetails & ShowPnrDetailsEnum.ShowOptimizable) == ShowPnrDetailsEnum.ShowOptimizable)
                                {
                                    cmdPnrList.CommandText = $"/*OptimizationReport.OptimizableBookings {curretnScheme} from {uniqueScheme}*/" +
                                              pnrListRequestSql +
                                              "select pnr,started, bookingcarrierscode, departure, destination, ttl_diff,tick_diff, case \n\t\t\t\t                                when dep_ctr = dest_ctr then 'D' \n\t\t\t\t                                when dep_cont = dest_cont then 'R' \n\t\t\t\t                                else 'I' \n\t\t\t\t                                end as geo, runcount, instanceTags from optimizable order by started desc";
                                    await using (var nestedReader = await cmdPnrList.ExecuteReaderAsync(ct).ConfigureAwait(false))
                                    {
                                        while (await nestedReader.ReadAsync(ct).ConfigureAwait(false))
                                        {
                                            // ttl_diff and tick_diff go through Convert.ToInt32.
                                            // If the column is fractional, the value is rounded to
                                            // the nearest integer, with halves rounded to even.
                                            profitData.optimizablePnrs[nestedReader["pnr"].ToString() ?? string.Empty] =
                                                new OptimizablePnrInfo(
                                                    (string)(nestedReader["bookingcarrierscode"] != DBNull.Value
                                                        ? Convert.ToString(nestedReader["bookingcarrierscode"])
                                                        : ""),
                                                    (string)Convert.ToString(nestedReader["departure"]),
                                                    (string)Convert.ToString(nestedReader["destination"]),
                                                    nestedReader["ttl_diff"] == DBNull.Value
                                                        ? null
                                                        : Convert.ToInt32(nestedReader["ttl_diff"]),
                                                    nestedReader["tick_diff"] == DBNull.Value
                                                        ? null
                                                        : Convert.ToInt32(nestedReader["tick_diff"]),
                                                    nestedReader["geo"] == DBNull.Value
                                                        ? ""
                                                        : (string)nestedReader["geo"].ToString(),
                                                    nestedReader["runcount"] != DBNull.Value
                                                        ? Convert.ToInt32(nestedReader["runcount"])
                                                        : 0,
                                                    nestedReader["instanceTags"] != DBNull.Value
                                                        ? Convert.ToString(nestedReader["instanceTags"])
                                                        : ""
                                                );
                                        }
                                    }
                                }

                                ct.ThrowIfCancellationRequested();
                                // Statistical analysis needs the optimised rows even when the
                                // optimised detail flag is off.
                                if ((OptParams.ShowPnrDetails & ShowPnrDetailsEnum.ShowOptimized) == ShowPnrDetailsEnum.ShowOptimized || OptParams.ShowStatAnalysis)
                                {
                                    // The optimised list sums increase times closefactid per group
                                    // and takes min(closefactid), max(opt_diff) and
                                    // max(optimizeddate). The grouping includes id, carrier, route
                                    // and geography, so one PNR can come back as several rows.
                                    // There is no ORDER BY, so the merge below sees those rows in
                                    // whatever order the database returns them.
                                    cmdPnrList.CommandText = $"/*OptimizationReport.OptimizedBookings {curretnScheme} from {uniqueScheme}*/" +
                                                pnrListRequestSql +
                                                             @"select pnr,
													id,
													round(CAST(SUM(increase*closefactid) as numeric), 4) as increase, 
													optimizationcarrier,
													changetype, pcc, route_changed, journey_changed, hx, cancelled, departure, destination , min(closefactid) as closefactid,totalincrease, max(opt_diff) as opt_diff, max(optimizeddate) as optimizeddate, boosted, case 
				                                when dep_ctr = dest_ctr then 'D' 
				                                when dep_cont = dest_cont then 'R' 
				                                else 'I' 
				                                end as geo, runcount, instanceTags from optimized group by pnr, id, optimizationcarrier,changetype,pcc,route_changed,journey_changed,hx, cancelled, departure, destination,totalincrease,boosted, case 
				                                when dep_ctr = dest_ctr then 'D' 
				                                when dep_cont = dest_cont then 'R' 
				                                else 'I' 
				                                end, runcount, instanceTags";
                                    await using (var nestedReader = await cmdPnrList.ExecuteReaderAsync(ct).ConfigureAwait(false))
                                    {
                                        while (await nestedReader.ReadAsync(ct).ConfigureAwait(false))
                                        {
                                            // Home is the fallback for NULL and for any unlisted
                                            // value, which includes "RebookHomePcc".
                                            ChangeType changeType = ChangeType.Home;
                                            // A NULL changetype keeps the Home default without
                                            // entering the switch.
                                            if (nestedReader["changetype"] != DBNull.Value)
                                            {
                                                // A value that is not a string also keeps Home,
                                                // because only the string pattern leads into the
                                                // switch.
                                                object? changeTypeDb = nestedReader["changetype"];
                                                if (changeTypeDb is string ctDb)
                                                {
                                                    switch (ctDb)
                                                    {
                                                        // Matching is exact and case-sensitive, so a value
                                                        // such as rebookalienpcc stays Home.
                                                        case "RebookAlienPcc": changeType = ChangeType.Alien; break;
                                                        case "ChangeOffice": changeType = ChangeType.OfficeChange; break;
                                                        case "Email": changeType = ChangeType.Email; break;
                                                        case "FareChange": changeType = ChangeType.FareChange; break;
                                                        case "Rate": changeType = ChangeType.Rate; break;
                                                    }
                                                }
                                            }

                                            // Rows that differ only in carrier, route or date but
                                            // share PNR, PCC, change type and boosted flag fall
                                            // onto one key and are merged below.
                                            var optKey = new OptimizedPnrKey( 
                                                (string)(nestedReader["pnr"].ToString())
                                                , (string)Convert.ToString(nestedReader["pcc"])
                                                , changeType, Convert.ToBoolean(nestedReader["boosted"]));
                                            // On a repeat key the increases are summed. Every
                                            // other field is replaced by the current row's values,
                                            // so, for example, increases of 10 and 5 give 15 with
                                            // the second row's carrier and dates.
                                            if (profitData.optimizedPnrs.ContainsKey(optKey))
                                            {
                                                // On a merge, the sixth argument is true when
                                                // min(closefactid) is 0 and the seventh is true when
                                                // totalincrease is at least 0; both are false on
                                                // NULL. A NULL id gives Guid.Empty, and any other id
                                                // must parse as a GUID or Guid.Parse throws
                                                // FormatException. The boosted flag in the key above
                                                // is converted without a DBNull check, and
                                                // Convert.ToBoolean throws InvalidCastException on
                                                // DBNull.
                                                profitData.optimizedPnrs[optKey] = new OptimizedPnrInfo(
                                                        nestedReader["optimizationcarrier"] != DBNull.Value ? Convert.ToString(nestedReader["optimizationcarrier"]):"",
                                                        (nestedReader["increase"] != DBNull.Value? Convert.ToDouble(nestedReader["increase"]):0d) + profitData.optimizedPnrs[optKey].Increase,//add agent+consolidator
                                                        nestedReader["route_changed"] != DBNull.Value? Convert.ToBoolean(nestedReader["route_changed"]):false,
                                                        (string)Convert.ToString(nestedReader["departure"]),
                                                        (string)Convert.ToString(nestedReader["destination"]),
                                                        nestedReader["closefactid"] != DBNull.Value ? Convert.ToInt32(nestedReader["closefactid"]) == 0 : false,
                                                        nestedReader["totalincrease"] != DBNull.Value ? Convert.ToDecimal(nestedReader["totalincrease"]) >= 0 : false,
                                                        nestedReader["opt_diff"]==DBNull.Value?null:Convert.ToInt32(nestedReader["opt_diff"]),
                                                        nestedReader["optimizeddate"] == DBNull.Value ? null : Convert.ToDateTime(nestedReader["optimizeddate"]),
                                                        nestedReader["geo"] == DBNull.Value ? "" : (string)nestedReader["geo"].ToString(),
                                                        nestedReader["id"] == DBNull.Value ? Guid.Empty : Guid.Parse(nestedReader["id"].ToString()),
                                                        nestedReader["journey_changed"] != DBNull.Value ? Convert.ToBoolean(nestedReader["journey_changed"]) : false,
                                                        nestedReader["runcount"] != DBNull.Value ? Convert.ToInt32(nestedReader["runcount"]) : 0,
                                                           nestedReader["instanceTags"] != DBNull.Value ? Convert.ToString(nestedReader["instanceTags"]) : ""
                                                        );
                                            }
                                            else
                                            {
                                                // The first row for a key is stored as read, with a
                                                // NULL increase counted as 0, so a later row with
                                                // the same key can add to it.
                                                profitData.optimizedPnrs[optKey] = new OptimizedPnrInfo(
                                                    nestedReader["optimizationcarrier"] != DBNull.Value ? Convert.ToString(nestedReader["optimizationcarrier"]) : "",
                                                    nestedReader["increase"] != DBNull.Value ? Convert.ToDouble(nestedReader["increase"]) : 0d,
                                                    nestedReader["route_changed"] != DBNull.Value ? Convert.ToBoolean(nestedReader["route_changed"]) : false,
                                                    (string)Convert.ToString(nestedReader["departure"]),
                                                    (string)Convert.ToString(nestedReader["destination"]),
                                                    nestedReader["closefactid"] != DBNull.Value ? Convert.ToInt32(nestedReader["closefactid"]) == 0 : false,
                                                    nestedReader["totalincrease"] != DBNull.Value ? Convert.ToDecimal(nestedReader["totalincrease"]) >= 0 : false,
                                                    nestedReader["opt_diff"] == DBNull.Value ? null : Convert.ToInt32(nestedReader["opt_diff"]),
                                                    nestedReader["optimizeddate"] == DBNull.Value ? null : Convert.ToDateTime(nestedReader["optimizeddate"]),
                                                    nestedReader["geo"] == DBNull.Value ? "" : (string)nestedReader["geo"].ToString(),
                                                    nestedReader["id"] == DBNull.Value ? Guid.Empty : Guid.Parse(nestedReader["id"].ToString()),
                                                    nestedReader["journey_changed"] != DBNull.Value ? Convert.ToBoolean(nestedReader["journey_changed"]) : false,
                                                    nestedReader["runcount"] != DBNull.Value ? Convert.ToInt32(nestedReader["runcount"]) : 0,
                                                    nestedReader["instanceTags"] != DBNull.Value ? Convert.ToString(nestedReader["instanceTags"]) : ""
                                                );
                                            }
                                        }
                                    }
                                }
                            }
                        }

                        // Per-carrier figures and the geography pies are skipped in summary-only
                        // mode. The scheme still gets its header totals and booking lists.
                        if (!OptParams.SummaryOnly)
                        {
                            // For profit analysis per-carriers
                            var carrierProfitSqlRequest = ($@"/*OptimizationReport.ByCarriers {curretnScheme} from {uniqueScheme}*/
{dateFunc}
					,facts as 
					(
						select  optimized.optimizationcarrier as carriercode,
                                optimized.changetype, 
                                SUM(optimized.Increase*closefactid) as sum, 
								optimized.Boosted
						from optimized
                        {(OptParams.ShowCancellation ? "  where cancelled<>1 and hx<>1 and route_changed<>1 and journey_changed<>1" :
                            "")} 
						GROUP BY optimized.optimizationcarrier,optimized.changetype, optimized.Boosted
					),
					carriercounts as 
					(
						select  {(profitData.OptimizableCount != 0 ? "a.bookingcarrierscode" : "a.firstissuingcarrier")} as carriercode,
                                (select count(distinct pnr) from optimized  where optimizationcarrier = {
                                    (profitData.OptimizableCount != 0 ? "a.bookingcarrierscode" : "a.firstissuingcarrier")} and closefactid=1 {(OptParams.ShowCancellation ? " and cancelled<>1 and hx<>1 and route_changed<>1 and journey_changed<>1" :
                                    "")}  ) as count_optmized,
                                (select count(distinct prc.Pnr) from attempted as prc where prc.bookingcarrierscode = {
                                    (profitData.OptimizableCount != 0 ? "a.bookingcarrierscode" : "a.firstissuingcarrier")}) as count_attempted,
                                (select count(distinct optimizable.Pnr) from optimizable where optimizable.bookingcarrierscode = {
                                    (profitData.OptimizableCount != 0 ? "a.bookingcarrierscode" : "a.firstissuingcarrier")}) as count_optimizable,
                                (select count(distinct optimizable.Pnr) from optimizable where optimizable.bookingcarrierscode = {
                                    (profitData.OptimizableCount != 0 ? "a.bookingcarrierscode" : "a.firstissuingcarrier")} and abs(optimizable.ideal)<=abs(optimizable.totalincrease)) as count_optimizable_withideal,
								(select count(distinct processed.Pnr) from processed where processed.firstissuingcarrier =  {
                                    (profitData.OptimizableCount != 0 ? "a.bookingcarrierscode" : "a.firstissuingcarrier")}) as count_processed,
								case 
									when count(*) filter (where a.Ttl is not null {(profitData.OptimizableCount != 0 ? "and a.is_optimizable=true": "")} and abs(a.ideal)>abs(a.totalincrease)) = 0 then null
									when count(*) filter (where a.Ttl is not null {(profitData.OptimizableCount != 0 ? "and a.is_optimizable=true": "")} and abs(a.ideal)>abs(a.totalincrease)) > 2 then PERCENTILE_CONT(0.5) within group (order by (EXTRACT(epoch FROM  a.Ttl - a.bookdatetime)/3600)) filter (where a.Ttl is not null {(profitData.OptimizableCount != 0 ? "and a.is_optimizable=true": "")} and abs(a.ideal)>abs(a.totalincrease)) 
									else
									avg(EXTRACT(epoch FROM  a.Ttl - a.bookdatetime)/3600) filter (where a.Ttl is not null {(profitData.OptimizableCount != 0 ? "and a.is_optimizable=true": "")} and abs(a.ideal)>abs(a.totalincrease)) 
									end
									as ttl_bc_diff,
								count(*) filter (where a.Ttl is not null {(profitData.OptimizableCount != 0 ? "and a.is_optimizable=true": "")} and abs(a.ideal)>abs(a.totalincrease)) as count_ttl_bc_diff,
								case 
									when count(*) filter (where a.Ticketed is not null {(profitData.OptimizableCount != 0 ? "and a.is_optimizable=true": "")} and abs(a.ideal)>abs(a.totalincrease) ) = 0 then null
									when count(*) filter (where a.Ticketed is not null {(profitData.OptimizableCount != 0 ? "and a.is_optimizable=true": "")} and abs(a.ideal)>abs(a.totalincrease) ) > 2 then PERCENTILE_CONT(0.5) within group (order by (EXTRACT(epoch FROM a.Ticketed - a.bookdatetime)/3600)) filter (where a.Ticketed is not null {(profitData.OptimizableCount != 0 ? "and a.is_optimizable=true": "")} and abs(a.ideal)>abs(a.totalincrease) ) 
									else
									avg(EXTRACT(epoch FROM a.Ticketed - a.bookdatetime)/3600) filter (where a.Ticketed is not null {(profitData.OptimizableCount != 0 ? "and a.is_optimizable=true": "")} and abs(a.ideal)>abs(a.totalincrease) ) 
									end
									as tick_bc_diff,
								count(*) filter (where a.Ticketed is not null {(profitData.OptimizableCount != 0 ? "and a.is_optimizable=true": "")} ) as count_tick_bc_diff,

								

								case 
									when count(*) filter (where a.Ttl is not null {(profitData.OptimizableCount != 0 ? "and a.is_optimizable=true": "")} and abs(a.ideal)<=abs(a.totalincrease)) = 0 then null
									when count(*) filter (where a.Ttl is not null {(profitData.OptimizableCount != 0 ? "and a.is_optimizable=true": "")} and abs(a.ideal)<=abs(a.totalincrease)) > 2 then PERCENTILE_CONT(0.5) within group (order by (EXTRACT(epoch FROM  a.Ttl - a.bookdatetime)/3600)) filter (where a.Ttl is not null {(profitData.OptimizableCount != 0 ? "and a.is_optimizable=true": "")} and abs(a.ideal)<=abs(a.totalincrease)) 
									else
									avg(EXTRACT(epoch FROM  a.Ttl - a.bookdatetime)/3600) filter (where a.Ttl is not null {(profitData.OptimizableCount != 0 ? "and a.is_optimizable=true": "")} and abs(a.ideal)<=abs(a.totalincrease)) 
									end
									as ttl_bc_diff_withideal,
								count(*) filter (where a.Ttl is not null {(profitData.OptimizableCount != 0 ? "and a.is_optimizable=true": "")} and abs(a.ideal)<=abs(a.totalincrease)) as count_ttl_bc_diff_withideal,
								case 
									when count(*) filter (where a.Ticketed is not null {(profitData.OptimizableCount != 0 ? "and a.is_optimizable=true": "")} and abs(a.ideal)<=abs(a.totalincrease)) = 0 then null
									when count(*) filter (where a.Ticketed is not null {(profitData.OptimizableCount != 0 ? "and a.is_optimizable=true": "")} and abs(a.ideal)<=abs(a.totalincrease)) > 2 then PERCENTILE_CONT(0.5) within group (order by (EXTRACT(epoch FROM a.Ticketed - a.bookdatetime)/3600)) filter (where a.Ticketed is not null {(profitData.OptimizableCount != 0 ? "and a.is_optimizable=true": "")} and abs(a.ideal)<=abs(a.totalincrease)) 
									else
									avg(EXTRACT(epoch FROM a.Ticketed - a.bookdatetime)/3600) filter (where a.Ticketed is not null {(profitData.OptimizableCount != 0 ? "and a.is_optimizable=true": "")} and abs(a.ideal)<=abs(a.totalincrease)) 
									end
									as tick_bc_diff_withideal,
								count(*) filter (where a.Ticketed is not null {(profitData.OptimizableCount != 0 ? "and a.is_optimizable=true": "")} and abs(a.ideal)<=abs(a.totalincrease)) as count_tick_bc_diff_withideal,
								


								case 
									when count(*) filter (where o.optimizeddate is not null and o.changetype in ('RebookHomePcc','RebookAlienPcc','Email')) =0 then null 
									when count(*) filter (where o.optimizeddate is not null and o.changetype in ('RebookHomePcc','RebookAlienPcc','Email')) >2 then PERCENTILE_CONT(0.5) within group (order by (EXTRACT(epoch FROM o.optimizeddate - o.bookdatetime)/3600)) filter (where o.optimizeddate is not null and o.changetype in ('RebookHomePcc','RebookAlienPcc','Email')) 
									else avg(EXTRACT(epoch FROM o.optimizeddate - o.bookdatetime)/3600) filter (where o.optimizeddate is not null and o.changetype in ('RebookHomePcc','RebookAlienPcc','Email'))
									end
									as opt_bc_diff,
								count(*) filter (where o.optimizeddate is not null and o.changetype in ('RebookHomePcc','RebookAlienPcc','Email')) as count_opt_bc_diff
						from {(profitData.OptimizableCount != 0 ? "attempted" : "processed")} a left outer join (select id, max(optimizeddate) as optimizeddate, bookdatetime, changetype  from optimized group by id,bookdatetime,changetype) o on a.id=o.id
                      
						GROUP BY {(profitData.OptimizableCount != 0 ? "a.bookingcarrierscode" : "a.firstissuingcarrier")}
					), 
      				carriers AS 
					(
						SELECT bookingcarrierscode as carriercode, SUM(ABS(ideal+totalincrease)) as abs_sum_ideal
    				    FROM attempted	
						GROUP BY bookingcarrierscode					
    				),
					grfacts AS 
					(
						SELECT carriercode ,
--	                        CASE WHEN abs_sum_ideal > 0 THEN (select sum( sum) as sum from facts where facts.carriercode=carriers.carriercode and facts.changetype = 'RebookAlienPcc') ELSE 0 END as rbk_aln_sum,
--                          CASE WHEN abs_sum_ideal > 0 THEN (select sum( sum) as sum from facts where facts.carriercode=carriers.carriercode and (facts.changetype in ('RebookHomePcc', 'ChangeOffice', 'FareChange', 'Rate'))ELSE 0 END  as rbk_home_sum,
--	                        CASE WHEN abs_sum_ideal > 0 THEN (select sum(sum) from facts where facts.carriercode=carriers.carriercode and facts.changetype='Email') ELSE 0 END as eml_sum
	                        (select sum( sum) as sum from facts where facts.carriercode=carriers.carriercode and facts.changetype = 'RebookAlienPcc')  as rbk_aln_sum,
                            (select sum( sum) as sum from facts where facts.carriercode=carriers.carriercode and (facts.changetype in ('RebookHomePcc', 'ChangeOffice', 'FareChange', 'Rate'))) as rbk_home_sum,
	                        (select sum(sum) from facts where facts.carriercode=carriers.carriercode and facts.changetype='Email') as eml_sum,
	                        (select sum(sum) from facts where facts.carriercode=carriers.carriercode and facts.Boosted) as boost_sum
                        FROM carriers
					)

    				SELECT (

					    SELECT carrier.name 
					    from (
						    select name, code 
						    from carrier 
						    union 
						    select 'Unknown' as name, '' as code
					    ) as carrier 
					    where carrier.code=grfacts.carriercode
					    ) as carriername,
	    				grfacts.carriercode,
	    				
						round(CAST(coalesce(grfacts.rbk_aln_sum,0) as numeric), 4) as incAlnRebook, 
					    round(CAST(coalesce(grfacts.rbk_home_sum,0) as numeric), 4) as incHomeRebook, 
	    				round(CAST(coalesce(grfacts.eml_sum,0) as numeric), 4) as incEmail, 
					    coalesce(carriercounts.count_optmized,0) as count_optmized,
					    coalesce(carriercounts.count_attempted,0) as count_attempted,
						coalesce(carriercounts.count_processed,0) as count_processed,
					    coalesce(carriercounts.count_optimizable,0) as count_optimizable,
					    coalesce(carriercounts.count_optimizable_withideal,0) as count_optimizable_withIdeal,
	    				
						round(CAST((coalesce(grfacts.rbk_home_sum,0) + coalesce(grfacts.rbk_aln_sum,0) + coalesce(grfacts.eml_sum,0)) as numeric), 4) as incTotal, 
						round(CAST((coalesce(grfacts.boost_sum,0)) as numeric), 4) as boostTotal, 
						
						carriercounts.ttl_bc_diff as ttl_bc_diff,
	    				coalesce(carriercounts.count_ttl_bc_diff,0) as count_ttl_bc_diff,
						carriercounts.tick_bc_diff as tick_bc_diff,
	    				coalesce(carriercounts.count_tick_bc_diff,0) as count_tick_bc_diff,
						carriercounts.ttl_bc_diff_withideal as ttl_bc_diff_withideal,
	    				coalesce(carriercounts.count_ttl_bc_diff_withideal,0) as count_ttl_bc_diff_withideal,
						carriercounts.tick_bc_diff_withideal as tick_bc_diff_withideal,
	    				coalesce(carriercounts.count_tick_bc_diff_withideal,0) as count_tick_bc_diff_withideal,
						carriercounts.opt_bc_diff as opt_bc_diff,
	    				coalesce(carriercounts.count_opt_bc_diff,0) as count_opt_bc_diff

    				FROM grfacts left outer join carriercounts on grfacts.carriercode=carriercounts.carriercode
    				
    			--	WHERE grfacts.rbk_home_sum is not NULL OR grfacts.rbk_aln_sum is not NULL OR grfacts.eml_sum is not NULL
				    ORDER BY incTotal desc, carriername

             

					");



                            // The carrier query chooses its base from the header result just read.
                            // When OptimizableCount is not 0, it groups attempted bookings by
                            // bookingcarrierscode and keeps only is_optimizable rows in the timing
                            // filters. When it is 0, it groups processed bookings by
                            // firstissuingcarrier. Timing columns are hours from booking to TTL,
                            // ticketing or optimisation: the median when more than two rows match,
                            // the average for one or two, and NULL for none. So 10 and 30 hours
                            // give 20, and 10, 20 and 60 also give 20.
                            ct.ThrowIfCancellationRequested(); // Per-Carriers data fetching
                            // The plain timing columns take rows where abs(ideal) exceeds
                            // abs(totalincrease), and the withideal columns take the rest. Result
                            // rows are ordered by total increase descending, then by carrier name.
                            await using (var cmd = connection
                                .Command(carrierProfitSqlRequest)
                                .Parameter("@startdate", OptParams.Period.StartDate)
                                .Parameter("@enddate", OptParams.Period.EndDate)
                                .Parameter("@schemeId", scheme.SchemeId)
                                .Parameter("@tocurrency", schemeCurrency))
                            {
                                cmd.CommandTimeout = 0;
                                if (connection.State != System.Data.ConnectionState.Open)
                                    await connection.OpenAsync(ct).ConfigureAwait(false);
                                await using (var reader = await cmd.ExecuteReaderAsync(ct).ConfigureAwait(false))
                                {
                                    // Median and average hours arrive as fractional numbers, and
                                    // Convert.ToInt32 rounds them to the nearest integer with
                                    // halves to even, so 2.5 becomes 2 and 3.5 becomes 4. A NULL
                                    // timing stays null, and a NULL count becomes 0.
                                    while (await reader.ReadAsync(ct).ConfigureAwait(false))
                                    {
                                        // One row is added per carrier that has attempted
                                        // bookings. Carriers with no name match get a NULL name,
                                        // and a NULL code becomes an empty string.
                                        profitData.RebookingProfitList.Add(new RebookingProfitListDataItem
                                        {
                                            CarrierCode = reader["carriercode"].ToString(),
                                            CarrierName = reader["carriername"].ToString(),
                                            RebookingAlnProfit =
                                                Convert.ToDouble(reader["incAlnRebook"] == DBNull.Value
                                                    ? 0
                                                    : reader["incAlnRebook"]),
                                            RebookingHomeProfit =
                                                Convert.ToDouble(reader["incHomeRebook"] == DBNull.Value
                                                    ? 0
                                                    : reader["incHomeRebook"]),
                                            EmailProfit = Convert.ToDouble(reader["incEmail"] == DBNull.Value
                                                ? 0
                                                : reader["incEmail"]),

                                            TotalProfit =
                                                Convert.ToDouble(reader["incTotal"] == DBNull.Value
                                                    ? 0
                                                    : reader["incTotal"]),

                                            BoostedProfit =
                                                Convert.ToDouble(reader["boostTotal"] == DBNull.Value
                                                    ? 0
                                                    : reader["boostTotal"]),

                                            OptimizedCount = Convert.ToInt32(reader["count_optmized"] == DBNull.Value
                                                ? 0
                                                : reader["count_optmized"]),

                                            ProcessedCount = Convert.ToInt32(reader["count_processed"] == DBNull.Value
                                                ? 0
                                                : reader["count_processed"]),
                                            AttemptedCount = Convert.ToInt32(reader["count_attempted"] == DBNull.Value
                                                ? 0
                                                : reader["count_attempted"]),
                                            OptimizableCount =
                                                Convert.ToInt32(reader["count_optimizable"] == DBNull.Value
                                                    ? 0
                                                    : reader["count_optimizable"]),
                                            OptimizableCountWithIdeal = Convert.ToInt32(
                                                reader["count_optimizable_withideal"] == DBNull.Value
                                                    ? 0
                                                    : reader["count_optimizable_withideal"]),
                                            TTLDiff = reader["ttl_bc_diff"] == DBNull.Value
                                                ? null
                                                : Convert.ToInt32(reader["ttl_bc_diff"]),

                                            TTLDiffCount = Convert.ToInt32(reader["count_ttl_bc_diff"] == DBNull.Value
                                                ? 0
                                                : reader["count_ttl_bc_diff"]
                                            ),
                                            TickDiff = reader["tick_bc_diff"] == DBNull.Value
                                                ? null
                                                : Convert.ToInt32(reader["tick_bc_diff"]),

                                            TickDiffCount =
                                                Convert.ToInt32(reader["count_tick_bc_diff"] == DBNull.Value
                                                    ? 0
                                                    : reader["count_tick_bc_diff"]
                                                ),
                                            TTLDiffWithIdeal = reader["ttl_bc_diff_withideal"] == DBNull.Value
                                                ? null
                                                : Convert.ToInt32(reader["ttl_bc_diff_withideal"]),
                                            TTLDiffCountWithIdeal = Convert.ToInt32(
                                                reader["count_ttl_bc_diff_withideal"] == DBNull.Value
                                                    ? 0
                                                    : reader["count_ttl_bc_diff_withideal"]),
                                            TickDiffWithIdeal = reader["tick_bc_diff_withideal"] == DBNull.Value
                                                ? null
                                                : Convert.ToInt32(reader["tick_bc_diff_withideal"]),

                                            TickDiffCountWithIdeal =
                                                Convert.ToInt32(reader["count_tick_bc_diff_withideal"] == DBNull.Value
                                                    ? 0
                                                    : reader["count_tick_bc_diff_withideal"]
                                                ),
                                            OptDiff = reader["opt_bc_diff"] == DBNull.Value
                                                ? null
                                                : Convert.ToInt32(reader["opt_bc_diff"]),

                                            OptDiffCount =
                                                Convert.ToInt32(reader["count_opt_bc_diff"] == DBNull.Value
                                                    ? 0
                                                    : reader["count_opt_bc_diff"]
                                                ),
                                        });
                                    }
                                }
                            }

                            // Geography pies need the histogram option as well as non-summary
                            // mode.
                            if (OptParams.ShowHistogram)
                            {
                                // In the pies, d counts PNRs on the same continent and in the same
                                // country, r counts the same continent but a different country,
                                // and i counts a different continent and a different country. A
                                // PNR with different continents but the same country fits none of
                                // the three.
                                ct.ThrowIfCancellationRequested(); //profitData.PieData fetching
                                // Country and continent comparisons count each PNR once per type.
                                // UNION removes duplicate rows, but the type label keeps each row
                                // distinct.
                                var pieDataFetchAttempt = $"/*PiesData collection {curretnScheme} from {uniqueScheme}*/" + dateFunc + $@"
					select 'Processed' as type,
						count(distinct p.Pnr) filter (where p.dep_cont = p.dest_cont and p.dep_ctr = p.dest_ctr) as d,
						count(distinct p.Pnr) filter (where p.dep_cont = p.dest_cont and p.dep_ctr <> p.dest_ctr) as r,
						count(distinct p.Pnr) filter (where p.dep_cont <> p.dest_cont and p.dep_ctr <> p.dest_ctr) as i
						
					from processed p
					
					union
					select 'Optimizable' as type,
						count(distinct p.Pnr) filter (where p.dep_cont = p.dest_cont and p.dep_ctr = p.dest_ctr) as d,
						count(distinct p.Pnr) filter (where p.dep_cont = p.dest_cont and p.dep_ctr <> p.dest_ctr) as r,
						count(distinct p.Pnr) filter (where p.dep_cont <> p.dest_cont and p.dep_ctr <> p.dest_ctr) as i
						
					from optimizable p
					
					union
					select 'Optimized' as type,
						count(distinct p.Pnr) filter (where p.dep_cont = p.dest_cont and p.dep_ctr = p.dest_ctr) as d,
						count(distinct p.Pnr) filter (where p.dep_cont = p.dest_cont and p.dep_ctr <> p.dest_ctr) as r,
						count(distinct p.Pnr) filter (where p.dep_cont <> p.dest_cont and p.dep_ctr <> p.dest_ctr) as i
						
					from optimized p
					{(OptParams.ShowCancellation ? "where cancelled<>1 and hx<>1 and route_changed<>1 and journey_changed<>1 "
                    :
                    ""
                    )}
";
                                // Binds the same four parameters as the header query, so the pies
                                // cover the same period, scheme and currency.
                                await using (var cmdPieFetch = connection
                                    .Command(pieDataFetchAttempt)
                                    .Parameter("@startdate", OptParams.Period.StartDate)
                                    .Parameter("@enddate", OptParams.Period.EndDate)
                                    .Parameter("@schemeId", scheme.SchemeId)
                                    .Parameter("@tocurrency", schemeCurrency))
                                {
                                    cmdPieFetch.CommandTimeout = 0;
                                    if (connection.State != System.Data.ConnectionState.Open)
                                        await connection.OpenAsync(ct).ConfigureAwait(false);
                                    await using (var reader = await cmdPieFetch.ExecuteReaderAsync(ct).ConfigureAwait(false))
                                    {
                                        while (await reader.ReadAsync(ct).ConfigureAwait(false))
                                        {
                                            // The count columns are read without a DBNull check,
                                            // because count(...) never returns NULL. A missing
                                            // type label maps to the empty-string key.
                                            profitData.PieData[reader["type"].ToString() ?? string.Empty] = new GeoCounts(Convert.ToInt32(reader["d"]), Convert.ToInt32(reader["r"]), Convert.ToInt32(reader["i"]));
                                        }
                                    }
                                }
                            }
                        }

                        // Add throws on a repeated key. Scheme ids are unique after the
                        // de-duplication above, so each scheme appears at most once.
                        GdsRebookingProfitDataDict.Add(new SchemeProfitKey(scheme.SchemeId, schemeCurrency, gds), profitData);
                    }

                    // Checked once before the histogram pass over all schemes begins.
                    ct.ThrowIfCancellationRequested(); // Scheme summary Histogram
                    // Per-scheme daily charts cover only schemes that got a dictionary entry, in
                    // the dictionary's enumeration order.
                    if (OptParams.ShowHistogram && !OptParams.SummaryOnly)
                    {
                        // The counter restarts for the histogram comments, but uniqueScheme still
                        // holds the filtered count. With 5 filtered schemes of which 2 lacked a
                        // currency, the last comment reads 3 from 5.
                        curretnScheme = 0;
                        // Inside the loop only the inner dictionaries of the value objects change,
                        // never GdsRebookingProfitDataDict itself, so enumerating Keys stays
                        // valid.
                        foreach (var key in GdsRebookingProfitDataDict.Keys)
                        {
                            curretnScheme++;
                            // Replaces whatever map the GdsProfitData held with an empty one
                            // before seeding.
                            GdsRebookingProfitDataDict[key]
                                .Last90dayOptimizationsAmount =
                                new Dictionary<DateTime, DailyOptStat>();

                            // The window runs from the back-office date 91 days before the end.
                            // The loop seeds offsets 1 to 90 with zeros, so an end on day D covers
                            // days D-90 to D-1 and leaves D-91 unseeded.
                            var first90dayDate =
                                BelbeRix.DateTimeExtender.ToBackOfficeTime(OptParams.Period.EndDate.Value)
                                    .Date.AddDays(-91);

                            // Worked example with D as the back-office end date: first90dayDate is
                            // D-91, i = 1 seeds D-90, and i = 90 seeds D-1. The map therefore
                            // starts with exactly 90 zero days.
                            for (var i =
                                     1; // Start at 1 because first day is not viewable due to gettin d processed instances
                                 i < 91;
                                 i++)
                                if (!GdsRebookingProfitDataDict[key].Last90dayOptimizationsAmount
                                        .ContainsKey(first90dayDate.AddDays(i)))
                                    GdsRebookingProfitDataDict[key]
                                            .Last90dayOptimizationsAmount[first90dayDate.AddDays(i)] =
                                        new DailyOptStat(0,0,0);

                            // Dates are grouped by the calendar day in the back-office time zone,
                            // so they match the seeded keys, which are back-office dates with the
                            // time part removed.
                            var backofficeTime = GlobalSettings.BackofficeTimezoneId;
                            // The per-scheme chart joins three daily series on back-office
                            // calendar days. They are the closefactid-weighted optimised sum, the
                            // distinct attempted PNRs, and the distinct new-instance main items of
                            // this scheme created in the window. The time zone id is written into
                            // the SQL text directly. When there is no attempted row for a day,
                            // started falls back to the new-instance day.
                            var sql = factory.BuildBarChartPerSchemeBase(rateWithPart)
                                .Comment($"OptimizationReport.SchemeHistogram {curretnScheme} from {uniqueScheme}")
                                .Select($@"
select att.Count, coalesce(att.started, new_proc.created) as started, new_proc.NewCount, round(optim.Sum, 4) as sum
from
(
    select Sum(o.Increase*o.closefactid) as sum, (o.started at time zone '{backofficeTime}')::date as started
        from optimized o
        {SqlFragments.CancellationFilter(OptParams.ShowCancellation, "where")}
    group by (o.started at time zone '{backofficeTime}')::date
) as optim full join
(
    select count(distinct a.Pnr), (a.started at time zone '{backofficeTime}')::date as started
    from attempted a
    where a.started <= :enddate and a.started >= :startdate
    group by (a.started at time zone '{backofficeTime}')::date
) as att on optim.started=att.started
full join
(
    select count(distinct si.mainitemid) as NewCount, (si.created at time zone '{backofficeTime}')::date as created
    from schemeinstance si
    where si.schemeid = :schemeId AND si.created <= :enddate and si.created >= :startdate
    group by (si.created at time zone '{backofficeTime}')::date
)  as new_proc on att.started = new_proc.created
").BuildSql();

                            // Per-day optimizations fetch for profit histogram
                            await using (var cmdHist = connection
                                .Command(sql)
                                .Parameter("@startdate",
                                    OptParams.Period.EndDate.Value.AddDays(-91))
                                .Parameter("@enddate", OptParams.Period.EndDate)
                                    .Parameter("@schemeId", key.SchemeId)
                                .Parameter("@tocurrency", key.Currency))
                            {
                                cmdHist.CommandTimeout = 0;
                                if (connection.State != System.Data.ConnectionState.Open)
                                    await connection.OpenAsync(ct).ConfigureAwait(false);
                                await using var reader = await cmdHist
                                    .ExecuteReaderAsync(ct).ConfigureAwait(false);

                                while (await reader.ReadAsync(ct).ConfigureAwait(false))
                                {
                                    // A row is used only when started is read as a DateTime. Any
                                    // other type, DBNull included, is skipped.
                                    if ((reader["started"] != DBNull.Value) &&
                                        reader["started"] is DateTime)
                                    {
                                        // A day inside the seeded window is updated in place. A
                                        // day outside it, such as the unseeded D-91, is added with
                                        // its NULL columns taken as zero.
                                        try
                                        {
                                            // A NULL column keeps the value already stored for
                                            // that day. Seeded days start at zero, so a day with
                                            // only new instances keeps sum 0 and count 0 but gets
                                            // its NewCount.
                                            if (GdsRebookingProfitDataDict[key]
                                                    .Last90dayOptimizationsAmount
                                                    .ContainsKey((DateTime)reader["started"]))
                                                GdsRebookingProfitDataDict[key]
                                                    .Last90dayOptimizationsAmount[
                                                        (DateTime)reader["started"]] =
                                                    new DailyOptStat(
                                                        reader["sum"] == DBNull.Value
                                                            ? 0 +
                                                              GdsRebookingProfitDataDict[key]
                                                                  .Last90dayOptimizationsAmount[
                                                                      (DateTime)reader[
                                                                          "started"]].Sum
                                                              :
                                                              Convert.ToDouble(reader["sum"]),
                                                        reader["count"] == DBNull.Value
                                                            ? GdsRebookingProfitDataDict[key]
                                                                .Last90dayOptimizationsAmount[
                                                                    (DateTime)reader["started"]]
                                                                .Count
                                                            : Convert.ToInt32(reader["count"]),
                                                        reader["newcount"] == DBNull.Value
                                                            ? GdsRebookingProfitDataDict[key]
                                                                .Last90dayOptimizationsAmount[
                                                                    (DateTime)reader["started"]]
                                                                .NewCount
                                                            : Convert.ToInt32(
                                                                reader["newcount"])
                                                    );
                                            else
                                                GdsRebookingProfitDataDict[key]
                                                        .Last90dayOptimizationsAmount[
                                                            (DateTime)reader["started"]] =
                                                    new DailyOptStat(
                                                        reader["sum"] == DBNull.Value
                                                            ? 0
                                                            : Convert.ToDouble(reader["sum"]),
                                                        reader["count"] == DBNull.Value
                                                            ? 0
                                                            : Convert.ToInt32(reader["count"]),
                                                        reader["newcount"] == DBNull.Value
                                                            ? 0
                                                            : Convert.ToInt32(reader["newcount"])
                                                    );
                                        }
                                        catch (Exception ex2)
                                        {
                                            System.Diagnostics.Debugger.Break();
                                            // The exception is rethrown unchanged and reaches the
                                            // outer catch, which logs it.
                                            throw;
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // The summary histogram and summary pies run whenever the histogram option is
                    // on, including summary-only mode, unlike the per-scheme charts.
                    if (OptParams.ShowHistogram)
                    {
                        ct.ThrowIfCancellationRequested(); // Summary Data fetch

                        // The summary chart needs at least one scheme left after filtering.
                        if (dateSqlartList.Any() &&
                            (OptParams.ShowHistogram || GdsRebookingProfitDataDict.Count > 1))
                        {
                            // Assigned only here. When the histogram option is off or no scheme
                            // passed the filters, this fetch leaves the earlier summary map in
                            // place.
                            Last90daySummaryOptimizationsAmount =
                                new Dictionary<DateTime, DailyOptStat>();

                            var first90dayDate = BelbeRix.DateTimeExtender
                                .ToBackOfficeTime(OptParams.Period.EndDate.Value).Date.AddDays(-91);

                            // The summary window uses the same 90 seeded days as the per-scheme
                            // charts.
                            for (var i = 1; i < 91; i++)
                                if (!Last90daySummaryOptimizationsAmount.ContainsKey(
                                        first90dayDate.AddDays(i)))
                                    Last90daySummaryOptimizationsAmount[
                                        first90dayDate.AddDays(i)] = new DailyOptStat(0, 0, 0);
                            var backOfficeTimeZoneName = GlobalSettings.BackofficeTimezoneId;
                            // The summary chart is built from BuildBarChartSummaryBase with the
                            // rate fragment. Its new-instance series counts instances of any
                            // GdsOptimizationSchemeType scheme created in the window, narrowed by
                            // the include and exclude scheme lists; the second SchemeIdInClause
                            // call passes true for exclusion.
                            var sqlDailyProfitFromAttemtps = factory.BuildBarChartSummaryBase(rateWithPart)
                                .Comment("OptimizationReport.SummaryHistogram")
                                .Select($@"
select att.Count, coalesce(att.started, new_proc.created) as started, new_proc.NewCount, round(optim.Sum, 4) as sum
from
(
    select Sum(o.Increase*o.closefactid), (o.started at time zone '{backOfficeTimeZoneName}')::date as started
        from optimized o
        {SqlFragments.CancellationFilter(OptParams.ShowCancellation, "where")}
    group by (o.started at time zone '{backOfficeTimeZoneName}')::date
) as optim
full join
(
    select count(distinct a.Pnr), (a.started at time zone '{backOfficeTimeZoneName}')::date as started
    from attempted a
    group by (a.started at time zone '{backOfficeTimeZoneName}')::date
) as att on optim.started=att.started
full join
(
    select count(distinct si.mainitemid) as newcount, (si.created at time zone '{backOfficeTimeZoneName}')::date as created
    from schemeinstance si inner join wfscheme s on s.id||'_'||s.version=si.parentid and s.schemetype='GdsOptimizationSchemeType'
    where si.schemeid in (select s.id from wfscheme s where s.schemetype='GdsOptimizationSchemeType')
    and si.created <= :enddate and si.created >= :startdate
    {SqlFragments.SchemeIdInClause(OptParams.IncludeSchemes?.ToArray(), false)}
    {SqlFragments.SchemeIdInClause(OptParams.ExcludeSchemes?.ToArray(), true)}
    group by (si.created at time zone '{backOfficeTimeZoneName}')::date
) as new_proc on att.started = new_proc.created
").BuildSql();

                            // Per-day optimizations fetch for Summary profit histogram
                            await using (var cmdHist = connection.Command(sqlDailyProfitFromAttemtps)
                                .Parameter("@startdate", OptParams.Period.EndDate.Value.AddDays(-91))
                                .Parameter("@enddate", OptParams.Period.EndDate)
                                .Parameter("@ratesStart", OptParams.Period.StartDate.Value.AddDays(-105))
                                .Parameter("@tocurrency", ReportSettings.SummaryCurrency))
                            {
                                // Besides the window, this command binds @ratesStart to 105 days
                                // before the report start and @tocurrency to the summary currency
                                // instead of a scheme currency. No @schemeId is bound.
                                cmdHist.CommandTimeout = 0;
                                // This branch opens the connection synchronously, unlike the other
                                // checks in the method.
                                if (connection.State != System.Data.ConnectionState.Open)
                                    connection.Open();

                                await using var reader =
                                    await cmdHist.ExecuteReaderAsync(ct).ConfigureAwait(false);

                                while (await reader.ReadAsync(ct).ConfigureAwait(false))
                                {
                                    // Merge rules match the per-scheme chart: a NULL column keeps
                                    // the stored value, and days outside the seed are added with
                                    // zeros.
                                    if ((reader["started"] != DBNull.Value) &&
                                        reader["started"] is DateTime)
                                        if (Last90daySummaryOptimizationsAmount
                                            .ContainsKey((DateTime)reader["started"]))
                                            Last90daySummaryOptimizationsAmount[
                                                (DateTime)reader["started"]] = new DailyOptStat(
                                                reader["sum"] == DBNull.Value
                                                    ? 0 + Last90daySummaryOptimizationsAmount[
                                                            (DateTime)reader["started"]].Sum
                                                    : Convert.ToDouble(reader["sum"]),
                                                reader["count"] == DBNull.Value
                                                    ? Last90daySummaryOptimizationsAmount[
                                                            (DateTime)reader["started"]].Count
                                                    : Convert.ToInt32(reader["count"]),
                                                reader["newcount"] == DBNull.Value
                                                    ? Last90daySummaryOptimizationsAmount[
                                                            (DateTime)reader["started"]].NewCount
                                                    : Convert.ToInt32(reader["newcount"])
                                            );
                                        else
                                            Last90daySummaryOptimizationsAmount[
                                                    (DateTime)reader["started"]] =
                                                new DailyOptStat(
                                                    reader["sum"] == DBNull.Value
                                                        ? 0
                                                        : Convert.ToDouble(reader["sum"]),
                                                    reader["count"] == DBNull.Value
                                                        ? 0
                                                        : Convert.ToInt32(reader["count"]),
                                                    reader["newcount"] == DBNull.Value
                                                        ? 0
                                                        : Convert.ToInt32(reader["newcount"])
                                                );
                                }
                            }
                        }

                        ct.ThrowIfCancellationRequested(); // Summary Pies fetch
                        // The summary pies cover the report period, not the 91-day window, and run
                        // only when at least one scheme remains.
                        if (dateSqlartList.Any())
                        {
                            // The summary pies use BuildSummaryPiesBase without the rate fragment
                            // and bind only the period, with no scheme or currency parameter. The
                            // d, r and i counts use the same continent and country tests as the
                            // per-scheme pies.
                            var summaryPiesData = factory.BuildSummaryPiesBase().Comment("Summary Pies").Select($@"
select 'Processed' as type,
    count(distinct p.Pnr) filter (where p.dep_cont = p.dest_cont and p.dep_ctr = p.dest_ctr) as d,
    count(distinct p.Pnr) filter (where p.dep_cont = p.dest_cont and p.dep_ctr <> p.dest_ctr) as r,
    count(distinct p.Pnr) filter (where p.dep_cont <> p.dest_cont and p.dep_ctr <> p.dest_ctr) as i
from processed p

union
select 'Optimizable' as type,
    count(distinct p.Pnr) filter (where p.dep_cont = p.dest_cont and p.dep_ctr = p.dest_ctr) as d,
    count(distinct p.Pnr) filter (where p.dep_cont = p.dest_cont and p.dep_ctr <> p.dest_ctr) as r,
    count(distinct p.Pnr) filter (where p.dep_cont <> p.dest_cont and p.dep_ctr <> p.dest_ctr) as i
from optimizable p

union
select 'Optimized' as type,
    count(distinct p.Pnr) filter (where p.dep_cont = p.dest_cont and p.dep_ctr = p.dest_ctr) as d,
    count(distinct p.Pnr) filter (where p.dep_cont = p.dest_cont and p.dep_ctr <> p.dest_ctr) as r,
    count(distinct p.Pnr) filter (where p.dep_cont <> p.dest_cont and p.dep_ctr <> p.dest_ctr) as i
from optimized p
{SqlFragments.CancellationFilter(OptParams.ShowCancellation, "where")}
").BuildSql();
                            await using (var cmdHist = connection
                                .Command(summaryPiesData)
                                .Parameter("@startdate", OptParams.Period.StartDate)
                                .Parameter("@enddate", OptParams.Period.EndDate)
                            )
                            {
                                cmdHist.CommandTimeout = 0;
                                if (connection.State != System.Data.ConnectionState.Open)
                                    await connection.OpenAsync().ConfigureAwait(false);

                                // The dictionary is replaced just before reading, so a previous
                                // run's pies are discarded even if this query returns no rows.
                                SummaryPieData = new Dictionary<string, GeoCounts>();

                                await using var reader =
                                    await cmdHist.ExecuteReaderAsync(ct).ConfigureAwait(false);

                                while (await reader.ReadAsync(ct).ConfigureAwait(false))
                                {
                                    // Each of the three type labels fills one key. A repeated
                                    // label would overwrite the earlier counts.
                                    SummaryPieData[reader["type"].ToString() ?? string.Empty] =
                                        new GeoCounts(Convert.ToInt32(reader["d"]), Convert.ToInt32(reader["r"]),
                                            Convert.ToInt32(reader["i"]));
                                }
                            }
                        }
                    }

                    // The summary receives every filtered scheme id, including schemes skipped
                    // because their currency could not be resolved.
                    await FillSummaryDataAsync(context, connection, dateSqlartList.Select(x=>x.SchemeId).ToArray(), ct).ConfigureAwait(false);
                }

                // Reached after FillSummaryDataAsync completes. False means no filtered scheme
                // produced a header row, for example when no scheme started an instance in the
                // period or every currency lookup failed.
                return reportPartReportHasData;
            }
            catch (Exception ex)
            {
                // The error is logged and rethrown unchanged, so callers still see the original
                // exception and stack.
                Serilog.Log.ForContext<OptimizationProfitMainPart>().Error(ex, "Optimization report fetch exception");

                throw;
            }
        }
    }
}
