/*
 * Declares agent history operations: opening or continuing history sessions and creating, finding,
 * fetching or PNR-assigning work items. Every call runs against a DataContext the caller supplies
 * and takes a CancellationToken, and work items are addressed either by id or by PNR together with
 * a GDS.
 */
using System.Threading.Tasks;
using System.Threading;

using BrivoLio;

using EVDEFEN.Processor.History;

namespace EVDEFEN.Web.Services.Agent.Interfaces;

public interface IAgentHistoryService
{
	Task<AgentWorkItem> CreateHistorySessionAsync(string pnr, GdsEnum gds, DataContext context, string userName, CancellationToken ct);
	Task<HistorySession> NewHistorySessionAsync(string workItemId, string author, DataContext context, CancellationToken ct);
	Task<HistorySession> ContinueHistorySessionAsync(string workItemId, DataContext context, CancellationToken ct);
	/// <summary>
	/// Takes the same arguments as ContinueHistorySessionAsync, but yields an AgentWorkItem instead
	/// of a HistorySession.
	/// </summary>
	Task<AgentWorkItem> ContinueHistorySessionAsync_Old(string workItemId, DataContext context, CancellationToken ct);
	Task AssignPnrAsync(string workItemId, string pnr, DataContext context, string userName, CancellationToken ct);
	Task<AgentWorkItem> GetWorkItemAsync(string workItemId, DataContext context, CancellationToken ct);
	Task<AgentWorkItem> EnsureWorkItemAsync(string pnr, GdsEnum gds, DataContext context, CancellationToken ct);
	Task<AgentWorkItem> FindWorkItemAsync(string workItemId, DataContext context, CancellationToken ct);
	Task<string> CreateHistorySessionWithNewWorkItemAsync(GdsEnum gds, DataContext context, string userName, CancellationToken ct);
}
