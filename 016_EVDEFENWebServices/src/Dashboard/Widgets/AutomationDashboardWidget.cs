/*
 * A total-count widget for processed reservations that defaults to the last seven days. It queries
 * the automation source with that single relative period filter and wraps the result in a data
 * property, and its settings offer only the period list.
 */
using System.Threading;
using System.Threading.Tasks;
using EVDEFEN.Analysis.DataFabric;
using EVDEFEN.Analysis.DataFabric.Widgets;
using BrivoLio;

namespace EVDEFEN.Web.Services.Dashboard.Widgets;

public class AutomationDashboardWidget : DashboardTotalWidget
{
    public AutomationDashboardWidget()
    {
        Name = "Automation";
        Period = RelativeDateFilterTypeEnum.Last7Days;
    }

    public override string Type { get; } = "AutomationDashboardWidget";
    public override string Description { get; } = "Total count of processed reservations.";

    public override async Task<object> GetDataAsync(DataContext context, CancellationToken ct)
    {
        var source = new AutomationWidgetSource(null);
        var period = new AccessTimeRelativeFilter(Period, null);

        // The request context is not passed on, so the period filter alone bounds the query.
        var data = await source.GetAutomationDataAsync(new FilterBase[]
        {
            period
        }, ct).ConfigureAwait(false);

        return new
        {
            data = data
        };
    }

    public override object GetSettings()
    {
        var periods = GetPeriodTypes();

        return new
        {
            periods = periods
        };
    }
}
