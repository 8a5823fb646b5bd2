/*
 * Sets up a DataContext for one agent session on a PNR in a GDS. It configures cache and backend
 * hints, connects a core client, resolves an agent work item, restores GDS sessions, and opens or
 * continues a history session. CreateGdsDataContextAsync calls the private helpers in that order.
 * The history step runs synchronously and takes the work item and the GDS session chosen just
 * before it. WorkContext supplies ids from an earlier call and receives the work item id, the GDS
 * session id, the history index and, after a fresh connection outside read-only mode, the core
 * client id. Errors are logged with that state and rethrown.
 */
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MivoNix.Client;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Web.Services.Agent;
using DataContext = BrivoLio.DataContext;


namespace EVDEFEN.Web.Services.Agent
{
    /// <summary>
    /// Service for managing agent data context lifecycle including creation,
    /// persistence, and restoration of GDS sessions.
    /// </summary>
    public class AgentDataContextService(ILogger<AgentDataContextService> logger) : IAgentDataContextService
    {
        /// <summary>
        /// Creates a new data context for GDS operations and establishes all
        /// required connections (Core, GDS sessions, history session).
        /// </summary>
        public async Task<DataContext> CreateGdsDataContextAsync(
            WorkContext workContext,
            bool readWithoutLock,
            CancellationToken ct)
        {
            logger.LogDebug(
                "Creating GDS data context for PNR {Pnr}, GDS {Gds}, User {UserName}, WorkSession {WorkSessionId}",
                workContext.Pnr, workContext.Gds, workContext.UserName, workContext.WorkSessionId);

            // Created before the try, so a constructor exception bypasses the state log in the
            // catch block.
            var context = new DataContext(workContext.UserName);

            try
            {
                ConfigureDataContextHints(context, readWithoutLock);
                context.PushBusinessContext($"Agent for {workContext.Pnr} [{workContext.WorkSessionId}]");

                // --------------------------------------------------------------------
                // Phase 1: Establish Core Client Connection
                // --------------------------------------------------------------------
                await EnsureCoreClientConnectedAsync(context, workContext, readWithoutLock, ct)
                    .ConfigureAwait(false);

                // --------------------------------------------------------------------
                // Phase 2: Resolve or Create AgentWorkItem
                // --------------------------------------------------------------------
                var workItem = await LoadOrCreateAgentWorkItemAsync(context, workContext, ct)
                    .ConfigureAwait(false);

                // Stored straight away, so a later failure is logged with this id and the next
                // call can load the item directly instead of searching by PNR.
                workContext.AgentWorkItemId = workItem.GuidId;

                // --------------------------------------------------------------------
                // Phase 3: Restore and Resolve GDS Session
                // --------------------------------------------------------------------
                var mainGdsSession = await RestoreAndResolveGdsSessionAsync(context, workContext, ct)
                    .ConfigureAwait(false);

                // Replaced even when no session matched, in which case it becomes null and the
                // next call matches against that.
                workContext.GdsSessionId = mainGdsSession?.SessionId;

                // --------------------------------------------------------------------
                // Phase 4: Create or Continue History Session
                // --------------------------------------------------------------------
                var history = InitializeHistorySession(workContext, context, workItem, mainGdsSession);
                // InitializeHistorySession throws rather than returning null, so Index can be read
                // directly. The stored index lets the next call continue this session.
                workContext.HistorySessionIndex = history.Index;

                logger.LogDebug(
                    "GDS data context created successfully. CoreClientId: {CoreClientId}, AgentWorkItemId: {AgentWorkItemId}, GdsSessionId: {GdsSessionId}, HistorySessionIndex: {HistorySessionIndex}",
                    workContext.CoreClientId, workContext.AgentWorkItemId, workContext.GdsSessionId, workContext.HistorySessionIndex);

                return context;
            }
            catch (Exception ex)
            {
                // Fields already written by earlier phases show how far creation got; the rest
                // still hold the caller's values.
                logger.LogError(ex,
                    "Failed to create GDS data context for PNR {Pnr}, GDS {Gds}, User {UserName}, WorkSession {WorkSessionId}. Current state: CoreClientId={CoreClientId}, AgentWorkItemId={AgentWorkItemId}, GdsSessionId={GdsSessionId}, HistorySessionIndex={HistorySessionIndex}",
                    workContext.Pnr, workContext.Gds, workContext.UserName, workContext.WorkSessionId,
                    workContext.CoreClientId, workContext.AgentWorkItemId, workContext.GdsSessionId, workContext.HistorySessionIndex);
                // Bare throw keeps the original stack trace, and the partly built context is not
                // handed back.
                throw;
            }
        }

