/*
 * Records a debug event for ticket groups whose fare rule could not be processed. For each group
 * it keeps the ticket numbers, one error text and the raw refund results gathered while reading
 * the rule. ShowDetails lists each block: its tickets, then the error, then the collected refund
 * cases under that error.
 */
using System.Linq;
using System.Text;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.FareRule;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions.History;

namespace EVDEFEN.API.Internal.Processor.Actions.History;

public class HistoryItemVerifyTicketsRuleNotProcessed : HistoryItemBase
{
    public class TicketBlock
    {
        /// <summary>
        /// Required at initialization; ShowDetails indexes it without a null check.
        /// </summary>
        public required string[] TicketNumbers { get; set; }

        public string Error { get; set; }

        public RefundResultBase[] RefundProblems { get; set; }
    }

    public class Data
    {
        public TicketBlock[] Problems { get; set; }
    }

    private const int Id = 14008;

    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Debug;

    public HistoryItemVerifyTicketsRuleNotProcessed()
        : base(Id, WorkHistoryItemClassEnum.Debug)
    {
    }

    /// <summary>
    /// Unlike the other items, this uses Record rather than FastRecord and hands the created event
    /// back to the caller.
    /// </summary>
    public static HistoryEvent Record(DataContext context, GdsSession gdsSession, VerifiedTickets[] withRulesProblem)
    {
        return Record(context, Id, WorkHistoryItemClassEnum.Debug, gdsSession, new Data
        {
            Problems = (from x in withRulesProblem
                       select new TicketBlock
                       {
                           // The fare rule's own error is preferred over the group error. Any
                           // missing link in the Refundable chain leaves Error or RefundProblems
                           // null.
                           TicketNumbers = x.Tickets.Select((TicketProcessResult y) => y.TicketNo).ToArray(),
                           Error = (x.Refundable?.Details?.TicketFareRule?.Error ?? x.Refundable?.Error),
                           RefundProblems = x.Refundable?.Details?.TicketFareRule?.Statistic?.RefundRawResults
                       }).ToArray()
        });
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        return "Fare rule not processed. Cannot ignore this problem.";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        Data data = GetData<Data>(historyEvent);
        // A missing payload returns null, while a payload with no problems returns an empty
        // string.
        if (data == null)
        {
            return null;
        }
        StringBuilder stringBuilder = new StringBuilder();
        if (data.Problems?.Length > 0)
        {
            TicketBlock[] problems = data.Problems;
            foreach (TicketBlock ticketBlock in problems)
            {
                // One ticket is named inline; several are listed one per tab-indented line.
                if (ticketBlock.TicketNumbers.Length == 1)
                {
                    stringBuilder.Append("Ticket ").Append(ticketBlock.TicketNumbers[0]).AppendLine(" cannot be processed.");
                }
                else
                {
                    stringBuilder.AppendLine("The following tickets cannot be processed:");
                    string[] ticketNumbers = ticketBlock.TicketNumbers;
                    foreach (string value in ticketNumbers)
                    {
                        stringBuilder.Append('\t').AppendLine(value);
                    }
                }
                // Refund cases are printed only under a non-blank error, so a block without an
                // error shows only its tickets.
                if (!string.IsNullOrWhiteSpace(ticketBlock.Error))
                {
                    stringBuilder.Append("Error: ");
                    stringBuilder.AppendLine(ticketBlock.Error);
                    if (ticketBlock.RefundProblems?.Length > 0)
                    {
                        stringBuilder.AppendLine("Collected refund cases:");
                        RefundResultBase[] refundProblems = ticketBlock.RefundProblems;
                        foreach (RefundResultBase refundResultBase in refundProblems)
                        {
                            // Each case writes its own text and is followed by a blank line.
                            refundResultBase.BuildText(stringBuilder, 1);
                            stringBuilder.AppendLine();
                        }
                    }
                }
            }
        }
        return stringBuilder.ToString();
    }
}
