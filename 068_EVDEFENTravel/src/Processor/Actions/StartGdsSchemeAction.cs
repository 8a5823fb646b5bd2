/*
 * Starts a workflow scheme for a related item when the target scheme's main item type differs from
 * the current work item's, mapping bookings to tickets or EMDs and back. OnDoActionAsync picks the
 * direction by the pair of source and target item types and otherwise defers to the base
 * StartSchemeAction. Each direction method resolves the related item ids, then calls
 * RunTargetInstanceAsync once per id. That method either creates a new target instance, wakes an
 * existing one, or sets a delayed run marker. It returns Skipped on success, and the direction
 * methods turn that into Complete, or Done when nothing started.
 */
using Serilog;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Actions;
using EVDEFEN.Processor.WF;
using EVDEFEN.Tasks;
using EVDEFEN.Travel.DataFabric;
using MivoNix.Common;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.Processor.Actions.History;
using EVDEFEN.Travel.Processor.Conditions.EmdConditions;
using EVDEFEN.Travel.Processor.Conditions.TicketConditions;
using EVDEFEN.Travel.Processor.WF;
using EVDEFEN.Travel.Processor.WF.EmdProcessing;
using EVDEFEN.Travel.Processor.WF.TicketProcessing;

namespace EVDEFEN.Travel.Processor.Actions
{
    /// <summary>
    /// Adds booking/ticket/EMD cross-type launching on top of the inherited options (scheme,
    /// wake-up, restart, delay). The two filters only narrow the list of tickets or EMDs taken from
    /// a booking.
    /// </summary>
    public class StartGdsSchemeAction : StartSchemeAction
    {
        /// <summary>
        /// Either filter may be null; the fan-out methods then keep every ticket or EMD of the
        /// booking.
        /// </summary>
        public StartGdsSchemeAction(Guid? schemeGuid, bool wakeupImmediately, bool restartCompleted, TimeSpan startDelay,
            TicketFilter ticketFilter, EmdFilter emdFilter) :
            base(schemeGuid, wakeupImmediately, restartCompleted, startDelay)
        {
            TicketFilter = ticketFilter;
            EmdFilter = emdFilter;
        }

        public TicketFilter TicketFilter { get; }
        public EmdFilter EmdFilter { get; }


        /// <summary>
        /// A missing scheme id or an unresolvable scheme is an Error, except that when
        /// UnitTestHelpers.TestId is set an unresolvable scheme ends as Complete_NoChanges.
        /// Same-type pairs and any pair other than the four handled ones go to the base
        /// implementation.
        /// </summary>
        public override async Task<ActionStateEnum> OnDoActionAsync(ActionResultAnswer result, DataContext context,
            CancellationToken ct)
        {
            if (SchemeGuid == null || SchemeGuid == Guid.Empty)
            {
                result.ErrorInfo = "Scheme is not set";
                return ActionStateEnum.Error;
            }

            // Resolves the enabled version of the scheme, or the last activated one, so a start
            // can still happen against a scheme that is not currently enabled.
            var targetScheme = await Scheme.GetEnabledOrLastActivatedAsync(SchemeGuid.Value, context, ct).ConfigureAwait(false);
            if (targetScheme == null)
            {
                if (UnitTestHelpers.TestId != null)
                    return ActionStateEnum.Complete_NoChanges;
                result.ErrorInfo = "Cannot get scheme with id: " + SchemeGuid;
                return ActionStateEnum.Error;
            }

            var sourceInstance = result.WorkItem;
            var targetItemType = targetScheme.SchemeType.MainItemType;
            var sourceItemShortId = sourceInstance.MainItemId;

            var sourceItemType = sourceInstance.MainItemType;
            // The work item's recorded type name may not map to a loaded type; without a type no
            // direction can be chosen, so this is an Error.
            if (sourceItemType == null)
            {
                result.ErrorInfo = "Cannot determine type of processing item: " + sourceInstance.MainItemTypeName;
                return ActionStateEnum.Error;
            }

            if (sourceItemType == targetItemType)
                return await base.OnDoActionAsync(result, context, ct).ConfigureAwait(false);

            // This is a hard cast, so a work item that is not a SchemeInstance raises
            // InvalidCastException here, before any type pair is checked.
            var sourceSchemeInstance = (SchemeInstance)sourceInstance;

            if (sourceItemType == typeof(GdsBooking) && targetItemType == typeof(GdsTicket))
            {
                return await StartTicketsFromBooking(result, context, ct, sourceInstance, targetScheme,
                    targetItemType, sourceSchemeInstance, sourceItemShortId).ConfigureAwait(false);
            }

            if (sourceItemType == typeof(GdsTicket) && targetItemType == typeof(GdsBooking))
            {
                return await StartBookingFromTicket(result, context, ct, sourceInstance, targetScheme,
                    sourceSchemeInstance, sourceItemShortId, targetItemType).ConfigureAwait(false);
            }

            if (sourceItemType == typeof(GdsBooking) && targetItemType == typeof(GdsEmd))
            {
                return await StartEmdsFromBookingAsync(result, context, ct, sourceInstance, targetScheme,
                    targetItemType, sourceSchemeInstance, sourceItemShortId).ConfigureAwait(false);
            }

            if (sourceItemType == typeof(GdsEmd) && targetItemType == typeof(GdsBooking))
            {
                return await StartBookingFromEmdAsync(result, context, ct, sourceInstance, targetScheme,
                    sourceSchemeInstance, sourceItemShortId, targetItemType).ConfigureAwait(false);
            }

            return await base.OnDoActionAsync(result, context, ct).ConfigureAwait(false);
        }