        /// <summary>
        /// Configures data context cache and backend hints.
        /// </summary>
        private static void ConfigureDataContextHints(DataContext context, bool readWithoutLock)
        {
            // Both cache and backend hints are set on the context before the first backend call,
            // so every later load and save runs with them. The agent's booking is an explicit
            // reload: its sync also reads the tickets' GDS images.
            context.CacheUse = CacheUseHint.WriteObambe | CacheUseHint.ReadDatabaseForVersionCheck | CacheUseHint.ExplicitReload;
            // The third flag depends on readWithoutLock. True gives UseLowLevelOverflowPrevention
            // | UseIndividualCacheObjectsFromDB | UseLowLevelLocking, and false combines the first
            // two with None.
            context.BackendHints = BackendHintEnum.UseLowLevelOverflowPrevention | BackendHintEnum.UseIndividualCacheObjectsFromDB 
                | (readWithoutLock ? BackendHintEnum.UseLowLevelLocking : BackendHintEnum.None);
        }

        /// <summary>
        /// Establishes core client connection, either restoring existing session or creating new.
        /// </summary>
        private async Task EnsureCoreClientConnectedAsync(
            DataContext context,
            WorkContext workContext,
            bool readWithoutLock,
            CancellationToken ct)
        {
            // Checked before anything else, so no client is created and WorkContext is untouched
            // when the shared connection is absent.
            if (CoreConnection.Default == null)
            {
                logger.LogError("Core Connection is not initialized");
                throw new InvalidOperationException("The Core Connection is not initialized.");
            }

            // For user U, PNR P and GDS G this gives "Agent(U) P@G". The same alias goes to both
            // the restore call and the connect call.
            var clientAlias = $"Agent({context.UserName}) {workContext.Pnr}@{workContext.Gds}";

            // A fresh core client is created on every call. Continuity with earlier calls comes
            // only from reattaching it through the stored id below.
            context.CoreClient = CoreConnection.Default.CreateCoreClient();

            if (!string.IsNullOrWhiteSpace(workContext.CoreClientId))
            {
                logger.LogDebug(
                    "Attempting to restore core client session {CoreClientId} with alias {ClientAlias}",
                    workContext.CoreClientId, clientAlias);

                // Attempts to reattach the new client to the server-side session of the stored id.
                // Success is read only from ClientState afterwards, not from this call.
                await context.CoreClient.ReturnOnlineAsync(
                    workContext.CoreClientId,
                    CoreConnection.DefaultClientType,
                    null,
                    null,
                    clientAlias,
                    ct).ConfigureAwait(false);

                logger.LogDebug("Core client ReturnOnlineAsync completed. ClientState: {ClientState}",
                    context.CoreClient.ClientState);
            }
            else
            {
                logger.LogDebug("No existing CoreClientId provided, will establish a new connection");
            }

            // Any state other than OnLine, whether no restore was tried or it did not bring the
            // client online, leads to a new connection.
            if (context.CoreClient.ClientState != CoreClientStateEnum.OnLine)
            {
                logger.LogDebug(
                    "Core client not connected (state: {ClientState}), establishing new connection",
                    context.CoreClient.ClientState);

                // The stored id, possibly empty, is handed to ConnectAsync together with the
                // Workstation owner type and the alias.
                await context.CoreClient.ConnectAsync(
                    MivoNix.Common.OwnerTypeEnum.Workstation,
                    workContext.CoreClientId,
                    clientAlias,
                    ct).ConfigureAwait(false);

                // An Operator process license is requested right after connecting, before the work
                // item and sessions are loaded.
                await context.CoreClient.GetProcessLicenseAsync(
                    MivoNix.Common.LicenseTypeEnum.Operator,
                    10000,
                    ct);
                
                logger.LogDebug(
                    "Core client ConnectAsync completed. ClientState: {ClientState}",
                    context.CoreClient.ClientState);

                // Persist new session ID if not read-only mode
                if (!readWithoutLock)
                {
                    // Only a new connection outside read-only mode replaces the stored id. A
                    // successful restore, or a read-only call, leaves WorkContext.CoreClientId as
                    // the caller sent it.
                    workContext.CoreClientId = context.RequiredCoreClient.ClientId;
                    logger.LogDebug("New CoreClientId assigned: {CoreClientId}", workContext.CoreClientId);
                }
                else
                {
                    logger.LogDebug(
                        "Read-only mode, CoreClientId not persisted. Connected with ID: {ConnectedClientId}",
                        context.CoreClient.ClientId);
                }
            }
        }

