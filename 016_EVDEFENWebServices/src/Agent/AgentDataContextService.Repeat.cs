/*
 * Builds a DataContext for one agent working on one PNR in one GDS, and attaches a core client, an
 * agent work item, the restored GDS sessions and a history session to it.
 * CreateGdsDataContextAsync runs these steps in a fixed order, because the history session needs
 * both the work item and the GDS session resolved just before it. The WorkContext is shared state.
 * The steps read ids left by an earlier call and write back the work item id, the GDS session id,
 * the history index and, in some cases, the core client id, so the next call can reattach to the
 * same objects. Any failure is logged with the WorkContext values reached so far and rethrown.
 */
using Microsoft.Extensions.Logging;
using MivoNix.Client;
using MivoNix.Common;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;
using WebLogBase;

namespace EVDEFEN.Web.Services.Agent;

/// <summary>
/// Service for creating and configuring data contexts for agent operations.
/// 
/// IMPORTANT: This service creates a NEW CoreClient instance on every CreateGdsDataContextAsync call.
/// The assigned ClientId from the first CreateGdsDataContextAsync persists in WorkContext.CoreClientId
/// and is used to restore the client session in subsequent CreateGdsDataContextAsync calls.
/// </summary>
public class AgentDataContextService(ILogger<AgentDataContextService> logger) : IAgentDataContextService
{
    public async Task<DataContext> CreateGdsDataContextAsync(WorkContext workContext, bool readWithoutLock, CancellationToken ct)
    {
        logger.LogDebug("Creating GDS data context for PNR {Pnr}, GDS {Gds}, User {UserName}, WorkSession {WorkSessionId}",
            workContext.Pnr, workContext.Gds, workContext.UserName, workContext.WorkSessionId);

        // Built outside the try block, so an exception from the constructor skips the state log in
        // the catch and reaches the caller directly.
        var context = new DataContext(workContext.UserName);

        try
        {
            // Configure cache behavior
            ConfigureDataContextHints(context, readWithoutLock);

            // Push business context for logging
            context.PushBusinessContext($"Agent for {workContext.Pnr} [{workContext.WorkSessionId}]");

            // Ensure client connection is active
            await EnsureCoreClientConnectedAsync(context, workContext, readWithoutLock, ct).ConfigureAwait(false);

            // Load or create agent work item
            var workItem = await LoadOrCreateAgentWorkItemAsync(context, workContext, ct).ConfigureAwait(false);
            // Written back at once, so the catch log shows the id if a later step fails, and the
            // next call can load the item by id instead of searching by PNR.
            workContext.AgentWorkItemId = workItem.GuidId;

            // Restore GDS sessions if needed
            var mainGdsSession = await RestoreAndResolveGdsSessionAsync(context, workContext, ct).ConfigureAwait(false);
            // Overwrites the stored id, with null when no restored session matched, so the next
            // call looks for exactly the session used here.
            workContext.GdsSessionId = mainGdsSession?.SessionId;

            // Initialize history session
            var history = await InitializeHistorySessionAsync(workContext, context, workItem, mainGdsSession, ct);

            // Saved so that the next call with this WorkContext continues this history session
            // instead of opening a new one.
            workContext.HistorySessionIndex = history.Index;

            logger.LogDebug("GDS data context created successfully. CoreClientId: {CoreClientId}, AgentWorkItemId: {AgentWorkItemId}, GdsSessionId: {GdsSessionId}, HistorySessionIndex: {HistorySessionIndex}",
                workContext.CoreClientId, workContext.AgentWorkItemId, workContext.GdsSessionId, workContext.HistorySessionIndex);

            return context;
        }
        catch (Exception ex)
        {
            // WorkContext fields already written by earlier steps show how far creation got;
            // fields not yet reached still hold what the caller passed in.
            logger.LogError(ex, "Failed to create GDS data context for PNR {Pnr}, GDS {Gds}, User {UserName}, WorkSession {WorkSessionId}. Current state: CoreClientId={CoreClientId}, AgentWorkItemId={AgentWorkItemId}, GdsSessionId={GdsSessionId}, HistorySessionIndex={HistorySessionIndex}",
                workContext.Pnr, workContext.Gds, workContext.UserName, workContext.WorkSessionId,
                workContext.CoreClientId, workContext.AgentWorkItemId, workContext.GdsSessionId, workContext.HistorySessionIndex);

            // Rethrows with the original stack trace, and the half-built context is not returned.
            throw;
        }
    }

