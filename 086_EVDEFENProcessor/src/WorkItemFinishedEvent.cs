/*
 * Publishes and parses a work-item-finished message on the "tg_workitem_finished" exchange. Send
 * stamps the machine name and the current UTC time and raises through the shared Default instance.
 * CollectAndRiseData first gathers the full ids of objects held in the data context, plus the
 * index and start of its history session. Incoming buffers are turned back into data by
 * WorkItemFinishedEventData.Parse.
 */
using System;
using System.Linq;
using System.Threading;
using BrivoLio;
using EVDEFEN.Messaging;
using Serilog;

namespace EVDEFEN.Processor;

public class WorkItemFinishedEvent : EventBase<WorkItemFinishedEvent, WorkItemFinishedEventData>
{
    private static readonly ILogger Log = Serilog.Log.ForContext<WorkItemFinishedEvent>();
    private const string ExchangeName = "tg_workitem_finished";

    public WorkItemFinishedEvent() : base(ExchangeName)
    {
    }

    public void Raise(string workItemType, string workItemId, long? historySessionId, DateTime? historyStart, string[] createdObjectsIds, string hostName,
        DateTime timestamp)
    {
        WorkItemFinishedEventData data = new WorkItemFinishedEventData(workItemType, workItemId,
            historySessionId, historyStart, createdObjectsIds, hostName, timestamp);

        // Raised with CancellationToken.None, so the caller cannot cancel the send.
        Raise(data, CancellationToken.None);
    }

    protected override WorkItemFinishedEventData ParseDataBuffer(byte[] buffer) {
        return WorkItemFinishedEventData.Parse(buffer);
    }

    public static void Send(string workItemType, string workItemId, long? historySessionId, DateTime? historyStart,
        string[] createdObjectsIds = null) {
        Default.Raise(workItemType, workItemId, historySessionId, historyStart,
            createdObjectsIds, System.Environment.MachineName, DateTime.UtcNow);
    }

    public static void CollectAndRiseData(DataContext context, string workItemId, System.Type workItemType)
    {
        try
        {
            Log.Debug("Collecting and rising WorkItemFinishedEvent for WorkItem {WorkItemId}", workItemId);
            // If GetObjects returns null, the null-conditional leaves createdObjectsIds null and
            // Send passes null on.
            var createdObjectsIds = context.GetObjects<PersistentObject>(false)?.Select(x => x.FullId).ToArray();
            Send(workItemType.Name, workItemId, context.HistorySession?.Index, context.HistorySession?.StartUtc, createdObjectsIds);
        }
        catch (Exception exc)
        {
            // Failures are logged and swallowed, so the caller never sees an exception when the
            // event cannot be built or sent.
            Log.Error(exc, "Exception on WorkItemFinishedEvent collect and rise for WorkItem {WorkItemId}", workItemId);
        }
    }
}