        /// <summary>
        /// Loads existing AgentWorkItem by ID or creates new one if not found.
        /// </summary>
        private async Task<AgentWorkItem> LoadOrCreateAgentWorkItemAsync(
            DataContext context,
            WorkContext workContext,
            CancellationToken ct)
        {
            // Three lookups run in turn, each only if the previous one found nothing: load by
            // stored id, then the newest match by PNR and GDS, then a new saved item. Example: a
            // stored id that no longer loads falls to the search, and an empty search leads to
            // creation, so null is never returned.
            AgentWorkItem? workItem = null;

            // Try to load by AgentWorkItemId first
            if (workContext.AgentWorkItemId.HasValue)
            {
                logger.LogDebug("Attempting to load AgentWorkItem by ID: {AgentWorkItemId}",
                    workContext.AgentWorkItemId);

                // The Guid is turned into its string form because the object key is passed as a
                // string.
                workItem = await ObjectFabric.GetObjectAsync<AgentWorkItem>(
                    workContext.AgentWorkItemId.Value.ToString(),
                    context,
                    true,
                    ct).ConfigureAwait(false);

                if (workItem != null)
                    logger.LogDebug("AgentWorkItem loaded by ID: {AgentWorkItemId}", workContext.AgentWorkItemId);
                else
                    logger.LogDebug("AgentWorkItem not found by ID: {AgentWorkItemId}", workContext.AgentWorkItemId);
            }

            // Fallback: try to find by PNR and GDS
            if (workItem == null)
            {
                logger.LogDebug("Searching for AgentWorkItem by PNR {Pnr} and GDS {Gds}", 
                    workContext.Pnr, workContext.Gds);

                // Also reached when no id was stored at all, as on the first call for a
                // WorkContext.
                workItem = await FindAgentWorkItemByPnrAsync(context, workContext.Gds, workContext.Pnr, ct)
                    .ConfigureAwait(false);

                if (workItem != null)
                    logger.LogDebug("AgentWorkItem found by PNR {Pnr}, GDS {Gds}, ID: {AgentWorkItemId}",
                        workContext.Pnr, workContext.Gds, workItem.GuidId);
                else
                    logger.LogDebug("AgentWorkItem not found by PNR {Pnr}, GDS {Gds}", workContext.Pnr, workContext.Gds);
            }

            // Create new if still not found
            if (workItem == null)
            {
                logger.LogDebug("Creating new AgentWorkItem for PNR {Pnr}, GDS {Gds}", workContext.Pnr, workContext.Gds);

                workItem = new AgentWorkItem(workContext.Pnr, workContext.Gds, null);

                // A failed save throws, so the caller never receives an unsaved item.
                if (!await workItem.SaveAsync(context, true, ct).ConfigureAwait(false))
                {
                    throw new InvalidOperationException("Failed to save agent work item");
                }

                logger.LogDebug("New AgentWorkItem created. ID: {AgentWorkItemId}, PNR: {Pnr}, GDS: {Gds}",
                    workItem.GuidId, workContext.Pnr, workContext.Gds);
            }

            return workItem;
        }
       
        /// <summary>
        /// Restores existing GDS sessions and resolves the main session for the working GDS.
        /// </summary>
        private async Task<GdsSession?> RestoreAndResolveGdsSessionAsync(
            DataContext context,
            WorkContext workContext,
            CancellationToken ct)
        {
            // RestoreAllSessionsAsync brings back every stored GDS session, not only the one for
            // this GDS. Individual failures come back as results with Ok false instead of
            // exceptions.
            logger.LogDebug("Restoring all GDS sessions");

            // Restore all sessions from backend
            var creationResults = await GdsSession.RestoreAllSessionsAsync(context, ct).ConfigureAwait(false);

            // Both counts come from the same results, so they always add up to the logged total.
            var restoredCount = creationResults.Count(r => r.Ok);
            var errorCount = creationResults.Count(r => !r.Ok);

            logger.LogDebug(
                "GDS sessions restoration completed. Restored: {RestoredCount}, Errors: {ErrorCount}, Total: {TotalCount}",
                restoredCount, errorCount, creationResults.Length);

            if (errorCount > 0)
            {
                // Results without an Error object are logged as "Unknown error".
                logger.LogDebug("GDS session restoration errors: {Errors}", 
                    creationResults.Where(r => !r.Ok).Select(r => r.Error?.ToString() ?? "Unknown error").ToArray());
            }

            // The main session is picked from the sessions the context holds after the restore,
            // not from the restore results.
            var gdsSessions = context.GetObjects<GdsSession>(false);

            logger.LogDebug("Total GDS sessions in context: {SessionCount}", gdsSessions.Length);

            foreach (var gdsSession in gdsSessions)
            {
                // Clears errors on every session in the context before the main one is chosen.
                gdsSession.ClearErrors();
            }
            
            // Resolve the session for the working GDS
            var mainGdsSession = gdsSessions.FirstOrDefault(x => x.GDSType == workContext.Gds && x.SessionId == workContext.GdsSessionId);

            // Holds the first session whose GDS type and session id both equal the stored values.
            // A session of the right GDS with another id is not chosen, and the result is then
            // null.
            return mainGdsSession;
        }

