using System.Collections.Generic;
using EVDEFEN.Travel.DataFabric.Backoffice.TicketMatching.Data;

namespace EVDEFEN.Travel.DataFabric.Backoffice.TicketMatching
{
    /// <summary>
    /// What the back office answers when a ticket is matched with it: its data of the document and
    /// the differences found (empty when they agree).
    /// </summary>
    public class GdsTicketMatchingResult
    {
        public GdsTicketBackofficeInfo Info { get; set; }

        public List<GdsTicketBackofficeDifference> Difference { get; set; } = new();

        /// <summary>Set when the back office's document is still a draft.</summary>
        public bool IsDraft { get; set; }
    }
}
