using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.Services.Data;
using BrivoLio.Services.Tags;
using BrivoLio.Settings;
using Serilog;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Settings;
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
        public static IList<string> GetIdList(UnusedTicketFilters filters, IList<Tuple<string, string>> criteria, string sortField, bool isDescending, DataContext context) =>
            Find(filters, criteria, sortField, isDescending, context).Select(n => n.Id).ToList();

        /// <summary>
        /// The tickets GetIdList finds, in its order.
        /// </summary>
        private static IList<UnusedTicket> Find(UnusedTicketFilters filters, IList<Tuple<string, string>> criteria, string sortField, bool isDescending, DataContext context)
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
            return Sort(tickets, sortField, isDescending).Select(n => n.Ticket).ToList();
        }

        /// <summary>
        /// One page (from 1) of the tickets GetIdList finds, each with its validity, and how many
        /// it finds in all.
        /// </summary>
        public static async Task<UnusedTicketList> GetListAsync(UnusedTicketFilters filters, IList<Tuple<string, string>> criteria, string sortField, bool isDescending,
            int page, int pageSize, DataContext context, CancellationToken ct)
        {
            var found = Find(filters, criteria, sortField, isDescending, context);
            var tickets = new List<UnusedTicketListItem>();
            foreach (var ticket in found.Skip((Math.Max(page, 1) - 1) * pageSize).Take(pageSize))
                tickets.Add(await UnusedTicketListItem.CreateAsync(ticket, context, ct).ConfigureAwait(false));

            return new UnusedTicketList { Tickets = tickets, TotalCount = found.Count };
        }

        /// <summary>
        /// Which status changes the selected tickets allow: hiding while one is not hidden,
        /// unhiding while one is hidden, and the same for processed. Ids of tickets no longer
        /// stored are counted but allow nothing.
        /// </summary>
        public static UnusedTicketSelectionState GetGroupOperationAccessibility(IList<string> ticketIdList)
        {
            var state = new UnusedTicketSelectionState { Count = ticketIdList?.Count ?? 0 };
            if (state.Count == 0)
                return state;
            using var context = new DataContext();
            foreach (var id in ticketIdList)
            {
                var ticket = ObjectFabric.GetObject<UnusedTicket>(id, context, false);
                if (ticket == null)
                    continue;
                state.IsPossibleHide |= ticket.Status != UnusedTicketStatusEnum.Hidden;
                state.IsPossibleUnhide |= ticket.Status == UnusedTicketStatusEnum.Hidden;
                state.IsPossibleProcessed |= ticket.Status != UnusedTicketStatusEnum.Processed;
                state.IsPossibleUnprocessed |= ticket.Status == UnusedTicketStatusEnum.Processed;
            }

            return state;
        }

        /// <summary>Adds the ids the user has not selected yet to the end of the selection.</summary>
        public static void AddSelection(IEnumerable<string> ticketIdList, string userName)
        {
            lock (_selections)
            {
                if (!_selections.TryGetValue(userName ?? string.Empty, out var ids))
                    _selections[userName ?? string.Empty] = ids = new List<string>();
                ids.AddRange(ticketIdList.Where(n => !ids.Contains(n)).Distinct());
            }
        }

        /// <summary>Takes the ids out of the user's selection.</summary>
        public static void RemoveSelection(IEnumerable<string> ticketIdList, string userName)
        {
            lock (_selections)
                if (_selections.TryGetValue(userName ?? string.Empty, out var ids))
                    ids.RemoveAll(ticketIdList.Contains);
        }

        /// <summary>Empties the user's selection.</summary>
        public static void ClearSelection(string userName)
        {
            lock (_selections)
                _selections.Remove(userName ?? string.Empty);
        }

        /// <summary>
        /// Gives each ticket the status (isSet) or, when it has that status, takes it back to
        /// Active (not isSet), noting who hid or processed it and when; a processed mark also goes
        /// to the back office. Returns the ids of the tickets changed: ids of tickets no longer
        /// stored, or already as asked, are left out.
        /// </summary>
        public static async Task<IList<string>> SetStatusAsync(UnusedTicketStatusEnum status, bool isSet, IList<string> ticketIdList, string userName)
        {
            var updated = new List<string>();
            await using var context = new DataContext();
            foreach (var id in ticketIdList)
            {
                var ticket = await ObjectFabric.GetObjectAsync<UnusedTicket>(id, context, true, default).ConfigureAwait(false);
                var newStatus = isSet ? status : UnusedTicketStatusEnum.Active;
                if (ticket == null || ticket.Status == newStatus || !isSet && ticket.Status != status)
                    continue;

                var wasProcessed = ticket.Status == UnusedTicketStatusEnum.Processed;
                ticket.Status = newStatus;
                if (ticket.Status == UnusedTicketStatusEnum.Hidden)
                    (ticket.DeletedBy, ticket.Deleted) = (userName, DateTime.UtcNow);
                if (ticket.Status == UnusedTicketStatusEnum.Processed)
                    (ticket.ProcessedBy, ticket.Processed) = (userName, DateTime.UtcNow);

                if (ticket.Status == UnusedTicketStatusEnum.Processed && !ticket.MarkAsProcessed(context, userName)
                    || wasProcessed && ticket.Status != UnusedTicketStatusEnum.Processed && !ticket.MarkAsUnprocessed(context, userName))
                    Log.ForContext(typeof(UnusedTicketService)).Warning("The back office did not take the {Status} mark of unused ticket {TicketId}", ticket.Status, id);

                ticket.LastUpdate = DateTime.UtcNow;
                if (await ticket.SaveAsync(context, false, default).ConfigureAwait(false))
                    updated.Add(id);
            }

            return updated;
        }

        /// <summary>
        /// The flown segments of the ticket, as its coupons give them (surface gaps left out): the
        /// operating carrier where it is known, the great-circle distance and whether the coupon is
        /// still open. The booking's PNR only names the request.
        /// </summary>
        public static IList<UnusedTicketSegment> GetSegments(string ticketNo, string pnr, DataContext context)
        {
            return ObjectFabric.SearchObjects<GdsTicketCoupon>(new List<BackendParameter>
                {
                    new("TicketNo", ticketNo, BackendParameterCompareEnum.EQ),
                    new("CouponNo", "ASC", BackendParameterCompareEnum.Order)
                }, context)
                .Where(n => !n.IsArunk)
                .Select(n => new UnusedTicketSegment
                {
                    DepartureCode = n.DepartureCode,
                    ArrivalCode = n.ArrivalCode,
                    CarrierCode = string.IsNullOrWhiteSpace(n.OperatedByCode) ? n.CarrierCode : n.OperatedByCode,
                    Mileage = (int)Math.Round(n.GetDistance(context)),
                    Unused = TravelTaskSchedulerSettings.UnusedTicketCouponStatuses.Contains(n.CouponStatus)
                })
                .ToList();
        }

        /// <summary>
        /// Applies the users' tag actions to the stored tickets of the ids. Returns each such
        /// ticket's id and number.
        /// </summary>
        public static async Task<IList<Tuple<string, string>>> ApplyTagActionsAsync(TagAction[] tagActions, IList<string> ticketIdList, string userName)
        {
            var tickets = new List<UnusedTicket>();
            await using (var context = new DataContext())
                foreach (var id in ticketIdList.Distinct())
                    if (await ObjectFabric.GetObjectAsync<UnusedTicket>(id, context, false, default).ConfigureAwait(false) is { } ticket)
                        tickets.Add(ticket);

            EntityTagService.ApplyTagActions(tagActions, EntityType.UnusedTicket, tickets.Select(n => n.Id), userName, false, DashboardSettings.UnusedTicketTags.Tags);
            return tickets.Select(n => Tuple.Create(n.Id, n.TicketNumber)).ToList();
        }

        /// <summary>
        /// The tickets that bear the tag, earliest tagged first, at most limit of them (0: all),
        /// and how many bear it in all.
        /// </summary>
        public static IList<UnusedTicket> GetTagged(DataContext context, int tagId, int limit, out int totalTaggedCount)
        {
            var now = DateTime.UtcNow;
            totalTaggedCount = (int)EntityTagService.GetEntityTagCount(context, EntityType.UnusedTicket, tagId, now);
            return EntityTagService.GetEntityTags(context, EntityType.UnusedTicket, tagId, now, limit: limit)
                .Select(n => ObjectFabric.GetObject<UnusedTicket>(n.EntityId, context, false))
                .Where(n => n != null)
                .ToList();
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
