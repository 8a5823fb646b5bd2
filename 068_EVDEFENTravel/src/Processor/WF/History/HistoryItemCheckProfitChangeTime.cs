/*
 * Records event 3170 when the profit check time moves to the end of a ticket's void window. It
 * stores the new time and the ticket number, and the sync and async variants write the same data
 * without a GDS session. The title is fixed and only the details use the stored values.
 */
using System.Threading;
using System.Threading.Tasks;
using System.Text.Json.Serialization;
using Newtonsoft.Json;
using BrivoLio;
using BrivoLio.History;
using  EVDEFEN.Processor;
using  EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.Processor.WF.History;

public class HistoryItemCheckProfitChangeTime : HistoryItemBase
{
    private const int Id = 3170;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;
    public HistoryItemCheckProfitChangeTime() : base(Id, ItemClass)
    {
    }

    public static void Record(DataContext context, DateTime newTime, string ticketNo)
    {
        var data = new Data { NewTime = newTime, TicketNo = ticketNo };
        FastRecord(context, eventNumber: Id, eventClass: ItemClass, null, data);
    }

    public static async Task RecordAsync(DataContext context, DateTime newTime, string ticketNo, CancellationToken ct = default)
    {
        var data = new Data { NewTime = newTime, TicketNo = ticketNo };
        await FastRecordAsync(context, eventNumber: Id, eventClass: ItemClass, null, data, ct: ct).ConfigureAwait(false);
    }
    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        return "Profit check time changed.";
    }
    public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // The time is printed as stored, to the minute, and labelled UTC without conversion, so
        // callers are expected to pass a UTC value.
        return data == null ? null : $"Due to the issuance of ticket {data.TicketNo}, the profit check time has been set to the end of the ticket void window: {data.NewTime:yyyy-MM-dd HH:mm} UTC.";
    }
    public class Data
    {
        public DateTime NewTime { get; set; }
        public string? TicketNo { get; set; }
        
    }
}
