/*
 * Pairs one unused ticket with a comment list that starts empty; callers can add to the list but
 * cannot replace it.
 */
using System.Collections.Generic;

using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Services.UnusedTickets.Data
{
    public class ExportUnusedTicket
    {
        public ExportUnusedTicket(UnusedTicket unusedTicket)
        {
            this.Ticket = unusedTicket;
            this.Comments = new List<Comment>();
        }

        public UnusedTicket Ticket { get; }
        public List<Comment> Comments { get; }
    }
}
