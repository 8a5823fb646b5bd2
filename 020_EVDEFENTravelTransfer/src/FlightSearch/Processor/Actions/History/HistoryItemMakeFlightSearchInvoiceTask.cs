/*
 * Writes history item 16014, of System class, against a GDS session when an invoice issuing task
 * is created, keeping the task id. Its title and details text match item 16007 word for word, so
 * the two differ in the history only by id.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Transfer.FlightSearch.Processor.Actions.History;

/// <summary>History Item #16014: Make FlightSearch Invoice: Task</summary>
/// <seealso cref="HistoryItemBase" />
public class HistoryItemMakeFlightSearchInvoiceTask : HistoryItemBase
{
    private const int Id = 16014;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.System;

    public HistoryItemMakeFlightSearchInvoiceTask() : base(Id, ItemClass)
    {
    }

    public static Task RecordAsync(DataContext context, GdsSession gdsSession, string taskId, CancellationToken ct)
    {
        return FastRecordAsync(context, Id, ItemClass, gdsSession, new Data { TaskId = taskId }, ct);
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        return "Agent Invoice issuing task created.";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // Example: TaskId "42" gives "Task Id: 42"; a missing payload or a null id gives no
        // details.
        return data is not null && data.TaskId is not null ? $"Task Id: {data.TaskId}" : null;
    }

    public class Data
    {
        public string TaskId { get; set; } = string.Empty;
    }
}
