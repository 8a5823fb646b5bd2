using System.Diagnostics.CodeAnalysis;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;

namespace EVDEFEN.Processor.History;
/// <summary>
/// History view helper functions
/// </summary>
public static class HistoryView
{
    /// <summary>
    /// Get sessions for given work item GUID.
    /// </summary>
    /// <param name="context"></param>
    /// <param name="workItemGuid">Identifier of work item</param>
    /// <returns>Work item history sessions. Empty array if not found</returns>
    public static IHistorySession[] GetHistorySessions(DataContext context, Guid workItemGuid)
    {
        // Newest sessions come first because results are ordered by Id descending, so index 0 is
        // the most recent session.
        List<BackendParameter> searchParameters = [
            new("WorkItem", workItemGuid, BackendParameterCompareEnum.Equal),
            new("Id", "DESC", BackendParameterCompareEnum.OrderBy)
            ];

        // A null search result becomes an empty array, so callers never have to check for null.
        var sessions = ObjectFabric.SearchObjects<HistorySession>(searchParameters, context);
        return sessions?.ToArray() ?? [];
    }

    /// <summary>
    /// Get sessions for given work item GUID async.
    /// </summary>
    /// <param name="context"></param>
    /// <param name="workItemGuid">Identifier of work item</param>
    /// <param name="ct"></param>
    /// <returns>Work item history sessions. Empty array if not found</returns>
    public static async Task<IHistorySession[]> GetHistorySessionsAsync(DataContext context, Guid workItemGuid, CancellationToken ct)
    {
        // Same filter and Id-descending order as the synchronous overload, so both return sessions
        // in the same order.
        List<BackendParameter> searchParameters = [
            new("WorkItem", workItemGuid, BackendParameterCompareEnum.Equal),
            new("Id", "DESC", BackendParameterCompareEnum.OrderBy)
            ];

        var sessions = await ObjectFabric.SearchObjectsAsync<HistorySession>(searchParameters, context, false, ct).ConfigureAwait(false);
        return sessions?.ToArray() ?? [];
    }

    /// <summary>
    /// Get sessions for given work item
    /// </summary>
    /// <param name="context"></param>
    /// <param name="workItem">Work item which sesions to search</param>
    /// <param name="ct"></param>
    /// <returns>Work item history sessions. Empty array if not found</returns>
    public static async Task<IHistorySession[]> GetHistorySessionsAsync(DataContext context, WorkItem workItem, CancellationToken ct)
    {
        // Only sessions that started at or after the work item's Created time are returned, which
        // leaves out sessions from earlier items that share this GUID.
        List<BackendParameter> searchParameters = [
            new("WorkItem", workItem.GuidId, BackendParameterCompareEnum.Equal),
            new("Start", workItem.Created, BackendParameterCompareEnum.GreaterOrEqual),
            new("Id", "DESC", BackendParameterCompareEnum.OrderBy)
            ];

        var sessions = await ObjectFabric.SearchObjectsAsync<HistorySession>(searchParameters, context, false, ct).ConfigureAwait(false);
        // Unlike the GUID overloads, this one does not turn a null search result into an empty
        // array.
        return sessions.ToArray();
    }

    /// <summary>
    /// Get session for given work item by DataFabric int ID.
    /// </summary>
    /// <param name="context">Session database context</param>
    /// <param name="sessionIndex">1-based index of session in range 1 .. Number of sessions for given work item</param>
    /// <returns>Null or session found</returns>
    public static HistorySession? GetHistorySession(DataContext context, long sessionIndex) =>
        ObjectFabric.GetObject<HistorySession>(sessionIndex.ToString(), context);

    /// <summary>
    /// Get session for given work item by DataFabric int ID.
    /// </summary>
    /// <param name="context">Session database context</param>
    /// <param name="sessionIndex">1-based index of session in range 1 .. Number of sessions for given work item</param>
    /// <returns>Null or session found</returns>
    /// <exception cref="ArgumentException">Thrown when the session index is negative.</exception>
    public static async Task<IHistorySession?> GetHistorySessionAsync(DataContext context, long sessionIndex, CancellationToken ct)
    {
        // Negative indexes are rejected here; zero and positive values go straight to the object
        // lookup.
        if (sessionIndex < 0)
            throw new ArgumentException("Use GetSessionForOldRuns to get sessions with negative index.", nameof(sessionIndex));

        return await ObjectFabric.GetObjectAsync<HistorySession>(sessionIndex.ToString()!, context, false, ct).ConfigureAwait(false);
    }

