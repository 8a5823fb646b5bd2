using System.Collections.Generic;

using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Services.UnusedTickets.Data
{
    /// <summary>
    /// Item for backend request
    /// </summary>
    public class UnusedTicketList
    {
        /// <summary>
        /// Default ctor
        /// </summary>
        public UnusedTicketList()
        { }

        /// <summary>
        /// List of unused tickets
        /// </summary>
        public IList<UnusedTicketListItem> Tickets { get; set; }

        /// <summary>
        /// Total count of tickets
        /// </summary>
        public int TotalCount { get; set; }
    }
}
