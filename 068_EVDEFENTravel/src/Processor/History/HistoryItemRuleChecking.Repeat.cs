/*
 * Records and renders an info-level history event each time a carrier rule is checked against a
 * ticket. Record stores the ticket number, the codes, the rule name and whether the rule is
 * active. ShowTitle quotes the rule name. ShowDetails chooses wording by the active flag, then
 * lists the ticket, the carrier (or a universal-rule note) and the IATA code.
 */
using System.Text;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.Rules;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Processor.History
{
    public class HistoryItemRuleChecking : HistoryItemBase
    {
        private const int Id = 1083;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public HistoryItemRuleChecking()
            : base(Id, ItemClass)
        {
        }

        /// <summary>
        /// active defaults to true. A null rule stores a null RuleName, which appears as empty
        /// quotes in the title and details.
        /// </summary>
        public static void Record(
            DataContext context,
            GdsTicket tkt,
            string iataCode, 
            string carrierCode,
            Rule rule,
            bool active = true)
        {
            FastRecord(
                context,
                Id,
                ItemClass,
                null,
                new Data
                {
                    IataCode = iataCode,
                    CarrierCode = carrierCode,
                    DisplayTicketNo = tkt.DisplayTicketNo,
                    RuleName = rule?.Name,
                    IsActive = active
                });
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = historyEvent.GetData<Data>();

            return "Carrier rule \"" + data.RuleName + "\" checking:";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = historyEvent.GetData<Data>();

            if (data == null)
                return null;
            
            StringBuilder sb = new StringBuilder();

            // For an active rule "R1" and ticket "T" the first line is "Checking carrier rule
            // \"R1\" for: T". For a disabled rule the disabled message is followed directly by the
            // ticket number on the same line.
            if (data.IsActive)
                sb.Append($"Checking carrier rule \"{data.RuleName}\" for: ").AppendLine(data.DisplayTicketNo);
            else 
                sb.Append($"The rule \"{data.RuleName}\" is checked but will not be processed due to the rule being disabled.").AppendLine(data.DisplayTicketNo);

            sb.Append("Ticket: ").AppendLine(data.DisplayTicketNo);

            if (! string.IsNullOrWhiteSpace(data.CarrierCode))
            {
                // The carrier codes "++" and "--" are treated as universal and print "Universal
                // carrier rule" instead of a carrier code line.
                if(data.CarrierCode == "++" || data.CarrierCode == "--")
                    sb.AppendLine("Universal carrier rule");
                else
                    sb.Append("Carrier code: ").AppendLine(data.CarrierCode);
            }

            // Skipped when the IATA code is blank, so the details can end with the carrier line.
            if (!string.IsNullOrWhiteSpace(data.IataCode))
                sb.Append("Iata: ").AppendLine(data.IataCode);


            return sb.ToString();
        }

        public class Data
        {
            public string DisplayTicketNo { get; set; }
            public string IataCode { get; set; }
            public string CarrierCode { get; set; }
            public string RuleName { get; set; }
            /// <summary>
            /// Copied from Record's active argument. It selects between the checking wording and
            /// the disabled wording in ShowDetails.
            /// </summary>
            public bool IsActive { get; set; }
        }
    }
}
