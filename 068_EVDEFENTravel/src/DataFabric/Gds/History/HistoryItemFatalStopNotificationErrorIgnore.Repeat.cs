/*
 * Records an Error-class history event for current session changes that could not be ignored
 * before an error was reported. The payload holds only the error text, which ShowDetails returns
 * beneath a fixed title.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.DataFabric.Gds.History;

public class HistoryItemFatalStopNotificationErrorIgnore : HistoryItemBase
{
    private const int Id = 4220;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

    public HistoryItemFatalStopNotificationErrorIgnore() : base(Id, ItemClass)
    {
    }

    public static void Record(DataContext context, GdsSession gdsSession, string error)
    {
        // The session is handed to FastRecord but adds nothing to the payload.
        FastRecord(context, Id, ItemClass, gdsSession, new Data { Error = error });
    }

    public class Data
    {
        public string Error { get; set; }
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        return "Cannot ignore current session changes before reporting an error.";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var pr = GetData<Data>(historyEvent);
        return pr.Error;
    }
}
