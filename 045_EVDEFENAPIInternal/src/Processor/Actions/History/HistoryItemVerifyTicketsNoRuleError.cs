/*
 * Records an error-class event listing ticket groups whose fare rules could not be read. Record
 * turns each VerifiedTickets into a TicketBlock holding its ticket numbers and an error text.
 * ShowDetails prints one paragraph per block. Record uses the Record overload with the GDS session
 * and returns the event, which may be null.
 */
#nullable enable
using System.Text;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.FareRule;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.API.Internal.Processor.Actions.History;

public class HistoryItemVerifyTicketsNoRuleError : HistoryItemBase
{
    private const int Id = 14007;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

    public class TicketBlock
    {
        public string[]? TicketNumbers { get; set; }
        public string? Error { get; set; }
    }

    public class Data
    {
        public TicketBlock[]? Problems { get; set; }
    }

    public HistoryItemVerifyTicketsNoRuleError() : base(Id, ItemClass, SpecialIndicatorEnum.None)
    {
    }

    public static HistoryEvent? Record(DataContext context, GdsSession gdsSession, VerifiedTickets[] withRulesProblem) =>
        Record(context, Id, ItemClass, gdsSession, new Data
        {
            Problems = withRulesProblem.Select(x => new TicketBlock
            {
                TicketNumbers = x.Tickets.Select(y => y.TicketNo).ToArray(),
                Error = x.Refundable?.Details?.TicketFareRule?.Error ?? x.Refundable?.Error,
            }).ToArray()
        });

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        => "Has fare rule reading error. Cannot ignore this problem.";

    public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        if (data == null)
            return null;

        var sb = new StringBuilder();

        if (data.Problems is { Length: not 0 })
        {
            foreach (var block in data.Problems)
            {
                // A single ticket fits into one sentence. Several tickets get a heading, then one
                // tab-indented line each.
                if (block.TicketNumbers!.Length == 1)
                    sb.Append("Ticket ").Append(block.TicketNumbers[0]).AppendLine(" cannot be processed.");
                else
                {
                    sb.AppendLine("The following tickets cannot be processed:");

                    foreach (var ticketNo in block.TicketNumbers!)
                    {
                        sb.Append('\t').AppendLine(ticketNo);
                    }
                }

                // Empty or whitespace-only errors are skipped, so a block may show only its ticket
                // numbers.
                if (!string.IsNullOrWhiteSpace(block.Error))
                {
                    sb.Append("Error: ");
                    sb.AppendLine(block.Error);
                }
            }
        }

        return sb.ToString();
    }
}
