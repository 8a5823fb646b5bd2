/*
 * Opens, resumes and looks up history sessions tied to agent work items. Work items are loaded by
 * id through ObjectFabric, or found by a PNR and GDS pattern search and created and saved when
 * none matches. Each new session is created with the context's LastGdsSessionDescriptor, then a
 * console-started history item is recorded. Failed lookups and failed saves raise exceptions,
 * except in FindWorkItemAsync, which returns null.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Processor.History;
using EVDEFEN.Web.Services.Agent.Interfaces;

namespace EVDEFEN.Web.Services.Agent
{
	/// <inheritdoc />
	public class AgentHistoryService : IAgentHistoryService
	{
		/// <summary>
		/// Placeholder PNR given to work items created without a booking reference.
		/// </summary>
		private const string UndefinedPnr = "000000";

		/// <inheritdoc />
		public async Task<AgentWorkItem> CreateHistorySessionAsync(
			string pnr,
			GdsEnum gds,
			DataContext context,
			string userName,
			CancellationToken ct)
		{
			var workItem = await EnsureWorkItemAsync(pnr, gds, context, ct).ConfigureAwait(false);
			
			var historySession = HistorySession.CreateHistorySession(context, workItem, null, null, null, context.LastGdsSessionDescriptor, true);
			
			// The recorded item uses the pnr argument as passed, which is the same value
			// EnsureWorkItemAsync used to find or create the work item.
			HistoryItemAgentConsoleStarted.Record(context, gds, pnr, userName);
			
			return workItem;
		}

		/// <inheritdoc />
		public async Task<string> CreateHistorySessionWithNewWorkItemAsync(
			GdsEnum gds,
			DataContext context,
			string userName,
			CancellationToken ct)
		{
			var workItem = new AgentWorkItem(UndefinedPnr, gds, null);
			
			// A false save result becomes an exception, so no session is created for an unsaved
			// work item.
			if (!await workItem.SaveAsync(context, false, ct).ConfigureAwait(false))
			{
				throw new Exception($"Unable to save new agent work item. \"SaveAsync\" method returns \"false\".");
			}

			var historySession = HistorySession.CreateHistorySession(context, workItem, null,  null, null,context.LastGdsSessionDescriptor, true);
			
			HistoryItemAgentConsoleStarted.Record(context, gds, UndefinedPnr, userName);
			
			// Only the id is returned, which callers can pass to NewHistorySessionAsync or
			// ContinueHistorySessionAsync.
			return workItem.Id; 
		}

		/// <inheritdoc />
		public async Task<HistorySession> NewHistorySessionAsync(
			string workItemId,
			string author,
			DataContext context,
			CancellationToken ct)
		{
			var workItem = await GetWorkItemAsync(workItemId, context, ct).ConfigureAwait(false);
			
			var historySession = HistorySession.CreateHistorySession(context, workItem, null, null, null,context.LastGdsSessionDescriptor, true);
			
			HistoryItemAgentConsoleStarted.Record(context, workItem.Gds, workItem.Pnr, author);
			
			return historySession;
		}

		/// <inheritdoc />
		public async Task<HistorySession> ContinueHistorySessionAsync(
			string workItemId,
			DataContext context,
			CancellationToken ct)
		{
			var workItem = await FindWorkItemAsync(workItemId, context, ct).ConfigureAwait(false);

			if (workItem == null)
			{
				throw new Exception($"Unable to get agent work item \"{workItemId}\".");
			}
			
			var he = HistorySession.ContinueHistorySession(context, workItem, context.LastGdsSessionDescriptor, true);

			// ContinueHistorySession can return null; that is turned into an exception so callers
			// always receive a session.
			if (he == null)
			{
				throw new Exception($"Unable to continue history session for {workItem.Id} work item.");
			}

			return he;
		}

		/// <inheritdoc />
		public async Task<AgentWorkItem?> FindWorkItemAsync(
			string workItemId,
			DataContext context,
			CancellationToken ct)
		{
			return await ObjectFabric.GetObjectAsync<AgentWorkItem>(workItemId, context, true, ct).ConfigureAwait(false);
		}

		/// <inheritdoc />
		public async Task<AgentWorkItem> GetWorkItemAsync(
			string workItemId,
			DataContext context,
			CancellationToken ct)
		{
			var workItem = await FindWorkItemAsync(workItemId, context, ct).ConfigureAwait(false);
			
			// Turns a null lookup into an exception, so the result is never null.
			return workItem ?? throw new Exception($"Unable to get agent work item \"{workItemId}\".");
		}

		/// <inheritdoc />
		public async Task<AgentWorkItem> EnsureWorkItemAsync(
			string pnr,
			GdsEnum gds,
			DataContext context,
			CancellationToken ct)
		{
			// LIKE pattern on MainItemId: for pnr "ABC123", it matches values that start with
			// "ABC123/" and end with "@" plus the gds value, with anything in between.
			var searchParams = new List<BackendParameter>
			{
				new("MainItemId", $"{pnr}/%@{gds}",
					BackendParameterCompareEnum.Like)
			};

			var workItems = await ObjectFabric.SearchObjectsAsync<AgentWorkItem>(searchParams, context, true, ct).ConfigureAwait(false);

			if (workItems.Count > 0)
			{
				// If several items match, the first one in search order is reused.
				return workItems[0];
			}

			var workItem = new AgentWorkItem(pnr, gds, null);
			
			if (!await workItem.SaveAsync(context, true, ct).ConfigureAwait(false))
			{
				throw new Exception($"Unable to save agent work item {workItem.Id}. \"SaveAsync\" method returns \"false\".");
			}

			return workItem;
		}
	}
}