        /// <summary>
        /// Creates new history session or continues existing one.
        /// </summary>
        private HistorySession InitializeHistorySession(
            WorkContext workContext,
            DataContext context,
            AgentWorkItem workItem,
            GdsSession? gdsSession)
        {
            // Continues the history session at the stored index if there is one; otherwise it
            // creates a new one for the work item and the resolved GDS session, which may be null.
            HistorySession? history = null;

            // Try to continue existing history session
            if (workContext.HistorySessionIndex.HasValue)
            {
                logger.LogDebug("Attempting to continue history session with index {HistorySessionIndex}",
                    workContext.HistorySessionIndex);

                // A null result here is not an error by itself; it falls through to creating a new
                // session below.
                history = HistorySession.ContinueHistorySession(
                    context,
                    workItem,
                    workContext.HistorySessionIndex.Value,
                    gdsSession,
                    true);

                if (history != null)
                    logger.LogDebug("History session continued. Index: {HistorySessionIndex}",
                        workContext.HistorySessionIndex);
                else
                    logger.LogDebug("Failed to continue history session with index {HistorySessionIndex}",
                        workContext.HistorySessionIndex);
            }

            // Create new history session if not continued
            if (history == null)
            {
                logger.LogDebug("Creating new history session");

                // The call is positional, so the three nulls and the trailing true depend on the
                // parameter order of CreateHistorySession.
                history = HistorySession.CreateHistorySession(context, workItem, null, null, null, gdsSession,
                    true);
            }

            // Throws only when creation also gave null, which is why the method's return type is
            // not nullable.
            if (history == null)
            {
                logger.LogError(
                    "Cannot create or continue a History Session. AgentWorkItemId: {AgentWorkItemId}, PNR: {Pnr}, GDS: {Gds}",
                    workItem.GuidId, workContext.Pnr, workContext.Gds);
                throw new InvalidOperationException("Cannot create or continue a History Session.");
            }

            logger.LogDebug("History session initialized. Index: {HistorySessionIndex}", history.Index);

            return history;
        }

        /// <summary>
        /// Searches for existing AgentWorkItem by PNR and GDS combination.
        /// </summary>
        private async Task<AgentWorkItem?> FindAgentWorkItemByPnrAsync(
            DataContext context,
            GdsEnum gds,
            string pnr,
            CancellationToken ct)
        {
            logger.LogDebug("Searching AgentWorkItem by PNR {Pnr}, GDS {Gds}", pnr, gds);

            // One query: items whose main item type is GdsBooking and whose MainItemId is Like the
            // id encoded from the PNR and GDS. It is ordered by Created descending and capped at
            // one row, so the newest matching work item is returned.
            var searchParams = new List<BackendParameter>
            {
                new BackendParameter(
                    "MainItemType",
                    DiagnosticHelper.AssemblyQualifiedShortName(typeof(EVDEFEN.Travel.DataFabric.GdsBooking))),
                new BackendParameter(
                    "MainItemId",
                    EVDEFEN.Travel.DataFabric.GdsBooking.EncodeId(pnr, null, gds),
                    BackendParameterCompareEnum.Like),
                new BackendParameter(
                    "Created",
                    "DESC",
                    BackendParameterCompareEnum.Order),
                new BackendParameter(
                    null,
                    1,
                    BackendParameterCompareEnum.Top)
            };

            // FirstOrDefault yields null for an empty result, and the caller then creates a new
            // work item.
            var result = (await ObjectFabric.SearchObjectsAsync<AgentWorkItem>(searchParams, context, true, ct)
                .ConfigureAwait(false)).FirstOrDefault();

            if (result != null)
                logger.LogDebug("AgentWorkItem search returned ID: {AgentWorkItemId}", result.GuidId);
            else
                logger.LogDebug("AgentWorkItem search returned no results");

            return result;
        }
        
    }
}
