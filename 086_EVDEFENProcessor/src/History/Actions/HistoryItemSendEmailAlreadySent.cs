/*
 * Logs, as Info with Id 5016, that email creation was rejected because the mail had already been
 * sent, storing only a title. RecordAsync and the synchronous Record write the same Data, and
 * neither returns the event. ShowTitle puts the title before a fixed sentence, and leaves it blank
 * if GetData yields null.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using BrivoLio.TextTemplates;

namespace EVDEFEN.Processor.History.Actions;

public class HistoryItemSendEmailAlreadySent : HistoryItemBase
{
    private const int Id = 5016;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public HistoryItemSendEmailAlreadySent()
        : base(Id, ItemClass, SpecialIndicatorEnum.None)
    {
    }

    public static Task RecordAsync(DataContext context, string title, CancellationToken ct)
    {
        Data data = new()
        {
            Title = title
        };

        return FastRecordAsync(context, Id, ItemClass, null, data, ct);
    }

    public static void Record(DataContext context, string title)
    {
       var data = new Data
       {
          Title = title,
       };
       FastRecord(context, Id, ItemClass, null, data);
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        Data? data = GetData<Data>(historyEvent);

        return
            $"{data?.Title}: Email creation has been rejected because the mail has already been sent.";
    }

    public class Data
    {
        public required string Title { get; set; }
    }
}
