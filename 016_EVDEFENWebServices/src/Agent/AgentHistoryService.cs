using BrivoLio;
using EVDEFEN.Web.Services.Agent.Interfaces;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Web.Services.Agent;

public class AgentHistoryService : IAgentHistoryService
{
	/// <summary>
	/// Placeholder PNR for work items created before the booking is known. AssignPnrAsync accepts
	/// only items still carrying it.
	/// </summary>
	const string UndefinedPnr = "000000";

	/// <summary>
	/// Creates a new history session and records it in the work item.
	/// If no work item exists for the given PNR and GDS, a new one is created.
	/// </summary>
	/// <param name="pnr">The PNR. This is used to identify the work item.</param>
	/// <param name="gds">The GDS. This is used to identify the work item.</param>
	/// <param name="context">
	/// The data context.<para />
	/// This will be locked by the created history session.
	/// </param>
	/// <param name="userName">The user name.</param>
	/// <param name="ct"><see cref="CancellationToken" />.</param>
	/// <returns>
	/// The work item.
	/// </returns>
	public async Task<AgentWorkItem> CreateHistorySessionAsync(string pnr, GdsEnum gds, DataContext context, string userName, CancellationToken ct)
	{
		// Reuses any existing item for this PNR and GDS; otherwise creates and saves one.
		var workItem = await EnsureWorkItemAsync(pnr, gds, context, ct).ConfigureAwait(false);

		HistorySession.CreateHistorySession(context, workItem, gdsSession: context.LastGdsSessionDescriptor, recordSessionCreation: true);

        await HistoryItemAgentConsoleStarted.RecordAsync(context, gds, pnr, userName, ct);
        
		return workItem;
	}

	/// <summary>
	/// Creates a new history session with a new work item.
	/// <para />
	/// This will always create a new work item, regardless of whether one already exists for the specified GDS.
	/// </summary>
	/// <param name="gds">The GDS. This is used to identify the work item.</param>
	/// <param name="context">
	/// The data context.<para />
	/// This will be locked by the created history session.
	/// </param>
	/// <param name="userName">The user name.</param>
	/// <param name="ct"><see cref="CancellationToken" />.</param>
	/// <returns>
	/// The ID of the new work item.
	/// </returns>
	public async Task<string> CreateHistorySessionWithNewWorkItemAsync(GdsEnum gds, DataContext context, string userName, CancellationToken ct)
	{
		// Always creates a new item, even if one with the placeholder PNR already exists for this
		// GDS.
		var workItem = new AgentWorkItem(UndefinedPnr, gds);

		if (!await workItem.SaveAsync(context, false, ct).ConfigureAwait(false))
			throw new Exception($"Unable to save new agent work item. \"SaveAsync\" method returns \"false\".");

		HistorySession.CreateHistorySession(context, workItem, gdsSession: context.LastGdsSessionDescriptor, recordSessionCreation: true);

        await HistoryItemAgentConsoleStarted.RecordAsync(context, gds, UndefinedPnr, userName, ct);
        
		return workItem.Id;
	}

	public async Task AssignPnrAsync(string workItemId, string pnr, DataContext context, string userName, CancellationToken ct)
	{
		var workItem = await FindWorkItemAsync(workItemId, context, ct).ConfigureAwait(false);
		if (workItem is null) throw new Exception($"Unable to get agent work item \"{workItemId}\".");
		// A PNR can be assigned only once; a second call throws.
		if (workItem.Pnr != UndefinedPnr) throw new Exception($"PNR of work item is already assigned.");
		// Uses the same "{pnr}/%@{gds}" shape that EnsureWorkItemAsync searches with LIKE. Its %
		// wildcard matches the literal % stored here, so the item becomes findable by PNR.
		workItem.MainItemId = $"{pnr}/%@{workItem.Gds}";
		if (!await workItem.SaveAsync(context, false, ct).ConfigureAwait(false))
			throw new Exception($"Unable to assign PNR of agent work item. SaveAsync method returns \"false\".");
	}