        /// <summary>
        /// Tries two sources for the booking id in order: a GdsBooking already attached to the work
        /// item, then the EMD's PNR combined with its PCC. With neither, it records a no-booking
        /// history event and returns Done without setting ErrorInfo.
        /// </summary>
        private async Task<ActionStateEnum> StartBookingFromEmdAsync(ActionResultAnswer result, DataContext context,
            CancellationToken ct, WorkItem sourceInstance, Scheme targetScheme, SchemeInstance sourceSchemeInstance,
            string sourceItemShortId, Type targetItemType)
        {
            var emd = await sourceInstance.GetMainItemAsync(context, ct).ConfigureAwait(false) as GdsEmd;
            // The main item missing or not being a GdsEmd is Fatal rather than Error, because no
            // later retry of this action can find a booking.
            if (emd == null)
            {
                result.ErrorInfo = "Cannot get source EMD.";
                return ActionStateEnum.Fatal;
            }

            var book =
                (await sourceInstance.GetWorkItemDataObjectsAsync(context, ct).ConfigureAwait(false)).FirstOrDefault(
                    x => x is GdsBooking) as GdsBooking;
            if (book != null)
            {
                var res3 = await RunTargetInstanceAsync(context, result, targetScheme, book.TypeName, book.Id,
                    sourceSchemeInstance, sourceItemShortId, ct).ConfigureAwait(false);
                // A started target (Skipped) is passed on as Complete. Error and Fatal from the target become Done
                // here, so failures show only in history and ErrorInfo.
                return res3 == ActionStateEnum.Skipped ? ActionStateEnum.Complete : ActionStateEnum.Done;
            }

            // With no attached booking the target id is built by the target scheme's EncodeId from
            // PNR and PCC. The type name comes from targetItemType, not from a loaded object, so
            // the booking itself need not be fetched.
            if (!string.IsNullOrWhiteSpace(emd.Pnr))
            {
                var itemId = targetScheme.SchemeType.EncodeId(emd.Pnr, emd.Pcc);
                var res1 = await RunTargetInstanceAsync(context, result, targetScheme,
                    DiagnosticHelper.AssemblyQualifiedShortName(targetItemType),
                    itemId,
                    sourceSchemeInstance, sourceItemShortId, ct).ConfigureAwait(false);
                return res1 == ActionStateEnum.Skipped ? ActionStateEnum.Complete : ActionStateEnum.Done;
            }

            // A null error argument is passed because no lookup was attempted that could have
            // failed.
            await HistoryItemStartBookSchemeNoBook.RecordAsync(context, null, ct).ConfigureAwait(false);
            return ActionStateEnum.Done;
        }

