/*
 * Records a history entry for a remark that could not be added because it was empty. The remark
 * template text is kept in Data so ShowDetails can show it, while the title is fixed and does not
 * read the stored data.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Actions.History;

public class HistoryItemWriteRemarkActionEmpty : HistoryItemBase
{
    private const int Id = 5046;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public class Data
    {
        public string Text { get; set; }
    }

    public HistoryItemWriteRemarkActionEmpty() : base(Id, ItemClass)
    {
    }

    public static Task RecordAsync(DataContext context, GdsSession gdsSession, string text, CancellationToken ct)
    {
        return FastRecordAsync(context, Id, ItemClass, gdsSession, new Data { Text = text }, ct);
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        return "Cannot add empty remark to reservation.";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);

        // Missing data yields null; a null Text still renders, as empty quotes.
        return data == null ? null : $"Remark text template: '{data.Text}'";
    }
}
