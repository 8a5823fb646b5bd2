/*
 * Records and shows an informational history entry stating that cancelling a verified ticket group
 * will cost money, and that this loss is counted during optimization. Record stores the group's
 * ticket numbers with a single loss amount, and ShowDetails words the message for one ticket or
 * for several.
 */
using EVDEFEN.API.Internal.Processor.Actions;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using EVDEFEN.Processor.History;

namespace EVDEFEN.API.Internal.History;

public class HistoryEventOptimizationTicketLossOnRefund : HistoryItemBase
{
    private const int Id = 14103;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public HistoryEventOptimizationTicketLossOnRefund() : base(Id, ItemClass)
    {
    }

    public static void Record(DataContext context, GdsSessionOptimization gdsSession, VerifiedTickets verifiedTicket, MoneyValue ticketLoss)
    {
        FastRecord(context, Id, ItemClass, gdsSession, new Data(
            verifiedTicket.Tickets.Select(t => t.TicketNo).ToArray(), ticketLoss));
    }

    public override string? ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        return "Ticket cancellation will incur a financial loss.";
    }

    public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        if (data == null)
            return null;
        
        // With several tickets the stored loss is read as a per-ticket amount and multiplied by
        // the count, e.g. tickets X and Y with a loss of 50 give a total of 100. Any count other
        // than one takes this plural wording.
        return data.TktNo.Length == 1
            ? $"Canceling ticket {data.TktNo[0]} will lead to a loss of {data.TktLoss.ToMoneyString()}." +
            "\nThis loss will be considered during optimization."
            : $"Canceling tickets {data.TktNo.JoinLiterary(" and ")} will lead to a loss of {data.TktLoss.ToMoneyString()} per ticket." +
            $"\nThe total loss of {(data.TktLoss * data.TktNo.Length).ToMoneyString()} will be considered during optimization.";
    }

    [method: Newtonsoft.Json.JsonConstructor, System.Text.Json.Serialization.JsonConstructor]
    public class Data(string[] tktNo, MoneyValue tktLoss)
    {
        public string[] TktNo { get; set; } = tktNo;
        public MoneyValue TktLoss { get; set; } = tktLoss;
    }
}