    private static void ConfigureDataContextHints(DataContext context, bool readWithoutLock)
    {
        // Both hint sets are placed on the new context before the core client connects, so every
        // load and save in the later steps runs with them.
        context.CacheUse = CacheUseHint.ObjectFabric | CacheUseHint.ChangeDetector;
        // readWithoutLock picks the third flag. True gives SearchBySecondary |
        // LifeCycleLockRequiresExclusive | ReadWithoutLock, and false combines the first two with
        // NoHints.
        context.BackendHints = BackendHintEnum.SearchBySecondary | BackendHintEnum.LifeCycleLockRequiresExclusive |
                              (readWithoutLock ? BackendHintEnum.ReadWithoutLock : BackendHintEnum.NoHints);
    }

    /// <summary>
    /// Ensures the CoreClient is connected to the MivoNix instance.
    /// 
    /// A NEW CoreClient instance is created for every CreateGdsDataContextAsync call,
    /// while attempting to restore the previous ClientId session.
    /// </summary>
    private async Task EnsureCoreClientConnectedAsync(DataContext context, WorkContext workContext, bool readWithoutLock, CancellationToken ct)
    {
        // The guard comes first, so no client is created and no WorkContext field changes when the
        // shared connection has not been set up.
        if (CoreConnection.Default == null)
        {
            logger.LogError("Core Connection is not initialized");
            throw new InvalidOperationException("The Core Connection is not initialized.");
        }

        // For user U, PNR P and GDS G the alias reads "Agent(U) P@G". The same alias is passed to
        // both the restore call and the connect call.
        string clientAlias = $"Agent({context.UserName}) {workContext.Pnr}@{workContext.Gds}";

        // Create a NEW CoreClient instance for every call (even if WorkContext contains a ClientId)
        context.CoreClient = CoreConnection.Default.CreateCoreClient();

        // Attempt to restore client session if a ClientId is provided in the WorkContext
        // This allows the new CoreClient instance to "attach" to the existing server-side data context
        if (!string.IsNullOrWhiteSpace(workContext.CoreClientId))
        {
            logger.LogDebug("Attempting to restore core client session {CoreClientId} with alias {ClientAlias}", 
                workContext.CoreClientId, clientAlias);
            
            // Tries to reattach the fresh client to the server-side session of the stored id. The
            // outcome is judged only by ClientState below, and a client that is not Connected
            // afterwards gets a new connection.
            await context.CoreClient.ReturnOnlineAsync(
                workContext.CoreClientId,
                CoreConnection.DefaultClientType,
                null,
                null,
                clientAlias,
                ct).ConfigureAwait(false);
                
            logger.LogDebug("Core client ReturnOnlineAsync completed. ClientState: {ClientState}", context.CoreClient.ClientState);
        }
        else
        {
            logger.LogDebug("No existing CoreClientId provided, will establish a new connection");
        }

        // Connect if still not in Connected state (either new or restore failed)
        if (context.CoreClient.ClientState != CoreClientStateEnum.Connected)
        {
            // Reached both when no id was stored and when the restore did not end in the Connected
            // state.
            logger.LogDebug("Core client not connected (state: {ClientState}), establishing new connection", context.CoreClient.ClientState);

            // The stored CoreClientId, which may be empty, is passed to ConnectAsync together with
            // the alias and the Service owner type.
            await context.CoreClient.ConnectAsync(OwnerTypeEnum.Service, workContext.CoreClientId, clientAlias, ct).ConfigureAwait(false);
            // A ConnectionSlot process license is requested right after connecting, before any
            // object is loaded through the context.
            await context.CoreClient.GetProcessLicenseAsync(LicenseTypeEnum.ConnectionSlot, 10000, ct);
            logger.LogDebug("Core client ConnectAsync completed. ClientState: {ClientState}", context.CoreClient.ClientState);

            // Only update WorkContext.CoreClientId when NOT in read-only mode
            // - In write mode: Assign the NEW ClientId to WorkContext for sequential operation continuity  
            // - In read-only mode: Keep the original ClientId
            if (!readWithoutLock)
            {
                // Only this branch can change the stored id. When the restore succeeded the whole
                // block is skipped, and WorkContext keeps its id.
                workContext.CoreClientId = context.RequiredCoreClient.ClientId;
                logger.LogDebug("New CoreClientId assigned: {CoreClientId}", workContext.CoreClientId);
            }
            else
            {
                logger.LogDebug("Read-only mode, CoreClientId not persisted. Connected with ID: {ConnectedClientId}", context.CoreClient.ClientId);
            }
        }
    }

