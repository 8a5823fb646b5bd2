/*
 * Records error event 3133 when no GDS session is available, so null is passed as the session to
 * FastRecord. Record keeps the caller's title and error text. ShowTitle returns a fixed message,
 * and ShowDetails returns the stored error or null when there is no payload.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.WF.History;

public class HistoryItemNoGdsSession : HistoryItemBase
{
    private const int Id = 3133;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

    public HistoryItemNoGdsSession() : base(Id, ItemClass) { }

    public static void Record(DataContext context, string title, string error)  =>
        FastRecord(context, Id, ItemClass, null,
                   new Data { Title = title, Error = error });
    
    public override string ShowTitle(DataContext context, HistoryEvent historyEvent) =>
        "Cannot access GDS session.";


    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        return data?.Error;
    }

    public class Data
    {
        public string Title { get; set; }
        public string Error { get; set; }
        public Data() { }
    }
}
