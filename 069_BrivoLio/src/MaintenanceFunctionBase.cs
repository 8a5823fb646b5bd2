/*
 * Restricts singleton background functions to a daily maintenance window set in backoffice local
 * time. Scheduling shifts a proposed start into the window through CorrectNextStartDateTimeUtc.
 * OnRunAsync checks the window again at run time and postpones the work unless the start was
 * forced, then calls the subclass's OnMaintenanceAsync. A window whose end is later than its start
 * lies within one day, while a start later than its end wraps past midnight. Equal start and end
 * leave times unchanged and count as never inside the window.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using NodaTime;
using BrivoLio.Settings;

namespace BrivoLio
{
    public abstract class MaintenanceFunctionBase : SingletonFunctionBase
    {
        protected MaintenanceFunctionBase(string functionName, SingletonFunctionScopeEnum scope, TimeSpan? period = null,
            TimeSpan? pollingInterval = null, TimeSpan? retryInterval = null)
            : base(functionName, scope, period, pollingInterval, retryInterval)
        {
        }

        /// <summary>
        /// Settings are read on every call, so changes apply at the next scheduling.
        /// </summary>
        protected override DateTime AdjustToNextValidStartTime(DateTime proposedTime)
        {
            var backofficeTimeZone = GlobalSettings.BackofficeTimezone;
            var maintenanceStart = GlobalSettings.MaintenanceStart;
            var maintenanceEnd = GlobalSettings.MaintenanceEnd;

            return CorrectNextStartDateTimeUtc(FunctionName, proposedTime, backofficeTimeZone, maintenanceStart,
                maintenanceEnd);
        }

        /// <summary>
        /// For a 01:00–05:00 window, a local time of 06:30 moves to 01:00 the next day, 00:30 moves
        /// to 01:00 the same day, and 02:00 stays; AtLeniently resolves start times that fall in a
        /// daylight-saving gap or overlap.
        /// </summary>
        public static DateTime CorrectNextStartDateTimeUtc(string functionName, DateTime nextStartDateTimeUtc,
            DateTimeZone backofficeTimezone, LocalTime maintenanceStart, LocalTime maintenanceEnd)
        {
            DateTime result = nextStartDateTimeUtc;
            ZonedDateTime zoned = Instant.FromDateTimeUtc(nextStartDateTimeUtc).InZone(backofficeTimezone);
            LocalTime currentTime = zoned.TimeOfDay;
            if (maintenanceEnd > maintenanceStart)
            {
                // A time at or after the end means today's window is over.
                if (currentTime >= maintenanceEnd)
                {
                    result = backofficeTimezone.AtLeniently(zoned.Date + Period.FromDays(1) + maintenanceStart)
                        .ToDateTimeUtc();
                }
                else if (currentTime < maintenanceStart)
                {
                    result = backofficeTimezone.AtLeniently(zoned.Date + maintenanceStart).ToDateTimeUtc();
                }
            }
            else if (maintenanceStart > maintenanceEnd)
            {
                // For a wrapping 22:00–04:00 window, a 10:00 start moves to 22:00 the same day,
                // while 23:00 and 03:00 stay as they are.
                if (currentTime >= maintenanceEnd && currentTime < maintenanceStart)
                {
                    result = backofficeTimezone.AtLeniently(zoned.Date + maintenanceStart).ToDateTimeUtc();
                }
            }

            // A debug line is logged only when the start time was actually moved.
            if (result != nextStartDateTimeUtc)
                Serilog.Log.ForContext<MaintenanceFunctionBase>()
                    .Debug("Next start time corrected from {OldTime} to {NewTime} for {Name}", nextStartDateTimeUtc,
                        result, functionName);
            return result;
        }

        /// <summary>
        /// Checks whether given UTC datetime is within configured maintenance interval. 
        /// </summary>
        public static bool IsInMaintenanceInterval(DateTime checkTimeUtc, DateTimeZone backofficeTimezone,
            LocalTime maintenanceStart, LocalTime maintenanceEnd)
        {
            // The start is inclusive and the end exclusive, so with a 01:00–05:00 window 05:00
            // counts as outside.
            LocalTime currentTime = Instant.FromDateTimeUtc(checkTimeUtc).InZone(backofficeTimezone).TimeOfDay;

            if (maintenanceEnd > maintenanceStart)
            {
                if (maintenanceStart <= currentTime && currentTime < maintenanceEnd)
                {
                    return true;
                }
            }
            else if (maintenanceStart > maintenanceEnd)
            {
                // For 22:00–04:00, 23:00 and 03:00 are inside and 04:00 is outside.
                if (currentTime >= maintenanceStart) return true;
                if (currentTime < maintenanceEnd) return true;
            }

            return false;
        }

        /// <summary>
        /// Checks whether current time is within configured maintenance interval. 
        /// </summary>
        public static bool IsInMaintenanceInterval()
        {
            return IsInMaintenanceInterval(
                DateTime.UtcNow,
                GlobalSettings.BackofficeTimezone,
                GlobalSettings.MaintenanceStart,
                GlobalSettings.MaintenanceEnd);
        }

        /// <summary>
        /// Sealing this method keeps subclasses from skipping the window check; they implement
        /// OnMaintenanceAsync instead.
        /// </summary>
        protected sealed override async Task<SingletonFunctionResult> OnRunAsync(DataContext context, bool forcedStart,
            string dataCustomData, CancellationToken ct)
        {
            if (!IsInMaintenanceInterval())
            {
                // A forced start runs outside the window, leaving only a debug log.
                if (forcedStart)
                    Logger.Debug("{FunctionName}: Out of maintenance interval but forced start requested",
                        FunctionName);
                else
                {
                    Logger.Debug("{FunctionName}: Out of maintenance interval. The work has been postponed",
                        FunctionName);
                    return new SingletonFunctionResult(SingleFunctionResultEnum.Postpone,
                        "Out of maintenance interval");
                }
            }

            SingletonFunctionResult result = await OnMaintenanceAsync(context, forcedStart, dataCustomData, ct);
            Logger.Debug("{FunctionName}: OnMaintenanceAsync returns {Result}", FunctionName,
                result);
            return result;
        }

        protected abstract Task<SingletonFunctionResult> OnMaintenanceAsync(DataContext context, bool forcedStart,
            string dataCustomData, CancellationToken ct);
    }
}
