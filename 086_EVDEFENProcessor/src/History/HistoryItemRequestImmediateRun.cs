/*
 * Records a request to process a work item immediately, with the requesting user, the pending
 * forced-start flag and optional selector details. When shown, the title names the requester and
 * also the processor, unless the user name already contains the session's processor name. The
 * details list the forced-start flag and the selector text.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.WF;

namespace EVDEFEN.Processor.History;

public class HistoryItemRequestImmediateRun : HistoryItemBase
{
    public HistoryItemRequestImmediateRun()
        : base(Id, ItemClass, SpecialIndicatorEnum.None)
    {
    }

    private const int Id = HistoryItemsDefinedRange.First + 0;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public static void Event(DataContext context, WorkItem workItem, string sourceName, string? userName, CandidateSelector? selector)
    {
        // Event passes the current history session's processor type and id, which are null without
        // a session, while the name falls back to sourceName.
        Event(context, Id, ItemClass, workItem, context.HistorySession?.ProcessorType,
            context.HistorySession?.ProcessorId, context.HistorySession?.ProcessorName ?? sourceName, null,
            new Data { UserName = userName, ForcedStart = workItem.ForcedStartPending, CreatorDetails = selector?.DetailsInfo});
    }
    
    public override string? ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        if (data == null)
            return "Immediate processing is requested";
        
        // если владелец вызова совпадает с процессином, то не выводим изменения в заголовке
        var userName = data.UserName;
        var processorName = historyEvent.GetHistorySession(context)?.ProcessorName;
            
        // Case-insensitive substring test. For example, user "batch-Main" with processor "main"
        // gives only "Immediate processing is requested by batch-Main".
        if(userName == null || processorName == null || userName.IndexOf(processorName, StringComparison.OrdinalIgnoreCase) < 0)
            return "Immediate processing is requested by " + (data.UserName ?? "unknown") + " from " + (processorName ?? "unknown");

        return "Immediate processing is requested by " + (data.UserName ?? "unknown");

    }    
    public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        if (data == null)
            return null; 
        
        var info = new System.Text.StringBuilder();
        
        // When ForcedStart is null, AppendLine(null) writes just a line break, so the details
        // begin with an empty line. Otherwise it prints True or False.
        info.AppendLine(data.ForcedStart == null ? null : $"Forced start request: {data.ForcedStart}");

        if(!string.IsNullOrWhiteSpace(data.CreatorDetails))
            info.AppendLine(data.CreatorDetails);
        
        return info.ToString();
    }
    
    public class Data
    {
        public string? UserName { get; set; }
        public bool? ForcedStart { get; set; }
        public string? CreatorDetails { get; set; }
    }
}
