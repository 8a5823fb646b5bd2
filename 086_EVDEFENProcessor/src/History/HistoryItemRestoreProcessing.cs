/*
 * Builds an informational history event marking that processing of a work item was restored. Event
 * returns a HistoryEvent rather than writing one. It takes processor type, id and name from the
 * context's history session, and uses the source as the name when there is no session or name. The
 * payload keeps the source, the item's state and its start time for ShowTitle and ShowDetails.
 */
using BrivoLio.History;
using EVDEFEN.Processor.WF;
using WebLogBase;

namespace EVDEFEN.Processor.History
{
    using DataFabric = BrivoLio;
    public class HistoryItemRestoreProcessing : HistoryItemBase
    {
        private const int Id = 1055;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public static HistoryEvent Event(DataFabric.DataContext context, string source, WorkItem workItem)
        {
            return Event(
                context,
                Id,
                ItemClass,
                workItem,
                context.HistorySession?.ProcessorType, context.HistorySession?.ProcessorId, context.HistorySession?.ProcessorName ?? source,
                null,
                new Data
                {
                    Source = source,
                    State = workItem.State,
                    Started = workItem.Started.GetValueOrDefault(),
                });
        }

        public HistoryItemRestoreProcessing() : base(Id, ItemClass)
        {
        }

        public override string ShowTitle(DataFabric.DataContext context, HistoryEvent historyEvent)
        {
            var info = GetData<Data>(historyEvent);

            // The title depends on Source rather than on State: a missing payload or a null source
            // gives the plain wording.
            return info?.Source == null ?
                "Restore processing."
                : $"Restore processing from state {info.State}.";
        }

        public override string ShowDetails(DataFabric.DataContext context, HistoryEvent historyEvent)
        {
            var info = GetData<Data>(historyEvent);
            if (info == null)
                return null;
            return $"Previous processing was started on {info.Started:yyyy-MM-dd HH:mm:ss} UTC.";
        }

        public class Data
        {
            public required string Source { get; set; }
            public WorkItemStateEnum State { get; set; }
            public DateTime Started { get; set; }
        }
    }
}
