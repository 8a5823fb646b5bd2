/*
 * Aggregates optimization results for a chosen set of schemes into SummaryProfitData, with all
 * amounts in the summary currency. One SQL statement returns every headline count and amount as a
 * single row. OptimizationProfitQueryFactory builds it from the report's usual filters, with the
 * scheme list replaced by the given ids. Counts use distinct PNRs, so a PNR reached through
 * several schemes counts once. The per-carrier list is then rebuilt in memory from the already
 * loaded per-scheme entries of GdsRebookingProfitDataDict, converting each amount from that
 * entry's own currency. The summary worksheet code reads these fields, so they are expected to be
 * filled before it runs.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;
using EVDEFEN.Reports.V2.QueryBuilders;
using EVDEFEN.Reports.V2.QueryBuilders.OptimizationProfit;

namespace EVDEFEN.Reports.V2.OptimizationProfit
{
    public partial class OptimizationProfitMainPart : ReportPartBase
    {
        /// <summary>
        /// Fills SummaryProfitData for the given schemes, all amounts in the summary currency: the
        /// headline counts and amounts come from one query over all those schemes (so a PNR seen
        /// by several schemes is counted once), the per-carrier list is the per-scheme lists
        /// merged by carrier code with their amounts converted.
        /// </summary>
        private async Task FillSummaryDataAsync(DataContext context, DbConnection connection, Guid[] schemeIds, CancellationToken ct)
        {
            // The object is created before the empty check, so a call with no scheme ids still
            // leaves a non-null SummaryProfitData. Its fields then keep their defaults, or
            // whatever an earlier call wrote.
            SummaryProfitData ??= new GdsProfitData();
            if (schemeIds == null || schemeIds.Length == 0)
                return;

            var summaryCurrency = ReportSettings.SummaryCurrency;
            // The tag, remark, cancellation and exclusion filters come from the normal report
            // context. Only IncludeSchemes is replaced, by the given ids as strings, so one query
            // covers exactly these schemes and still honours every other filter.
            var schemeContext = BuildSqlContext(false);
            var sqlContext = new OptimizationProfitSqlContext
            {
                ExcludeSchemeInstanceTagIds = schemeContext.ExcludeSchemeInstanceTagIds,
                IncludeSchemeInstanceTagIds = schemeContext.IncludeSchemeInstanceTagIds,
                IncludeSchemes = schemeIds.Select(x => x.ToString()).ToArray(),
                ExcludeSchemes = schemeContext.ExcludeSchemes,
                RemarksPart = schemeContext.RemarksPart,
                ShowCancellation = schemeContext.ShowCancellation,
                NotUpdatedBookingIds = schemeContext.NotUpdatedBookingIds,
                OptimizableCountIsZero = schemeContext.OptimizableCountIsZero
            };
            var factory = new OptimizationProfitQueryFactory(sqlContext);
            // The fragment returned here is handed to the base builder together with the scheme
            // filters. The @tocurrency parameter bound below is what lets the amounts come back in
            // the summary currency.
            string rateWithPart = await GetRateWithSqlPartAsync(context, connection, ct).ConfigureAwait(false);
            // With ShowCancellation set, realized figures leave out rows flagged cancelled, hx,
            // route_changed or journey_changed. Otherwise the extra condition is empty and nothing
            // is filtered.
            var notLost = OptParams.ShowCancellation ? " cancelled<>1 and hx<>1 and route_changed<>1 and journey_changed<>1" : "";
            // Joins the given condition and notLost with " and ", dropping empty parts, and
            // returns "" when both are empty. For example, Where("boosted=true") gives " where
            // boosted=true" when ShowCancellation is off, and " where boosted=true and
            // cancelled<>1 and ..." when it is on.
            string Where(string cond) => cond.Length == 0 && notLost.Length == 0 ? "" : " where " + string.Join(" and ", new[] { cond, notLost }.Where(x => x.Length > 0));

            // Each subselect reads one relation that BuildFillSummaryBase provides. Only the
            // realized columns pass through Where, so only they drop lost bookings. The cancelled,
            // route-changed and journey-changed columns keep their own fixed filters. Increase
            // sums are weighted by closefactid, except the three lost amounts, which sum raw
            // increase. PERCENTILE_CONT(0.5) interpolates the median, so days 2, 4, 10 and 12 give
            // 7.
            var sql = factory.BuildFillSummaryBase(rateWithPart)
                .Comment("OptimizationReport.FillSummary")
                .Select($@"
select (select count(*) from processedinst) as processedinstcount,
    (select count(distinct pnr) from processed) as processedcount,
    (select count(distinct pnr) from optimizable) as optimizablecount,
    (select count(distinct pnr) from attempted) as attemptedcount,
    (select count(distinct pnr) from optimizeddist{Where("")}) as optimizedcount,
    (select count(distinct pnr) from optimizeddistboosted{Where("")}) as boostedcount,
    (select count(distinct pnr) from optimizeddist where cancelled=1 or hx=1) as cancelledcount,
    (select count(distinct pnr) from optimizeddist where route_changed=1 and cancelled=0) as route_changed_count,
    (select count(distinct pnr) from optimizeddist where journey_changed=1 and cancelled=0) as journey_changed_count,
    (select round(CAST(sum(original) as numeric), 4) from processed) as processedrevenue,
    (select round(CAST(sum(original) as numeric), 4) from attempted) as attemptedrevenue,
    (select round(CAST(sum(original) as numeric), 4) from optimizable) as optimizablerevenue,
    (select round(CAST(sum(ideal) as numeric), 4) from optimizable) as optimizableamount,
    (select round(CAST(sum(original) as numeric), 4) from optimized{Where("")}) as optimizedstartamount,
    (select round(CAST(sum(ideal) as numeric), 4) from optimized{Where("")}) as optimizedidealamount,
    (select round(CAST(sum(current) as numeric), 4) from optimized{Where("")}) as optimizedcurrentamount,
    (select round(CAST(sum(increase*closefactid) as numeric), 4) from optimized{Where("")}) as optimizedincrease,
    (select round(CAST(sum(increase*closefactid) as numeric), 4) from optimized{Where("boosted=true")}) as boostedincrease,
    (select PERCENTILE_CONT(0.5) WITHIN GROUP(ORDER BY days_before_dep) from processed) as days_before_dep_mid,
    (select round(CAST(sum(increase*closefactid) as numeric), 4) from optimized{Where("changetype='Email'")}) as optimizedemail,
    (select round(CAST(sum(increase*closefactid) as numeric), 4) from optimized{Where("changetype in ('RebookHomePcc', 'ChangeOffice', 'FareChange')")}) as optimizedrebookinghomepcc,
    (select round(CAST(sum(increase*closefactid) as numeric), 4) from optimized{Where("changetype = 'RebookAlienPcc'")}) as optimizedrebookingalienpcc,
    (select round(CAST(sum(increase) as numeric), 4) from optimized where cancelled=1 or hx=1) as cancellationamount,
    (select round(CAST(sum(increase) as numeric), 4) from optimized where route_changed=1 and cancelled=0) as route_changed_amount,
    (select round(CAST(sum(increase) as numeric), 4) from optimized where journey_changed=1 and cancelled=0) as journey_changed_amount
").BuildSql();

            // Local alias for the shared summary object; every field below is written onto it.
            var data = SummaryProfitData;
            // The select text above names none of these parameters. They serve the fragments from
            // BuildFillSummaryBase and the rate part.
            await using (var cmd = connection
                .Command(sql)
                .Parameter("@startdate", OptParams.Period.StartDate)
                .Parameter("@enddate", OptParams.Period.EndDate)
                .Parameter("@tocurrency", summaryCurrency))
            {
                // A timeout of zero lets the command run without a time limit, because the one
                // statement aggregates the whole period.
                cmd.CommandTimeout = 0;
                // The connection is opened only when needed and is not closed here, so the caller
                // keeps control of it.
                if (connection.State != System.Data.ConnectionState.Open)
                    await connection.OpenAsync(ct).ConfigureAwait(false);
                await using var reader = await cmd.ExecuteReaderAsync(ct).ConfigureAwait(false);
                // The statement yields one row. If no row comes back, none of the fields below are
                // touched and earlier values stay.
                if (await reader.ReadAsync(ct).ConfigureAwait(false))
                {
                    // SQL sum over an empty set is NULL. These helpers turn DBNull into 0, so a
                    // period with no boosted rows gives BoostedIncreaseAmount 0 instead of
                    // throwing.
                    double D(string c) => reader[c] != DBNull.Value ? Convert.ToDouble(reader[c]) : 0;
                    int I(string c) => reader[c] != DBNull.Value ? Convert.ToInt32(reader[c]) : 0;
                    data.ProcessedInstanceCount = I("processedinstcount");
                    data.ProcessedCount = I("processedcount");
                    data.OptimizableCount = I("optimizablecount");
                    data.AttemptedCount = I("attemptedcount");
                    data.OptimizedCount = I("optimizedcount");
                    data.BoostedCount = I("boostedcount");
                    data.CancelledCount = I("cancelledcount");
                    data.RouteChangedCount = I("route_changed_count");
                    data.JourneyChangedCount = I("journey_changed_count");
                    data.ProcessedRevenue = D("processedrevenue");
                    data.AttemptedRevenue = D("attemptedrevenue");
                    data.OptimizableRevenue = D("optimizablerevenue");
                    data.OptimizableAmount = D("optimizableamount");
                    data.OptimizedStartAmount = D("optimizedstartamount");
                    data.OptimizedIdealAmount = D("optimizedidealamount");
                    data.OptimizedCurrentAmount = D("optimizedcurrentamount");
                    data.OptimizedIncreaseAmount = D("optimizedincrease");
                    data.BoostedIncreaseAmount = D("boostedincrease");
                    // The median can come back negative. Abs keeps its size, so -12.5 is stored as
                    // 12.5.
                    data.DaysBeforeDepMid = Math.Abs(D("days_before_dep_mid"));
                    data.EmailProfit = D("optimizedemail");
                    data.OptimizedRebookingHomePccIncreaseAmount = D("optimizedrebookinghomepcc");
                    data.OptimizedRebookingAlienPccIncreaseAmount = D("optimizedrebookingalienpcc");
                    // Lost amounts are kept as magnitudes, as in the per-scheme figures.
                    data.CancellationAmount = Math.Abs(D("cancellationamount"));
                    data.RouteChangedAmount = Math.Abs(D("route_changed_amount"));
                    data.JourneyChangedAmount = Math.Abs(D("journey_changed_amount"));
                    // The realized total is the sum of the lines it is split into on the summary sheet.
                    data.TotalProfit = data.OptimizedRebookingHomePccIncreaseAmount + data.OptimizedRebookingAlienPccIncreaseAmount + data.EmailProfit;
                }
            }

            // Per-carrier figures of every scheme, merged by carrier code in the summary currency.
            var byCarrier = new Dictionary<string, RebookingProfitListDataItem>();
            // Only dictionary entries whose key SchemeId is among the given ids take part. A
            // scheme listed under several currencies contributes once per currency entry.
            foreach (var scheme in GdsRebookingProfitDataDict.Where(x => schemeIds.Contains(x.Key.SchemeId)))
            {
                // Conv captures the current entry's currency, so each item amount is converted on
                // its own before it is added to the carrier totals.
                double Conv(double amount) => GetAmountInSummaryCurrency(context, amount, summaryCurrency, scheme.Key.Currency);
                foreach (var item in scheme.Value.RebookingProfitList)
                {
                    // A null carrier code is keyed as "", so all uncoded items merge into one
                    // bucket. The bucket keeps the original (possibly null) CarrierCode and the
                    // CarrierName of the first item seen.
                    var code = item.CarrierCode ?? string.Empty;
                    if (!byCarrier.TryGetValue(code, out var sum))
                        byCarrier[code] = sum = new RebookingProfitListDataItem { CarrierCode = item.CarrierCode, CarrierName = item.CarrierName };
                    sum.RebookingAlnProfit += Conv(item.RebookingAlnProfit);
                    sum.RebookingHomeProfit += Conv(item.RebookingHomeProfit);
                    sum.EmailProfit += Conv(item.EmailProfit);
                    sum.TotalProfit += Conv(item.TotalProfit);
                    sum.BoostedProfit += Conv(item.BoostedProfit);
                    // Counts are added as they are. Unlike the headline counts from the query, a
                    // PNR listed under two schemes is counted twice here.
                    sum.OptimizedCount += item.OptimizedCount;
                    sum.AttemptedCount += item.AttemptedCount;
                    sum.ProcessedCount += item.ProcessedCount;
                    sum.OptimizableCount += item.OptimizableCount;
                    sum.OptimizableCountWithIdeal += item.OptimizableCountWithIdeal;
                }
            }
            // Only the summed amounts and counts are set on the merged items; OptDiff, TickDiff,
            // TTLDiff and their ideal variants are not copied. The sheet code sorts this list by
            // TotalProfit itself.
            data.RebookingProfitList = byCarrier.Values.ToList();
        }
    }
}
