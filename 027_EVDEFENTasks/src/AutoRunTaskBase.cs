/*
 * Decides whether a scheduler-driven task may run now. ReadyToRunAsync first rejects any task
 * whose Name matches the configured block pattern, then defers to the subclass's
 * OnReadyToRunAsync. Subclasses can answer through ReadyToRunByScheduleAsync, which compares the
 * next cron occurrence after the last run with the current back-office time.
 */
using JetBrains.Annotations;
using NCrontab.Advanced;
using Serilog;
using System;
using NCrontab.Advanced.Enumerations;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;
using EVDEFEN.Processor.Actions;
using System.Text.RegularExpressions;

namespace EVDEFEN.Tasks;

/// <summary>
/// Задача поступающая из планировщика
/// AutoRun - контекст не авторизован
/// </summary>
public abstract class AutoRunTaskBase : TaskBase
{
   [MustUseReturnValue]
   public async Task<bool> ReadyToRunAsync(DataContext context, CancellationToken ct)
   {
      // A null or blank mask blocks nothing. Regex.IsMatch matches anywhere in Name unless the
      // pattern is anchored, so the mask "Report" blocks "DailyReportTask".
      var blockMask = TaskSchedulerSettings.TaskSchedulerSettingsAutoRunBlockedMask;
      if (!string.IsNullOrWhiteSpace(blockMask) && Regex.IsMatch(Name, blockMask))
         return false;

      return await OnReadyToRunAsync(context, ct).ConfigureAwait(false);
   }
   
   public abstract Task<bool> OnReadyToRunAsync(DataContext context, CancellationToken ct);
   protected AutoRunTaskBase([NotNull] Type actionType) : base(actionType) { }

   /// <summary>
   /// Задача может быть отключена навсегда в коде (например, если заменена на что-то другое/нет резона использовать)
   /// </summary>
   public virtual bool IsDisabled => false;

   /// <summary>
   /// Returns false for a blank cron and for one that fails to parse. For example, with cron "0 3 *
   /// * *" and a last run at 03:00 yesterday, the next occurrence is 03:00 today, and the result
   /// turns true once back-office now reaches it.
   /// </summary>
   protected static async Task<bool> ReadyToRunByScheduleAsync(DataContext context, Type parentType, string? cron, CancellationToken ct)
   {
      if (string.IsNullOrWhiteSpace(cron))
         return false;

      var last = await GetLastRunAsync(context, parentType, ct).ConfigureAwait(false);

      // TryParse returns null instead of throwing on bad input.
      var schedule = CrontabSchedule.TryParse(cron);
      if (schedule != null)
      {
         var next = schedule.GetNextOccurrence(last.ToBackOfficeTime());
         return next <= DateTimeHelper.BackOfficeNow;
      }

      return false;
   }
}
