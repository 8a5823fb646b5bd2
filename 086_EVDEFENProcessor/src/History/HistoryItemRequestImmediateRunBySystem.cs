/*
 * Records an immediate processing request raised by the system rather than a user, storing a name
 * for the requester, the pending forced-start flag and optional run information. The title puts
 * that name in parentheses. The details list the forced start only when it is true and the run
 * info only when present.
 */
using BrivoLio;
using BrivoLio.History;

namespace EVDEFEN.Processor.History;

public class HistoryItemRequestImmediateRunBySystem : HistoryItemBase
{
    public HistoryItemRequestImmediateRunBySystem()
        : base(Id, ItemClass, SpecialIndicatorEnum.None)
    {
    }

    private const int Id = HistoryItemsDefinedRange.FirstCommon + 73;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public static void Event(DataContext context, WorkItem workItem, string sourceName, string name, string? requestRunInfo)
    {
        // Processor type and id come from the current history session and are null without one;
        // the processor name then falls back to sourceName.
        Event(context, Id, ItemClass, workItem, context.HistorySession?.ProcessorType, context.HistorySession?.ProcessorId, 
            context.HistorySession?.ProcessorName ?? sourceName, null, new Data { Name = name, ForcedStart = workItem.ForcedStartPending, RunInfo = requestRunInfo });
    }
    
    public override string? ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // With no payload, the parentheses are left empty.
        return "Immediate processing is requested by system (" + data?.Name + ")";

    }    
    public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        if (data == null)
            return null;
        
        var info = new System.Text.StringBuilder();
        
        if(data.ForcedStart == true)
            info.AppendLine("Forced start requested.");

        if (data.RunInfo != null)
        {
            info.Append("Run request info: ").AppendLine(data.RunInfo);
        }
        
        return info.ToString();
    }
    
    public class Data
    {
        public string? Name { get; set; }
        public bool? ForcedStart { get; set; }
        public string? RunInfo { get; set; }
    }
}