    /// <summary>
    /// Resolves the work item in three steps, each tried only if the previous one gave nothing:
    /// load by the stored id, then the newest match by PNR and GDS, then a newly saved item.
    /// Example: a stored id whose item no longer loads falls through to the PNR search, and with no
    /// match there a new item is created, so the method never returns null.
    /// </summary>
    private async Task<AgentWorkItem> LoadOrCreateAgentWorkItemAsync(DataContext context, WorkContext workContext, CancellationToken ct)
    {
        AgentWorkItem? workItem = null;
        
        if (workContext.AgentWorkItemId.HasValue)
        {
            logger.LogDebug("Attempting to load AgentWorkItem by ID: {AgentWorkItemId}", workContext.AgentWorkItemId);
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

        // Reached when no id was stored or when the load by id returned null.
        if (workItem == null)
        {
            logger.LogDebug("Searching for AgentWorkItem by PNR {Pnr} and GDS {Gds}", workContext.Pnr, workContext.Gds);
            workItem = await FindAgentWorkItemByPnrAsync(
                context,
                workContext.Gds,
                workContext.Pnr,
                ct).ConfigureAwait(false);
                
            if (workItem != null)
                logger.LogDebug("AgentWorkItem found by PNR {Pnr}, GDS {Gds}, ID: {AgentWorkItemId}", 
                    workContext.Pnr, workContext.Gds, workItem.GuidId);
            else
                logger.LogDebug("AgentWorkItem not found by PNR {Pnr}, GDS {Gds}", workContext.Pnr, workContext.Gds);
        }

        if (workItem == null)
        {
            logger.LogDebug("Creating new AgentWorkItem for PNR {Pnr}, GDS {Gds}", workContext.Pnr, workContext.Gds);
            workItem = new AgentWorkItem(workContext.Pnr, workContext.Gds);
            // A failed save throws, so the caller never gets an item that was not stored.
            if (!await workItem.SaveAsync(context, true, ct).ConfigureAwait(false))
                throw new InvalidOperationException("Failed to save agent work item");
                
            logger.LogDebug("New AgentWorkItem created. ID: {AgentWorkItemId}, PNR: {Pnr}, GDS: {Gds}", 
                workItem.GuidId, workContext.Pnr, workContext.Gds);
        }

        return workItem;
    }

    private async Task<GdsSession?> RestoreAndResolveGdsSessionAsync(DataContext context, WorkContext workContext, CancellationToken ct)
    {
        logger.LogDebug("Restoring all GDS sessions");
        
        // Restores every stored GDS session into the context, not only the one for this work
        // context's GDS. A failed restore appears as a result with Ok false and does not throw
        // here.
        var creationResults = await GdsSession.RestoreAllSessionsAsync(context, ct).ConfigureAwait(false);
        
        // Two passes over the same results, so the restored and error counts always add up to the
        // total that is logged.
        int restoredCount = creationResults.Count(r => r.Ok);
        int errorCount = creationResults.Count(r => !r.Ok);
        
        logger.LogDebug("GDS sessions restoration completed. Restored: {RestoredCount}, Errors: {ErrorCount}, Total: {TotalCount}", 
            restoredCount, errorCount, creationResults.Length);
            
        if (errorCount > 0)
        {
            // A failed result with no Error object is logged as "Unknown error".
            logger.LogDebug("GDS session restoration errors: {Errors}", 
                creationResults.Where(r => !r.Ok).Select(r => r.Error?.ToString() ?? "Unknown error").ToArray());
        }

        var gdsSessions = context.GetObjects<GdsSession>();
        logger.LogDebug("Total GDS sessions in context: {SessionCount}", gdsSessions.Length);
        
        foreach (var gdsSession in gdsSessions)
        {
            // Errors are cleared on each session the context holds before the main one is picked.
            gdsSession.ClearErrors();
        }

        // Both the GDS type and the stored session id must match. A session of the right GDS with
        // a different id is not picked, and null is returned.
        var mainGdsSession = gdsSessions.FirstOrDefault(x => x.GDSType == workContext.Gds && x.SessionId == workContext.GdsSessionId);
        return mainGdsSession;
    }

    /// <summary>
    /// Continues the history session at the stored index when there is one; otherwise it creates a
    /// new session linked to the work item and to the resolved GDS session, which may be null.
    /// </summary>
    private async Task<HistorySession?> InitializeHistorySessionAsync(WorkContext workContext, DataContext context, AgentWorkItem workItem, GdsSession? gdsSession, CancellationToken ct)
    {
        HistorySession? history = null;

        if (workContext.HistorySessionIndex.HasValue)
        {
            logger.LogDebug("Attempting to continue history session with index {HistorySessionIndex}", workContext.HistorySessionIndex);
            // A continue that yields null falls through to creating a new session, so that result
            // alone does not fail the call.
            history = await HistorySession.ContinueHistorySessionAsync(
                context,
                workItem,
                workContext.HistorySessionIndex.Value,
                gdsSession,
                true,
                ct);
                
            if (history != null)
                logger.LogDebug("History session continued. Index: {HistorySessionIndex}", workContext.HistorySessionIndex);
            else
                logger.LogDebug("Failed to continue history session with index {HistorySessionIndex}", workContext.HistorySessionIndex);
        }

        if (history == null)
        {
            logger.LogDebug("Creating new history session");
            
            history = HistorySession.CreateHistorySession(
                context,
                workItem,
                gdsSession: gdsSession,
                recordSessionCreation: true);
        }

        // Throws only when creating a new session also yielded null.
        if (history == null)
        {
            logger.LogError("Cannot create or continue a History Session. AgentWorkItemId: {AgentWorkItemId}, PNR: {Pnr}, GDS: {Gds}", 
                workItem.GuidId, workContext.Pnr, workContext.Gds);
            throw new InvalidOperationException("Cannot create or continue a History Session.");
        }

        logger.LogDebug("History session initialized. Index: {HistorySessionIndex}", history.Index);
        return history;
    }

    /// <summary>
    /// Builds one backend query. It asks for items whose main item type is GdsBooking and whose
    /// MainItemId matches, by secondary-id wildcard, the id encoded from the PNR and GDS. Results
    /// are sorted by Created descending and limited to one row, so the newest matching work item
    /// wins.
    /// </summary>
    private async Task<AgentWorkItem?> FindAgentWorkItemByPnrAsync(DataContext context, GdsEnum gds, string pnr, CancellationToken ct)
    {
        logger.LogDebug("Searching AgentWorkItem by PNR {Pnr}, GDS {Gds}", pnr, gds);
        
        var searchParams = new List<BackendParameter>
        {
            new BackendParameter("MainItemType", DiagnosticHelper.AssemblyQualifiedShortName(typeof(EVDEFEN.Travel.DataFabric.GdsBooking))),
            new BackendParameter("MainItemId", EVDEFEN.Travel.DataFabric.GdsBooking.EncodeId(pnr, null, gds), BackendParameterCompareEnum.SecondaryIdWildcard),
            new BackendParameter("Created", "DESC", BackendParameterCompareEnum.Other),
            new BackendParameter(null, 1, BackendParameterCompareEnum.Limit)
        };

        // FirstOrDefault gives null when the search finds nothing, which lets the caller go on and
        // create a new item.
        var result = (await ObjectFabric.SearchObjectsAsync<AgentWorkItem>(searchParams, context, true, ct).ConfigureAwait(false)).FirstOrDefault();
        
        if (result != null)
            logger.LogDebug("AgentWorkItem search returned ID: {AgentWorkItemId}", result.GuidId);
        else
            logger.LogDebug("AgentWorkItem search returned no results");
            
        return result;
    }
}
