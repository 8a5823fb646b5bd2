/*
 * Records error event 3135 when a reservation cannot be loaded, keeping the caller's title, the
 * PNR and the error text. ShowTitle names the PNR when one was stored. ShowDetails returns the
 * error text, or null when there is no payload.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.WF.History;

public class HistoryItemLoadPnrError : HistoryItemBase
{
    private const int Id = 3135;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

    public HistoryItemLoadPnrError() : base(Id, ItemClass) { }

    /// <summary>
    /// Accepts any IExternalSessionDescriptor rather than a GdsSession. Its Data does not derive
    /// from DataBase and has no step Id.
    /// </summary>
    public static void Record(DataContext context, IExternalSessionDescriptor gdsSession, string title, string bookPnr, string error)  =>
        FastRecord(context, Id, ItemClass, gdsSession,
                   new Data { Title = title, Pnr = bookPnr, Error = error });
    
    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        return data?.Pnr is null
            ? "Cannot load reservation."
            : $"Cannot load reservation {data.Pnr}.";
    }


    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        return data?.Error;
    }

    public class Data
    {
        public string Title { get; set; }
        public string Pnr   { get; set; }
        public string Error { get; set; }
        public Data() { }
    }
}
