/*
 * Records and renders an info-level history event for the case where no usable tax rule is found
 * for a tax code on a ticket. Three Record overloads fill one Data payload. The first stores only
 * the ticket and tax code. The second stores a not-found flag or the name of a disabled rule. The
 * third stores the active flag and validity window of a rule set that did not qualify. ShowTitle
 * picks a title by checking the rule-set flag first and then the disabled rule name. ShowDetails
 * always starts with the tax code and ticket, then adds whichever optional fields are set.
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
    public class HistoryItemNotFoundTaxRule : HistoryItemBase
    {
        private const int Id = 1092;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public HistoryItemNotFoundTaxRule()
            : base(Id, ItemClass)
        {
        }

        /// <summary>
        /// Sets only the ticket number and tax code. RuleNotFound stays false, so the details
        /// contain just those two lines.
        /// </summary>
        public static void Record(DataContext context, GdsTicket tkt, string taxCode)
        {
            FastRecord(
                context,
                Id,
                ItemClass,
                null,
                new Data
                {
                    DisplayTicketNo = tkt.DisplayTicketNo,
                    TaxCode = taxCode
                });
        }

        /// <summary>
        /// A null rule sets RuleNotFound to true. Otherwise the rule's Name is kept as
        /// FoundedNotActiveRule and the title names it.
        /// </summary>
        public static void Record(DataContext context, GdsTicket tkt, string taxCode, TaxRule rule)
        {
            FastRecord(
                context,
                Id,
                ItemClass,
                null,
                new Data
                {
                    TaxCode = taxCode,
                    DisplayTicketNo = tkt.DisplayTicketNo,
                    RuleNotFound = rule == null,
                    FoundedNotActiveRule = rule?.Name
                });
        }

        /// <summary>
        /// A null set sets RuleNotFound to true with no set details. A non-null set copies
        /// IsActive, ValidFrom and ValidTo for display.
        /// </summary>
        public static void Record(DataContext context, GdsTicket tkt, string taxCode, TaxRulesSet notValidRuleSet)
        {
            FastRecord(
                context,
                Id,
                ItemClass,
                null,
                new Data
                {
                    TaxCode = taxCode,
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

            // Rule-set information takes precedence over a disabled rule name when choosing the
            // title.
            if (data.NotValidRuleSetIsActive != null)
            {
                return "Found only DISABLED rule set";
            }
            
            if (!String.IsNullOrWhiteSpace(data.FoundedNotActiveRule))
            {
                return "Found only DISABLED rule "+ data.FoundedNotActiveRule;
            }
            
            return "Refund rule NOT found";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = historyEvent.GetData<Data>();

            if (data == null)
                return null;
            
            StringBuilder sb = new StringBuilder();

            // Both lines are written even when the values are null, because AppendLine with a null
            // string just ends the line.
            sb.Append("Tax: ").AppendLine(data.TaxCode);
            sb.Append("For ticket: ").AppendLine(data.DisplayTicketNo);
            
            if (data.RuleNotFound)
            {
                sb.AppendLine("Rule NOT found");
            }

            // For example, IsActive true with both dates set yields "Found rules set is activated"
            // and then the valid-from and valid-to lines, formatted with ToSmartString.
            if (data.NotValidRuleSetIsActive != null)
            {
                sb.AppendLine($"Found rules set is {(data.NotValidRuleSetIsActive.Value ? "activated" : "not activated")}");

                if (data.NotValidRuleSetValidFrom != null)
                    sb.Append("Found rules set valid from: ").AppendLine(data.NotValidRuleSetValidFrom.Value.ToSmartString());

                if (data.NotValidRuleSetValidTo != null)
                    sb.Append("Found rules set valid to: ").AppendLine(data.NotValidRuleSetValidTo.Value.ToSmartString());
            }

            // Set only by the rule overload with a non-null rule.
            if (!String.IsNullOrWhiteSpace(data.FoundedNotActiveRule))
            {
                sb.Append("Disabled rule: ").AppendLine(data.FoundedNotActiveRule);
            }

            return sb.ToString();
        }

        public class Data
        {
            public string DisplayTicketNo { get; set; }
            public string TaxCode { get; set; }

            /// <summary>
            /// Stays false for the ticket-only overload and for non-null rules or rule sets.
            /// </summary>
            public bool RuleNotFound { get; set; } = false;

            /// <summary>
            /// A null value means no rule set was passed. A value switches both the title and the
            /// rule-set section of the details.
            /// </summary>
            public bool? NotValidRuleSetIsActive { get; set; }
            
            public DateTime? NotValidRuleSetValidFrom { get; set; }
            
            public DateTime? NotValidRuleSetValidTo { get; set; }
            
            /// <summary>
            /// Found disable rule from rules set
            /// </summary>
            public string FoundedNotActiveRule { get; set; }
        }
    }
}
