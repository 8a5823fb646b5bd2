using System;
using BrivoLio;

namespace EVDEFEN.Travel.DataFabric.Backoffice.TicketMatching
{
    /// <summary>
    /// A document as the back office holds it, as the back office reports it for a period.
    /// </summary>
    public class GdsTicketBackofficeData
    {
        public string TicketNumber { get; set; }

        /// <summary>When the document was issued (UTC).</summary>
        public DateTime? IssueDate { get; set; }

        public string Gds { get; set; }

        public string OfficeName { get; set; }

        public MoneyValue Amount { get; set; }
    }
}
