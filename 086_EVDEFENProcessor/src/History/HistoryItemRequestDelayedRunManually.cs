/*
 * Records a manual request to run a work item later, keeping the user, the start time in both
 * back-office and UTC form, and whether a forced start is pending. Event must be called once
 * NextRun is set, or it throws ApplicationException. Without a history session, the processor name
 * falls back to sourceName.
 */
using BrivoLio;
using BrivoLio.History;
using BelbeRix;

namespace EVDEFEN.Processor.History;

public class HistoryItemRequestDelayedRunManually : HistoryItemBase
{
    public HistoryItemRequestDelayedRunManually()
        : base(Id, ItemClass, SpecialIndicatorEnum.None)
    {
    }

    private const int Id = HistoryItemsDefinedRange.First + 3;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public static void Event(DataContext context, WorkItem workItem, string sourceName, string? userName)
    {
        if(!workItem.NextRun.HasValue)
            throw new ApplicationException("NextRun is not supplied");
        
        var utcTime = workItem.NextRun.Value;
        var localTime = utcTime.UtcToBackOfficeTime();

        Event(context, Id, ItemClass, workItem, context.HistorySession?.ProcessorType, context.HistorySession?.ProcessorId, 
            context.HistorySession?.ProcessorName ?? sourceName, null, new Data { UserName = userName, StartTime = localTime, StartTimeUtc = utcTime, ForcedStart = workItem.ForcedStartPending });
    }

    public override string? ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // Both title parts come from the payload. With no payload, the user and time are
        // concatenated as empty text, and the time shown is the back-office one.
        return "Delayed processing is requested manually by " + data?.UserName + ".\nStart time is set to " + data?.StartTime.ToSmartString();
    }

    public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        
        // Details exist only for a forced start; a false or missing flag returns null.
        return data?.ForcedStart == true ? "Forced start requested." : null;
    }

    public class Data
    {
        public string? UserName { get; set; }
        public DateTime StartTime { get; set; }
        public DateTime StartTimeUtc { get; set; }
        public bool? ForcedStart { get; set; }
    }
}
