/*
 * Records and renders a trace history entry, id 1090, for the refund rule applied to one tax on a
 * ticket. Record passes the ticket number, the tax code, and the rule's Refundable value and name
 * to FastRecord with no GDS session. ShowTitle and ShowDetails each read the payload back through
 * GetData and name the tax and the rule's outcome.
 */
using System.Text;
using BrivoLio;
using BrivoLio.History;
using BrivoLio.TextTemplates;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Processor.Tax;

namespace EVDEFEN.Travel.Processor.History
{
    public class HistoryItemFoundTaxRefundable : HistoryItemBase
    {
        private const int Id = 1090;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Trace;

        public HistoryItemFoundTaxRefundable() : base(Id, ItemClass, SpecialIndicatorEnum.None) { }

        public class Data
        {
            public string DisplayTicketNo { get; set; }
            public string TaxCode { get; set; }
            public TaxRefundableEnum? Refundable { get; set; }
            public string RuleName { get; set; }
        }

        /// <summary>
        /// A null rule is accepted: Refundable and RuleName stay null, and ShowDetails then prints
        /// No info. tkt must not be null.
        /// </summary>
        public static void Record(DataContext context, GdsTicket tkt, string taxCode, TaxRule rule)
        {
            //This does not have any booking data
            FastRecord(context, Id, ItemClass, null, new Data()
            {
                TaxCode = taxCode,
                DisplayTicketNo = tkt.DisplayTicketNo,
                Refundable = rule?.Refundable,
                RuleName = rule?.Name,
            });
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // With no payload, the null tax code concatenates as empty text, so the title still
            // renders, with a double space.
            return "Refund rule for tax " + data?.TaxCode + " triggered:";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            if (data == null) return null;

            var sb = new StringBuilder();
            sb.Append("Tax: ").AppendLine(data.TaxCode);
            if (!string.IsNullOrWhiteSpace(data.RuleName)) sb.Append("Rule name: ").AppendLine(data.RuleName);

            // Refundable is nullable so that a missing rule is told apart from every enum value.
            if (data.Refundable.HasValue) sb.AppendLine(data.Refundable.Value.ToHumanString());
            else sb.AppendLine("No info");

            return sb.ToString();
        }
    }
}
