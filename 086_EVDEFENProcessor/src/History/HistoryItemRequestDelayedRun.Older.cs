/*
 * Records and renders a history entry for a request to run a work item later. The static Event
 * requires the work item's NextRun and keeps it twice: raw, and as returned by
 * UtcToBackOfficeTime. It hands a Data payload to the inherited Event recorder with that time, the
 * requester, the forced-start flag and the selector's details. ShowTitle and ShowDetails later
 * read that payload back from the stored HistoryEvent, and use generic wording when there is none.
 */
namespace EVDEFEN.Processor.History
{
    public class HistoryItemRequestDelayedRun : HistoryItemBase
    {
        const int Id = 1022;
        const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Attention;

        public HistoryItemRequestDelayedRun()
            : base(Id, ItemClass)
        {
        }

        public static void Event(DataContext context, WorkItem workItem, string sourceName, string userName, WF.CandidateSelector selector)
        {
            // NextRun must be set before this call; the cast on the next line depends on this
            // check, so no entry is recorded without a start time.
            if ((workItem.NextRun == null)) throw new ApplicationException("NextRun has not value");
            var startTimeUtc = (DateTime)workItem.NextRun;
            var startTime = DateTimeExtender.UtcToBackOfficeTime(startTimeUtc);
            // The processor name from the current history session is used when there is one;
            // sourceName is the fallback.
            Event(context, Id, ItemClass, workItem, context.HistorySession?.ProcessorType, context.HistorySession?.ProcessorId, context.HistorySession?.ProcessorName  ?? sourceName, 
                null, new Data()
                {
                    UserName = userName, 
                    StartTime = startTime, 
                    StartTimeUtc = startTimeUtc, 
                    ForcedStart = workItem.ForcedStartPending,
                    CreatorDetails = selector?.DetailsInfo
                });
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            if (data == null) return $"Delayed processing is requested";
            var requestInitiator = data.UserName;
            var event_Source = historyEvent.GetHistorySession(context)?.ProcessorName;
            // The origin is left out when the user name already contains the processor name,
            // ignoring case. For example, user "ops-Scheduler" and processor "scheduler" match at
            // index 4, so the title ends after the user name.
            if (requestInitiator != null && event_Source != null && requestInitiator.IndexOf(event_Source, StringComparison.OrdinalIgnoreCase) >= 0)
                return $"Delayed processing is requested by {data.UserName ?? "unknown"}";
            else
                return $"Delayed processing is requested by {data.UserName ?? "unknown"} from {event_Source ?? "unknown"}";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            if (data == null)
                return null;
            var result = new System.Text.StringBuilder();
            // Only the value returned by UtcToBackOfficeTime is shown; StartTimeUtc stays in the
            // payload but is not displayed here.
            result.Append($"Start time is set to ").Append(data.StartTime.ToSmartString(BelbeRix.CultureDomain.UnitedKingdomCultureInfo)).AppendLine();
            if (data.ForcedStart == true)
                result.AppendLine("Forced start requested.");
            if (!string.IsNullOrWhiteSpace(data.CreatorDetails))
                result.AppendLine(data.CreatorDetails);
            return result.ToString();
        }

        public class Data
        {
            public string UserName { get; set; }
            public DateTime StartTime { get; set; }
            public DateTime StartTimeUtc { get; set; }
            public bool? ForcedStart { get; set; }
            public string CreatorDetails { get; set; }
        }
    }
}