	/// <summary>
	/// Creates a new history session and records it in the work item.<para />
	/// It requires the work item ID, and will search in the database
	/// </summary>
	/// <param name="workItemId"><see cref="AgentWorkItem"/> ID.</param>
	/// <param name="context"><see cref="DataContext"/>. Will be locked by the DA.</param>
	/// <param name="ct"><see cref="CancellationToken" />.</param>
	public async Task<HistorySession?> NewHistorySessionAsync(string workItemId, string author, DataContext context, CancellationToken ct)
	{
		// Throws when the id is unknown, so workItem is never null below.
		var workItem = await GetWorkItemAsync(workItemId, context, ct).ConfigureAwait(false);
        var historySession = HistorySession.CreateHistorySession(context, workItem, gdsSession: context.LastGdsSessionDescriptor, recordSessionCreation: true);
        await HistoryItemAgentConsoleStarted.RecordAsync(context, workItem.Gds, workItem.Pnr, author, ct);
        return historySession;
	}

	/// <summary>
	/// Continues a history session and records it in the work item.<para />
	/// </summary>
	/// <param name="workItemId"><see cref="AgentWorkItem"/> ID.</param>
	/// <param name="context"><see cref="DataContext"/>. Will be locked by the DA.</param>
	/// <param name="ct"><see cref="CancellationToken" />.</param>
	public async Task<HistorySession?> ContinueHistorySessionAsync(string workItemId, DataContext context, CancellationToken ct)
	{
		var workItem = await FindWorkItemAsync(workItemId, context, ct).ConfigureAwait(false);
		if (workItem is null) throw new Exception($"Unable to get agent work item \"{workItemId}\".");
		// Continues by work item only, with no session index, unlike AgentDataContextService.
		var historySession = await HistorySession.ContinueHistorySessionAsync(context, workItem, context.LastGdsSessionDescriptor, true, ct);
		if (historySession is null) throw new Exception($"Unable to continue history session for {workItem.Id} work item.");
		return historySession;
	}
    
	/// <summary>
	/// Returns the work item whether or not the history session could be continued.
	/// </summary>
	public async Task<AgentWorkItem?> ContinueHistorySessionAsync_Old(string workItemId, DataContext context, CancellationToken ct)
	{
		var workItem = await FindWorkItemAsync(workItemId, context, ct).ConfigureAwait(false);
		if (workItem is null) throw new Exception($"Unable to get agent work item \"{workItemId}\".");
		await HistorySession.ContinueHistorySessionAsync(context, workItem, context.LastGdsSessionDescriptor, true, ct);
		return workItem;
	}

	/// <summary>
	/// Returns null when the id is not found; GetWorkItemAsync is the throwing variant.
	/// </summary>
	public async Task<AgentWorkItem?> FindWorkItemAsync(string workItemId, DataContext context, CancellationToken ct)
	{
		return await ObjectFabric.GetObjectAsync<AgentWorkItem>(workItemId, context, true, ct).ConfigureAwait(false);
	}

	public async Task<AgentWorkItem> GetWorkItemAsync(string workItemId, DataContext context, CancellationToken ct)
	{
		var workItem = await FindWorkItemAsync(workItemId, context, ct).ConfigureAwait(false);
		return workItem ?? throw new Exception($"Unable to get agent work item \"{workItemId}\".");
	}

	public async Task<AgentWorkItem> EnsureWorkItemAsync(string pnr, GdsEnum gds, DataContext context, CancellationToken ct)
	{
		var searchParams = new List<BackendParameter>
		{
			new("MainItemId", $"{pnr}/%@{gds}", BackendParameterCompareEnum.Like)
		};

		// No ordering is given, so when several items match, the first one the search returns is
		// used.
		var workItems = await ObjectFabric.SearchObjectsAsync<AgentWorkItem>(searchParams, context, true, ct).ConfigureAwait(false);
		if (workItems.Count > 0) return workItems[0];

		var workItem = new AgentWorkItem(pnr, gds);
		if (!await workItem.SaveAsync(context, true, ct).ConfigureAwait(false))
			throw new Exception($"Unable to save agent work item {workItem.Id}. \"SaveAsync\" method returns \"false\".");

		return workItem;
	}

}