        /// <summary>
        /// Fans out from one booking to all its EMDs, optionally filtered, and starts or wakes one
        /// target instance per EMD. Empty lists before and after filtering are reported through
        /// separate history events, so the log shows whether the booking had no EMDs or the filter
        /// rejected them all.
        /// </summary>
        private async Task<ActionStateEnum> StartEmdsFromBookingAsync(ActionResultAnswer result, DataContext context,
            CancellationToken ct, WorkItem sourceInstance, Scheme targetScheme, Type targetItemType,
            SchemeInstance sourceSchemeInstance, string sourceItemShortId)
        {
            var book = await sourceInstance.GetMainItemAsync(context, ct).ConfigureAwait(false) as GdsBooking;
            if (book == null)
            {
                result.ErrorInfo = "Cannot get source booking.";
                return ActionStateEnum.Fatal;
            }

            var emds = await book.GetEmdsAsync(context, ct).ConfigureAwait(false);
            if (emds.Length == 0)
            {
                // ErrorInfo takes the history event's text when one was recorded, else the plain
                // fallback; the state is still Done, not Error.
                result.HistoryEvent = await HistoryItemStartTicketSchemeNoEmds.RecordAsync(context, ct)
                    .ConfigureAwait(false);
                result.ErrorInfo = result.HistoryEvent?.ToString(context) ?? "No EMDs";
                return ActionStateEnum.Done;
            }

            // Filtering is sequential, one awaited IsAcceptAsync per EMD, and keeps the original
            // order. For example, with three EMDs of which the filter accepts the first and third,
            // two target instances are processed.
            if (EmdFilter != null)
            {
                var newList = new System.Collections.Generic.List<GdsEmd>();
                foreach (var emd in emds)
                {
                    if ((await EmdFilter.IsAcceptAsync(book.GdsType, emd, context, ct).ConfigureAwait(false)).Result)
                        newList.Add(emd);
                }

                emds = newList.ToArray();
            }

            if (emds.Length == 0)
            {
                result.HistoryEvent = await HistoryItemStartTicketSchemeNoEmdsAfterFilter.RecordAsync(context,
                    EmdFilter, ct).ConfigureAwait(false);
                result.ErrorInfo = result.HistoryEvent?.ToString(context) ?? "No EMDs";
                return ActionStateEnum.Done;
            }

            // The cast yields null when the target scheme type is not a GdsEmdSchemeType, and the
            // ?? false then treats MustHaveBooking as off.
            var targetEmdSchemeType = targetScheme.SchemeType as GdsEmdSchemeType;
            var resultState = ActionStateEnum.Done;
            foreach (var emd in emds)
            {
                // Each EMD gets its own id from EMD number and PCC, so two EMDs with the same
                // number but different PCCs map to different target instances.
                var itemId = targetScheme.SchemeType.EncodeId(emd.EmdNumber, emd.Pcc);
                // The booking is passed along only as extra data for a newly created target
                // instance; RunTargetInstanceAsync ignores it when an instance for the EMD already
                // exists.
                GdsBooking[] additionalData = null;
                if (targetEmdSchemeType?.MustHaveBooking ?? false)
                {
                    additionalData = new GdsBooking[] { book };
                }

                var res = await RunTargetInstanceAsync(context, result, targetScheme,
                    DiagnosticHelper.AssemblyQualifiedShortName(targetItemType),
                    itemId,
                    sourceSchemeInstance, sourceItemShortId, ct, additionalData).ConfigureAwait(false);

                // The result is Complete if at least one target was started. Otherwise it is Done,
                // even when some targets failed.
                if (ActionStateEnum.Skipped == res)
                    resultState = ActionStateEnum.Complete;
            }

            return resultState;
        }

