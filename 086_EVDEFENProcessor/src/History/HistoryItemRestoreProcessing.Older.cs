/*
 * Records and renders a restore of a work item's processing. Event returns the created
 * HistoryEvent and stores the source, the work item's state and its start time. The title shows
 * the state, and the details show when the earlier processing started.
 */
namespace EVDEFEN.Processor.History
{
    public class HistoryItemRestoreProcessing : HistoryItemBase
    {
        const int Id = 1055;
        const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.History;

        public HistoryItemRestoreProcessing() : base(Id, ItemClass)
        {

        }

        public static HistoryEvent Event(DataContext context, string source, WorkItem workItem)
        {
            // source serves both as the fallback processor name and as Data.Source, which
            // ShowTitle checks. A missing Started becomes default(DateTime), so the details then
            // read "0001-01-01 00:00:00 UTC".
            return Event(context, Id, ItemClass, workItem, context.HistorySession?.ProcessorType, context.HistorySession?.ProcessorId, context.HistorySession?.ProcessorName  ?? source, 
                null, new Data()
                {
                    Source = source,
                    State = workItem.State,
                    Started = workItem.Started ?? default
                });
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // A null Source, or a missing payload, drops the state from the title.
            return data?.Source == null ? "Restore processing." : $"Restore processing from state {data.State}.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            if (data == null) return null; else return $"Previous processing was started on {data.Started:yyyy-MM-dd HH:mm:ss} UTC.";
        }

        public class Data
        {
            public required string Source { get; set; }
            public WorkItemStateEnum State { get; set; }
            public DateTime Started { get; set; }
        }
    }
}
