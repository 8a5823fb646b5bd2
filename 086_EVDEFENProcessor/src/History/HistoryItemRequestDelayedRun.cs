/*
 * Records a request to run a work item later, storing the requested start both in UTC and
 * converted to back-office time, along with who asked and optional selector details. Event needs
 * the work item to already carry NextRun, so it must be called after the next run time has been
 * set. The title and details are rebuilt from that stored Data when the history is shown.
 */
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using EVDEFEN.Processor.WF;

namespace EVDEFEN.Processor.History;

public class HistoryItemRequestDelayedRun : HistoryItemBase
{
    public HistoryItemRequestDelayedRun()
        : base(Id, ItemClass, SpecialIndicatorEnum.None)
    {
    }

    private const int Id = HistoryItemsDefinedRange.First + 2;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public static void Event(DataContext context, WorkItem workItem, string sourceName, string? userName, CandidateSelector? selector)
    {
        // Without NextRun there is no start time to record, so the call fails with
        // ApplicationException instead of writing an event.
        if(!workItem.NextRun.HasValue)
            throw new ApplicationException("NextRun has not value");
        
        var utcTime = workItem.NextRun.Value;
        var localTime = utcTime.UtcToBackOfficeTime();
        
        // The processor name comes from the current history session when there is one; otherwise
        // sourceName is used.
        Event(context, Id, ItemClass, workItem, context.HistorySession?.ProcessorType, context.HistorySession?.ProcessorId,  context.HistorySession?.ProcessorName ?? sourceName, null, new Data { UserName = userName, StartTime = localTime, StartTimeUtc = utcTime, ForcedStart = workItem.ForcedStartPending, CreatorDetails = selector?.DetailsInfo});
    }

    public override string? ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        if (data == null)
        {
            return "Delayed processing is requested";
        }
        else
        {
            // если владелец вызова совпадает с процессином, то не выводим изменения в заголовке
            var userName = data.UserName;
            var processorName = historyEvent.GetHistorySession(context)?.ProcessorName;
            
            // The "from" part is dropped only when the user name contains the session's processor
            // name, ignoring case. For example, user "Worker-ProcA" with processor "proca" gives
            // the short title. A missing user or processor name always gets the long form, with
            // "unknown" filled in.
            if(userName == null || processorName == null || userName.IndexOf(processorName, StringComparison.OrdinalIgnoreCase) < 0)
                return "Delayed processing is requested by " + (data.UserName ?? "unknown") + " from " + (processorName ?? "unknown");

            return "Delayed processing is requested by " + (data.UserName ?? "unknown");
        }
    }

    public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        if (data == null)
            return null;
        
        var info = new System.Text.StringBuilder();
        
        // Details show the back-office local time, not StartTimeUtc.
        info.Append("Start time is set to ").Append(data.StartTime.ToSmartString()).AppendLine();
        
        if(data.ForcedStart == true)
            info.AppendLine("Forced start requested.");
        
        if(!string.IsNullOrWhiteSpace(data.CreatorDetails))
            info.AppendLine(data.CreatorDetails);

        return info.ToString();
    }

    public class Data
    {
        public string? UserName { get; set; }
        public DateTime StartTime { get; set; }
        public DateTime StartTimeUtc { get; set; }
        public bool? ForcedStart { get; set; }
        public string? CreatorDetails { get; set; }
    }
}
