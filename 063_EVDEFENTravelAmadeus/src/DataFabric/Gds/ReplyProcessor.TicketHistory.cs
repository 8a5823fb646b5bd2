using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds;

public partial class ReplyProcessor
{
    /// <summary>
    /// Looks for the booking's documents in its FA history. A document the history shows but the
    /// booking does not hold any more (its FA element was removed from the PNR) is added as a
    /// record that is not actual and deleted from the PNR, with the dates and agents the history
    /// gives. Held records get the dates they lack (see UpdateTicketsDates) and the issuing or
    /// voiding agent where none is stored.
    /// </summary>
    public static async Task SearchTicketsInHistoryAsync(DataContext context, GdsBooking book, FaHistoryInfo history, CancellationToken ct)
    {
        if (history?.Info == null || history.Info.Length == 0)
            return;

        var tickets = await book.GetTicketsAsync(context, ct, true).ConfigureAwait(false);
        UpdateTicketsDates(tickets, history);
        foreach (var doc in history.Info)
        {
            if (string.IsNullOrWhiteSpace(doc.Number))
                continue;
            var ticket = tickets.FirstOrDefault(t => t.TicketNo == doc.Number);
            if (ticket != null)
            {
                if (string.IsNullOrWhiteSpace(ticket.Issuer) && doc.IssuedBy != null)
                    ticket.Issuer = doc.IssuedBy;
                if (string.IsNullOrWhiteSpace(ticket.VoidedBy) && doc.VoidedBy != null)
                    ticket.VoidedBy = doc.VoidedBy;
                continue;
            }

            var found = await GdsTicketTiny.CreateAsync(context, book, doc.Number, null, ct).ConfigureAwait(false);
            found.IsActual = false;
            found.IsDeletedFromPnr = true;
            found.TicketType = doc.DocType;
            found.Issued = doc.IssuedUtc;
            found.Issuer = doc.IssuedBy;
            found.Voided = doc.VoidedUtc;
            found.VoidedBy = doc.VoidedBy;
            found.Refunded = doc.RefundedUtc;
            book.AddTicket(context, found);
        }
    }
}
