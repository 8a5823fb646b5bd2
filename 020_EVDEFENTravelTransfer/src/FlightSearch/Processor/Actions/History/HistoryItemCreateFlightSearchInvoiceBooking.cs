/*
 * Writes history item 16001 against a GDS session, recording that a booking was loaded or created,
 * checked and attached during FlightSearch invoice creation. It keeps the booking number, PNR and
 * agent id. ShowTitle rebuilds a line from that data and falls back to a short text when none can
 * be read.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Transfer.FlightSearch.Processor.Actions.History
{
    /// <summary>History Item #16001: Create FlightSearch History Invoice: Booking found</summary>
    /// <seealso cref="HistoryItemBase" />
    public class HistoryItemCreateFlightSearchInvoiceBooking : HistoryItemBase
    {
        private const int Id = 16001;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Undefined;

        public HistoryItemCreateFlightSearchInvoiceBooking()
            : base(Id, ItemClass, 0)
        {
        }

        public static Task RecordAsync(DataContext context, GdsSession gdsSession, int booking, string pnr, string agentId,
            CancellationToken ct)
        {
            return FastRecordAsync(context, Id, ItemClass, gdsSession, new Data {Booking = booking, Pnr = pnr, AgentId = agentId}, ct);
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            if (data == null)
                return "Booking found.";

            // Example: booking 1234, PNR ABC123 and agent 77 give "Booking 1234(ABC123) for agent
            // 77 loaded/created, checked and attached."; a null Pnr or AgentId leaves an empty
            // spot.
            return $"Booking {data.Booking}({data.Pnr}) for agent {data.AgentId} loaded/created, checked and attached.";
        }

        public class Data
        {
            public int Booking { get; set; }
            public string? Pnr { get; set; }
            public string? AgentId { get; set; }
        }
    }
}
