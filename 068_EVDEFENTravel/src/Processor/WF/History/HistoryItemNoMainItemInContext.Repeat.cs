/*
 * Records error event 3132 when the processing item cannot be taken from a workflow
 * SchemeInstance's state context. Record copies the main item's Id and type name from the instance
 * along with a title. ShowTitle words the message for a reservation when the type name mentions
 * GdsBooking. ShowDetails prints the id and the type.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.WF;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.WF.History;

public class HistoryItemNoMainItemInContext : HistoryItemBase
{
    private const int Id = 3132;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

    public HistoryItemNoMainItemInContext() : base(Id, ItemClass) { }

    public static void Record(DataContext context, string title, SchemeInstance schemeInstance)  =>
        FastRecord(context, Id, ItemClass, null,
                   new Data 
                   {
                       Title            = title,
                       MainItemId       = schemeInstance.MainItemId,
                       MainItemTypeName = schemeInstance.MainItemTypeName
                   });
    
    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // The match is by substring, so any type name containing GdsBooking qualifies. This branch
        // prefixes Title even when it is empty, which gives a leading ": ".
        if (data?.MainItemTypeName?.Contains("GdsBooking") == true)
            return $"{data.Title}: Cannot get reservation from state context.";
        // Without a payload, data?.Title is null, so the untitled message is used.
        return string.IsNullOrWhiteSpace(data?.Title)
            ? "Cannot get processing item from state context."
            : $"{data.Title}: Cannot get processing item from state context.";
    }


    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        if (data is null) return null;
        // MainItemId is checked before MainItemFullId, and null comes back when neither is set.
        if (data.MainItemId is not null) return $"Processing item Id: {data.MainItemId}\nProcessing item type: {data.MainItemTypeName}";
        if (data.MainItemFullId is not null) return $"Processing item id: {data.MainItemFullId}";
        return null;
    }

    public class Data
    {
        public string Title { get; set; }
        public string MainItemFullId { get; set; }
        public string MainItemId { get; set; }
        public string MainItemTypeName { get; set; }
        public Data() { }
    }
}
