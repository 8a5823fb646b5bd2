/*
 * Reads, writes and deletes journal events through ObjectFabric. Each operation builds a list of
 * BackendParameter filters and ordering or paging options, then passes it to a single ObjectFabric
 * call. The paged listing counts the events first and then appends Skip and Top for the requested
 * page. The other lookups match on event type plus entity id. Adding builds a JournalEvent and
 * hands it to SaveAsync, which turns a false save result into an exception.
 */
using BelbeRix;
using BrivoLio.Services.Journal.Data;

namespace BrivoLio.Services.Journal
{
    public static class JournalService
    {
        #region Retrieve
        public static async Task<PageItems<JournalEventListItem>> GetListAsync(int page, int pageSize, DataContext context, CancellationToken ct)
        {
            // The count runs while this list holds only the ordering, before Skip and Top are
            // appended, so TotalCount covers every event and not just one page.
            var searchParams = new List<BackendParameter>()
            {
                new("LastSave", "DESC", BackendParameterCompareEnum.Order),
            };

            var totalItems = (int)ObjectFabric.GetCount(typeof(JournalEvent), searchParams, context);

            // Pages are 1-based: page 3 with pageSize 20 gives offset 40, so events 41 to 60 are
            // returned.
            var offset = (page - 1) * pageSize;

            searchParams.Add(new BackendParameter(null, offset, BackendParameterCompareEnum.Skip));
            searchParams.Add(new BackendParameter(null, pageSize, BackendParameterCompareEnum.Top));

            // A null search result becomes an empty list, so Items is never null.
            var events = await ObjectFabric.SearchObjectsAsync<JournalEvent>(searchParams, context, false, ct).ConfigureAwait(false)
                        ?? new List<JournalEvent>();

            var items = events.Select(n => new JournalEventListItem(n)).ToList();

            return new PageItems<JournalEventListItem>
            {
                Items = items,
                TotalCount = totalItems
            };
        }

        public static async Task<IList<JournalEvent>> GetListAsync(JournalEventType eventType, string entityId, DataContext context, CancellationToken ct)
        {
            // Matching events come back in ascending JournalEventId order.
            var searchParams = new List<BackendParameter>
            {
                new("EventType", (int)eventType, BackendParameterCompareEnum.EQ),
                new("EntityId", entityId, BackendParameterCompareEnum.EQ),
                new("JournalEventId", "ASC", BackendParameterCompareEnum.Order)
            };

            var events = await ObjectFabric.SearchObjectsAsync<JournalEvent>(searchParams, context, false, ct).ConfigureAwait(false)
                                        ?? new List<JournalEvent>();
            return events;
        }

        public static async Task<bool> IsJournalExists(JournalEventType eventType, string entityId, DataContext context, CancellationToken ct)
        {
            // Top 1 caps the query at one id, since only whether any match exists matters here.
            var searchParams = new List<BackendParameter>
            {
                new("EventType", (int)eventType, BackendParameterCompareEnum.EQ),
                new("EntityId", entityId, BackendParameterCompareEnum.EQ),
                new(null, 1, BackendParameterCompareEnum.Top)
            };

            var idList = await ObjectFabric.SearchIdsAsync(typeof(JournalEvent), searchParams, context, false, ct).ConfigureAwait(false)
                                        ?? Array.Empty<string>();
            // True when the search returned at least one id.
            return idList.Any();
        }
        #endregion

        public static async Task AddAsync(JournalEventType eventType, string entityId, string entityName, string? oldValue, string? newValue, string? userName, DataContext context, CancellationToken ct)
        {
            // Only the fields passed in are set here; LastSaveBy receives the user name.
            var journalEvent = new JournalEvent
            {
                EventType = eventType,
                EntityId = entityId,
                EntityName = entityName,
                LastSaveBy = userName,
                OldValue = oldValue,
                NewValue = newValue,
            };

            await SaveAsync(journalEvent, context, ct).ConfigureAwait(false);
        }

        public static async Task SaveAsync(JournalEvent journalEvent, DataContext context, CancellationToken ct)
        {
            var result = await journalEvent.SaveAsync(context, false, ct).ConfigureAwait(false);
            // A false save result becomes a generic Exception that names the event type and entity
            // id.
            if (!result)
                throw new Exception($"Unable to add new \"{journalEvent.EventType}\" journal event for entity \"{journalEvent.EntityId}\": \"Save\" method returns \"false\".");
        }

        public static async Task DeleteAsync(JournalEventType eventType, string entityId, DataContext context, CancellationToken ct)
        {
            var searchParams = new List<BackendParameter>
            {
                new("EventType", (int)eventType, BackendParameterCompareEnum.EQ),
                new("EntityId", entityId, BackendParameterCompareEnum.EQ)
            };

            // Removes every journal event matching both type and entity id, with no limit.
            await ObjectFabric.DeleteObjectsAsync(typeof(JournalEvent), searchParams, context, ct).ConfigureAwait(false);
        }
    }
}
