/*
 * Records a warning-class history event when an even exchange fails, keeping the tickets involved
 * and an optional error text. It shows them as a fixed title and a details text. Record and
 * RecordAsync build the same Data. The details reuse the ticket listing of
 * HistoryItemEvenExchangeToExchange.
 */
using System.Threading;
using System.Threading.Tasks;
using System.Text;
using BrivoLio;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using WorkHistoryItemClassEnum = BrivoLio.History.WorkHistoryItemClassEnum;

namespace EVDEFEN.Travel.Processor.Actions.History;

public class HistoryItemEvenExchangeError: HistoryItemBase
{
    private const int Id = 5109;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

    public HistoryItemEvenExchangeError()
        : base(Id, ItemClass)
    { }

    public class Data
    {
        public TicketForExchange[] ToExchange { get; set; }
        public string              Error      { get; set; }
    }

    public static HistoryEvent Record(DataContext context, GdsSession gdsSession, TicketForExchange[] toExchange, string error = null)
    {
        return Record(context, Id, ItemClass, gdsSession, new Data
        {
            ToExchange = toExchange, Error = error
        });
    }

    public static Task<HistoryEvent> RecordAsync(DataContext context, GdsSession gdsSession, TicketForExchange[] toExchange, string error = null, CancellationToken ct = default)
    {
        return RecordAsync(context, Id, ItemClass, gdsSession, new Data
        {
            ToExchange = toExchange, Error = error
        }, ct);
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        return "Error on even exchange."; // Invariant because it never used.
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);

        // Without the ticket list there is nothing to list, so details are left out even if an
        // error text was stored.
        if (data?.ToExchange == null)
            return null;

        StringBuilder stringBuilder = new StringBuilder();

        // Blank or whitespace-only error text is skipped, so callers that pass no error get only
        // the ticket listing.
        if (!string.IsNullOrWhiteSpace(data.Error))
        {
            // Invariant because it never used.
            stringBuilder.Append("Error: ").AppendLine(data.Error);
        }

        // The shared listing is called with showState set, and its output follows any error line.
        HistoryItemEvenExchangeToExchange.DisplayTicketForExchange(stringBuilder, data.ToExchange, showState: true);

        return stringBuilder.ToString();
    }
}
