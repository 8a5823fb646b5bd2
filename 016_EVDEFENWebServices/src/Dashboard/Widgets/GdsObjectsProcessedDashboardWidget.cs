/*
 * Charts processed GDS objects per scheme over time: the source is queried with a filter on the
 * widget's relative Period, grouped by scheme at the widget's TimeGrain, and the per-date counts
 * are flattened into (date, group, count) rows for the base class's GetChartData.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EVDEFEN.Analysis.DataFabric;
using EVDEFEN.Analysis.DataFabric.GdsObjectsProcessed;
using BrivoLio;

namespace EVDEFEN.Web.Services.Dashboard.Widgets;

public class GdsObjectsProcessedDashboardWidget : DashboardStatisticsWidget
{
    public GdsObjectsProcessedDashboardWidget()
    {
        // Display name; Type below is the fixed identifier.
        Name = "GDS objects processed";
    }

    public override string Type { get; } = "GdsObjectsProcessedDashboardWidget";
    public override string Description { get; } = "Count of processed GDS objects by scheme.";

    /// <summary>
    /// The GDS objects the schemes processed in the period, by scheme at the widget's time grain.
    /// </summary>
    public override async Task<object> GetDataAsync(DataContext context, CancellationToken ct)
    {
        var source = new GdsObjectsProcessedSource(null);
        var counts = await source.GetGroupedOptimizationDataAsync(new FilterBase[] { new AccessTimeRelativeFilter(Period, null) }, new[] { GroupFieldsEnum.Scheme }, TimeGrain, ct).ConfigureAwait(false);
        // Each group key's values are joined with ", ", so a single scheme field gives its plain
        // value as the series name.
        return GetChartData(counts.SelectMany(n => n.Counts.Select(m => (n.Date, Group: string.Join(", ", m.Key.Values), Count: m.Value))), true, context);
    }
}
