/*
 * Records and renders a request to run a work item immediately. Event gathers the requesting user,
 * the work item's pending forced-start flag and the selector's details into a payload for the
 * inherited Event recorder. ShowTitle and ShowDetails rebuild text from that payload when the
 * entry is displayed.
 */
namespace EVDEFEN.Processor.History
{
    public class HistoryItemRequestImmediateRun : HistoryItemBase
    {
        const int Id = 1020;
        const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Attention;

        public HistoryItemRequestImmediateRun()
            : base(Id, ItemClass)
        {
        }

        public static void Event(DataContext context, WorkItem workItem, string sourceName, string userName, WF.CandidateSelector selector)
        {
            // Unlike the delayed variant, no NextRun is needed. The source shown is the session's
            // processor name, or sourceName when the session gives none.
            Event(context, Id, ItemClass, workItem, context.HistorySession?.ProcessorType, context.HistorySession?.ProcessorId, context.HistorySession?.ProcessorName  ?? sourceName, 
                null, new Data() {
                    UserName = userName, 
                    ForcedStart = workItem.ForcedStartPending,
                    CreatorDetails = selector?.DetailsInfo
                });
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            if (data == null) return $"Immediate processing is requested";
            var requestInitiator = data.UserName;
            var event_Source = historyEvent.GetHistorySession(context)?.ProcessorName;
            // A user name that already contains the processor name, compared ignoring case, drops
            // the "from" part so the source is not repeated. Otherwise a missing source prints as
            // "unknown".
            if (requestInitiator != null && event_Source != null && requestInitiator.IndexOf(event_Source, StringComparison.OrdinalIgnoreCase) >= 0)
                    return $"Immediate processing is requested by {data.UserName ?? "unknown"}";
                else
                    return $"Immediate processing is requested by {data.UserName ?? "unknown"} from {event_Source ?? "unknown"}";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            if (data == null)
                return null;
            var result = new System.Text.StringBuilder();
            // When ForcedStart is null, AppendLine receives null and writes only a line break, so
            // the details start with an empty line. True or false prints as "True" or "False".
            result.AppendLine(data.ForcedStart == null ? null : $"Forced start request: {data.ForcedStart}");
            if (!string.IsNullOrWhiteSpace(data.CreatorDetails))
                result.AppendLine(data.CreatorDetails);
            return result.ToString();
        }

        public class Data
        {
            public string UserName { get; set; }
            public bool? ForcedStart { get; set; }
            public string CreatorDetails { get; set; }
        }
    }
}
