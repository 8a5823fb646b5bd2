/*
 * Starts a target workflow scheme for items linked to the current work item, bridging between a
 * booking and its tickets or EMDs when the source and target main item types differ.
 * OnDoActionAsync checks the scheme and picks one of four cross-type paths, or hands off to the
 * base action. Each path loads the source main item, finds the related items, may filter them, and
 * passes each one to RunTargetInstanceAsync. That method either creates and saves a new scheme
 * instance or reschedules an existing one, and records a history item for the outcome. In the
 * loops, a single Completed target makes the whole action Completed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using MivoNix.Common;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Actions;
using EVDEFEN.Processor.WF;
using EVDEFEN.Tasks;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Processor.Actions.History;
using EVDEFEN.Travel.Processor.Conditions.EmdConditions;
using EVDEFEN.Travel.Processor.Conditions.TicketConditions;
using EVDEFEN.Travel.Processor.WF.EmdProcessing;
using EVDEFEN.Travel.Processor.WF.TicketProcessing;

namespace EVDEFEN.Travel.Processor.Actions;

public class StartGdsSchemeAction: StartSchemeAction
{
    /// <summary>
    /// A null filter turns filtering off for that item kind. Both filters are checked only in the
    /// booking-to-many paths.
    /// </summary>
    public StartGdsSchemeAction(Guid? schemeGuid, bool wakeupImmediately, bool restartCompleted,
        TimeSpan startDelay, TicketFilter ticketFilter, EmdFilter emdFilter)
        : base(schemeGuid, wakeupImmediately, restartCompleted, startDelay)
    {
        TicketFilter = ticketFilter;
        EmdFilter = emdFilter;
    }

    /// <summary>
    /// Used only by StartTicketsFromBooking; when null, every ticket on the booking is started.
    /// </summary>
    public TicketFilter TicketFilter { get; }
    /// <summary>
    /// Used only by StartEmdsFromBooking; when null, every EMD on the booking is started.
    /// </summary>
    public EmdFilter EmdFilter { get; }

    public override async Task<ActionStateEnum> OnDoActionAsync(ActionResultAnswer result, DataContext context,
        CancellationToken ct)
    {
        // Guid.Empty is rejected the same way as a missing value, so an unset scheme never reaches
        // the lookup.
        if (SchemeGuid is null || SchemeGuid == Guid.Empty)
        {
            result.ErrorInfo = "Scheme is not set";
            return ActionStateEnum.Failed;
        }

        Scheme? targetScheme = await Scheme.GetEnabledOrLastActivatedAsync(SchemeGuid.Value, context, ct)
            .ConfigureAwait(false);
        if (targetScheme == null)
        {
            // When a unit test id is set, a missing scheme ends as Completed rather than Failed.
            if (UnitTestHelpers.TestId != null)
                return ActionStateEnum.Completed;

            result.ErrorInfo = "Cannot get scheme with id: " + SchemeGuid;
            return ActionStateEnum.Failed;
        }

        var sourceInstance = result.WorkItem;
        var targetItemType = targetScheme.SchemeType.MainItemType;
        var sourceItemShortId = sourceInstance.MainItemId;
        var sourceItemType = sourceInstance.MainItemType;
        // The type is null when the name in MainItemTypeName cannot be resolved, so the type name
        // goes into the error text.
        if (sourceItemType == null)
        {
            result.ErrorInfo = "Cannot determine type of processing item: " + sourceInstance.MainItemTypeName;
            return ActionStateEnum.Failed;
        }

        // Same main item type on both sides needs no mapping, so the base action starts the scheme
        // for the same item.
        if (sourceItemType == targetItemType)
            return await base.OnDoActionAsync(result, context, ct).ConfigureAwait(false);

        // This is a direct cast, so a work item that is not a SchemeInstance throws
        // InvalidCastException here, before any path runs.
        var sourceSchemeInstance = (SchemeInstance)sourceInstance;

        if (sourceItemType == typeof(GdsBooking) && targetItemType == typeof(GdsTicket))
        {
            return await StartTicketsFromBooking(result, context, ct, sourceInstance, targetScheme, targetItemType,
                    sourceSchemeInstance, sourceItemShortId)
                .ConfigureAwait(false);
        }

        if (sourceItemType == typeof(GdsTicket) && targetItemType == typeof(GdsBooking))
        {
            return await StartBookingFromTicket(result, context, ct, sourceInstance, targetScheme,
                    sourceSchemeInstance, sourceItemShortId, targetItemType)
                .ConfigureAwait(false);
        }

        if (sourceItemType == typeof(GdsBooking) && targetItemType == typeof(GdsEmd))
        {
            return await StartEmdsFromBooking(result, context, ct, sourceInstance, targetScheme,
                    targetItemType, sourceSchemeInstance, sourceItemShortId)
                .ConfigureAwait(false);
        }

        if (sourceItemType == typeof(GdsEmd) && targetItemType == typeof(GdsBooking))
        {
            return await StartBookingFromEmd(result, context, ct, sourceInstance, targetScheme,
                    sourceSchemeInstance, sourceItemShortId, targetItemType)
                .ConfigureAwait(false);
        }

        // Any other pair, for example ticket to EMD, is handled by the base action.
        return await base.OnDoActionAsync(result, context, ct).ConfigureAwait(false);
    }

    /// <summary>
    /// Tries three sources in order: a booking already among the work item's data objects, then a
    /// booking id built from the EMD's PNR and PCC, and otherwise a history note with Skipped.
    /// </summary>
    private async Task<ActionStateEnum> StartBookingFromEmd(ActionResultAnswer result, DataContext context,
      CancellationToken ct, WorkItem sourceInstance, Scheme targetScheme, SchemeInstance sourceSchemeInstance,
      string sourceItemShortId, Type targetItemType)
    {
        var emd = await sourceInstance.GetMainItemAsync(context, ct).ConfigureAwait(false) as GdsEmd;
        if (emd == null)
        {
            result.ErrorInfo = "Cannot get source EMD.";
            // Fatal, not Failed, when the main item cannot be loaded as an EMD.
            return ActionStateEnum.Fatal;
        }

        var allData = await sourceInstance.GetWorkItemDataObjectsAsync(context, ct).ConfigureAwait(false);
        // Only the first GdsBooking among the data objects is used.
        var book = allData.FirstOrDefault(x => x is GdsBooking) as GdsBooking;
        if (book != null)
        {
            var res = await RunTargetInstanceAsync(context, result, targetScheme,
                    book.TypeName, book.Id, sourceSchemeInstance, sourceItemShortId, ct)
                .ConfigureAwait(false);
            // Failed or Fatal from the target run is reported here as Skipped, so this action
            // never fails because of the target.
            return res == ActionStateEnum.Completed ? ActionStateEnum.Completed : ActionStateEnum.Skipped;
        }

        if (!string.IsNullOrWhiteSpace(emd.Pnr))
        {
            // The target scheme type builds the id from PNR and PCC, so it decides the id format
            // that the instance lookup matches against.
            var itemId = targetScheme.SchemeType.EncodeId(emd.Pnr, emd.Pcc);
            var res = await RunTargetInstanceAsync(context, result, targetScheme,
                    targetItemType.AssemblyQualifiedShortName(), itemId,
                    sourceSchemeInstance, sourceItemShortId, ct)
                .ConfigureAwait(false);
            return res == ActionStateEnum.Completed ? ActionStateEnum.Completed : ActionStateEnum.Skipped;
        }

        // No error text is passed, because no lookup was tried that could fail.
        HistoryItemStartBookSchemeNoBook.Record(context, null);

        return ActionStateEnum.Skipped;
    }

    private async Task<ActionStateEnum> StartEmdsFromBooking(ActionResultAnswer result, DataContext context,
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
        // "Nothing linked" and "nothing left after filtering" are recorded as different history
        // items.
        if (emds.Length == 0)
        {
            result.HistoryEvent = HistoryItemStartTicketSchemeNoEmds.Record(context);
            // If the history record is null, ErrorInfo falls back to a fixed text.
            result.ErrorInfo = result.HistoryEvent?.ToString(context) ?? "No EMDs";
            return ActionStateEnum.Skipped;
        }

        if (EmdFilter != null)
        {
            var emdsEx = new List<GdsEmd>();

            foreach (var emd in emds)
            {
                // Each EMD is checked in turn, with one awaited call per EMD, using the booking's
                // GdsType.
                if ((await EmdFilter.IsAcceptAsync(book.GdsType, emd, context, ct).ConfigureAwait(false)).Result)
                    emdsEx.Add(emd);
            }

            emds = emdsEx.ToArray();
        }

        // For example, 3 EMDs that are all rejected by EmdFilter end here as Skipped.
        if (emds.Length == 0)
        {
            result.HistoryEvent = HistoryItemStartTicketSchemeNoEmdsAfterFilter.Record(context, EmdFilter);
            result.ErrorInfo = result.HistoryEvent?.ToString(context) ?? "No EMDs";
            return ActionStateEnum.Skipped;
        }

        var targetEmdSchemeType = targetScheme.SchemeType as GdsEmdSchemeType;

        // Starts as Skipped and turns Completed on the first Completed run. Failed or Fatal runs
        // for single EMDs are dropped: results Failed, Completed, Fatal give Completed.
        var resultState = ActionStateEnum.Skipped;
        foreach (var emd in emds)
        {
            var itemId = targetScheme.SchemeType.EncodeId(emd.EmdNumber, emd.Pcc);
            GdsBooking[]? additionalData = null;
            // The booking is attached only when the target scheme type is a GdsEmdSchemeType with
            // MustHaveBooking. RunTargetInstanceAsync uses it only when it creates a new instance.
            if (targetEmdSchemeType?.MustHaveBooking == true)
            {
                additionalData = new[] { book };
            }

            var res = await RunTargetInstanceAsync(context, result, targetScheme, targetItemType.AssemblyQualifiedShortName(), 
                    itemId, sourceSchemeInstance, sourceItemShortId, ct, additionalData)
                .ConfigureAwait(false);

            if (res == ActionStateEnum.Completed)
                resultState = ActionStateEnum.Completed;
        }

        return resultState;
    }

    private async Task<ActionStateEnum> StartBookingFromTicket(ActionResultAnswer result, DataContext context,
      CancellationToken ct, WorkItem sourceInstance, Scheme targetScheme, SchemeInstance sourceSchemeInstance,
      string sourceItemShortId, Type targetItemType)
    {
        var tkt = await sourceInstance.GetMainItemAsync(context, ct).ConfigureAwait(false) as GdsTicket;
        if (tkt == null)
        {
            result.ErrorInfo = "Cannot get source ticket.";
            return ActionStateEnum.Fatal;
        }

        string? error = null;

        // A booking already among the work item data is used without any fresh lookup.
        var allData = await sourceInstance.GetWorkItemDataObjectsAsync(context, ct).ConfigureAwait(false);
        var book = allData.FirstOrDefault(x => x is GdsBooking) as GdsBooking;
        if (book == null)
        {
            // The caller's hints are saved so that the finally block restores them even when the
            // lookup throws.
            var cacheUse = context.CacheUse;
            var backEndHints = context.BackendHints;
            try
            {
                // Cache use is turned off and backend hints are reset to default for this one
                // booking lookup only.
                context.CacheUse = CacheUseHint.None;
                context.BackendHints = BackendHintEnum.Default;
                book = await tkt.GetBookingAsync(context, ct, "StartBookingFromTicket").ConfigureAwait(false);
                // A booking that is returned but not Synced is discarded, and its LastSyncError is
                // kept for the history note.
                if (book is { SyncState: not SyncStateEnum.Synced })
                {
                    error = book.LastSyncError;
                    book = null;
                }
            }
            catch (Exception e)
            {
                // Any exception, cancellation included, is caught and does not fail the action;
                // its message goes into the history note and the result is Skipped.
                Logger.Error(e, "Cannot get booking");
                error = e.Message;
            }
            finally
            {
                context.CacheUse = cacheUse;
                context.BackendHints = backEndHints;
            }
        }

        if (book != null)
        {
            var res = await RunTargetInstanceAsync(context, result, targetScheme,
                    book.TypeName, book.Id, sourceSchemeInstance, sourceItemShortId, ct)
                .ConfigureAwait(false);
            return res == ActionStateEnum.Completed ? ActionStateEnum.Completed : ActionStateEnum.Skipped;
        }

        // The error is null when the booking is simply absent; otherwise it holds the sync error
        // or the exception message.
        HistoryItemStartBookSchemeNoBook.Record(context, error);

        return ActionStateEnum.Skipped;
    }

    private async Task<ActionStateEnum> StartTicketsFromBooking(ActionResultAnswer result, DataContext context,
        CancellationToken ct, WorkItem sourceInstance, Scheme targetScheme, Type targetItemType,
        SchemeInstance? sourceSchemeInstance, string sourceItemShortId)
    {
        // Same flow as StartEmdsFromBooking, but over the booking's GdsTicketTiny entries and
        // TicketFilter.
        var book = await sourceInstance.GetMainItemAsync(context, ct).ConfigureAwait(false) as GdsBooking;
        if (book == null)
        {
            result.ErrorInfo = "Cannot get source booking.";
            return ActionStateEnum.Fatal;
        }

        var tinyTickets = await book.GetTicketsAsync(context, ct).ConfigureAwait(false);
        if (tinyTickets.Length == 0)
        {
            result.HistoryEvent = HistoryItemStartTicketSchemeNoTickets.Record(context);
            result.ErrorInfo = result.HistoryEvent?.ToString(context) ?? "No tickets";
            return ActionStateEnum.Skipped;
        }

        if (TicketFilter != null)
        {
            var ticketsEx = new List<GdsTicketTiny>();

            foreach (var ticket in tinyTickets)
            {
                // Each ticket is checked in turn, with one awaited call per ticket, using the
                // booking's GdsType.
                if ((await TicketFilter.IsAcceptAsync(book.GdsType, ticket, context, ct).ConfigureAwait(false)).Result)
                    ticketsEx.Add(ticket);
            }

            tinyTickets = ticketsEx.ToArray();
        }

        if (tinyTickets.Length == 0)
        {
            result.HistoryEvent = HistoryItemStartTicketSchemeNoTicketsAfterFilter.Record(context, TicketFilter);
            result.ErrorInfo = result.HistoryEvent?.ToString(context) ?? "No tickets";
            return ActionStateEnum.Skipped;
        }

        var targetTktSchemeType = targetScheme.SchemeType as GdsTktSchemeType;

        // One Completed ticket run is enough to return Completed. Failed or Fatal runs for other
        // tickets are not reported.
        var resultState = ActionStateEnum.Skipped;
        foreach (var tinyTicket in tinyTickets)
        {
            // The target instance id comes from the ticket number and PCC, so the same ticket maps
            // to the same existing instance on later runs.
            var itemId = targetScheme.SchemeType.EncodeId(tinyTicket.TicketNo, tinyTicket.PCC);
            GdsBooking[]? additionalData = null;
            // The booking is attached only when the target scheme type is a GdsTktSchemeType with
            // MustHaveBooking.
            if (targetTktSchemeType?.MustHaveBooking == true)
            {
                additionalData = new[] { book };
            }

            var res = await RunTargetInstanceAsync(context, result, targetScheme,
                    targetItemType.AssemblyQualifiedShortName(), 
                    itemId, sourceSchemeInstance, sourceItemShortId, ct, additionalData)
                .ConfigureAwait(false);

            if (res == ActionStateEnum.Completed)
                resultState = ActionStateEnum.Completed;
        }

        return resultState;
    }

    private async Task<ActionStateEnum> RunTargetInstanceAsync 
     (DataContext context, ActionResultAnswer result, Scheme targetScheme, string targetItemTypeName,
       string targetItemId, SchemeInstance? sourceSchemeInstance, string sourceItemShortId, CancellationToken ct,
       IEnumerable<IPersistentObject>? additionalData = null)
    {
        // Finds the latest existing instance of the target scheme for this item type and id. A
        // null result leads to creating one.
        var targetInstance = await SchemeInstance.GetLastWorkItemWithMainItemExistsAsync
                (targetScheme.SchemeGuid, targetItemTypeName, targetItemId, context, true, ct)
            .ConfigureAwait(false);

        if (targetInstance == null)
        {
            Logger.Debug("Creating new instance for {ItemId}:{ItemType} on scheme {SchemeName}[{SchemeGuid}]",
                targetItemId, targetItemTypeName, targetScheme.Name, targetScheme.SchemeGuid);

            // The new instance gets StartDelay and a queue priority one level above the target
            // scheme's own priority.
            targetInstance = new SchemeInstance(targetScheme, targetItemTypeName, targetItemId,
                StartDelay, true, targetScheme.QueuePriority.OneLevelUp());
            // Additional data is attached only to newly created instances. An existing instance
            // does not get the booking.
            if (additionalData != null)
            {
                foreach (var ad in additionalData)
                {
                    targetInstance.AddWorkItem(context, ad);
                }
            }

            // A failed save returns Failed and records a history item. Fatal is kept for failed
            // requests to reschedule.
            if (!await targetInstance.SaveAsync(context, ct: ct).ConfigureAwait(false))
            {
                HistoryItemCreateOtherSchemeInstanceProblem.Record(context, targetScheme, targetItemTypeName,
                    targetItemId, "Save to DB problem.");
                result.ErrorInfo = $"Cannot create new instance for {targetItemId}:{targetItemTypeName} on scheme {targetScheme.Name}";
                return ActionStateEnum.Failed;
            }

            // Two history entries are written: one on the new instance linking back to the source,
            // and one for the current processing.
            HistoryItemCreateSchemeInstance.Event(context, targetInstance, targetScheme, sourceSchemeInstance,
                "Launch triggered by processing of '" + sourceItemShortId + "'.");

            HistoryItemCreateOtherSchemeInstance.Record(context, targetInstance, targetScheme);
            return ActionStateEnum.Completed;
        }

        Logger.Debug("Instance for {ItemId}:{ItemType} already exists.\r\nState: {State}\r\nNextRun: {NextRun}",
            targetItemId, targetItemTypeName, targetInstance.State,
            targetInstance.NextRun?.ToString("yyyy-MM-dd HH:mm") ?? "null");

        var instanceCurrentState = targetInstance.State;
        // A NextRun under 60 seconds away, or already past because the difference is then
        // negative, counts as already scheduled. For example, NextRun 30 s ahead gives 30 < 60, so
        // nothing changes and Completed is returned.
        if (targetInstance.NextRun.HasValue && targetInstance.NextRun.Value.Subtract(DateTime.UtcNow).TotalSeconds < 60)
        {
            HistoryItemRequestImmediateRunAlreadyScheduled.Record(context, targetInstance, instanceCurrentState);

            return ActionStateEnum.Completed;
        }

        // A run is requested only for finished, problem or waiting states, and only when
        // RestartCompleted applies with no NextRun or WakeupImmediately applies with a pending
        // NextRun. Every other case goes to the marker task below.
        if ((instanceCurrentState is WorkItemStateEnum.Completed or WorkItemStateEnum.CompletedWithErrors
                or WorkItemStateEnum.Problem or WorkItemStateEnum.Waiting or WorkItemStateEnum.WaitingForApprove)
            && ((RestartCompleted && targetInstance.NextRun == null) || WakeupImmediately && targetInstance.NextRun != null))
        {
            // The source scheme name labels the request. Without it, the label falls back to the
            // source item id.
            var myScheme = sourceSchemeInstance == null
                ? null
                : await sourceSchemeInstance.GetSchemeAsync(context, ct).ConfigureAwait(false);

            TimeSpan delay = StartDelay;
            AsyncMethodResult? requestResult = null;
            // An immediate run is tried only when there is no start delay.
            if (delay == TimeSpan.Zero)
            {
                requestResult = await targetInstance.RequestRunNowAsync(context,
                    myScheme?.Name ?? "Processing of " + sourceItemShortId,
                    Title, ct, true, false, targetScheme.QueuePriority.OneLevelUp()).ConfigureAwait(false);
            }

            // If the run-now request fails or was skipped, a run-later request is made. With
            // StartDelay zero the run is set to now plus 10 s; with a 5 minute StartDelay it is
            // set to now plus 5 minutes.
            if (requestResult == null || !requestResult.IsOk)
            {
                if (delay == TimeSpan.Zero) delay = TimeSpan.FromSeconds(10);

                requestResult = await targetInstance.RequestRunLaterAsync(context,
                        myScheme?.Name ?? "Processing of " + sourceItemShortId,
                        Title, DateTime.UtcNow.Add(delay), ct)
                    .ConfigureAwait(false);
            }

            // The instance is saved only when the request succeeded, because && short-circuits.
            var requestOk = requestResult.IsOk &&
                            await targetInstance.SaveAsync(context, ct: ct).ConfigureAwait(false);
            if (requestOk)
            {
                // The recorded delay is the one actually used: zero after a successful immediate
                // request, 10 s after the fallback.
                HistoryItemRequestImmediateRunOtherSchemeInstance.Record(context, targetInstance, delay);
                return ActionStateEnum.Completed;
            }

            HistoryItemRequestImmediateRunProblem.Record(context, targetInstance,
                instanceCurrentState, requestResult.Message);
        }
        else
        {

            // The run is planned at now plus StartDelay through a marker task keyed by FullId. The
            // instance itself is not saved on this path.
            var plannedTime = DateTime.UtcNow.Add(StartDelay);
            var request = await SetMarkerAndRunTask.RequestSetMarkerAndRunAsync(context,
                    targetInstance.FullId, Title, null, plannedTime)
                .ConfigureAwait(false);
            if (request)
            {
                HistoryItemRequestDelayedRunOtherSchemeInstance.Record(context, targetInstance, plannedTime);
                return ActionStateEnum.Completed;
            }

            HistoryItemRequestImmediateRunProblem.Record(context, targetInstance,
                instanceCurrentState, null);
        }

        // Any failed run request ends as Fatal, after its problem has been recorded in history.
        return ActionStateEnum.Fatal;
    }
}
