/*
 * Records an Error-class history event for a reservation that could not be loaded. The payload
 * holds only the error text, which ShowDetails returns under a fixed title.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.DataFabric.Gds.History;

public class HistoryItemFatalStopNotificationErrorLoad : HistoryItemBase
{
    private const int Id = 4222;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

    public HistoryItemFatalStopNotificationErrorLoad() : base(Id, ItemClass)
    {
    }

    public static void Record(DataContext context, GdsSession gdsSession, string error)
    {
        // Nothing about the reservation itself is stored, only the error string.
        FastRecord(context, Id, ItemClass, gdsSession, new Data { Error = error });
    }

    public class Data
    {
        public string Error { get; set; }
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        return "Cannot load reservation.";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var pr = GetData<Data>(historyEvent);
        return pr.Error;
    }
}
