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
        /// The unused state of the ticket: its segment counts when it is a stored, not deleted
        /// unused ticket; IsUnused false when it is none; null for a blank number.
        /// </summary>
        public static async Task<UnusedTicketState?> GetStateAsync(string ticketNo, DataContext context, CancellationToken ct)
        {
            if (string.IsNullOrWhiteSpace(ticketNo))
                return null;
            var tickets = await ObjectFabric.SearchObjectsAsync<UnusedTicket>(new List<BackendParameter>
            {
                new("TicketNumber", ticketNo, BackendParameterCompareEnum.EQ),
                new("IsDeleted", false, BackendParameterCompareEnum.EQ)
            }, context, false, ct).ConfigureAwait(false);
            var ticket = tickets?.FirstOrDefault();
            return new UnusedTicketState { IsUnused = ticket != null, SegmentCount = ticket?.SegmentCount, OpenSegmentCount = ticket?.OpenSegmentCount };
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
        /// The ids of the stored, not deleted unused tickets that pass the user's status filter and
        /// every search criterion (property name and text it holds, case ignored; with no name, the
        /// ticket number, PNR or passenger name), sorted as Sort does.
        /// </summary>
        public static IList<string> GetIdList(UnusedTicketFilters filters, IList<Tuple<string, string>> criteria, string sortField, bool isDescending, DataContext context)
        {
            var status = (filters ?? UnusedTicketFilters.GetFullFilter()).Status;
            var tickets = ObjectFabric.SearchObjects<UnusedTicket>(new List<BackendParameter>
                {
                    new("IsDeleted", false, BackendParameterCompareEnum.EQ)
                }, context)
                .Where(n => status switch
                {
                    UnusedTicketFilterStatus.Active => n.Status == UnusedTicketStatusEnum.Active,
                    UnusedTicketFilterStatus.Inactive => n.Status != UnusedTicketStatusEnum.Active,
                    UnusedTicketFilterStatus.Invalid => n.PurgeDate < DateTime.UtcNow || n.TicketLoadError != null,
                    _ => true
                })
                .Where(n => criteria == null || criteria.All(c => Matches(n, c.Item1, c.Item2)))
                .Select(n => new ExportUnusedTicket(n))
                .ToList();
            return Sort(tickets, sortField, isDescending).Select(n => n.Ticket.Id).ToList();
        }

        private static bool Matches(UnusedTicket ticket, string field, string text)
        {
            if (string.IsNullOrWhiteSpace(text))
                return true;
            var values = string.IsNullOrWhiteSpace(field)
                ? new object[] { ticket.TicketNumber, ticket.PNR, ticket.PersonName }
                : new[] { typeof(UnusedTicket).GetProperty(field.Trim(),
                    System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.IgnoreCase)?.GetValue(ticket) };
            return values.Any(v => v?.ToString()?.Contains(text.Trim(), StringComparison.OrdinalIgnoreCase) == true);
        }

        private static readonly Dictionary<string, List<string>> _selections = new();

        /// <summary>
        /// The unused ticket ids the user has selected, in the order they were picked (kept in
        /// memory for the life of the process).
        /// </summary>
        public static IList<string> GetSelection(string userName)
        {
            lock (_selections)
                return _selections.TryGetValue(userName ?? string.Empty, out var ids) ? ids.ToList() : new List<string>();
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
