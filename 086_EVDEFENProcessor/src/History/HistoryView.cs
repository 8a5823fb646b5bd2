/*
 * Reads history sessions for a work item through ObjectFabric by building lists of
 * BackendParameter filters, sort clauses and row limits that the backend turns into a search. Each
 * query keys on the work item's Guid. Some also add the work item type, a data context id, a lower
 * bound on start time or a flag. The sort and Top parameters decide which row FirstOrDefault
 * returns. The sync and async methods mirror each other; the async ones pass the cancellation
 * token on and use ConfigureAwait(false), so their continuations do not resume on the caller's
 * context. The class is static and holds no state between calls.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;

namespace EVDEFEN.Processor.History;

public static class HistoryView
{
	/// <summary>
	/// Returns all sessions of the work item, newest first by Id as the ordering parameter
	/// requests; ToArray fills the array before the method returns.
	/// </summary>
	public static IHistorySession[] GetHistorySessions(DataContext context, Guid workItemGuid)
	{
		var searchParameters = new List<BackendParameter>
		{
			new BackendParameter(nameof(WorkItem), workItemGuid),
			// force order by Id to guarantee correct date order
			new BackendParameter(nameof(HistorySession.Id), "DESC", BackendParameterCompareEnum.Order)
		};
		return ObjectFabric.SearchObjects<HistorySession>(searchParameters, context, false).ToArray();
	}

	public static async Task<IHistorySession[]> GetHistorySessionsAsync(DataContext context, Guid workItemGuid, CancellationToken ct, DateTime? fromTimeUtc = null)
	{
		var searchParameters = new List<BackendParameter>
		{
			new BackendParameter(nameof(WorkItem), workItemGuid),
			// force order by Id to guarantee correct date order
			new BackendParameter(nameof(HistorySession.Id), "DESC", BackendParameterCompareEnum.Order)
		};

		// With no bound given, the query is the same as the synchronous version.
		if (fromTimeUtc.HasValue)
		{
			// Two filters are added next to the others: Start >= fromTimeUtc, and StartDate >= the
			// date part of it. For example, a bound at 23:30 UTC keeps sessions whose StartDate is
			// that day or later and whose Start is 23:30 or later.
			searchParameters.Add(new BackendParameter("Start", fromTimeUtc.Value, BackendParameterCompareEnum.GE));

			// DateOnly.FromDateTime drops the time of day, so it matches the day-granular
			// StartDate column.
			var fromDate = DateOnly.FromDateTime(fromTimeUtc.Value);
			searchParameters.Add(new BackendParameter(nameof(HistorySession.StartDate), fromDate, BackendParameterCompareEnum.GE));
		}

		var sessions = await ObjectFabric.SearchObjectsAsync<HistorySession>(searchParameters, context, false, ct: ct)
			.ConfigureAwait(false);

		return sessions.ToArray();
	}
	
	/// <summary>
	/// This overload takes the work item itself and keeps only sessions whose Start is strictly
	/// after workItem.Created (GT), so a session starting at exactly the creation instant is left
	/// out.
	/// </summary>
	public static async Task<IHistorySession[]> GetHistorySessionsAsync(DataContext context, WorkItem workItem, CancellationToken ct)
	{
		var searchParameters = new List<BackendParameter>
		{
			new BackendParameter(nameof(WorkItem), workItem.GuidId),
			new BackendParameter("Start", workItem.Created, BackendParameterCompareEnum.GT),
			// force order by Id to guarantee correct date order
			new BackendParameter(nameof(HistorySession.Id), "DESC", BackendParameterCompareEnum.Order)
		};

		var sessions = await ObjectFabric.SearchObjectsAsync<HistorySession>(searchParameters, context, false, ct: ct)
			.ConfigureAwait(false);
		
		return sessions.ToArray();
	}

	public static HistorySession GetHistorySession(DataContext context, string sessionId)
	{
		// Loads one session by its string id; unlike the async version, it has no null guard
		// before the backend call.
		return ObjectFabric.GetObject<HistorySession>(sessionId, context, false);
	}

	public static async Task<IHistorySession> GetHistorySessionAsync(DataContext context, string sessionId, CancellationToken ct)
	{
		// A null id throws ArgumentNullException before the backend is touched.
		ArgumentNullException.ThrowIfNull(sessionId, nameof(sessionId));

		var session = await ObjectFabric.GetObjectAsync<HistorySession>(sessionId, context, false, ct: ct)
			.ConfigureAwait(false);

		return session;
	}

	/// <summary>
	/// Matches on work item Guid, type full name and data context id. No order is given, so if
	/// several sessions match, FirstOrDefault takes whichever the backend returns first; it returns
	/// null when none match.
	/// </summary>
	public static HistorySession GetHistorySession(DataContext context, Type workItemType, Guid workItemGuid, string dataContextId)
	{
		var searchParameters = new List<BackendParameter>
		{
			new BackendParameter(nameof(WorkItem), workItemGuid),
			new BackendParameter(nameof(HistorySession.WorkItemType), workItemType.GetFullName()),
			new BackendParameter(nameof(DataContext), dataContextId)
		};
		
		return ObjectFabric.SearchObjects<HistorySession>(searchParameters, context, false).FirstOrDefault();
	}

	public static HistorySession FindFirstNonEventSession(DataContext context, Guid workItemGuid, Type workItemType)
	{
		// A sub-parameter combined with OR: it matches sessions whose EventSession is null or
		// false, so sessions with no flag set count as non-event ones.
		var andSubParam = new BackendParameter(null, new List<BackendParameter>()
		{
			new BackendParameter("EventSession", null),
			new BackendParameter("EventSession", false),
		}, BackendParameterCompareEnum.CombineOR);

		var searchParameters = new List<BackendParameter>
		{
			new BackendParameter(nameof(WorkItem), workItemGuid),
			new BackendParameter(nameof(HistorySession.WorkItemType), workItemType.GetFullName()),
			andSubParam, // skip events, because they have no children history on scheme run, only on actual call.
			new BackendParameter("Start", "ASC", BackendParameterCompareEnum.Order),
			new BackendParameter(null, 1, BackendParameterCompareEnum.Top)
		};

		return ObjectFabric.SearchObjects<HistorySession>(searchParameters, context, false).FirstOrDefault();
	}

	/// <summary>
	/// Returns the session with the latest Finish among those flagged HasCostReduce for this work
	/// item and type, or null when none is flagged.
	/// </summary>
	public static HistorySession FindLastSessionWithCostReduce(DataContext context, Guid workItemGuid, Type workItemType)
	{
		var searchParameters = new List<BackendParameter>
		{
			new BackendParameter(nameof(WorkItem), workItemGuid),
			new BackendParameter(nameof(HistorySession.WorkItemType), workItemType.GetFullName()),
			new BackendParameter(nameof(HistorySession.HasCostReduce), true),
			new BackendParameter("Finish", "DESC", BackendParameterCompareEnum.Order),
			new BackendParameter(null, 1, BackendParameterCompareEnum.Top)
		};

		return ObjectFabric.SearchObjects<HistorySession>(searchParameters, context, false).FirstOrDefault();
	}

	public static bool HasHistorySessions(DataContext context, Guid workItemGuid)
	{
		var searchParameters = new List<BackendParameter>
		{
			new BackendParameter(nameof(WorkItem), workItemGuid)
		};
		
		// Checks existence only, filtered by work item Guid, without loading session rows.
		return ObjectFabric.IsExist(typeof(HistorySession), searchParameters, context);
	}
	
	public static async Task<bool> HasHistorySessionsAsync(DataContext context, Guid workItemGuid, CancellationToken ct)
	{
		var searchParameters = new List<BackendParameter>
		{
			new BackendParameter(nameof(WorkItem), workItemGuid)
		};
		
		return await ObjectFabric.IsExistAsync(typeof(HistorySession), searchParameters, context, ct).ConfigureAwait(false);
	}
}
