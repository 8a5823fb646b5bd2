/*
 * Runs one agent action against a GDS booking, guarding it with locks and a GDS session and always
 * returning a result answer. DoAsync takes the AgentWorkItem from the data context, locks it,
 * opens a GDS session, loads and locks the booking and its live tickets, then runs the action that
 * the derived class supplies through GetAction. Derived classes can hook in before the run
 * (OnBeforeStart) and after it (OnAfterAsync). A finally block either keeps the core client
 * session alive, by reserving offline mode and copying its identifiers into the WorkContext, or
 * clears those identifiers.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MivoNix.Client;
using BrivoLio;
using BrivoLio.Settings;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.History;
using EVDEFEN.Web.Services.Agent.History;
using CoreClient = MivoNix.Client.CoreClient;
using DataContext = BrivoLio.DataContext;

namespace EVDEFEN.Web.Services.Agent.Processor
{
	public abstract class AgentActionInvokerBase<TAnswer> where TAnswer : ActionResultAnswer, new()
	{
		/// <summary>
		/// Timeout used for the work item lock, the booking lock, session creation and offline
		/// reservation; ticket locks use a shorter 1000 ms wait.
		/// </summary>
		private const int WaitTimeoutMilliseconds = 10000;

		/// <summary>
		/// An time span indicating how this agent action should offline the session. If
		/// null, the session is not offlined. If greater or equal to zero, the session
		/// will be offlined after the action is completed for the given time span.
		/// </summary>
		public TimeSpan? OfflineDuration { get; set; }

		/// <summary>
		/// Set once in the constructor and tagged with the runtime type, so log entries name the
		/// derived invoker.
		/// </summary>
		protected readonly Serilog.ILogger Logger;

		public abstract string Title { get; }

		protected abstract ActionBase GetAction();
		/// <summary>
		/// Assigned at the start of DoAsync and null before then; derived classes can read it from
		/// GetAction and the hooks.
		/// </summary>
		protected AgentWorkItem Instance;

		/// <summary>
		/// true keeps the session for the configured maximum offline minutes, false turns keeping
		/// off, and null leaves OfflineDuration as it was.
		/// </summary>
		protected AgentActionInvokerBase(bool? keepSession)
		{
			if (keepSession == true)
				OfflineDuration = TimeSpan.FromMinutes(GDSCommonSettings.MaxOfflineMinutes);
			else if (keepSession == false)
				OfflineDuration = null;

			Logger = Serilog.Log.ForContext(GetType());
		}

		public async Task<AgentActionResultAnswer<TAnswer>> DoAsync(DataContext context, WorkContext workContext,
			string pcc, CancellationToken ct)
		{
			// Only the first AgentWorkItem in the context is used; an empty context throws before
			// any lock is taken.
			Instance = context.GetObjects<AgentWorkItem>().FirstOrDefault() ??
			           throw new InvalidOperationException(
				           "No AgentWorkItem found in the data context. Ensure that CreateGdsDataContextAsync was called to load or create the work item " +
				           $"for PNR '{workContext.Pnr}' and GDS '{workContext.Gds}'.");

			Logger.Debug(
				"Starting action '{Title}' for PNR {Pnr}, GDS {Gds}, AgentWorkItemId: {AgentWorkItemId}",
				Title, workContext.Pnr, workContext.Gds, Instance.GuidId
			);

			OnBeforeStart(context);

			var action = GetAction();

			var result = new AgentActionResultAnswer<TAnswer>();
			// The answer is put in Started state here, and the catch and finally blocks below
			// treat any answer still Started as unfinished.
			result.ActionResult.Start(action, Instance);

			GdsSession gdsSession = null;

			try
			{
				// We now take the lock on the AgentWorkItem ...
				var mutex = context.GetObject<MutexLock>($"Mutex{Instance.LockId}", true);

				// A mutex already stored in the context under this key is reused; otherwise one is
				// awaited and cached there so later lookups find it.
				if (mutex == null)
					context["Mutex" + Instance.LockId] = await context.RequiredCoreClient
						.WaitMutexAsync(Instance.LockId, WaitTimeoutMilliseconds, ct).ConfigureAwait(false);

				// And finally the GDS session
				var sessionCreationResult = await GdsSession.GetOrCreateOpenedSessionAsync(context, Instance.Gds, pcc, ct, WaitTimeoutMilliseconds).ConfigureAwait(false);
				// On failure the early return still goes through finally, so the offline and
				// identifier bookkeeping runs even here.
				if (!sessionCreationResult.Ok)
				{
					Logger.Error("Failed to get or create GDS session. Error: {Error}",
						sessionCreationResult.Error?.ToString() ?? "Unknown error");

					result
						.ActionResult
						.StopError(context,
							await Web.Services.Agent.History.HistoryItemAgentNoGdsSession.RecordAsync(context, Title, ct));

					return result;
				}
				else
				{
					gdsSession = sessionCreationResult.Session;

					Logger.Debug("GDS session acquired. SessionId: {SessionId}, PNRLock: {PnrLock}",
						gdsSession.SessionId, gdsSession.PNRLock);

					var mainItemId = Instance.MainItemId;
					if (string.IsNullOrEmpty(mainItemId))
						throw new InvalidOperationException("MainItemId should not be null or empty.");

					var mainItemType = Instance.MainItemType ?? throw new InvalidOperationException("MainItemType should not be null.");
					var mainItemLockId = ObjectFabric.GetLockId(mainItemType, Instance.MainItemId);

					// New objects are deferred and sync writes are disabled while the action runs.
					context.CacheUse = CacheUseHint.NewObjectsAreDeferred | CacheUseHint.Read;
					context.BackendHints = BackendHintEnum.DisableSyncWrite;

					// A forced start adds the Forced cache hint on top of the read hints set
					// above.
					if (Instance.ForcedStartInProgress)
					{
						context.CacheUse |= CacheUseHint.Forced;
						Logger.Debug("Forced read mode enabled for AgentWorkItem {AgentWorkItemId}", Instance.GuidId);
					}

					if (mainItemType == typeof(GdsBooking))
					{
						// Fetch the GDS booking for this request.
						GdsBooking booking = context.GetObject<GdsBooking>(mainItemId);
						// Reload by default, which covers a booking that is not yet in the
						// context.
						var forceBookingReload = true;

						// A cached booking is reloaded if its last successful sync is older than
						// this context's creation time, or if the session's locked PNR is a
						// different PNR.
						if (booking != null)
							forceBookingReload = booking.LastSuccessSyncTime < context.CreatedUtc ||
							                     gdsSession.PNRLock != booking.PNR;

						// The id is decoded only to get the PNR and GDS that the booking lock id
						// is built from.
						GdsBooking.DecodeId(mainItemId, out var bookingPnr, out var bookingDateTime, out var gds,
							out var lockingSessionId);
						var bookingLockId = GdsBooking.GetBookingLockId(bookingPnr, gds);

						_ = context.GetObject<MutexLock>($"Mutex{bookingLockId}", true) ??
						    (context[$"Mutex{bookingLockId}"] =
							    await context.RequiredCoreClient.WaitMutexAsync(bookingLockId, WaitTimeoutMilliseconds,
								    ct).ConfigureAwait(false));

						if (forceBookingReload)
						{
							Logger.Debug("Reading GdsBooking: {MainItemId}", mainItemId);
							booking = await BrivoLio.ObjectFabric.GetObjectAsync<GdsBooking>(
								mainItemId, context, true, ct
							).ConfigureAwait(false);
						}

						// The history item and ticket locks below both need a loaded booking.
						if (booking == null) throw new InvalidOperationException($"Could not load {bookingPnr} PNR.");

						var bookingTickets = await booking.GetTicketsAsync(context, ct).ConfigureAwait(false);

						// We generate a history item for the ticket Sync Errors (only those that have never reached a final Synchronized state) as history items
						// need to be captured before being read-only
						var unSyncedTickets = bookingTickets
							.Where(t => t.IsActual && t.SyncState != SyncStateEnum.Synchronized).ToList();

						// The history item is recorded with the full ticket list, not just the
						// unsynchronized subset.
						if (unSyncedTickets.Count > 0)
						{
							Logger.Debug("Found {Count} unsynchronized ticket(s) for booking {BookId}",
								unSyncedTickets.Count, booking.Id);

							EVDEFEN.Travel.Processor.History.HistoryItemTicketsSyncError.Record(context,
									bookingTickets);
						}

						// We also need to do a soft lock on any active ticket being controlled by this synchronization
						foreach (var ticket in bookingTickets)
						{
							// Voided or refunded tickets get no lock.
							if (ticket.IsVoided || ticket.Refunded != null) continue;

							var ticketLockId =
								BrivoLio.PersistentObject.CreateLockId(typeof(GdsTicket), ticket.TicketNo);

							try
							{
								// Each ticket lock waits at most 1000 ms and is cached in the
								// context under its own key, like the other mutexes.
								_ = context.GetObject<MutexLock>($"Mutex{ticketLockId}", true) ??
								    (context[$"Mutex{ticketLockId}"] =
									    await context.RequiredCoreClient
										    .WaitMutexAsync(ticketLockId, 1000, ct).ConfigureAwait(false));
							}
							catch (OperationCanceledException)
							{
								// Cancellation is rethrown so the outer handler marks the action
								// Cancelled, not a ticket lock error.
								throw;
							}
							catch (Exception ex)
							{
								Logger.Information(ex,
									"Unable to obtain '{LockId}' lock for ticket '{TicketNo}' while processing booking '{BookId}'",
									ticketLockId, ticket.TicketNo, booking.Id);

								// Any other lock failure ends the whole action with a history item
								// that names the ticket number.
								result
									.ActionResult
									.StopError(context,
										EVDEFEN.Processor.History.HistoryItemMainItemNoTicketLock.Record(
											context, ticket.TicketNo,
											ex.Message));

								return result;
							}
						}

						// The session must hold the lock on this booking's own PNR before the
						// action may run.
						if (gdsSession.PNRLock != booking.PNR)
						{
							var historyInfo =
								await Web.Services.Agent.History.HistoryItemAgentNoGdsBookingLock.RecordAsync(
									context, Title, ct);

							result.ActionResult.StopError(context, historyInfo);
							return result;
						}
						else if (gdsSession.IsDryRun(context))
						{
							// If the action is being executed in dry run mode, we need to indicate that it will not persist changes
							await EVDEFEN.Web.Services.Agent.History.HistoryItemAgentDryRun.RecordAsync(context,
								Title, context.IsDryRun, gdsSession.IsGlobalDryRun, ct);
						}
					}
					else
						throw new InvalidOperationException("Only GDS booking is currently supported");
				}

				Logger.Debug("Executing action '{Title}'", Title);

				// Execute the given Work item for the current selected work item
				var answer = await action.DoActionAsync(Instance, context, ct).ConfigureAwait(false) as TAnswer;
				if (answer != null)
				{
					// The action's answer replaces the one started above, so its state comes from
					// the action itself.
					result.ActionResult = answer;
					Logger.Debug("Action '{Title}' completed with state: {ActionState}", Title,
						result.ActionResult.State);
				}
				else
				{
					Logger.Error(
						"Action '{Title}' returned unexpected result type. Expected: {ExpectedType}, Actual: {ActualType}",
						Title, typeof(TAnswer).Name, answer?.GetType().Name ?? "null");
					result.ActionResult.Stop(ActionStateEnum.Error, "No action result");
				}

				// This method could be used by derived classes to clear their specific work item content or stop
				await OnAfterAsync(context, result.ActionResult, ct);
			}
			catch (OperationCanceledException)
			{
				Logger.Information("Action '{Title}' was cancelled. Current state: {ActionState}", Title, result.ActionResult.State);
				// Only an answer still Started is changed, so a state the action already set is
				// kept.
				if (result.ActionResult.State == ActionStateEnum.Started)
					result.ActionResult.Stop(ActionStateEnum.Cancelled, "Operation cancelled.");
			}
			catch (Exception ex)
			{
				Logger.Error(ex, "Action '{Title}' failed. PNR: {Pnr}, GDS: {Gds}, AgentWorkItemId: {AgentWorkItemId}",
					Title, workContext.Pnr, workContext.Gds, Instance.GuidId);
				
				// The exception message becomes the stop reason only if the answer is still
				// Started.
				if (result.ActionResult.State == ActionStateEnum.Started)
					result.ActionResult.Stop(ActionStateEnum.Error, ex.Message);
			}
			finally
			{
				// Some bookkeeping ...
				if (context.CoreClient != null)
				{
					// A non-null duration means the core client session is kept for a later call
					// instead of being disposed.
					if (OfflineDuration is { } duration)
					{
						Logger.Debug("Attempting to reserve offline mode for {OfflineDuration}",
							OfflineDuration.Value);

						// Reservation is skipped when the client is already set to go offline for
						// this same duration.
						if (OfflineDuration != context.CoreClient.GoOfflineOnDispose)
						{
							// CancellationToken.None lets the reservation still run after ct has
							// been cancelled.
							var result1 = await context.CoreClient.ReserveOfflineModeAsync(duration, CancellationToken.None, WaitTimeoutMilliseconds).ConfigureAwait(false);

							if (result1 == false)
							{
								Logger.Error("Failed to reserve offline mode for {OfflineDuration}",
									OfflineDuration.Value);
								// This range check depends on enum order: states from Started
								// through Success are downgraded to Error, and states outside it
								// are kept.
								if (result.ActionResult.State >= ActionStateEnum.Started &&
								    result.ActionResult.State <= ActionStateEnum.Success)
									result.ActionResult.Stop(ActionStateEnum.Error,
										"Failed to reserve offline mode.");
							}
						}

						// We need to transfer the workitem from the session to the context
						workContext.CoreClientId = context.CoreClient.ClientToken;

						workContext.HistorySessionIndex = context.HistorySession?.Index;
						workContext.GdsSessionId = gdsSession?.SessionId;

						Logger.Debug(
							"Session kept open. CoreClientId: {CoreClientId}, HistorySessionIndex: {HistorySessionIndex}, GdsSessionId: {GdsSessionId}",
							workContext.CoreClientId, workContext.HistorySessionIndex, workContext.GdsSessionId);
					}
					else
					{
						Logger.Debug("Session will be disposed. Clearing work context identifiers");
						// Clearing stops a later call from pointing at a session that will not be
						// kept.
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

				// If a GDS session exists, we need to persist whether it is dirty and its current PCC

				result.GdsSessionIsDirty = gdsSession?.IsReady == true && gdsSession.IsDirty;
				result.CurrentPcc = (gdsSession?.IsReady == true) ? gdsSession.CurrentPCC : null;

				// A run that is still Started here, such as a successful action left in that
				// state, is finalized as Success.
				if (result.ActionResult.State == ActionStateEnum.Started)
					result.ActionResult.Stop(ActionStateEnum.Success, null);

				Logger.Debug(
					"Action '{Title}' finished. Final state: {ActionState}, GdsSessionIsDirty: {GdsSessionIsDirty}, CurrentPcc: {CurrentPcc}",
					Title, result.ActionResult.State, result.GdsSessionIsDirty, result.CurrentPcc);
			}

			return result;
		}

		/// <summary>
		/// Called only after the action returned without throwing, with the answer as stored in the
		/// result.
		/// </summary>
		protected virtual Task OnAfterAsync(DataContext context, TAnswer actionResult, CancellationToken ct)
		{
			return Task.CompletedTask;
		}

		/// <summary>
		/// Called after the work item is found and before GetAction, so Instance is already set
		/// here.
		/// </summary>
		protected virtual void OnBeforeStart(DataContext context)
		{
		}
	}
}
