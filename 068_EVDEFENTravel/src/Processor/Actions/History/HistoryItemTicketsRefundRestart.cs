/*
 * Records an informational event that a single ticket refund failed and will be retried. The one
 * refund entry it stores is shown through the shared refund formatter.
 */
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using EVDEFEN.Processor.History;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Actions.History;

public class HistoryItemTicketsRefundRestart : HistoryItemBase
{
    private const int Id = 5377;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public HistoryItemTicketsRefundRestart()
        : base(Id, ItemClass)
    {
    }

    public class Data
    {
        /// <summary>
        /// Holds exactly one entry, unlike the array-based refund events.
        /// </summary>
        public TicketToRefund ToRefund { get; set; }
    }

    public static Task<HistoryEvent> RecordAsync(DataContext context, GdsSession gdsSession,
        TicketToRefund toRefund, CancellationToken ct = default)
        => RecordAsync(context, Id, ItemClass, gdsSession, new Data
        {
            ToRefund = toRefund
        }, ct);

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        => "Refund error. The system will try again.";

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        if (data?.ToRefund == null)
            return null;

        var sb = new StringBuilder();
        if (data.ToRefund != null)
            HistoryItemRefundTicketsToRefund.DisplayTicketsToRefund(sb, new[] { data.ToRefund }, true);

        return sb.ToString();
    }
}
