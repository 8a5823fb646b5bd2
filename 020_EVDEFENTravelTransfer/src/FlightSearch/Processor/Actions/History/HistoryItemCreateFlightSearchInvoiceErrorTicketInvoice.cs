/*
 * Writes history item 16013, of Error class, against a GDS session when a ticket invoice for a
 * booking is not issued. It keeps the booking number, PNR and ticket numbers. ShowTitle names the
 * booking, and ShowDetails lists the tickets in the same format as item 16003.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Transfer.FlightSearch.Processor.Actions.History
{
    /// <summary>History Item #16013: Create FlightSearch History Invoice: Error: Ticket Invoice</summary>
    /// <seealso cref="HistoryItemBase" />
    public class HistoryItemCreateFlightSearchInvoiceErrorTicketInvoice : HistoryItemBase
    {
        private const int Id = 16013;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

        public HistoryItemCreateFlightSearchInvoiceErrorTicketInvoice()
            : base(Id, ItemClass, 0)
        {
        }

        public static Task RecordAsync(DataContext context, GdsSession gdsSession, int booking, string pnr, string[] ticketNumbers,
            CancellationToken ct)
        {
            return FastRecordAsync(context, Id, ItemClass, gdsSession,
                new Data
                {
                    Booking = booking, 
                    Pnr = pnr, 
                    TicketNumbers = ticketNumbers
                }, ct);
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            if (data == null)
                return "Ticket invoice is not issued.";

            // Example: booking 1234 and PNR ABC123 give "Invoice for booking 1234(ABC123) is not
            // issued.".
            return $"Invoice for booking {data.Booking}({data.Pnr}) is not issued.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);

            if (data?.TicketNumbers is null)
                return null;

            // One ticket gives a "Ticket:" line. Zero or several give a "Tickets:" heading
            // followed by one number per line, so the default empty array shows only the heading.
            return data.TicketNumbers.Length == 1
                ? "Ticket: " + data.TicketNumbers[0]
                : "Tickets:\n" + string.Join("\n", data.TicketNumbers);
        }

        public class Data
        {
            public int Booking { get; set; }
            public string Pnr { get; set; } = string.Empty;
            /// <summary>
            /// Defaults to an empty array; ShowDetails returns null only when the value read back
            /// is null.
            /// </summary>
            public string[] TicketNumbers { get; set; } = [];
        }
    }
}
