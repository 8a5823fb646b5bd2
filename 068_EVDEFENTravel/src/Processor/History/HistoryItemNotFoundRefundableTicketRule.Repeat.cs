/*
 * Records and renders an info-level history event for the case where no usable refundable-ticket
 * rule is found for a ticket. Three Record overloads fill different parts of one Data payload. The
 * first stores only the ticket identity. The second stores either a not-found flag or the name of
 * a rule that was found but disabled. The third stores the activity flag and validity window of a
 * rule set that did not qualify. ShowTitle chooses a title from which of these fields are set, and
 * ShowDetails lists them after the ticket number.
 */
using System.Text;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Processor.Tax;

namespace EVDEFEN.Travel.Processor.History
{
    public class HistoryItemNotFoundRefundableTicketRule : HistoryItemBase
    {
        private const int Id = 1082;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public HistoryItemNotFoundRefundableTicketRule()
            : base(Id, ItemClass)
        {
        }

        /// <summary>
        /// Fills only the ticket fields. RuleNotFound stays false and no rule or rule-set fields
        /// are set, so ShowTitle falls through to "Refund rule NOT found".
        /// </summary>
        public static void Record(DataContext context, GdsTicket tkt)
        {
            FastRecord(
                context,
                Id,
                ItemClass,
                null,
                new Data
                {
                    IataCode = tkt.IATA,
                    CarrierCode = tkt.CarrierCode,
                    DisplayTicketNo = tkt.DisplayTicketNo
                });
        }

        /// <summary>
        /// A null rule sets RuleNotFound to true and leaves FoundedNotActiveRule null. A non-null
        /// rule stores its Name, which gives the title "Found only DISABLED rule &lt;name&gt;".
        /// </summary>
        public static void Record(
            DataContext context, 
            GdsTicket tkt, 
            RefundableTicketRule rule)
        {
            FastRecord(
                context,
                Id,
                ItemClass,
                null,
                new Data
                {
                    IataCode = tkt.IATA,
                    CarrierCode = tkt.CarrierCode,
                    DisplayTicketNo = tkt.DisplayTicketNo,
                    RuleNotFound = rule == null,
                    FoundedNotActiveRule = rule?.Name
                });
        }

        /// <summary>
        /// A null set sets RuleNotFound to true and leaves all three rule-set fields null.
        /// Otherwise the set's IsActive, ValidFrom and ValidTo are copied so the details can show
        /// why it did not qualify.
        /// </summary>
        public static void Record(DataContext context, GdsTicket tkt, CarrierRulesSet notValidRuleSet)
        {
            FastRecord(
                context,
                Id,
                ItemClass,
                null,
                new Data
                {
                    IataCode = tkt.IATA,
                    CarrierCode = tkt.CarrierCode,
                    DisplayTicketNo = tkt.DisplayTicketNo,
                    RuleNotFound = notValidRuleSet == null,
                    NotValidRuleSetIsActive = notValidRuleSet?.IsActive,
                    NotValidRuleSetValidFrom = notValidRuleSet?.ValidFrom,
                    NotValidRuleSetValidTo = notValidRuleSet?.ValidTo
                });
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = historyEvent.GetData<Data>();

            // The checks run in priority order: rule-set information wins over a disabled rule
            // name. The null-conditional access makes a missing payload fall through to the final
            // title.
            if (data?.NotValidRuleSetIsActive != null)
            {
                return "Found only DISABLED rule set";
            }
            
            if (!String.IsNullOrWhiteSpace(data?.FoundedNotActiveRule))
            {
                return "Found only DISABLED rule "+ data?.FoundedNotActiveRule;
            }
            
            return "Refund rule NOT found";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = historyEvent.GetData<Data>();

            if (data == null)
                return null;
            
            StringBuilder sb = new StringBuilder();

            // The ticket line always comes first. The remaining lines depend on which Record
            // overload filled the payload.
            sb.Append("Ticket: ").AppendLine(data.DisplayTicketNo);
            
            // True only when the rule or rule-set overload was called with null.
            if (data.RuleNotFound)
            {
                sb.AppendLine("Rule NOT found");
            }

            if (data.NotValidRuleSetIsActive != null)
            {
                // For example, IsActive false with ValidFrom set and ValidTo null gives "Found
                // rules set is not activated" followed by one "valid from" line.
                sb.AppendLine($"Found rules set is {(data.NotValidRuleSetIsActive.Value ? "activated" : "not activated")}");

                if (data.NotValidRuleSetValidFrom != null)
                    sb.Append("Found rules set valid from: ").AppendLine(data.NotValidRuleSetValidFrom.Value.ToSmartString());

                if (data.NotValidRuleSetValidTo != null)
                    sb.Append("Found rules set valid to: ").AppendLine(data.NotValidRuleSetValidTo.Value.ToSmartString());
            }

            if (!String.IsNullOrWhiteSpace(data.FoundedNotActiveRule))
            {
                sb.Append("Disabled rule: ").AppendLine(data.FoundedNotActiveRule);
            }

            // Carrier and IATA lines are skipped when blank.
            if (!string.IsNullOrWhiteSpace(data.CarrierCode))
                sb.Append("Carrier code: ").AppendLine(data.CarrierCode);

            if (!string.IsNullOrWhiteSpace(data.IataCode))
                sb.Append("Iata: ").AppendLine(data.IataCode);

            return sb.ToString();
        }

        public class Data
        {
            public string DisplayTicketNo { get; set; }
            public string IataCode { get; set; }
            
            public string CarrierCode { get; set; }

            /// <summary>
            /// False unless an overload explicitly detects a null rule or rule set, so the
            /// ticket-only overload never reports "Rule NOT found".
            /// </summary>
            public bool RuleNotFound { get; set; } = false;

            /// <summary>
            /// Non-null only when the rule-set overload received a set. ShowTitle and ShowDetails
            /// use it as the sign that rule-set details are present.
            /// </summary>
            public bool? NotValidRuleSetIsActive { get; set; }
            
            /// <summary>
            /// Shown only when both this and NotValidRuleSetIsActive have values.
            /// </summary>
            public DateTime? NotValidRuleSetValidFrom { get; set; }
            
            public DateTime? NotValidRuleSetValidTo { get; set; }
            
            /// <summary>
            /// Found disable rule from rules set
            /// </summary>
            public string FoundedNotActiveRule { get; set; }
        }
    }
}
