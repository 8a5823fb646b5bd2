/*
 * Records and renders the history event written when no usable refundable-ticket rule could be
 * matched for a GDS ticket. Each RecordAsync overload fills a Data payload from the ticket and,
 * optionally, from a single rule or a carrier rule set, then hands it to FastRecordAsync under
 * this class's id and the Info class. When the event is shown, ShowTitle and ShowDetails read the
 * same payload back through GetData and choose their text by which fields were filled. The
 * property names written by the recorders and read by the renderers must therefore stay in step.
 */
using JetBrains.Annotations;
using System;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Processor.History
{
    /// <summary>
    /// Refundable ticket rule not found
    /// </summary>
    public class HistoryItemNotFoundRefundableTicketRule : HistoryItemBase
	{
		/// <summary>
		/// Passed both to the base constructor and to every FastRecordAsync call, so recorded
		/// events and this renderer carry the same id.
		/// </summary>
		const int Id = 1082;
		const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        /// <inheritdoc />
        public HistoryItemNotFoundRefundableTicketRule()
            : base(Id, ItemClass, SpecialIndicatorEnum.None)
        {
        }

        /// <summary>
        /// Recording rule match failure
        /// </summary>
        public static Task RecordAsync(DataContext context, GdsTicket tkt, CancellationToken ct)
        {
            // Plain failure: only ticket fields are stored, so RuleNotFound stays false and the
            // detail view shows no rule or rule-set lines.
            return FastRecordAsync(context, Id, ItemClass, null, new Data
            {
                IataCode = tkt.IATA,
                CarrierCode = tkt.CarrierCode,
                DisplayTicketNo = tkt.DisplayTicketNo
            }, ct);
        }

        /// <summary>
        /// Recording rule match failure with rules set who was not found
        /// but have corressponding fields
        /// </summary>
        public static Task RecordAsync(DataContext context, GdsTicket tkt, RefundableTicketRule rule, CancellationToken ct)
        {
            // A null rule only sets RuleNotFound; a non-null rule is stored by name, and the title
            // then reports it. For example, a rule named X gives the title "Found only DISABLED
            // rule X".
            return FastRecordAsync(context, Id, ItemClass, null, new Data
            {
                IataCode = tkt.IATA,
                CarrierCode = tkt.CarrierCode,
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
        public static Task RecordAsync(DataContext context, GdsTicket tkt, CarrierRulesSet notValidRuleSet, CancellationToken ct)
        {
            // A null set only sets RuleNotFound and leaves the three set fields null; a non-null
            // set copies its active flag and validity window, and the stored flag is what
            // ShowTitle tests first.
            return FastRecordAsync(context, Id, ItemClass, null, new Data
            {
                IataCode = tkt.IATA,
                CarrierCode = tkt.CarrierCode,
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
			// The rule-set case is checked before the rule name, so an event with both shows the
			// rule-set title; comparing with true turns a null payload or a null flag into false,
			// which falls through to the generic title.
			if(data?.NotValidRuleSetIsActive.HasValue == true)
			{
				return "Found only DISABLED rule set";
			}
            if(!string.IsNullOrWhiteSpace(data?.FoundedNotActiveRule))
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
            if(data == null) return null;

            var sb = new StringBuilder();
            sb.Append("Ticket: ").AppendLine(data.DisplayTicketNo);
			
            // The sections are independent, so several may appear; for example, a null rule set
            // yields the ticket line, "Rule NOT found", then the carrier and Iata lines.
            if(data.RuleNotFound)
			{
				sb.AppendLine("Rule NOT found");
			}
			if(data.NotValidRuleSetIsActive.HasValue)
			{
				// Each validity date is printed only when present, formatted with ToSmartString.
				sb.AppendLine($"Found rules set is {(data.NotValidRuleSetIsActive.Value ? "activated" : "not activated")}");
				if(data.NotValidRuleSetValidFrom.HasValue) sb.Append("Found rules set valid from: ").AppendLine(data.NotValidRuleSetValidFrom.Value.ToSmartString());
				if(data.NotValidRuleSetValidTo.HasValue) sb.Append("Found rules set valid to: ").AppendLine(data.NotValidRuleSetValidTo.Value.ToSmartString());
			}
			if(!string.IsNullOrWhiteSpace(data.FoundedNotActiveRule))
			{
				sb.Append("Disabled rule: ").AppendLine(data.FoundedNotActiveRule);
			}
            // Carrier and Iata close the text and are left out when null or whitespace.
            if(!string.IsNullOrWhiteSpace(data.CarrierCode)) sb.Append("Carrier code: ").AppendLine(data.CarrierCode);
            if (!string.IsNullOrWhiteSpace(data.IataCode)) sb.Append("Iata: ").AppendLine(data.IataCode);

            return sb.ToString();
        }
		
        /// <summary>
        /// Payload stored with each event and read back by GetData; its property names are the
        /// contract between the recorders and the renderers.
        /// </summary>
        [PublicAPI]
        public class Data
        {
            public string DisplayTicketNo { get; set; }
            public string IataCode { get; set; }
            public string CarrierCode { get; set; }
			public bool RuleNotFound { get; set; }
			/// <summary>
			/// Null when no rule set was passed; any stored value, true or false, switches the
			/// title to the disabled rule set text.
			/// </summary>
			public bool? NotValidRuleSetIsActive { get; set; }
			public DateTime? NotValidRuleSetValidFrom { get; set; }
			public DateTime? NotValidRuleSetValidTo { get; set; }
			public string FoundedNotActiveRule { get; set; }
		}
	}
}
