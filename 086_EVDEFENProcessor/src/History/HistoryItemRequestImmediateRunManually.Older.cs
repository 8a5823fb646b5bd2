/*
 * Records and renders an immediate run requested manually by a user. Event stores the user name
 * and the work item's pending forced-start flag. The title names the user, and the details report
 * the flag whenever one was captured.
 */
namespace EVDEFEN.Processor.History
{
    public class HistoryItemRequestImmediateRunManually : HistoryItemBase
    {
        const int Id = 1021;
        const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Attention;

        public HistoryItemRequestImmediateRunManually()
            : base(Id, ItemClass)
        {
        }

        public static void Event(DataContext context, WorkItem workItem, string sourceName, string userName)
        {
            Event(context, Id, ItemClass, workItem, context.HistorySession?.ProcessorType, context.HistorySession?.ProcessorId, context.HistorySession?.ProcessorName  ?? sourceName, 
                null, new Data() { 
                    UserName = userName, 
                    ForcedStart = workItem.ForcedStartPending 
                });
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            return $"Immediate processing is requested manually by {data?.UserName}";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // A null flag gives no details; a captured flag prints as "Forced start request: True"
            // or "Forced start request: False".
            return data?.ForcedStart == null 
                ? null 
                : $"Forced start request: {data?.ForcedStart}";
        }

        public class Data
        {
            /// <summary>
            /// required makes every object initializer, including the one in Event, set UserName,
            /// though the value passed may still be null.
            /// </summary>
            public required string UserName { get; set; }
            public bool? ForcedStart { get; set; }
        }
    }
}
