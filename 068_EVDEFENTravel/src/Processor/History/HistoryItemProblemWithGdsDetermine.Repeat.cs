/*
 * Writes and renders an error entry (id 1081) for a ticket whose GDS type could not be determined.
 * Record stores the ticket's display number together with the given IATA and carrier codes.
 * ShowTitle gives a fixed heading. ShowDetails prints the ticket line and then whichever codes are
 * present.
 */
using System.Text;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.History
{
    /// <summary>
    /// Error entry for a ticket whose GDS type could not be determined, stored with its IATA and
    /// carrier codes.
    /// </summary>
    public class HistoryItemProblemWithGdsDetermine : HistoryItemBase
    {
        private const int Id = 1081;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

        public HistoryItemProblemWithGdsDetermine()
            : base(Id, ItemClass)
        {
        }

        /// <summary>
        /// The ticket is dereferenced for DisplayTicketNo, so it must be non-null. No session is
        /// attached.
        /// </summary>
        public static void Record(DataContext context, GdsTicket tkt, string iataCode, string carrierCode)
        {
            // The payload is built as HistoryItemFoundRefundableTicket.Data. ShowDetails reads it
            // back as this class's Data, whose three properties use the same names.
            FastRecord(
                context,
                Id,
                ItemClass,
                null,
                new HistoryItemFoundRefundableTicket.Data
                {
                    IataCode = iataCode,
                    CarrierCode = carrierCode,
                    DisplayTicketNo = tkt.DisplayTicketNo
                });
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            // Fixed heading; the payload appears only in the details.
            return "Problem with Gds type determination:";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            // Returns the stored payload or null; with null, there are no details at all.
            var data = historyEvent.GetData<Data>();

            if (data == null)
                return null;
            
            StringBuilder sb = new StringBuilder();

            // The ticket line is always written. The IATA and carrier lines appear only when those
            // values are non-blank.
            sb.AppendLine("Problem with Gds type determination for:");
            sb.Append("Ticket: ").AppendLine(data.DisplayTicketNo);
            
            if (!string.IsNullOrWhiteSpace(data.IataCode))
                sb.Append("Iata: ").AppendLine(data.IataCode);

            if (!string.IsNullOrWhiteSpace(data.CarrierCode))
                sb.Append("Carrier code: ").AppendLine(data.CarrierCode);

            return sb.ToString();
        }

        /// <summary>
        /// Read-side shape of the payload: the ticket number and the two optional codes.
        /// </summary>
        public class Data
        {
            public string DisplayTicketNo { get; set; }
            public string IataCode { get; set; }
            public string CarrierCode { get; set; }
        }
    }
}
