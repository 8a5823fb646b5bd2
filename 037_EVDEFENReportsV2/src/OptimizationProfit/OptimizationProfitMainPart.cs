/*
 * Fetches the data behind the main part of the optimization-profit report. OnFetchDataAsync builds
 * one SQL context from the report parameters and the parent template's update results. It then
 * loads Data in one of two ways: a trip-id and action query when the optimization log table is
 * missing, or a GDS rebookings query otherwise. When approximate GDS profit is requested, it walks
 * a multi-result reader to fill a per-booking profit dictionary and summary figures. It then loads
 * geographic pie counts and per-day optimization action data, and records the fetch time only when
 * the method runs to its end.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;

using Column = OfficeOpenXml.Table.PivotTable.ExcelPivotTableField;
using QueryBuilder = EVDEFEN.Reports.V2.QueryBuilders.OptimizationProfit.OptimizationProfitQueryBuilder;
using SqlContext = EVDEFEN.Reports.V2.QueryBuilders.OptimizationProfit.OptimizationProfitSqlContext;
using P = EVDEFEN.Reports.V2.OptimizationProfit.OptimizationProfitParameters;
using ExcelTemplate = EVDEFEN.Reports.V2.OptimizationProfit.OptimizationProfitReportTemplate;
using Debugger = System.Diagnostics.Debugger;
using OfficeOpenXml.Style;

namespace EVDEFEN.Reports.V2.OptimizationProfit
{
    public partial class OptimizationProfitMainPart : ReportPartBase
    {
        private OfficeOpenXml.Style.XmlAccess.ExcelNamedStyleXml _badStyle = null;
        private OfficeOpenXml.Style.XmlAccess.ExcelNamedStyleXml _badStylePercent = null;

        /// <summary>
        /// Stays at its earlier value, null before any fetch, whenever OnFetchDataAsync returns
        /// false.
        /// </summary>
        private DateTime? DataFetched;
        /// <summary>
        /// Replaced with a new dictionary only on fetches that request GDS profit data; otherwise
        /// it keeps its earlier value. Keys pair a booking with scheme text taken from the reader.
        /// </summary>
        protected Dictionary<SchemeProfitKey, GdsProfitData> GdsRebookingProfitDataDict;
        protected GdsProfitData SummaryProfitData;

        protected Dictionary<DateTime, DailyOptStat> Last90daySummaryOptimizationsAmount { get; set; }
        protected Dictionary<string, GeoCounts> SummaryPieData { get; set; }

        /// <summary>
        /// Null when the parent report is not an ExcelTemplate, and BuildSqlContext copes with that
        /// through its null-conditional calls.
        /// </summary>
        protected Dictionary<string, ExcelTemplate.BookUpdateResult> UpdateResultList
            => (this.ParentReport as ExcelTemplate)?.UpdateResultList;

        /// <summary>
        /// Tag ids are turned into strings, and null parameter lists stay null.
        /// NotUpdatedBookingIds holds only bookings whose result has NotUpdated set. No match, or
        /// no list, gives null rather than an empty array.
        /// </summary>
        private SqlContext BuildSqlContext(bool optimizableCountIsZero = false)
        {
            return new SqlContext()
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

        public OptimizationProfitMainPart(ExcelTemplate reportTemplate) : base(reportTemplate)
        {
        }

        /// <summary>
        /// Read from the parent report on each access, not cached.
        /// </summary>
        private P OptParams
            => this.ParentReport.GetParameters<P>();

        protected override async Task<bool> OnFetchDataAsync(DataContext context, CancellationToken ct)
        {
            // The check names the schemeName and ID columns along with the table, and its result
            // decides which of the two queries below fills Data.
            var isOptLogTableMissing = !context.Connection.IfTableExists(FFTables.OPTIMIZATION_LOG, new[] { "schemeName", "ID" });

            var query = BuildSqlContext();

            if (isOptLogTableMissing)
            {
                var trips = (await (new QueryBuilder(query: query).BuildTripIdsUsingActionDates()).FetchDataAsync<Dictionary<string, string>>(context, new Dictionary<string, string>(), ct));

                // Restricts the action query to the trip ids fetched just above, which are the
                // dictionary's keys.
                query.ActionFilterByBookingIds = trips.Keys.ToArray();
                var (actions, errs) = ActionQueryBuilder.CalculateQuery(query, this.OptParams.ShowCancellation);

                // In this branch any non-null error collection stops the fetch, while the other
                // branch also needs at least one entry.
                if (errs != null)
                {
                    foreach (var err in errs)
                        ErrorsList.Add(new ReportErrorEntry(err));
                    return false;
                }

                var res = await ((new QueryBuilder(actions, query)).Build()).FetchDataAsync<Dictionary<string, IDictionary<string, object>>>(context, new Dictionary<string, IDictionary<string, object>>(), ct);

                Validations.IsModified(this.Data = Optimization.Create(res), false);

            }
            else
            {
                var (rebookingsSql, rebookingsErr) = ActionQueryBuilder.GdsRebookingsCalculateQuery(query, this.OptParams.ShowCancellation);
                if (rebookingsErr != null && rebookingsErr.Any())
                {
                    foreach (var err in rebookingsErr)
                        ErrorsList.Add(new ReportErrorEntry(err));
                    return false;
                }

                var rebookingsData = await ((new QueryBuilder(rebookingsSql)).BuildRebookingInfo()).FetchDataAsync<Dictionary<string, IDictionary<string, object>>>(context, new Dictionary<string, IDictionary<string, object>>(), ct);
                Validations.IsModified(this.Data = rebookingsData, false);
            }

            if (this.OptParams.Request_GDS_ApxProfitData)
            {
                this.GdsRebookingProfitDataDict = new Dictionary<SchemeProfitKey, GdsProfitData>();
                this.SummaryProfitData = new GdsProfitData();

                // The same query is built again from the same context and flag as in the else
                // branch above, but it is read here through a raw data reader.
                var (sql, err) = ActionQueryBuilder.GdsRebookingsCalculateQuery(query, this.OptParams.ShowCancellation);
                if (err != null && err.Any())
                {
                    foreach (var e in err)
                        ErrorsList.Add(new ReportErrorEntry(e));
                    return false;
                }

                var reader = await new QueryBuilder(sql).BuildGdsProfitInfo().FetchDataAsync<IDataReader>(context, ct);
                var reboks = new List<string>();

                // Every result set, starting with the one the reader is positioned on, is routed
                // by the text in the first column of its first row; empty sets are skipped.
                do
                {
                    // Inside a do-while, continue jumps to the NextResult condition, so an empty
                    // set moves on to the next result set. The row read here only routes the set,
                    // and no branch processes it.
                    if (!reader.Read()) continue;
                    var col0 = reader.GetValue(0) as string;
                    // Each REOK set replaces the previous list, and CNT rows look up booking
                    // positions in whichever list came last.
                    if (col0 == BrivoLio.DataContext.TABLE_REOK)
                    {
                        reboks.Clear();
                        while (reader.Read())
                        {
                            reboks.Add(reader.GetValue(0).ToString());
                        }
                    }
                    else if (col0 == BrivoLio.DataContext.TABLE_SUM)
                    {
                        if (!reader.Read()) continue;
                        // Direct casts throw if a column holds database null or a different
                        // numeric type.
                        this.SummaryProfitData.Min = (double)reader.GetValue(0);
                        this.SummaryProfitData.Max = (double)reader.GetValue(1);
                        this.SummaryProfitData.Avg = (double)reader.GetValue(2);
                        this.SummaryProfitData.Cnt = (int)reader.GetValue(3);
                    }
                    else if (col0 == BrivoLio.DataContext.TABLE_CNT)
                    {
                        while (reader.Read())
                        {
                            var booking = reader.GetValue(0).ToString();
                            var schemeName = reader.GetValue(1) as string;
                            var amount = (long)reader.GetValue(2);
                            var index = reboks.IndexOf(booking);
                            var indexNext = index + 1;
                            // A booking absent from the last REOK list gives index -1 and is
                            // handled like the last entry; each CNT row depends on a preceding
                            // REOK result set.
                            var key = new SchemeProfitKey(booking, reader.GetValue(3).ToString());
                            // With reboks [A, B, C], booking B gives index 1 and next 2 < 3, so it
                            // takes the summary min/max/avg. C gives next 3, which is not below 3,
                            // so it falls to the zeroed entry, as does an absent booking.
                            if (index >= 0 && indexNext < reboks.Count)
                            {
                                var gdsApxData = new GdsProfitData() { min = this.SummaryProfitData.Min, max = this.SummaryProfitData.Max, avg = this.SummaryProfitData.Avg, cnt = 0 };
                                // Within CNT rows the first entry for a key is kept and later
                                // duplicates are skipped.
                                if (this.GdsRebookingProfitDataDict.TryGetValue(key, out var dataDictValue))
                                    continue;

                                this.GdsRebookingProfitDataDict[key] = gdsApxData;
                            }
                            else
                            {
                                var key1 = new SchemeProfitKey(booking, reader.GetValue(3).ToString());
                                if (this.GdsRebookingProfitDataDict.TryGetValue(key1, out var data1))
                                    continue;
                                this.GdsRebookingProfitDataDict[key1] = new GdsProfitData() { min = 0, max = 0, avg = null, cnt = 0 };
                            }
                        }
                    }
                    else if (col0 == null)
                    {
                        // This branch takes any set whose first value is not a string, database
                        // null included. Rows with an empty booking are skipped. The indexer
                        // overwrites whatever a CNT set wrote for the same key and sets cnt to 1.
                        while (reader.Read())
                        {
                            var booking = reader.GetValue(0).ToString();
                            var amount = (double)reader.GetValue(1);

                            if (String.IsNullOrEmpty(booking))
                                continue;

                            var schemeName = reader.GetValue(4) as string;

                            var key = new SchemeProfitKey(booking, schemeName);
                            this.GdsRebookingProfitDataDict[key] = new GdsProfitData()
                            {
                                approx = amount,
                                percent = reader.IsDBNull(2) ? null : (double)reader.GetValue(2),
                                fromOld = reader.IsDBNull(3) ? null : reader.GetValue(3) as double?,
                                cnt = 1
                            };
                        }
                    }
                } while (reader.NextResult());
            }

            // Pie counts come from the same SQL context used for the queries above.
            this.SummaryPieData = query.GeoCounts();

            // The loop compares full DateTime values, while each suffix uses only the date part. A
            // three-day range yields four entries: the bare category plus one dated entry per day.
            // A FromDate after ToDate leaves only the bare category.
            var tempDat = OptParams.FromDate;
            var calls = new[] { EVDEFEN.Reports.V2.QueryBuilders.ActionQueryDirector.ActionQueryCategory.OptimizationsDP };
            while (tempDat <= OptParams.ToDate)
            {
                calls = calls.Concat(new[] { EVDEFEN.Reports.V2.QueryBuilders.ActionQueryDirector.ActionQueryCategory.OptimizationsDP + tempDat.Date.ToString("yyyy-MM-dd") }).ToArray();
                tempDat = tempDat.AddDays(1);
            }

            // The per-day category names built above are handed over together with the two Excel
            // tab names and the report parameters.
            await SummaryDataPivotTableBuilder.FetchOptimizationActionData(context: context, calls: calls,
                stringsOnExcelName: EVDEFEN.Reports.V2.QueryBuilders.ActionQueryDirector.StatOneExcelTab,
                singleOnExcelTab: EVDEFEN.Reports.V2.QueryBuilders.ActionQueryDirector.StatTwoExcelTab,
                parameters: OptParams);

            // Local time, set only after every earlier step has returned without error.
            this.DataFetched = DateTime.Now;
            return true;
        }
        /// <summary>
        /// Fixed set of three change types, shared by all instances through one static array.
        /// </summary>
        private readonly static BookingCostsChangeTypeEnum[] _systemChangeTypes = new[] { BookingCostsChangeTypeEnum.Price, BookingCostsChangeTypeEnum.LowerPrice, BookingCostsChangeTypeEnum.ServiceFeeDown };
    }
}
