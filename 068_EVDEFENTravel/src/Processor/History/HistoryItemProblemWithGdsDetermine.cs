/*
 * Records and renders a history event for a ticket whose GDS type could not be determined.
 * RecordAsync stores the ticket's display number with the Iata and carrier codes given by the
 * caller, writing them through FastRecordAsync under this class's id and the Info class. The
 * payload it builds is HistoryItemFoundRefundableTicket.Data, while ShowDetails reads it back
 * through GetData as this class's own Data, which has matching property names. The title is fixed
 * text, and the details list the ticket, then any non-blank codes.
 */
using System.Text;
using JetBrains.Annotations;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Processor.History
{
    /// <summary>
    /// Problem with GDS type determine for ticket
    /// </summary>
    public class HistoryItemProblemWithGdsDetermine : HistoryItemBase
    {
        const int Id = 1081;
        const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        /// <inheritdoc />
        public HistoryItemProblemWithGdsDetermine() 
            : base(Id, ItemClass, SpecialIndicatorEnum.None)
        {
        }

        /// <summary>
        /// Regular data recorder
        /// </summary>
        public static Task RecordAsync(DataContext context, GdsTicket tkt, string iataCode, string carrierCode, CancellationToken ct)
        {
            // Iata and carrier codes come from the arguments rather than from the ticket, so they
            // show what the caller used when the lookup failed.
            return FastRecordAsync(context, Id, ItemClass, null, new HistoryItemFoundRefundableTicket.Data
            {
                IataCode = iataCode,
                CarrierCode = carrierCode,
                DisplayTicketNo = tkt.DisplayTicketNo
            }, ct);
        }

        /// <inheritdoc />
        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            // The title ignores the payload, so it shows even when the event has no data.
            return "Problem with Gds type determination:";
        }

        /// <inheritdoc />
        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            // With no payload the details are null, while the fixed title above still shows.
            var data = GetData<Data>(historyEvent);
            if (data == null) return null;

            var sb = new StringBuilder();
            sb.AppendLine("Problem with Gds type determination for:");
            sb.Append("Ticket: ").AppendLine(data.DisplayTicketNo);
            // Each code line is written only when its value is not null or whitespace; the ticket
            // line is always written.
            if (!string.IsNullOrWhiteSpace(data.IataCode)) sb.Append("Iata: ").AppendLine(data.IataCode);
            if (!string.IsNullOrWhiteSpace(data.CarrierCode)) sb.Append("Carrier code: ").AppendLine(data.CarrierCode);

            return sb.ToString();
        }

        [PublicAPI]
        public class Data
        {
            public string DisplayTicketNo { get; set; }
            public string IataCode { get; set; }
            public string CarrierCode { get; set; }
        }
    }
}
