using System;
using System.Collections.Generic;
using System.Linq;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds;

public partial class ReplyProcessor
{
    /// <summary>
    /// Fills the dates the tickets lack from the FA history of the booking, matched by ticket
    /// number: an issue time replaces a missing one or a date-only one (midnight), and void and
    /// refund times are set only where none is stored yet. Tickets the history does not list, or
    /// lists without any date, are left as they are.
    /// </summary>
    public static void UpdateTicketsDates(IList<GdsTicketTiny> tickets, FaHistoryInfo history)
    {
        if (tickets == null || history?.Info == null || history.Info.Length == 0)
            return;

        foreach (var ticket in tickets)
        {
            var doc = history.Info.FirstOrDefault(x => x.Number == ticket.TicketNo);
            if (doc == null || !doc.HasDate)
                continue;

            if (doc.IssuedUtc.HasValue && (!ticket.Issued.HasValue || ticket.Issued.Value.TimeOfDay == TimeSpan.Zero))
                ticket.Issued = doc.IssuedUtc;
            if (doc.VoidedUtc.HasValue && !ticket.Voided.HasValue)
                ticket.Voided = doc.VoidedUtc;
            if (doc.RefundedUtc.HasValue && !ticket.Refunded.HasValue)
                ticket.Refunded = doc.RefundedUtc;
        }
    }
}
