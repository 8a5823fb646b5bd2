using System;
using System.Linq;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds;

public partial class ReplyProcessor
{
    /// <summary>
    /// The kind of a regular ticket read from the PNR: Contractual when the booking holds a
    /// contractual exchange record (FA type "CO") that covers one of the ticket's segments or
    /// passengers, Regular otherwise.
    /// </summary>
    private static GdsTicketTypeEnum CheckContractualTicket(DataContext context, GdsBooking book, GdsTicketTiny ticket)
    {
        var ticketRefs = (ticket.SegRefers ?? "").Split(',', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries);
        var contractual = book.GetTickets(context)
            .Where(t => t.Type == GdsTicketTypeEnum.ContractualExch && t.TicketNo != ticket.TicketNo);
        foreach (var exchange in contractual)
        {
            var exchangeRefs = (exchange.SegRefers ?? "").Split(',', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries);
            // A contractual record without references covers the whole booking.
            if (exchangeRefs.Length == 0 || exchangeRefs.Intersect(ticketRefs).Any())
                return GdsTicketTypeEnum.Contractual;
        }
        return GdsTicketTypeEnum.Regular;
    }
}
