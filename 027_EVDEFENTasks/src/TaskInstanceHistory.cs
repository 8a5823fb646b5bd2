/*
 * Writes the history entries that mark a task instance starting and stopping, picking between a
 * successful and a plain stop entry.
 */
using System;
using System.Threading;
using BrivoLio;

using EVDEFEN.Mail;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Tasks.History;


namespace EVDEFEN.Tasks
{
    public static class TaskInstanceHistory
    {
        private static string _typeName = "TaskInstanceHistory";

        public static async System.Threading.Tasks.Task StartInstanceAsync(DataContext context, TaskInstance instance, CancellationToken ct)
        {
            await HistoryItemStartTaskInstance.RecordAsync(context, instance, ct);
        }

        /// <summary>
        /// A stop counts as successful only when the caller reports success and the instance ended
        /// Completed or Paused; a successful stop reported in any other state is recorded as a
        /// plain stop.
        /// </summary>
        public static async System.Threading.Tasks.Task StopInstanceAsync(DataContext context, TaskInstance instance, bool successfulStop)
        {
            if (successfulStop && (instance.State == WorkItemStateEnum.Completed || instance.State == WorkItemStateEnum.Paused))
                await HistoryItemSuccessfulStopTaskInstance.RecordAsync(context, instance);
            else
                await HistoryItemStopTaskInstance.RecordAsync(context, instance);
        }
    }
}
