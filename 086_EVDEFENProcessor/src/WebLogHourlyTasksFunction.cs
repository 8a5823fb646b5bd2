/*
 * Runs the hourly web log tasks as a globally scoped singleton function. Each run builds a new
 * WebLogManager with the forced-start flag and returns the result of HourlyTaskAsync, passing
 * false as its third argument.
 */
using BrivoLio;
using WebLog.Archived;

namespace EVDEFEN.Processor
{
    public class WebLogHourlyTasksFunction : SingletonFunctionBase
    {
        public WebLogHourlyTasksFunction() : base("WebLogHourlyTasks", SingletonFunctionScopeEnum.Global, TimeSpan.FromHours(1), TimeSpan.FromMinutes(5))
        {
        }

        protected override async Task<SingletonFunctionResult> OnRunAsync(DataContext context, bool forcedStart, string dataCustomData, CancellationToken ct)
        {
            var wlm = new WebLogManager(new TgWebLogManagementSettings(), forcedStart);
            return await wlm.HourlyTaskAsync(context, ct, false);
        }
    }
}
