/*
 * Base for widgets that show one total over a relative period, offering only the period list from
 * DashboardWidget as settings.
 */
using EVDEFEN.Analysis.DataFabric;

namespace EVDEFEN.Web.Services.Dashboard.Widgets
{
    public abstract class DashboardTotalWidget : DashboardWidget
    {
        public RelativeDateFilterTypeEnum Period { get; set; }

        public override object GetSettings()
        {
            var periods = GetPeriodTypes();

            return new
            {
                periods = periods
            };
        }
    }
}
