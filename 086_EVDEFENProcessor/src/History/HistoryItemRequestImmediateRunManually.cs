/*
 * Records an immediate processing request made by hand, storing the user name and whether a forced
 * start was pending on the work item. The title names that user. The details show the forced-start
 * flag as True or False, and are null when the flag was not stored.
 */
using BrivoLio;
using BrivoLio.History;

namespace EVDEFEN.Processor.History;

public class HistoryItemRequestImmediateRunManually : HistoryItemBase
{
    public HistoryItemRequestImmediateRunManually()
        : base(Id, ItemClass, SpecialIndicatorEnum.None)
    {
    }

    private const int Id = HistoryItemsDefinedRange.First + 1;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public static void Event(DataContext context, WorkItem workItem, string sourceName, string userName)
    {
        Event(context, Id, ItemClass, workItem, context.HistorySession?.ProcessorType, context.HistorySession?.ProcessorId, 
            context.HistorySession?.ProcessorName ?? sourceName, null, new Data { UserName = userName, ForcedStart = workItem.ForcedStartPending });
    }
    
    public override string? ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        return "Immediate processing is requested manually by " + data?.UserName;

    }    
    public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        return data?.ForcedStart == null ? null : $"Forced start request: {data.ForcedStart}";
    }
    
    public class Data
    {
        /// <summary>
        /// Required, so every initializer must set it, though null is still allowed.
        /// </summary>
        public required string? UserName { get; set; }
        public bool? ForcedStart { get; set; }
    }
}
