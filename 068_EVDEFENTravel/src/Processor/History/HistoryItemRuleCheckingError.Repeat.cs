/*
 * Records a history event when checking a titled rule against a ticket throws. The event keeps the
 * ticket number, the GDS, the optional rule set id and title, and the exception message in a Data
 * payload. Record writes the payload through FastRecord with no origin. ShowTitle and ShowDetails
 * later read it back with GetData to build a one-line title and a detail text with one line per
 * field.
 */
using System.Text;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Processor.History
{
    public class HistoryItemRuleCheckingError : HistoryItemBase
    {
        private const int Id = 1095;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public HistoryItemRuleCheckingError() : base(Id, ItemClass)
        {
        }

        /// <summary>
        /// Only ex.Message is kept, not the stack trace or any inner exceptions. tkt must be
        /// non-null because its DisplayTicketNo is read directly.
        /// </summary>
        public static void Record(DataContext context, string title, GdsTicket tkt, GdsEnum gds, string? ruleSetId, string? ruleSetTitle, Exception ex)
        {
            FastRecord(context, Id, ItemClass, null, new Data
            {
                Title = title,
                DisplayTicketNo = tkt.DisplayTicketNo,
                Gds = gds,
                RuleSetId = ruleSetId,
                RuleSetTitle = ruleSetTitle,
                ErrorMessage = ex.Message
            });
        }

        public override string? ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            Data data = GetData<Data>(historyEvent);
            // The rule set suffix is added only when RuleSetTitle has non-whitespace text. For
            // example, Title "Fare", ticket "123" and rule set "Main" give "Fare" checking problem
            // for 123 in "Main" ruleset.
            if (!string.IsNullOrWhiteSpace(data.DisplayTicketNo)) return $"\"{data.Title}\" checking problem for {data.DisplayTicketNo}{(!string.IsNullOrWhiteSpace(data.RuleSetTitle) ? " in \"" + data.RuleSetTitle + "\" ruleset" : "")}";
            else return $"\"{data.Title}\" checking problem" + (!string.IsNullOrWhiteSpace(data.RuleSetTitle) ? " in \"" + data.RuleSetTitle + "\" ruleset" : "");
        }

        public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            Data? data = GetData<Data>(historyEvent);
            if (data == null) return null;

            var sb = new StringBuilder();
            // The Ticket and GDS lines are always written, even when the ticket number is empty.
            // The rule set and error lines below appear only when they have non-whitespace text.
            sb.Append("Ticket: ").AppendLine(data.DisplayTicketNo);
            sb.Append("GDS: ").AppendLine(data.Gds.ToString());
            if(!string.IsNullOrWhiteSpace(data.RuleSetId))
            {
                sb.Append("RuleSet Id: ").AppendLine(data.RuleSetId);
            }
            if (!string.IsNullOrWhiteSpace(data.RuleSetTitle))
            {
                sb.Append("RuleSet Title: ").AppendLine(data.RuleSetTitle);
            }
            if (!string.IsNullOrWhiteSpace(data.ErrorMessage))
            {
                sb.Append("Error: ").AppendLine(data.ErrorMessage);
            }

            return sb.ToString();
        }

        public class Data
        {
            public string Title { get; set; } = null!;
            public string? DisplayTicketNo { get; set; }
            public GdsEnum Gds { get; set; }
            public string? RuleSetId { get; set; }
            public string? RuleSetTitle { get; set; }
            public string ErrorMessage { get; set; } = null!;
        }

    }
}