        /// <summary>
        /// Finds the ticket's booking, first among the objects attached to the work item, then by
        /// fetching it from the ticket. Any fetch problem is kept in error and written to the
        /// no-booking history, and the result is Done.
        /// </summary>
        private async Task<ActionStateEnum> StartBookingFromTicket(ActionResultAnswer result, DataContext context,
            CancellationToken ct, WorkItem sourceInstance, Scheme targetScheme,
            SchemeInstance sourceSchemeInstance, string sourceItemShortId, Type targetItemType)
        {
            var tkt = await sourceInstance.GetMainItemAsync(context, ct).ConfigureAwait(false) as GdsTicket;
            if (tkt == null)
            {
                result.ErrorInfo = "Cannot get source ticket.";
                return ActionStateEnum.Fatal;
            }

            string error = null;
            var book =
                (await sourceInstance.GetWorkItemDataObjectsAsync(context, ct).ConfigureAwait(false)).FirstOrDefault(
                    x => x is GdsBooking) as GdsBooking;
            if (book == null)
            {
                // The caller's cache and backend hints are saved so they can be restored in
                // finally, whether the lookup returns, yields nothing or throws.
                var saveCacheUseHint = context.CacheUse;
                var saveBackEndHints = context.BackendHints;
                try
                {
                    // Caching is switched off and the backend hints are set for a fresh load of
                    // the booking and its linked lists, so GetBookingAsync does not return a stale
                    // cached copy.
                    context.CacheUse = CacheUseHint.Disable;
                    context.BackendHints = BackendHintEnum.FlushCache | BackendHintEnum.NeverInvalidateCache |
                                           BackendHintEnum.WireExternalListsAndPersistentRefs;
                    book = await tkt.GetBookingAsync(context, ct, nameof(StartBookingFromTicket))
                        .ConfigureAwait(false);
                    // A booking that loaded but is not Synchronized is treated as absent; its
                    // LastSyncError becomes the reason recorded in history.
                    if (book != null && book.SyncState != SyncStateEnum.Synchronized)
                    {
                        error = book.LastSyncError;
                        book = null;
                    }
                }
                catch (Exception ex)
                {
                    // Exceptions are logged and kept as text instead of being rethrown, so a
                    // failed lookup ends in the no-booking path with Done.
                    Logger.Error(ex, "Cannot get booking");
                    error = ex.Message;
                }
                finally
                {
                    context.CacheUse = saveCacheUseHint;
                    context.BackendHints = saveBackEndHints;
                }
            }


            if (book != null)
            {
                var res3 = await RunTargetInstanceAsync(context, result, targetScheme, book.TypeName, book.Id,
                    sourceSchemeInstance, sourceItemShortId, ct).ConfigureAwait(false);
                return res3 == ActionStateEnum.Skipped ? ActionStateEnum.Complete : ActionStateEnum.Done;
            }

            await HistoryItemStartBookSchemeNoBook.RecordAsync(context, error, ct).ConfigureAwait(false);
            return ActionStateEnum.Done;
        }

        /// <summary>
        /// Mirrors StartEmdsFromBookingAsync for tickets. It reads the booking's GdsTicketTiny
        /// list, applies TicketFilter if set, reports empty lists before and after filtering
        /// separately, and launches one target per remaining ticket.
        /// </summary>
        private async Task<ActionStateEnum> StartTicketsFromBooking(ActionResultAnswer result, DataContext context,
            CancellationToken ct, WorkItem sourceInstance, Scheme targetScheme, Type targetItemType,
            SchemeInstance sourceSchemeInstance, string sourceItemShortId)
        {
            var book = await sourceInstance.GetMainItemAsync(context, ct).ConfigureAwait(false) as GdsBooking;
            if (book == null)
            {
                result.ErrorInfo = "Cannot get source booking.";
                return ActionStateEnum.Fatal;
            }

            var tinyTickets = await book.GetTicketsAsync(context, ct).ConfigureAwait(false);
            if (tinyTickets.Length == 0)
            {
                result.HistoryEvent = await HistoryItemStartTicketSchemeNoTickets.RecordAsync(context, ct)
                    .ConfigureAwait(false);
                result.ErrorInfo = result.HistoryEvent?.ToString(context) ?? "No tickets";
                return ActionStateEnum.Done;
            }

            if (TicketFilter != null)
            {
                var newList = new System.Collections.Generic.List<GdsTicketTiny>();
                foreach (var tinyTicket in tinyTickets)
                {
                    // Each ticket is checked against the booking's GDS type. Only the Result flag
                    // of the awaited answer decides inclusion.
                    if ((await TicketFilter.IsAcceptAsync(book.GdsType, tinyTicket, context, ct)
                        .ConfigureAwait(false)).Result)
                        newList.Add(tinyTicket);
                }

                tinyTickets = newList.ToArray();
            }

            if (tinyTickets.Length == 0)
            {
                result.HistoryEvent = await HistoryItemStartTicketSchemeNoTicketsAfterFilter.RecordAsync(context,
                    TicketFilter, ct).ConfigureAwait(false);
                result.ErrorInfo = result.HistoryEvent?.ToString(context) ?? "No tickets";
                return ActionStateEnum.Done;
            }

            var targetTktSchemeType = targetScheme.SchemeType as GdsTktSchemeType;
            var resultState = ActionStateEnum.Done;
            foreach (var tinyTicket in tinyTickets)
            {
                // The target id comes from ticket number and PCC through the target scheme's
                // encoder, so identical tickets across runs find the same existing instance.
                var itemId = targetScheme.SchemeType.EncodeId(tinyTicket.TicketNo, tinyTicket.PCC);
                GdsBooking[] additionalData = null;
                // MustHaveBooking is false when the target scheme type is not a GdsTktSchemeType,
                // because the cast then gives null.
                if (targetTktSchemeType?.MustHaveBooking ?? false)
                {
                    additionalData = new GdsBooking[] { book };
                }

                var res = await RunTargetInstanceAsync(context, result, targetScheme,
                    DiagnosticHelper.AssemblyQualifiedShortName(targetItemType), itemId,
                    sourceSchemeInstance, sourceItemShortId, ct, additionalData).ConfigureAwait(false);
                // The result is Complete if at least one target was started. Otherwise it is Done,
                // even when some targets failed.
                if (ActionStateEnum.Skipped == res)
                    resultState = ActionStateEnum.Complete;
            }

            return resultState;
        }

