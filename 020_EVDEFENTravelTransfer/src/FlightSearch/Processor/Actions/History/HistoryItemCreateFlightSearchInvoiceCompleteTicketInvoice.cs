/*
 * Writes history item 16003, of System class, against a GDS session when a ticket invoice is
 * issued. It saves the invoice and booking numbers, the PNR and the ticket numbers the invoice
 * covers. ShowTitle gives the same issued-and-paid line as item 16002, and ShowDetails lists the
 * tickets.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Transfer.FlightSearch.Processor.Actions.History
{
    /// <summary>History Item #16003: Create FlightSearch History Invoice: Complete Ticket Invoice</summary>
    /// <seealso cref="HistoryItemBase" />
    public class HistoryItemCreateFlightSearchInvoiceCompleteTicketInvoice : HistoryItemBase
    {
        private const int Id = 16003;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.System;

        public HistoryItemCreateFlightSearchInvoiceCompleteTicketInvoice()
            : base(Id, ItemClass, 0)
        {
        }

        public static Task RecordAsync(DataContext context, GdsSession gdsSession, int booking, int invoiceNo, string pnr, string[] ticketNumbers,
            CancellationToken ct)
        {
            return FastRecordAsync(context, Id, ItemClass, gdsSession,
                new Data
                {
                    Booking = booking, 
                    InvoiceNo = invoiceNo,
                    Pnr = pnr, 
                    TicketNumbers = ticketNumbers
                }, ct);
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            if (data == null)
                return "Ticket invoice issued.";

            return $"Invoice {data.InvoiceNo} for booking {data.Booking}({data.Pnr}) is issued and payment is created.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);

            // No readable data, or a null ticket array, means no details at all.
            if (data?.TicketNumbers is null)
                return null;

            // A single ticket gives "Ticket: 123". Any other count, including zero, gives
            // "Tickets:" followed by one number per line, so an empty array shows just the heading
            // and a line break.
            return data.TicketNumbers.Length==1
                ? "Ticket: "+data.TicketNumbers[0]
                : "Tickets:\n"+string.Join("\n", data.TicketNumbers);
        }

        public class Data
        {
            public int InvoiceNo { get; set; }
            public int Booking { get; set; }
            public string Pnr { get; set; }
            /// <summary>
            /// Not initialized here, so a record saved without tickets leaves it null and
            /// ShowDetails returns null.
            /// </summary>
            public string[] TicketNumbers { get; set; }
        }
    }
}
