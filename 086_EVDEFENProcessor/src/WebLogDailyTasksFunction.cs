/*
 * Hooks daily web log maintenance into the singleton scheduler. Each maintenance run builds a
 * WebLogManager from new TgWebLogManagementSettings and the forced-start flag, then returns the
 * result of its DailyTaskAsync.
 */
using BrivoLio;
using WebLog.Archived;

namespace EVDEFEN.Processor
{
    public class WebLogDailyTasksFunction : MaintenanceFunctionBase
    {
        public WebLogDailyTasksFunction() : base("WebLogDailyTasks", SingletonFunctionScopeEnum.Global, TimeSpan.FromHours(1), TimeSpan.FromMinutes(5))
        {
        }

        protected override async Task<SingletonFunctionResult> OnMaintenanceAsync(DataContext context, bool forcedStart, string dataCustomData, CancellationToken ct)
        {
            var wlm = new WebLogManager(new TgWebLogManagementSettings(), forcedStart);
            return await wlm.DailyTaskAsync(context, ct);
        }
    }
}
