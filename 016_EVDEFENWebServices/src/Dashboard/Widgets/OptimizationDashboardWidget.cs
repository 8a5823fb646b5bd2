/*
 * Reports the optimizations' profit for the widget's relative Period, asking the optimization
 * source for figures in the configured summary currency and returning them with that currency
 * code, without chart shaping.
 */
using System.Threading;
using System.Threading.Tasks;
using EVDEFEN.Analysis.DataFabric;
using EVDEFEN.Analysis.DataFabric.Widgets;
using BrivoLio;
using BrivoLio.Settings;

namespace EVDEFEN.Web.Services.Dashboard.Widgets;

public class OptimizationDashboardWidget : DashboardTotalWidget
{
    public OptimizationDashboardWidget()
    {
        Name = "Optimization";
        // Unlike the chart widgets, this one starts with a last-seven-days period.
        Period = RelativeDateFilterTypeEnum.Last7Days;
    }

    public override string Type { get; } = "OptimizationDashboardWidget";
    public override string Description { get; } = "Profit of optimizations and count of processed reservations.";

    /// <summary>
    /// The optimizations' profit in the summary currency for the widget period, under "data".
    /// </summary>
    public override async Task<object> GetDataAsync(DataContext context, CancellationToken ct)
    {
        var source = new OptimizationWidgetSource(null);
        var data = await source.GetOptimizationDataAsync(new FilterBase[] { new AccessTimeRelativeFilter(Period, null) }, ReportSettings.SummaryCurrency, ct).ConfigureAwait(false);
        // The client gets an object with data and currency fields; both come from the same summary
        // currency setting.
        return new { data, currency = ReportSettings.SummaryCurrency };
    }
}
