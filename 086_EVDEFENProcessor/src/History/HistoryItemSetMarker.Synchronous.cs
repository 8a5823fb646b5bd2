/*
 * Records and renders the history entry written when a marker is set, together with the name of
 * the user who set it. Event attaches the entry to a work item and a processor source, while
 * Record writes the same payload through FastRecord without either. ShowTitle reads the payload
 * back in both cases.
 */
using BrivoLio;
using BrivoLio.History;

namespace EVDEFEN.Processor.History;

public class HistoryItemSetMarker : HistoryItemBase
{
    private const int Id = 1011;

    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.ProcessQueueActionSchedule;

    public HistoryItemSetMarker() : base(Id, ItemClass)
    {
    }
    
    public static void Event(DataContext context, WorkItem? workItem, string sourceName, string marker, string userName)
    {
        // Processor type, id and name come from the current history session; sourceName is used
        // only when there is no session or the session has no processor name.
        Event(context, Id, ItemClass, workItem, context.HistorySession?.ProcessorType, context.HistorySession?.ProcessorId, context.HistorySession?.ProcessorName ?? sourceName, null, new Data
        {
            Marker = marker,
            UserName = userName
        });
    }

    public static void Record(DataContext context, string marker, string userName)
    {
        FastRecord(context, Id, ItemClass, null, new Data
        {
            Marker = marker,
            UserName = userName
        });
    }

    public override string? ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        return data?.UserName == null
        ? "Tagged \"" + data?.Marker + "\""
        : "Tagged \"" + data?.Marker + "\" by " + data?.UserName;
    }

    public class Data
    {
        public required string Marker { get; set; }
        public required string UserName { get; set; }
    }
}
