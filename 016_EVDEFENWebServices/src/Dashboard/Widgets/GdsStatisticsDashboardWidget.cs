/*
 * Charts GDS call counts per GDS over time: the call statistics source is filtered to the widget's
 * relative Period, grouped by GDS at TimeGrain, and its per-date counts are flattened into (date,
 * group, count) rows for GetChartData.
 */
using System;
using System.Collections;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EVDEFEN.Analysis.DataFabric;
using EVDEFEN.Analysis.DataFabric.CallStatistic;
using BrivoLio;

namespace EVDEFEN.Web.Services.Dashboard.Widgets;

public class GdsStatisticsDashboardWidget : DashboardStatisticsWidget
{
    public GdsStatisticsDashboardWidget()
    {
        Name = "GDS statistics";
    }

    public override string Type { get; } = "GdsStatisticsDashboardWidget";
    public override string Description { get; } = "Count of GDS calls by GDS.";

    /// <summary>
    /// The GDS calls of the period, counted by GDS at the widget's time grain.
    /// </summary>
    public override async Task<object> GetDataAsync(DataContext context, CancellationToken ct)
    {
        var source = new CallStatisticSource(null);
        // This source takes the token before TimeGrain, unlike the other widgets' sources.
        var counts = await source.GetGroupedCallsAsync(new FilterBase[] { new AccessTimeRelativeFilter(Period, null) }, new[] { GroupFieldsEnum.Gds }, ct, TimeGrain).ConfigureAwait(false);
        // Counts is read as untyped DictionaryEntry items, so each key is turned into text and
        // each value converted to long.
        var rows = counts.SelectMany(n => n.Counts.Cast<DictionaryEntry>().Select(m => (n.Date, Group: m.Key.ToString(), Count: Convert.ToInt64(m.Value))));
        return GetChartData(rows, false, context);
    }
}
