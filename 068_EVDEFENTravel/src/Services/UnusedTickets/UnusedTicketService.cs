using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Services.UnusedTickets
{
    /// <summary>
    /// The unused tickets for the services.
    /// </summary>
    public static class UnusedTicketService
    {
        /// <summary>
        /// True when the ticket number is among the loaded unused tickets (of any GDS and status);
        /// false for a blank number.
        /// </summary>
        public static async Task<bool> IsUnusedTicketAsync(string ticketNo, DataContext context, CancellationToken ct)
        {
            if (string.IsNullOrWhiteSpace(ticketNo))
                return false;
            var tickets = await ObjectFabric.SearchObjectsAsync<UnusedTicket>(new List<BackendParameter>
            {
                new("TicketNumber", ticketNo, BackendParameterCompareEnum.EQ)
            }, context, false, ct).ConfigureAwait(false);
            return tickets?.Count > 0;
        }
    }
}
