/*
 * Records and renders a warning for a failed tax refund. The affected refund entries are stored as
 * an array and listed through the shared refund formatter.
 */
using System.Collections.Generic;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;
using BrivoLio;
using BrivoLio.History;
using System.Linq;

namespace EVDEFEN.Travel.Processor.Actions.History;

public class HistoryItemTicketsTaxRefundError : HistoryItemBase
{
    private const int Id = 5374;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

    public HistoryItemTicketsTaxRefundError()
        : base(Id, ItemClass)
    {
    }

    public class Data
    {
        public TicketToRefund[] ToRefund { get; set; }
    }

    /// <summary>
    /// The sequence is copied to an array; a null input stores null, and no details are then shown.
    /// </summary>
    public static Task<HistoryEvent> RecordAsync(DataContext context, GdsSession gdsSession,
        IEnumerable<TicketToRefund> toRefund, CancellationToken ct = default)
        => RecordAsync(context, Id, ItemClass, gdsSession, new Data
        {
            ToRefund = toRefund?.ToArray()
        }, ct);

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        => "Error on Tax Refund.";

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // Null when the payload or its refund list is missing.
        if (data?.ToRefund == null)
            return null;

        var sb = new StringBuilder();
        if (data.ToRefund != null)
            HistoryItemRefundTicketsToRefund.DisplayTicketsToRefund(sb, data.ToRefund, true);

        return sb.ToString();
    }
}
