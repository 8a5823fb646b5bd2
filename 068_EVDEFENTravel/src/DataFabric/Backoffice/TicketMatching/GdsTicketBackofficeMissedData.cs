using System;
using BrivoLio;

namespace EVDEFEN.Travel.DataFabric.Backoffice.TicketMatching
{
    /// <summary>
    /// A document the back office holds but the GDS data here does not: one row of the missing
    /// documents export, as the back office reports it.
    /// </summary>
    public class GdsTicketBackofficeMissedData
    {
        public string TicketNumber { get; set; }

        /// <summary>When the document was issued (UTC).</summary>
        public DateTime? IssueDate { get; set; }

        public string Gds { get; set; }

        public string OfficeName { get; set; }

        public string PassengerName { get; set; }

        public MoneyValue Amount { get; set; }

        /// <summary>The back office's file (order) the document is booked in.</summary>
        public string File { get; set; }

        public string TicketType { get; set; }

        /// <summary>The billing document (invoice) number.</summary>
        public string BillingDoc { get; set; }

        /// <summary>The billing document's date, as the back office writes it.</summary>
        public string BillingDate { get; set; }
    }
}
