/*
 * Writes history item 16007, of System class, against a GDS session when an agent invoice issuing
 * task is created, storing that task's id. ShowTitle is fixed, and ShowDetails shows the id as
 * "Task Id: ..." when one was stored.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Transfer.FlightSearch.Processor.Actions.History
{
    /// <summary>History Item #16007: Create FlightSearch History Invoice: Task</summary>
    /// <seealso cref="HistoryItemBase" />
    public class HistoryItemCreateFlightSearchInvoiceTask : HistoryItemBase
    {
        private const int Id = 16007;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.System;

        public HistoryItemCreateFlightSearchInvoiceTask()
            : base(Id, ItemClass, 0)
        {
        }

        public static Task RecordAsync(DataContext context, GdsSession gdsSession, string taskId, CancellationToken ct)
        {
            return FastRecordAsync(context, Id, ItemClass, gdsSession, new Data {TaskId = taskId}, ct);
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            return "Agent Invoice issuing task created.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // Returns null when data is missing or TaskId is null; an empty id, which is the
            // default, still yields "Task Id: " with nothing after it.
            return data is not null && data.TaskId is not null ? $"Task Id: {data.TaskId}" : null;
        }

        public class Data
        {
            public string TaskId { get; set; } = string.Empty;
        }
    }
}
