/*
 * Charts reservations optimized per scheme over time: the optimization count source is filtered to
 * the widget's relative Period, grouped by scheme at TimeGrain, and its per-date counts become
 * (date, group, count) rows for GetChartData.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EVDEFEN.Analysis.DataFabric;
using EVDEFEN.Analysis.DataFabric.Optimization;
using BrivoLio;

namespace EVDEFEN.Web.Services.Dashboard.Widgets;

public class SchemesDashboardWidget : DashboardStatisticsWidget
{
    public SchemesDashboardWidget()
    {
        Name = "Schemes";
    }

    public override string Type { get; } = "SchemesDashboardWidget";
    public override string Description { get; } = "Count of optimized reservations by scheme.";

    /// <summary>
    /// The reservations the schemes optimized in the period, by scheme at the widget's time grain.
    /// </summary>
    public override async Task<object> GetDataAsync(DataContext context, CancellationToken ct)
    {
        var source = new OptimizationCountSource(null);
        var counts = await source.GetGroupedOptimizationCountAsync(new FilterBase[] { new AccessTimeRelativeFilter(Period, null) }, new[] { GroupFieldsEnum.Scheme }, TimeGrain, ct).ConfigureAwait(false);
        // Multi-value group keys are joined with ", "; with only the scheme field each key is one
        // scheme name.
        return GetChartData(counts.SelectMany(n => n.Counts.Select(m => (n.Date, Group: string.Join(", ", m.Key.Values), Count: m.Value))), true, context);
    }
}
