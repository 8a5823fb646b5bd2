/*
 * Records and renders a warning for a failed ticket refund. One overload stores the affected
 * refund entries and the other stores an error text. ShowDetails prints whichever of the two is
 * present through the shared refund formatter.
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

public class HistoryItemTicketsRefundError : HistoryItemBase
{
    private const int Id = 5378;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

    public HistoryItemTicketsRefundError()
        : base(Id, ItemClass)
    {
    }

    public class Data
    {
        public TicketToRefund[] ToRefund { get; set; }
        public string Error { get; set; }
    }

    /// <summary>
    /// The sequence is copied to an array so the payload holds a fixed snapshot; null stays null.
    /// </summary>
    public static Task<HistoryEvent> RecordAsync(DataContext context, GdsSession gdsSession,
        IEnumerable<TicketToRefund> toRefund, CancellationToken ct = default)
        => RecordAsync(context, Id, ItemClass, gdsSession, new Data
        {
            ToRefund = toRefund?.ToArray()
        }, ct);

    /// <summary>
    /// This overload leaves ToRefund null, so the details show only the error line.
    /// </summary>
    public static Task<HistoryEvent> RecordAsync(DataContext context, GdsSession gdsSession, string error,
        CancellationToken ct = default)
        => RecordAsync(context, Id, ItemClass, gdsSession, new Data { Error = error }, ct);

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        => "Error on Ticket Refund.";

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // Null only when neither an error text nor a refund list is present. Having either one is
        // enough to build details.
        if (data == null || (data.ToRefund == null && string.IsNullOrWhiteSpace(data.Error)))
            return null;

        var sb = new StringBuilder();
        // The error line comes before the ticket listing when both are stored.
        if (!string.IsNullOrWhiteSpace(data.Error))
            sb.AppendLine($"Error: {data.Error}");

        if (data.ToRefund != null)
            HistoryItemRefundTicketsToRefund.DisplayTicketsToRefund(sb, data.ToRefund, true);

        return sb.ToString();
    }
}
