/*
 * Records and renders the history entry written when a user sets a marker by hand. Event stores
 * the marker and user name against a work item, taking the processor source from the current
 * history session, or from sourceName when the session gives no name. ShowTitle adds the processor
 * name found from the event's own history session.
 */
using BrivoLio;
using BrivoLio.History;

namespace EVDEFEN.Processor.History;

public class HistoryItemSetMarkerManually : HistoryItemBase
{
    private const int Id = 1012;

    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.ProcessQueueActionSchedule;

    public HistoryItemSetMarkerManually() : base(Id, ItemClass)
    {
    }

    public static void Event(DataContext context, WorkItem? workItem, string sourceName, string marker, string userName)
    {
        Event(context, Id, ItemClass, workItem, context.HistorySession?.ProcessorType, context.HistorySession?.ProcessorId, context.HistorySession?.ProcessorName ?? sourceName, null, new Data
        {
            Marker = marker,
            UserName = userName
        });
    }
    
    public override string? ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        return $"Manually tagged \"{data?.Marker}\" by {data?.UserName} from \"{historyEvent.GetHistorySession(context)?.ProcessorName}\"";
    }

    public class Data
    {
        public required string Marker { get; set; }
        public required string UserName { get; set; }
    }
}
