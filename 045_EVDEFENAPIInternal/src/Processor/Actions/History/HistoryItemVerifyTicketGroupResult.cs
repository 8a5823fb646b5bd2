/*
 * Records the result of checking whether a group of tickets can be refunded. Record converts the
 * VerifiedTickets into a VerifiedTicketsVisualizer at recording time and stores that instead of
 * the original object. ShowTitle names the tickets from the stored visualizer, and ShowDetails
 * prints it.
 */
#nullable enable
using System.Text;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using EVDEFEN.Processor.History;

namespace EVDEFEN.API.Internal.Processor.Actions.History;

public class HistoryItemVerifyTicketGroupResult : HistoryItemBase
{
    private const int Id = 14011;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public class Data
    {
        public VerifiedTicketsVisualizer? Result { get; set; }
    }

    public HistoryItemVerifyTicketGroupResult() : base(Id, ItemClass, SpecialIndicatorEnum.None)
    {
    }

    public static void Record(DataContext context, VerifiedTickets verifiedTickets)
    {
        FastRecord(context, Id, ItemClass, null,
            new Data { Result = VerifiedTicketsVisualizer.Create(verifiedTickets) });
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // Missing data gives a generic title, and exactly one ticket gives a singular title. Any
        // other count, such as two or three tickets, lists every number joined by JoinLiterary
        // with " and " as the separator.
        switch (data?.Result)
        {
            case null:
                return "Calculation of the possibility to refund the tickets.";
            case { TicketNumbers.Length: 1 }:
                return "Calculation of the possibility to refund the ticket " + data.Result.TicketNumbers[0] + ".";
            default:
                return "Calculation of the possibility to refund the tickets " +
                       StringExtender.JoinLiterary(data.Result.TicketNumbers, " and ") + ".";
        }
    }

    public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var result = GetData<Data>(historyEvent)?.Result;
        if (result == null)
            return "No results.";

        var sb = new StringBuilder();
        result.Print(sb, 0);
        return sb.ToString();
    }
}
