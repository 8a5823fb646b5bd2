using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Serilog;
using EVDEFEN.API.Internal.Refunds;
using EVDEFEN.API.Internal.Refunds.v3;
using MivoNix.Client;
using BrivoLio;
using BrivoLio.Settings;
using EVDEFEN.Extensions;
using EVDEFEN.Internal.Misc.Extensions;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Conditions.TicketConditions;
using EVDEFEN.Travel.Processor.History;
using EVDEFEN.Web.Services.Agent.History;
using EVDEFEN.API.Internal.Processor.Actions;

namespace EVDEFEN.Web.Services.Agent.Processor;

/// <summary>
/// Base for one agent action run on a GDS booking: takes the work item, booking and ticket locks,
/// opens a GDS session, runs the action and decides whether the core client stays offline
/// afterwards.
/// </summary>
public abstract class AgentActionInvokerBase<TAnswer> where TAnswer : ActionResultAnswer, new()
{
    /// <summary>
    /// Shared wait limit for the work item and booking mutexes, GDS session opening and offline
    /// reservation; ticket mutexes wait only 1000 ms.
    /// </summary>
    private const int WaitTimeoutMilliseconds = 10000;

    public abstract string Title { get; }

    protected readonly ILogger Logger;
    
    /// <summary>
    /// Set at the start of DoAsync from the data context, so it is unset until DoAsync runs.
    /// </summary>
    protected AgentWorkItem Instance = null!;

    /// <summary>
    /// Gets or sets the duration for which the core client can remain offline 
    /// after the agent session completes.
    /// 
    /// <para>Controls how long the session and PNR remain locked after 
    /// the action completes, preventing other agents from accessing 
    /// the same booking until the time expires.</para>
    /// 
    /// <para>Behavior details:</para>
    /// <list type="bullet">
    /// <item><description>
    /// When <para>true</para>, sets offline duration to <see cref="GDSCommonSettings.MaxOfflineMinutes"/>.
    /// Use for actions requiring the GDS session or PNR lock to persist 
    /// beyond action completion (e.g., ticket processing or data retrieval).
    /// </description></item>
    /// <item><description>
    /// When <para>false</para>, sets offline duration to null, forcing immediate 
    /// release of both GDS session and PNR lock when the action ends.
    /// </description></item>
    /// <item><description>
    /// Null value (default) maintains the core client's current behavior without 
    /// modification, useful when the client already has an established offline 
    /// duration setting that should be preserved.
    /// </description></item>
    /// </list>
    /// 
    /// <para>Use this property to control resource lifetime and prevent conflicts 
    /// when agent actions access or modify GDS booking data.</para>
    /// </summary>
    public TimeSpan? OfflineDuration { get; set; }

    protected AgentActionInvokerBase(bool? keepSession)
    {
        // A null keepSession leaves OfflineDuration untouched, so the core client keeps whatever
        // offline setting it already has.
        if (keepSession == true)
        {
            OfflineDuration = TimeSpan.FromMinutes(GDSCommonSettings.MaxOfflineMinutes);
        }
        else if (keepSession == false)
        {
            OfflineDuration = null;
        }
        
        Logger = Serilog.Log.ForContext(GetType());
    }

