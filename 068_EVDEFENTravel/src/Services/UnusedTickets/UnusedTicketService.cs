using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Services.UnusedTickets.Data;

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

        /// <summary>
        /// The unused tickets of the ids, in the order of the ids, each with its comments (deleted
        /// comments left out); ids of tickets no longer stored are skipped.
        /// </summary>
        public static async Task<List<ExportUnusedTicket>> GetExportUnusedTicketListAsync(DataContext context, IEnumerable<string> ids, CancellationToken ct)
        {
            var result = new List<ExportUnusedTicket>();
            foreach (var id in ids ?? Enumerable.Empty<string>())
            {
                var ticket = await ObjectFabric.GetObjectAsync<UnusedTicket>(id, context, false, ct).ConfigureAwait(false);
                if (ticket == null)
                    continue;
                var item = new ExportUnusedTicket(ticket);
                var comments = await Comment.GetCommentsAsync(context, EntityType.UnusedTicket, ticket.Id, ct).ConfigureAwait(false);
                item.Comments.AddRange(comments?.Where(c => c.Deleted == null).OrderBy(c => c.Created) ?? Enumerable.Empty<Comment>());
                result.Add(item);
            }

            return result;
        }

        /// <summary>
        /// The tickets sorted by the ticket property that sortField names (case ignored); a blank
        /// or unknown field keeps the given order. The sort is stable.
        /// </summary>
        public static List<ExportUnusedTicket> Sort(List<ExportUnusedTicket> tickets, string sortField, bool isDescending)
        {
            var property = string.IsNullOrWhiteSpace(sortField)
                ? null
                : typeof(UnusedTicket).GetProperty(sortField.Trim(),
                    System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.IgnoreCase);
            if (property == null || tickets == null)
                return tickets;

            object Key(ExportUnusedTicket t) => property.GetValue(t.Ticket);
            var comparer = Comparer<object>.Create((a, b) =>
                a is string sa && b is string sb ? string.Compare(sa, sb, StringComparison.OrdinalIgnoreCase) : Comparer<object>.Default.Compare(a, b));
            return (isDescending ? tickets.OrderByDescending(Key, comparer) : tickets.OrderBy(Key, comparer)).ToList();
        }
    }
}
