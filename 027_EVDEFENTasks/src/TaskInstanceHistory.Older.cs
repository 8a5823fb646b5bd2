/*
 * Writes history entries when a task instance starts or stops, handing each case to its own
 * history item type.
 */
using BrivoLio;
using BelbeRix;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Daemons;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.Storages;
using EVDEFEN.Tasks.History;
using Serilog;

namespace EVDEFEN.Tasks
{
    public static class TaskInstanceHistory
    {
        static string _typeName = "TaskInstanceHistory";
        public static void StartInstance(DataContext context, Tasks.TaskInstance instance)
        {
            HistoryItemStartTaskInstance.Record(context, instance);
        }

        public static void StopInstance(DataContext context, Tasks.TaskInstance instance, bool successfulStop)
        {
            // A stop is recorded as successful only when the caller reports success and the
            // instance is Done or Rejected; success with any other state still records a plain
            // stop.
            if (successfulStop && (instance.State == WorkItemStateEnum.Done || instance.State == WorkItemStateEnum.Rejected))
                HistoryItemSuccessfulStopTaskInstance.Record(context, instance);
            else
                HistoryItemStopTaskInstance.Record(context, instance);
        }
    }
}