    /// <summary>
    /// Execute the action against the provided <see cref="DataContext"/>.
    /// Note: this method DOES NOT dispose the DataContext.
    /// </summary>
    public async Task<AgentActionResultAnswer<TAnswer>> DoAsync(DataContext context, WorkContext workContext, string pcc,
        CancellationToken ct)
    {
        // Only the first AgentWorkItem in the context is used; any others are ignored.
        var instance = context.GetObjects<AgentWorkItem>().FirstOrDefault();
        if (instance == null)
        {
            throw new InvalidOperationException(
                $"No AgentWorkItem found in the data context. " +
                $"Ensure that CreateGdsDataContextAsync was called to load or create the work item " +
                $"for PNR '{workContext.Pnr}' and GDS '{workContext.Gds}'.");
        }

        Instance = instance;
        
        Logger.Debug(
            "Starting action '{Title}' for PNR {Pnr}, GDS {Gds}, AgentWorkItemId: {AgentWorkItemId}",
            Title,
            workContext.Pnr,
            workContext.Gds,
            Instance.GuidId);

        // call pre-start hook so derived classes can apply instance modifications persisted into context
        OnBeforeStart(context);

        var action = GetAction();
        var wrapper = new AgentActionResultAnswer<TAnswer>();
        // The result starts in the Ok state, and every failure path below only overwrites a state
        // that is still Ok, so the first recorded failure wins.
        wrapper.ActionResult.Start(action, Instance);

        GdsSession? session = null;

        try
        {           
            // acquire work item lock (created automatically by CreateGdsDataContextAsync)
            if (context.GetObject<MutexLock>($"Mutex{Instance.LockId}", true) == null)
            {
                // The lock is stored under the same key that was looked up, so a second run on
                // this context reuses it instead of waiting again.
                context[$"Mutex{Instance.LockId}"] = await context.RequiredCoreClient
                    .WaitMutexAsync(Instance.LockId, WaitTimeoutMilliseconds, ct)
                    .ConfigureAwait(false);
            }

            // acquire/open GDS session
            var toOpenResult =
                await GdsSession.GetOrCreateOpenedSessionAsync(
                        context,
                        Instance.Gds,
                        pcc,
                        ct,
                        maxWaitMilliseconds: WaitTimeoutMilliseconds)
                    .ConfigureAwait(false);
            // A missing session is reported through history and the result, not by throwing, so
            // the finally block still clears or keeps the session identifiers.
            if (!toOpenResult.Ok)
            {
                Logger.Error("Failed to get or create GDS session. Error: {Error}",
                    toOpenResult.Error?.ToString() ?? "Unknown error");
                wrapper.ActionResult.StopError(context, HistoryItemAgentNoGdsSession.Record(context, Title));
                return wrapper;
            }

            session = toOpenResult.Session;
            Logger.Debug("GDS session acquired. SessionId: {SessionId}, PNRLock: {PnrLock}", 
                session.SessionId, session.PNRLock);

            var bookId = Instance.MainItemId;
            if (string.IsNullOrEmpty(bookId)) throw new InvalidOperationException("MainItemId should not be null or empty.");
            var bookType = Instance.MainItemType ?? throw new InvalidOperationException("MainItemType should not be null.");
            // This lock id is the one actually waited on below, while the context key is built
            // from the PNR and GDS decoded from the id.
            var bookLockId = ObjectFabric.GetLockId(bookType, Instance.MainItemId);

            // configure caching for booking operations
            context.CacheUse = CacheUseHint.Automatic 
                             | CacheUseHint.TempObjects 
                             | CacheUseHint.WriteToPersistent;
            // Caching and backend hints are set on the shared context before any booking read, so
            // the reads below and the action itself use them.
            context.BackendHints = BackendHintEnum.All;
            
            // handle forced read mode for initial work item creation
            if (Instance.ForcedStartInProgress)
            {
                // While a forced start is in progress, reads also wait for pending persistent
                // writes so a just-created work item is seen.
                context.CacheUse |= CacheUseHint.WaitForPersistentWrite;
                Logger.Debug("Forced read mode enabled for AgentWorkItem {AgentWorkItemId}", Instance.GuidId);
            }

            GdsBooking? booking;
            if (bookType == typeof(GdsBooking))
            {
                booking = context.GetObject<GdsBooking>(bookId, false);
                var bookingNotCached = true;
                if (booking != null)
                {
                    // A cached booking is reloaded if it was last synced before this context was
                    // created or if the session holds the lock of a different PNR.
                    bookingNotCached = booking.LastSuccessSyncTime < context.CreatedUtc
                                       || session.PNRLock != booking.PNR;
                }

                GdsBooking.DecodeId(bookId, out var bookingPNR, out _, out var bookingGDS, out _);
                var bookingLockId = GdsBooking.GetBookingLockId(bookingPNR, bookingGDS);
                // The booking mutex is taken before the reload so the booking is read while it is
                // locked.
                if (context.GetObject<MutexLock>($"Mutex{bookingLockId}", true) == null)
                {
                    context[$"Mutex{bookingLockId}"] = await context.RequiredCoreClient.
                        WaitMutexAsync(bookLockId, WaitTimeoutMilliseconds, ct)
                        .ConfigureAwait(false);
                }

                // The reload happens only after the booking lock is held, so the loaded copy
                // cannot change under the action.
                if (bookingNotCached)
                {
                    Logger.Debug("Reading GdsBooking: {MainItemId}", bookId);
                    booking = await ObjectFabric.GetObjectAsync<GdsBooking>(
                            bookId, 
                            context, 
                            true, 
                            ct)
                        .ConfigureAwait(false);
                }

                if (booking == null) 
                    throw new InvalidOperationException($"Could not load {bookingPNR} PNR.");
                
                // preload booking tickets into DataFabric cache
                var localTickets = await booking.GetTicketsAsync(context, ct, reload: false).ConfigureAwait(false);           
                
                // check any unsync ticket -- must not happen but check anyway and register to history
                var unsyncTickets = localTickets
                    .Where(t => t.IsActual && t.SyncState != SyncStateEnum.Valid 
                               && t.SyncState != SyncStateEnum.SolvingBackground).ToList();
                // Unsynchronised tickets are recorded in history but do not stop the action.
                if (unsyncTickets.Count > 0)
                {
                    Logger.Debug("Found {Count} unsynchronized ticket(s) for booking {BookId}",
                        unsyncTickets.Count, booking.Id);
                    HistoryItemTicketsSyncError.Record(context, localTickets);
                }
                
                // check any ticket lock
                foreach (var ticket in localTickets)
                {
                    // Voided and refunded tickets are skipped, so they never block the action
                    // through their locks.
                    if (ticket.IsVoided || ticket.Refunded != null) continue;

                    var ticketLockId = PersistentObject.CreateLockId(typeof(GdsTicket), ticket.TicketNo);
                    try
                    {
                        if (context.GetObject<MutexLock>($"Mutex{ticketLockId}", true) == null)
                        {
                            // The lock is stored under the same key that was looked up, so a
                            // later lookup on the same context finds it and does not wait again.
                            context[$"Mutex{ticketLockId}"] = await context.RequiredCoreClient
                                .WaitMutexAsync(ticketLockId, 1000, ct)
                                .ConfigureAwait(false);
                        }
                    }
                    catch (OperationCanceledException)
                    {
                        // Cancellation is rethrown so the outer handler marks the run Cancelled
                        // rather than recording a lock failure.
                        throw;
                    }
                    catch (Exception ex)
                    {
                        // Any single ticket lock that cannot be taken within 1000 ms stops the
                        // whole action with a history record.
                        Logger.Information(ex, "Unable to obtain '{LockId}' lock for ticket '{TicketNo}' while processing booking '{BookId}'",
                            ticketLockId, ticket.TicketNo, booking.Id);
                        
                        var historyItem = HistoryItemMainItemNoTicketLock.Record(context, ticket.TicketNo, ex.Message);
                        wrapper.ActionResult.StopError(context, historyItem);
                        return wrapper;
                    }
                }
            }
            else
            {
                throw new InvalidOperationException("Only GDS booking is currently supported");
            }
            

            // ensure the session holds the PNR lock of the main item
            if (session.PNRLock != booking.PNR)
            {
                wrapper.ActionResult.StopError(context, HistoryItemAgentNoGdsBookingLock.Record(context, Title));
                return wrapper;
            }

            // dry-run notification history
            if (session.IsDryRun(context))
            {
                HistoryItemAgentDryRun.Record(context, Title, context.IsDryRun, session.IsGlobalDryRun);
            }

            Logger.Debug("Executing action '{Title}'", Title);
            
            var rar = await action.DoActionAsync(Instance, context, ct).ConfigureAwait(false);
            
            // A result of another type, or null, is turned into an Error state with "No action
            // result".
            if (rar is TAnswer ar)
            {
                wrapper.ActionResult = ar;
                Logger.Debug("Action '{Title}' completed with state: {ActionState}", 
                    Title, wrapper.ActionResult.State);
            }
            else
            {
                Logger.Error(
                    "Action '{Title}' returned unexpected result type. Expected: {ExpectedType}, Actual: {ActualType}",
                    Title,
                    typeof(TAnswer).Name,
                    rar?.GetType().Name ?? "null");
                
                wrapper.ActionResult.Stop(ActionStateEnum.Error, "No action result");
            }
            
            OnAfter(context, wrapper.ActionResult);
        }
        catch (OperationCanceledException)
        {
            Logger.Information("Action '{Title}' was cancelled. Current state: {ActionState}", 
                Title, wrapper.ActionResult.State);
            
            // Only an Ok state becomes Cancelled, so an earlier error or stop is kept.
            if (wrapper.ActionResult.State == ActionStateEnum.Ok)
                wrapper.ActionResult.Stop(ActionStateEnum.Cancelled, "Operation cancelled.");
        }
        catch (Exception e)
        {
            Logger.Error(e, 
                "Action '{Title}' failed. PNR: {Pnr}, GDS: {Gds}, AgentWorkItemId: {AgentWorkItemId}",
                Title,
                workContext.Pnr,
                workContext.Gds,
                Instance.GuidId);
            
            if (wrapper.ActionResult.State == ActionStateEnum.Ok)
                wrapper.ActionResult.Stop(ActionStateEnum.Error, e.Message);
        }
        finally
        {
            // With no core client, no session can be kept, so the identifiers are always cleared.
            if (context.CoreClient != null)
            {
                if (OfflineDuration != null)
                {
                    Logger.Debug("Attempting to reserve offline mode for {OfflineDuration}", OfflineDuration.Value);
                    // The reservation is skipped when the client already goes offline for exactly
                    // this duration on dispose.
                    if (OfflineDuration != context.CoreClient.GoOfflineOnDispose)
                    {
                        var success = await context.CoreClient.ReserveOfflineModeAsync(
                                OfflineDuration.Value,
                                CancellationToken.None,
                                WaitTimeoutMilliseconds)
                            .ConfigureAwait(false);

                        if (!success)
                        {
                            Logger.Error("Failed to reserve offline mode for {OfflineDuration}",
                                OfflineDuration.Value);
                            // A failed reservation turns only non-failed states into Error, so an
                            // earlier error message is kept.
                            if (wrapper.ActionResult.State is 
                                ActionStateEnum.Ok or ActionStateEnum.Indeterminate or ActionStateEnum.Done)
                            {
                                wrapper.ActionResult.Stop(ActionStateEnum.Error, "Failed to reserve offline mode.");
                            }
                        }
                    }
                    
                    // session was kept open, store identifiers into current work context only
                    workContext.CoreClientId = context.CoreClient.ClientToken;
                    workContext.HistorySessionIndex = context.HistorySession?.Index;
                    workContext.GdsSessionId = session?.SessionId;
                
                        Logger.Debug(
                            "Session kept open. CoreClientId: {CoreClientId}, HistorySessionIndex: {HistorySessionIndex}, GdsSessionId: {GdsSessionId}",
                            workContext.CoreClientId,
                            workContext.HistorySessionIndex,
                            workContext.GdsSessionId);
                }
                else
                {
                    Logger.Debug("Session will be disposed. Clearing work context identifiers");
                    // do not store CoreClientId if we're disposing the session
                    workContext.CoreClientId = null;
                    workContext.HistorySessionIndex = null;
                    workContext.GdsSessionId = null;
                }
            }
            else
            {
                Logger.Debug("No core client in context. Clearing work context identifiers");
                workContext.CoreClientId = null;
                workContext.HistorySessionIndex = null;
                workContext.GdsSessionId = null;
            }

            // Dirty state and PCC are reported only for a ready session; otherwise false and null.
            wrapper.GdsSessionIsDirty = (session?.IsReady ?? false) && session.IsDirty;
            wrapper.CurrentPcc = (session?.IsReady ?? false) ? session.CurrentPCC : null;

            // An Ok state that was never stopped becomes Done, so every returned result has a
            // final state.
            if (wrapper.ActionResult.State == ActionStateEnum.Ok)
                wrapper.ActionResult.Stop(ActionStateEnum.Done);
            
            Logger.Debug(
                "Action '{Title}' finished. Final state: {ActionState}, GdsSessionIsDirty: {GdsSessionIsDirty}, CurrentPcc: {CurrentPcc}",
                Title, 
                wrapper.ActionResult.State, 
                wrapper.GdsSessionIsDirty, 
                wrapper.CurrentPcc);
        }

        return wrapper;
    }

    /// <summary>
    /// Called once per DoAsync, before any lock is taken, and the action is started on the result
    /// before it runs.
    /// </summary>
    protected abstract ActionBase GetAction();

    /// <summary>
    /// Called after the action finished.
    /// Override in derived classes to perform post-processing on the same context.
    /// </summary>
    protected virtual void OnAfter(DataContext context, TAnswer actionResult)
    {
        // no-op by default
    }

    /// <summary>
    /// Called before the action is started. Derived classes can override to adapt tasks/instance before execution.
    /// </summary>
    protected virtual void OnBeforeStart(DataContext context)
    {
        // no-op by default
    }
}
