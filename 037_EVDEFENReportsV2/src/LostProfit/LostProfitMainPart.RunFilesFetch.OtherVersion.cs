/*
 * Gathers lost-profit report data for the report's date range and turns it into per-GDS statistics
 * and a per-date summary. It prefers the last archived run and falls back to a live report built
 * from files; if neither is found, the fetch reports failure. Recent days are then overwritten
 * with newer data and entries whose first key part starts with "Exchange" are dropped. What
 * remains feeds a per-date summary over all given locations, and the DateFrom–DateTo slice feeds
 * GetDataStats.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using System.Collections.Generic;
using System.Linq;
using BelbeRix;
using EVDEFEN.Travel.Fenneren;
using System.Data;
using EVDEFEN;

namespace EVDEFEN.Reports.V2.LostProfit
{
    public partial class LostProfitMainPart : ReportPartBase
    {
        private DateTime? DataFetched;

        /// <summary>
        /// Per-location, per-GDS, per-currency statistics, filled by GetDataStats from the
        /// date-filtered data only.
        /// </summary>
        protected Dictionary<(Guid locationId, string gds, GdsEnum gdsEnum, string currency), GdsProfitData> GdsRebookingProfitDataDict;
        /// <summary>
        /// Totals over the same filtered data, set together with GdsRebookingProfitDataDict.
        /// </summary>
        protected GdsProfitData SummaryProfitData;

        /// <summary>
        /// Holds the full merged data after the "Exchange" entries are removed but before the date
        /// filter.
        /// </summary>
        public Dictionary<Tuple<string, string, string>, Dictionary<string, double>> repData;

        private readonly string[] decCurrencies = new string[] { "EUR", "USD", "GBP" };

        /// <summary>
        /// For each date, the amount, ticket count and claimed count summed across all locations.
        /// </summary>
        public Dictionary<DateTime, (decimal amount, int numTickets, int numClaimed)> Last90DaysSummaryLostProfit { get; set; }

        public LostProfitMainPart(LostProfitReportTemplate reportTemplate) : base(reportTemplate, default(int?))
        {
        }

        /// <summary>
        /// Read from the parent report on each access; it throws if ParentReport is null.
        /// </summary>
        private LostProfitParameters LostParams => ParentReport!.GetParameters<LostProfitParameters>();

        protected override async Task<bool> OnFetchDataAsync(DataContext context, CancellationToken ct)
        {

            // At least one location is required; otherwise the fetch throws instead of returning
            // false.
            if (ParentReport!.SanitizedLocations.Count < 1)
                throw new Exception("Расчет не по филиалам пока не поддерживается!");

            var repData = await LoadLastRunReportDataAsync(ct);

            Dictionary<Tuple<string, string, string>, Dictionary<string, double>>? data;

            if (repData is null)
            {

                // Used only when no archived run exists; its range comes from the parameters in
                // UTC.
                var liveData = await GenLiveReportFromFilesAsync(ct, null, false, null, LostParams.StartDate.ToUniversalTime(), LostParams.EndDate.ToUniversalTime());

                if (liveData is null)
                    return false;
                else
                    data = liveData.Cast<Tuple<string, string, string>, Dictionary<string, double>>();
            }
            else
                data = repData.Cast<Tuple<string, string, string>, Dictionary<string, double>>();

            // "archived" перезаписываем даными из live (данные за последние 48 ч неполные)
            // и заполняем пропущенные даты
            var endD = ParentReport!.DateTo.ToUniversalTime().Date.AddDays(-2);

            // Chooses the update source by how old the range end is. With DateTo today, endD is
            // two days back, so the gap is about 2 days and the last two days of archived data are
            // used. Otherwise a live report is generated.
            if ((DateTime.UtcNow - endD).TotalDays < 10)
            {
                // просто перезаписываем live за 48ч, что есть в архивных данных    
                var repDataLast = await LoadLastRunReportDataAsync(TimeSpan.FromDays(2), ct);
                // Each key in the newer data replaces or adds the matching entry; other keys
                // remain.
                if (repDataLast is not null)
                    foreach (var kvp in repDataLast)
                        data![kvp.Key] = kvp.Value;
            }
            else
            {
                var liveData = await GenLiveReportFromFilesAsync(ct, null, false, endD.AddHours(13), endD);
                if (liveData is not null)
                    foreach (var kvp in liveData)
                        data![kvp.Key] = kvp.Value;
            }

            // filtering

            var keysToRemove = data!.Keys.Where(k => k.Item1.StartsWith("Exchange")).ToArray();
            // Removal comes before the summary and statistics, so neither counts these entries.
            foreach (var k in keysToRemove)
                data!.Remove(k);

            // statistics

            this.repData = data;
            // The 90-day summary is built from all the data, before the DateFrom–DateTo filter
            // below. The summaries of all given locations are added up per date.
            Last90DaysSummaryLostProfit = LostParams.LocationGuids
                .SelectMany(g => ParseLast90DaysSummaryLostProfit(data, g))
                .GroupBy(kvp => kvp.Key)
                .ToDictionary(grp => grp.Key, grp => (grp.Sum(x => x.Value.Item1), grp.Sum(x => x.Value.Item2), grp.Sum(x => x.Value.Item3)));

            var startDay = ParentReport!.DateFrom.ToUniversalTime().Date;
            var endDay = ParentReport!.DateTo.ToUniversalTime().Date;

            // Both ends are inclusive whole UTC days, taken from the third key part.
            var dataFiltered = data.Where(kvp => TimeUtil.FromUniversalTime(kvp.Key.Item3) >= startDay && TimeUtil.FromUniversalTime(kvp.Key.Item3) <= endDay).ToDictionary(kvp => kvp.Key, kvp => kvp.Value);
            (GdsRebookingProfitDataDict, SummaryProfitData) = GetDataStats(dataFiltered);

            return true;
        }
    }
}