        /// <summary>
        /// Returns Skipped when a target instance was created, woken or scheduled. It returns Error
        /// when a new instance cannot be saved and Fatal when an existing one cannot be
        /// rescheduled. The caller treats every state other than Skipped as not started.
        /// </summary>
        private async Task<ActionStateEnum> RunTargetInstanceAsync(DataContext context, ActionResultAnswer result,
            Scheme targetScheme, string targetItemTypeName, string targetItemId, SchemeInstance sourceSchemeInstance,
            string sourceItemShortId, CancellationToken ct,
            System.Collections.Generic.IEnumerable<IPersistentObject> additionalData = null)
        {
            // Looks up the latest work item for this scheme, item type and id, so repeated
            // launches for the same item reuse one instance instead of creating duplicates.
            var targetInstance = await SchemeInstance.GetLastWorkItemWithMainItemExistsAsync(targetScheme.SchemeGuid,
                targetItemTypeName, targetItemId, context, true, ct).ConfigureAwait(false);
            if (targetInstance == null)
            {
                Logger.Debug("Creating new instance for {ItemId}:{ItemType} on scheme {SchemeName}[{SchemeGuid}]",
                    targetItemId, targetItemTypeName, targetScheme.Name, targetScheme.SchemeGuid);
                // A new instance runs after StartDelay at one queue priority level above the
                // target scheme's own.
                targetInstance = new SchemeInstance(targetScheme, targetItemTypeName, targetItemId, StartDelay, true,
                    targetScheme.QueuePriority.OneLevelUp());
                // Extra data objects are attached before the first save so they are stored
                // together with the new instance.
                if (additionalData != null)
                {
                    foreach (var datum in additionalData)
                    {
                        targetInstance.AddWorkItem(context, datum);
                    }
                }

                var saved = await targetInstance.SaveAsync(context, false, ct).ConfigureAwait(false);
                if (!saved)
                {
                    await HistoryItemCreateOtherSchemeInstanceProblem
                        .RecordAsync(context, targetScheme, targetItemTypeName, targetItemId, "Save to DB problem.", ct)
                        .ConfigureAwait(false);
                    result.ErrorInfo =
                        $"Cannot create new instance for {targetItemId}:{targetItemTypeName} on scheme {targetScheme.Name}";
                    return ActionStateEnum.Error;
                }

                // Two history entries are written on success: one linking the new instance to the
                // source instance and one on the current item.
                HistoryItemCreateSchemeInstance.Event(context, targetInstance, targetScheme, sourceSchemeInstance,
                    "Launch triggered by processing of '" + sourceItemShortId + "'.");
                await HistoryItemCreateOtherSchemeInstance
                    .RecordAsync(context, targetInstance, targetScheme, ct).ConfigureAwait(false);
                return ActionStateEnum.Skipped;
            }

            Logger.Debug("Instance for {ItemId}:{ItemType} already exists.\r\nState: {State}\r\nNextRun: {NextRun}",
                targetItemId, targetItemTypeName, targetInstance.State,
                targetInstance.NextRun?.ToString("yyyy-MM-dd HH:mm") ?? "null");

            var instanceCurrentState = targetInstance.State;
            // Any NextRun less than 60 seconds from now counts as already scheduled, including
            // times in the past. For example, NextRun 30 seconds ahead gives 30 and NextRun 5
            // minutes ago gives -300; both return Skipped without touching the instance.
            if (targetInstance.NextRun != null && (targetInstance.NextRun.Value.Subtract(DateTime.UtcNow)
                                                       .TotalSeconds < 60))
            {
                await HistoryItemRequestImmediateRunAlreadyScheduled
                    .RecordAsync(context, targetInstance, instanceCurrentState, ct).ConfigureAwait(false);
                return ActionStateEnum.Skipped;
            }

            // Only these five states qualify for a wake-up; an instance in any other state takes
            // the marker path below.
            var needWakeUp = instanceCurrentState == WorkItemStateEnum.Failed ||
                             instanceCurrentState == WorkItemStateEnum.FatalError ||
                             instanceCurrentState == WorkItemStateEnum.Unknown ||
                             instanceCurrentState == WorkItemStateEnum.Canceled ||
                             instanceCurrentState == WorkItemStateEnum.Completed;
            // Since && binds tighter than ||, this reads: needWakeUp with RestartCompleted and no
            // NextRun, or needWakeUp with WakeupImmediately and a NextRun. For example, a
            // Completed instance with no NextRun and RestartCompleted false is not woken and falls
            // to the marker path.
            needWakeUp = needWakeUp && RestartCompleted && targetInstance.NextRun == null ||
                         needWakeUp && WakeupImmediately && targetInstance.NextRun != null;

            if (needWakeUp)
            {
                // The source's scheme is loaded only to label the run request with its name. When
                // there is no source instance, the label falls back to "Processing of" plus the
                // source item id.
                var mySchemeInstance =
                    sourceSchemeInstance == null
                        ? null
                        : await sourceSchemeInstance.GetSchemeAsync(context, ct).ConfigureAwait(false);

                var myScheme = mySchemeInstance;

                var delay = StartDelay;
                AsyncMethodResult requestResult = null;


                // An immediate run is requested only when StartDelay is zero; any non-zero delay
                // goes straight to the run-later request.
                if (delay == TimeSpan.Zero)
                {
                    requestResult = await targetInstance.RequestRunNowAsync(context,
                        myScheme?.Name ?? "Processing of " + sourceItemShortId, Title,
                        ct, true, false,
                        targetScheme.QueuePriority.OneLevelUp()).ConfigureAwait(false);
                }

                // This covers both a non-zero delay and a failed immediate request. Once the
                // immediate request has failed, a zero delay becomes 10 seconds. For example,
                // StartDelay zero with a refused RequestRunNowAsync schedules a run at now plus 10
                // seconds, and that 10-second delay is what history records.
                if (requestResult == null || !requestResult.IsOk)
                {
                    if (delay == TimeSpan.Zero)
                        delay = TimeSpan.FromSeconds(10);

                    requestResult = await targetInstance.RequestRunLaterAsync(context,
                        myScheme?.Name ?? "Processing of " + sourceItemShortId, Title,
                        DateTime.UtcNow.Add(delay), ct, true, false).ConfigureAwait(false);
                }

                // The instance is saved only after a successful request, so a failed request
                // leaves the stored instance unchanged.
                var sres = requestResult.IsOk;
                if (sres)
                    sres = await targetInstance.SaveAsync(context, false, ct).ConfigureAwait(false);
                if (sres)
                {
                    await HistoryItemRequestImmediateRunOtherSchemeInstance
                        .RecordAsync(context, targetInstance, delay, ct).ConfigureAwait(false);
                    return ActionStateEnum.Skipped;
                }

                // A failure of either the request or the save records the request's message and
                // falls through to Fatal.
                await HistoryItemRequestImmediateRunProblem.RecordAsync(context, targetInstance,
                    instanceCurrentState, requestResult.Message, ct).ConfigureAwait(false);
            }
            else
            {
                // For instances not eligible for a wake-up, a marker task is asked to run the
                // instance at now plus StartDelay. Here StartDelay is used as is, with no
                // 10-second substitute for zero.
                var plannedTime = DateTime.UtcNow.Add(StartDelay);
                var markResult = await
                    SetMarkerAndRunTask.RequestSetMarkerAndRunAsync(context, targetInstance.FullId, Title,
                        null, plannedTime).ConfigureAwait(false);
                if (markResult)
                {
                    await HistoryItemRequestDelayedRunOtherSchemeInstance
                        .RecordAsync(context, targetInstance, plannedTime, ct).ConfigureAwait(false);
                    return ActionStateEnum.Skipped;
                }

                // No message is available from the marker request, so null is recorded as the
                // problem text.
                await HistoryItemRequestImmediateRunProblem.RecordAsync(context, targetInstance,
                    instanceCurrentState, null, ct).ConfigureAwait(false);
            }

            // Reached only after a failed wake-up or marker request. Every success path has
            // already returned Skipped.
            return ActionStateEnum.Fatal;
        }
    }
}
