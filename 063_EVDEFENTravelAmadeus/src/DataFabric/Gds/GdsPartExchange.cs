using System;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds
{
    /// <summary>
    /// The record of a partial-exchange or miscellaneous document (Amadeus FA element whose ticket
    /// type starts with 'D', or an "LT" document tied to a miscellaneous segment or an SSR). Besides
    /// the short ticket record it keeps the PNR it refers to and that PNR's date.
    /// </summary>
    public class GdsPartExchange : GdsTicketTiny
    {
        public GdsPartExchange() : base(true)
        {
        }

        /// <summary>
        /// A new record of the document under the booking; hasPnrRef tells whether the document
        /// refers to a PNR.
        /// </summary>
        public GdsPartExchange(string gdsBookingId, string ticketNo, bool hasPnrRef) : base(gdsBookingId, ticketNo, null)
        {
            HasPnrRef = hasPnrRef;
        }

        /// <summary>True when the document refers to a PNR (its PRLoc then holds company and locator).</summary>
        public bool HasPnrRef { get; set; }

        /// <summary>True for a miscellaneous document ("LT").</summary>
        public bool IsMisc { get; set; }

        /// <summary>Company id followed by the record locator the document refers to.</summary>
        public string PRLoc { get; set; }

        /// <summary>The date of the PNR the document refers to (or its issue date).</summary>
        public DateTime? PRDate { get; set; }

        /// <summary>
        /// The record as a partial-exchange record: the same object when it is one already,
        /// otherwise a new one carrying all fields of the short record.
        /// </summary>
        public static GdsPartExchange From(GdsTicketTiny ticket)
        {
            if (ticket == null) return null;
            if (ticket is GdsPartExchange exchange) return exchange;
            var result = new GdsPartExchange(ticket.GdsBookingId, ticket.TicketNo, ticket.PnrRef != null);
            foreach (var property in typeof(GdsTicketTiny).GetProperties())
            {
                if (property.CanRead && property.CanWrite && property.GetIndexParameters().Length == 0
                    && property.SetMethod?.IsPublic == true)
                    property.SetValue(result, property.GetValue(ticket));
            }
            return result;
        }
    }
}
