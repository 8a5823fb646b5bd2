/*
 * Base for singleton functions whose work may run only inside a daily maintenance window given in
 * backoffice local time. Scheduling moves a proposed UTC start into the window. OnRunAsync checks
 * the window again at run time, postponing unless the start was forced, before handing over to
 * OnMaintenanceAsync in the subclass. A window whose start is later than its end wraps past
 * midnight. When start equals end, no start time is moved but the interval check is always false,
 * so only forced starts get through.
 */
using NodaTime;

using System;
using System.Threading;
using System.Threading.Tasks;
using JetBrains.Annotations;
using BrivoLio.Settings;
using Serilog;

namespace BrivoLio
{
    /// <summary>
    /// Базовый класс для функций, запускаемых во время обслуживания
    /// </summary>
    public abstract class MaintenanceFunctionBase : SingletonFunctionBase
    {
        protected override DateTime AdjustToNextValidStartTime(DateTime proposedTime)
        {
            // Settings are read on every call, so a changed window applies to the next scheduling.
            var tz = GlobalSettings.BackofficeTimezone;
            var start = GlobalSettings.MaintenanceStart;
            var end = GlobalSettings.MaintenanceEnd;
            return CorrectNextStartDateTimeUtc(FunctionName, proposedTime, tz, start, end);
        }

        public static DateTime CorrectNextStartDateTimeUtc(string functionName, DateTime nextStartDateTimeUtc, DateTimeZone backofficeTimezone,
            LocalTime maintenanceStart, LocalTime maintenanceEnd)
        {
            var result = nextStartDateTimeUtc;
            var zoned = Instant.FromDateTimeUtc(nextStartDateTimeUtc).InZone(backofficeTimezone);
            var curTime = zoned.TimeOfDay;
            // Same-day window, e.g. 02:00 to 05:00 local: a proposal at 06:30 moves to 02:00 the
            // next day, one at 01:00 moves to 02:00 the same day, and 03:00 stays as it is.
            if (maintenanceEnd > maintenanceStart)
            {
                // end is later then start - move out the occurrence in the same day if it is not in the correct time interval 
                if (curTime >= maintenanceEnd)
                {
                    // AtLeniently maps a local time that a daylight-saving change skips or repeats
                    // to a valid instant instead of throwing.
                    result = backofficeTimezone.AtLeniently(zoned.Date + Period.FromDays(1) + maintenanceStart)
                        .ToDateTimeUtc();
                }
                else if (curTime < maintenanceStart)
                {
                    result = backofficeTimezone.AtLeniently(zoned.Date + maintenanceStart)
                        .ToDateTimeUtc();
                }
            }
            else if (maintenanceStart > maintenanceEnd)
            {
                // Window wrapping midnight, e.g. 22:00 to 04:00: a proposal at 12:00 moves to
                // 22:00 the same day, while 23:00 or 02:00 are already inside and stay.
                if (curTime >= maintenanceEnd && curTime < maintenanceStart)
                {
                    result = backofficeTimezone.AtLeniently(zoned.Date + maintenanceStart)
                        .ToDateTimeUtc();
                }
            }

            if (result != nextStartDateTimeUtc)
                Log.ForContext<MaintenanceFunctionBase>().Debug("Next start time corrected from {OldTime} to {NewTime} for {Name}",
                    nextStartDateTimeUtc, result, functionName);
            return result;
        }

        public static bool IsInMaintenanceInterval(DateTime checkTimeUtc, DateTimeZone backofficeTimezone, LocalTime maintenanceStart, LocalTime maintenanceEnd)
        {
            var time = Instant.FromDateTimeUtc(checkTimeUtc).InZone(backofficeTimezone).TimeOfDay;
            // Start is inclusive and end exclusive: for 02:00 to 05:00, 05:00 exactly is outside.
            if (maintenanceEnd > maintenanceStart && maintenanceStart <= time && time < maintenanceEnd)
            {
                return true;
            }
            if (maintenanceStart > maintenanceEnd && (time >= maintenanceStart || time < maintenanceEnd))
            {
                return true;
            }

            return false;
        }

        public static bool IsInMaintenanceInterval() => IsInMaintenanceInterval(DateTime.UtcNow, GlobalSettings.BackofficeTimezone,
            GlobalSettings.MaintenanceStart, GlobalSettings.MaintenanceEnd);

        /// <summary>
        /// Called when Function started.
        /// If overridden base.OnRun(context) must be called.
        /// </summary>
        /// <param name="context">DataContext for Function</param>
        /// <param name="forcedStart">Was started by call Execute.</param>
        /// <param name="dataCustomData">Custom data of task</param>
        protected sealed override async Task<SingletonFunctionResult> OnRunAsync(DataContext context, bool forcedStart, 
            [CanBeNull] string dataCustomData, CancellationToken ct)
        {
            if (!IsInMaintenanceInterval())
            {
                if (forcedStart) 
                    Logger.Debug("{FunctionName}: Out of maintenance interval but forced start requested", FunctionName);
                else
                {
                    Logger.Debug("{FunctionName}: Out of maintenance interval. The work has been postponed", FunctionName);
                    // OnMaintenanceAsync is not called; the postpone result is returned instead.
                    return new(SingleFunctionResultEnum.Postpone, "Out of maintenance interval");
                }
            }

            var result = await OnMaintenanceAsync(context, forcedStart, dataCustomData, ct);
            Logger.Debug("{FunctionName}: OnMaintenanceAsync returns {Result}", FunctionName, result);
            return result;
        }

        /// <summary>
        /// Reached only inside the window or on a forced start.
        /// </summary>
        protected abstract Task<SingletonFunctionResult> OnMaintenanceAsync(DataContext context, bool forcedStart,
            [CanBeNull] string dataCustomData, CancellationToken ct);
    }
}
