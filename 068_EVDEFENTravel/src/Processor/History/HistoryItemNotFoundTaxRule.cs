/*
 * Records and renders the history event written when no usable tax rule was matched for one tax
 * code on a GDS ticket. The three RecordAsync overloads store the ticket number and tax code, and
 * optionally a rule name or a tax rule set's active flag and validity window, in a Data payload
 * sent to FastRecordAsync. ShowTitle and ShowDetails later read that payload through GetData and
 * build their text from whichever fields were set, so both sides depend on the same Data property
 * names.
 */
using System;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using JetBrains.Annotations;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Processor.Tax;

namespace EVDEFEN.Travel.Processor.History
{
    /// <summary>
    /// Tax rule not found
    /// </summary>
    public class HistoryItemNotFoundTaxRule : HistoryItemBase
    {
        /// <summary>
        /// Shared by the constructor and every recorder, so recorded events and this renderer carry
        /// the same id.
        /// </summary>
        const int Id = 1092;
        const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;
        
        /// <inheritdoc />
        public HistoryItemNotFoundTaxRule()
            : base(Id, ItemClass, SpecialIndicatorEnum.None)
        {
        }

        /// <summary>
        /// Recording rule match failure
        /// </summary>
        public static Task RecordAsync(DataContext context, GdsTicket tkt, string taxCode, CancellationToken ct)
        {
            // Plain failure: only the ticket number and tax code are stored, so RuleNotFound stays
            // false and no rule or rule-set lines are shown.
            return FastRecordAsync(context, Id, ItemClass, null, new Data
            {
                DisplayTicketNo = tkt.DisplayTicketNo,
                TaxCode = taxCode
            }, ct);
        }

        /// <summary>
        /// Recording rule match failure with rules set who was not found
        /// but have corressponding fields
        /// </summary>
        public static Task RecordAsync(DataContext context, GdsTicket tkt, string taxCode, TaxRule rule, CancellationToken ct)
        {
            // A null rule only sets RuleNotFound; a non-null rule is kept by name, giving a title
            // such as "Found only DISABLED rule X" for a rule named X.
            return FastRecordAsync(context, Id, ItemClass, null, new Data
            {
                TaxCode = taxCode,
                DisplayTicketNo = tkt.DisplayTicketNo,
                RuleNotFound = rule == null,
                FoundedNotActiveRule = rule?.Name
            }, ct);
        }

        /// <summary>
        /// Recording rule match failure with rules set who was not found
        /// but have corressponding fields
        /// </summary>
        /// <returns></returns>
        public static Task RecordAsync(DataContext context, GdsTicket tkt, string taxCode, TaxRulesSet notValidRuleSet, CancellationToken ct)
        {
            // A null set only sets RuleNotFound; a non-null set copies its active flag and
            // validity dates, and a stored flag makes ShowTitle report a disabled rule set.
            return FastRecordAsync(context, Id, ItemClass, null, new Data
            {
                TaxCode = taxCode,
                DisplayTicketNo = tkt.DisplayTicketNo,
                RuleNotFound = notValidRuleSet == null,
                NotValidRuleSetIsActive = notValidRuleSet?.IsActive,
                NotValidRuleSetValidFrom = notValidRuleSet?.ValidFrom,
                NotValidRuleSetValidTo = notValidRuleSet?.ValidTo
            }, ct);
        }

        /// <inheritdoc />
        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // The rule-set check runs before the rule-name check, so a payload with both shows the
            // rule-set title; a null payload fails both tests and reaches the last return.
            if (data?.NotValidRuleSetIsActive.HasValue == true)
            {
                return "Found only DISABLED rule set";
            }
            if (!string.IsNullOrWhiteSpace(data?.FoundedNotActiveRule))
            {
                return "Found only DISABLED rule " + data.FoundedNotActiveRule;
            }
            return "Refund rule NOT found";
        }

        /// <inheritdoc />
        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // Without a payload there is nothing to list, so null is returned rather than an empty
            // text.
            if (data == null) return null;

            var sb = new StringBuilder();
            // Tax code and ticket number are always written first, even when null, since
            // AppendLine accepts a null string.
            sb.Append("Tax: ").AppendLine(data.TaxCode);
            sb.Append("For ticket: ").AppendLine(data.DisplayTicketNo);

            if (data.RuleNotFound)
            {
                sb.AppendLine("Rule NOT found");
            }
            // Sections below are independent; for example, a non-null inactive set with only
            // ValidFrom set yields "not activated" and one valid-from line.
            if (data.NotValidRuleSetIsActive.HasValue)
            {
                sb.AppendLine($"Found rules set is {(data.NotValidRuleSetIsActive.Value ? "activated" : "not activated")}");
                if (data.NotValidRuleSetValidFrom.HasValue) sb.Append("Found rules set valid from: ").AppendLine(data.NotValidRuleSetValidFrom.Value.ToSmartString());
                if (data.NotValidRuleSetValidTo.HasValue) sb.Append("Found rules set valid to: ").AppendLine(data.NotValidRuleSetValidTo.Value.ToSmartString());
            }
            if (!string.IsNullOrWhiteSpace(data.FoundedNotActiveRule))
            {
                sb.Append("Disabled rule: ").AppendLine(data.FoundedNotActiveRule);
            }

            return sb.ToString();
        }

        /// <summary>
        /// Payload stored with each event and read back by GetData; the recorders and renderers
        /// agree on these property names.
        /// </summary>
        [PublicAPI]
        public class Data
        {
            public string DisplayTicketNo { get; set; }
            public string TaxCode { get; set; }
            public bool RuleNotFound { get; set; }
            /// <summary>
            /// Null when no rule set was passed; any stored value switches the title to the
            /// disabled rule set text.
            /// </summary>
            public bool? NotValidRuleSetIsActive { get; set; }
            public DateTime? NotValidRuleSetValidFrom { get; set; }
            public DateTime? NotValidRuleSetValidTo { get; set; }
            public string FoundedNotActiveRule { get; set; }
        }
    }
}