    /// <summary>
    /// Get session for given work item and session GUID ID.
    /// </summary>
    /// <param name="context">Session database context</param>
    /// <param name="workItemType">Work item type</param>
    /// <param name="workItemGuid">Work item GUID ID</param>
    /// <param name="dataContextId">Data context ID</param>
    /// <returns>Null or session found</returns>
    public static HistorySession? GetHistorySession(DataContext context, Type workItemType, Guid workItemGuid, string dataContextId)
    {
        // All three fields must match, and when several sessions do, the first one in backend
        // order is returned.
        List<BackendParameter> searchParameters = [
            new("WorkItem", workItemGuid, BackendParameterCompareEnum.Equal),
            new("WorkItemType", workItemType.GetFullName(), BackendParameterCompareEnum.Equal),
            new("DataContext", dataContextId, BackendParameterCompareEnum.Equal)
        ];

        return ObjectFabric.SearchObjects<HistorySession>(searchParameters, context).FirstOrDefault();
    }

    /// <summary>
    /// Find latest session without new events.
    /// </summary>
    /// <param name="context">Session database context</param>
    /// <param name="workItemGuid">Work item GUID ID</param>
    /// <param name="workItemType">Work item type</param>
    /// <returns>Null or session found</returns>
    public static HistorySession? FindFirstNonEventSession(DataContext context, Guid workItemGuid, Type workItemType)
    {
        // A session counts as a non-event session when EventSession is either null or false, so
        // rows without the flag are included too.
        List<BackendParameter> searchParameters = [
            new("WorkItem", workItemGuid, BackendParameterCompareEnum.Equal),
            new("WorkItemType", workItemType.GetFullName(), BackendParameterCompareEnum.Equal),
            new(logicOp: new List<BackendParameter> {
                new("EventSession", null, BackendParameterCompareEnum.Equal),
                new("EventSession", false, BackendParameterCompareEnum.Equal)}),
            new("Start", "ASC", BackendParameterCompareEnum.OrderBy),
            new(top: 1)];

        // Ordering by Start ascending with top 1 gives the earliest matching session, despite the
        // method's summary.
        return ObjectFabric.SearchObjects<HistorySession>(searchParameters, context).FirstOrDefault();
    }

    /// <summary>
    /// Find last session with cost saved.
    /// </summary>
    /// <param name="context">Session database context</param>
    /// <param name="workItemGuid">Work item GUID ID</param>
    /// <param name="workItemType">Work item type</param>
    /// <returns>Null or session found</returns>
    public static HistorySession? FindLastSessionWithCostReduce(DataContext context, Guid workItemGuid, Type workItemType)
    {
        // Ordering by Finish descending with top 1 picks the session that finished most recently
        // among those with HasCostReduce set.
        List<BackendParameter> searchParameters = [
            new("WorkItem", workItemGuid, BackendParameterCompareEnum.Equal),
            new("WorkItemType", workItemType.GetFullName(), BackendParameterCompareEnum.Equal),
            new("HasCostReduce", true, BackendParameterCompareEnum.Equal),
            new("Finish", "DESC", BackendParameterCompareEnum.OrderBy),
            new(top: 1)];

        return ObjectFabric.SearchObjects<HistorySession>(searchParameters, context).FirstOrDefault();
    }

    /// <summary>
    /// Is there History sessions for work item GUID.
    /// </summary>
    /// <param name="context">Session database context</param>
    /// <param name="workItemGuid">Work item to check.</param>
    public static bool HasHistorySessions(DataContext context, Guid workItemGuid)
    {
        // Only checks existence, so no session objects are loaded.
        List<BackendParameter> searchParameters = [new("WorkItem", workItemGuid, BackendParameterCompareEnum.Equal)];
        return ObjectFabric.IsExist(typeof(HistorySession), searchParameters, context);
    }

    /// <summary>
    /// Is there History sessions for work item GUID async.
    /// </summary>
    /// <param name="context">Session database context</param>
    /// <param name="workItemGuid">Work item's GUID.</param>
    /// <param name="ct"></param>
    public static async Task<bool> HasHistorySessionsAsync(DataContext context, Guid workItemGuid, CancellationToken ct)
    {
        List<BackendParameter> searchParameters = [new("WorkItem", workItemGuid, BackendParameterCompareEnum.Equal)];
        return await ObjectFabric.IsExistAsync(typeof(HistorySession), searchParameters, context, ct).ConfigureAwait(false);
    }
}
