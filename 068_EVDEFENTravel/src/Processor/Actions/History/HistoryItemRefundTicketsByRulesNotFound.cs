/*
 * Records a warning when full refunds were planned but no refund rule matched them, keeping the
 * planned tickets as an array. ShowDetails prints a fixed header and hands the ticket list to
 * HistoryItemRefundTicketsToRefund.DisplayTicketsToRefund, passing false for its flag.
 */
using System.Text;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.Actions.History;

public class HistoryItemRefundTicketsByRulesNotFound : HistoryItemBase
{
    private const int Id = 5338;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

    public HistoryItemRefundTicketsByRulesNotFound()
        : base(Id, ItemClass, SpecialIndicatorEnum.NormalWarning)
    {
    }

    /// <summary>
    /// ToArray enumerates the sequence once, at record time. FastRecord returns nothing, so this
    /// overload gives the caller no event back.
    /// </summary>
    public static void Record(DataContext context, GdsSession? gdsSession, IEnumerable<TicketToRefund> ticketsToRefund)
    {
        FastRecord(context, Id, ItemClass, gdsSession, new Data()
        {
            ToRefunds = ticketsToRefund.ToArray()
        });
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        return "No tickets found to refund according to Invol refund rulesets.";
    }

    public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);

        // No details when the payload or its list is missing; an empty array still prints the
        // header.
        if (data?.ToRefunds == null)
            return null;

        StringBuilder sb = new StringBuilder();
        sb.AppendLine("The following Full Refund was planned but rules for them not found:");
        
        HistoryItemRefundTicketsToRefund.DisplayTicketsToRefund(sb, data.ToRefunds, false);
        
        return sb.ToString();
    }

    public class Data
    {
        public TicketToRefund[]? ToRefunds { get; set; }
    }
}
