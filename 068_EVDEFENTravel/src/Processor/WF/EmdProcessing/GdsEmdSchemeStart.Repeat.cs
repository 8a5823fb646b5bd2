/*
 * Runs the first step of an EMD processing scheme. It loads the EMD and makes sure a GDS session
 * exists, then checks that the session's office is among the PCCs the scheme allows. When the
 * scheme type requires a booking, it also takes a named lock on that booking, loads it and may
 * attach an itinerary history snapshot. Each failure is recorded as a history event and ends the
 * step through ErrorAsync, FatalAsync or PostponeAsync, returning null, while success returns the
 * first exit. LoadBookingAsync changes the context's cache and backend hints only for its own load
 * and hands any sync error back through _syncError.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.Settings;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.WF.EmdProcessing.History;
using EVDEFEN.Travel.Processor.WF.History;
using Serilog;

namespace EVDEFEN.Travel.Processor.WF.EmdProcessing
{
    public class GdsEmdSchemeStart : StartStep
    {
        public GdsEmdSchemeStart(): base(Log.ForContext<GdsEmdSchemeStart>())
        {
        }

        /// <summary>
        /// Assigned only by LoadBookingAsync when it returns null; OnStartAsync reads it right
        /// after that call and falls back to the session's LastCommandError when it is null.
        /// </summary>
        private string _syncError;

        public override int ToolboxOrder => 1;

        public override string Description =>
            "The starting element from which EMD processing begins.\n" +
            "This element should always be on the scheme.\n" +
            "This element should always be in a single copy.";

        protected override async Task<StepLink> OnStartAsync(SchemeInstance instance, DataContext context,
            CancellationToken ct)
        {
            // The cast gives null both when no main item exists and when the item is not a GdsEmd,
            // and both cases are reported as a missing main item.
            var emd = await instance.GetMainItemAsync(context, ct).ConfigureAwait(false) as GdsEmd;
            if (emd == null)
            {
                var historyEvent = HistoryItemEmdStartStepNoMainItem.Record(context, this, instance);
                await instance.ErrorAsync(context, Title, historyEvent).ConfigureAwait(false);
                return null;
            }

            // A scheme whose type is not GdsEmdSchemeType ends the step with no history record and
            // no error state.
            var schemeType = Scheme.SchemeType as GdsEmdSchemeType;
            if (schemeType == null)
                return null;

            // An EMD without a GDS takes the scheme's GDS type, and the instance's MainItemId is
            // set to the EMD's id.
            if (emd.Gds == null)
            {
                emd.Gds = schemeType.GdsType;
                instance.MainItemId = emd.Id;
            }

            var session = GdsSession.GetSessionFromContext(context, schemeType.GdsType, false);
            // With no session data, the context is restricted to the scheme's GDS and operational
            // PCC, the main item is requested again and the session is read a second time; if
            // there is still no session data, the step returns null without recording anything.
            if (session?.SessionData == null)
            {
                context.SetGdsRestriction(schemeType.GdsType, schemeType.OperationalPcc);
                emd = await instance.GetMainItemAsync(context, ct, true).ConfigureAwait(false) as GdsEmd;
                if (emd == null)
                {
                    var historyEvent = HistoryItemEmdStartStepNoMainItem.Record(context, this, instance);
                    await instance.ErrorAsync(context, Title, historyEvent).ConfigureAwait(false);
                    return null;
                }

                session = GdsSession.GetSessionFromContext(context, schemeType.GdsType, false);
                if (session?.SessionData == null)
                    return null;
            }

            // On cancellation the instance is postponed with a start 0 to 9 seconds from now,
            // because rnd.Next(10) returns 0 through 9, together with a 30 minute span and the
            // current session id.
            if (ct.IsCancellationRequested)
            {
                var historyEvent = HistoryItemStepCancelled.Record(context, session, this);
                var rnd = new Random();
                await instance.PostponeAsync(context, historyEvent, new(
                    Title,
                    DateTime.UtcNow.AddSeconds(rnd.Next(10)),
                    TimeSpan.FromMinutes(30),
                    session.SessionId)).ConfigureAwait(false);
                return null;
            }
            // Builds the list for the PCC check. Fixed gives only the operational PCC,
            // BackupByObjectPcc gives the operational PCC and then the EMD's PCC, ObjectPcc gives
            // only the EMD's PCC, and any other value throws. For example, BackupByObjectPcc with
            // operational "A", EMD "B" and alternatives ["C"] gives [A, B, C].
            var allowedPccs = schemeType.OperationalPccSelector switch
            {
                OperationalPccSelectorEnum.Fixed => new List<string> { schemeType.OperationalPcc },
                OperationalPccSelectorEnum.BackupByObjectPcc => new List<string>
                    { schemeType.OperationalPcc, emd.Pcc },
                OperationalPccSelectorEnum.ObjectPcc => new List<string> { emd.Pcc },
                _ => throw new ArgumentOutOfRangeException()
            };
            if (schemeType.AlternativeProcessingOffices?.Length > 0)
            {
                allowedPccs.AddRange(schemeType.AlternativeProcessingOffices);
            }

            // A true result means the PCC check has already handled the failure, so the step only
            // stops.
            if (await GdsStartStepBase.FailOnChangePccAsync(context, this, instance, session, allowedPccs, ct).ConfigureAwait(false))
                return null;
            HistoryItemShowStartEmd.Record(context, session, this, emd, instance.OperationalPcc);

            if (schemeType.MustHaveBooking)
            {
                // A blank or whitespace-only PNR is fatal, because the booking lock id and the
                // booking id are both built from it.
                if (string.IsNullOrWhiteSpace(emd.Pnr))
                {
                    var historyEvent = HistoryItemEmdStartStepNoPnr.Record(context, this, instance, emd);
                    await instance.FatalAsync(context, Title, "No reservation locator.", historyEvent)
                        .ConfigureAwait(false);
                    return null;
                }

                string bookLockId = GdsBooking.GetBookingLockId(emd.Pnr, schemeType.GdsType);
                try
                {
                    // The wait result is stored in the context under "LOCK_" followed by the lock
                    // id.
                    context[$"LOCK_{bookLockId}"] = await context.CoreClient.WaitMutexAsync(bookLockId, 20_000, ct);
                }
                catch (OperationCanceledException)
                {
                    // Cancellation while waiting for the lock retries after 10 seconds, and the
                    // GlobalFatalAfterPostponeHours setting bounds the total postponement.
                    var postponeHistoryEvent = HistoryItemEmdStartStepCancellationOnBookLock.Record(
                        context, instance, bookLockId);
                    var postponeRequestData = new PostponeRequestData(
                        nameof(GdsEmdSchemeStart),
                        TimeSpan.FromSeconds(10),
                        TimeSpan.FromHours(DaemonsSettings.GlobalFatalAfterPostponeHours),
                        context.LastGdsSessionDescriptor?.SessionId);
                    await instance.PostponeAsync(context, postponeHistoryEvent, postponeRequestData)
                        .ConfigureAwait(false);
                    return null;
                }
                catch (Exception e)
                {
                    // Any other lock failure is logged and retried after 60 seconds, with "Wait "
                    // plus the lock id passed as an extra argument.
                    _logger.Warning(e, "Get booking lock {MutexName}", bookLockId);
                    var postponeHistoryEvent = HistoryItemEmdStartNoBookLock.Record(
                        context, instance, bookLockId, e.Message);
                    var postponeRequestData = new PostponeRequestData(
                        nameof(GdsEmdSchemeStart),
                        TimeSpan.FromSeconds(60),
                        TimeSpan.FromHours(DaemonsSettings.GlobalFatalAfterPostponeHours),
                        context.LastGdsSessionDescriptor?.SessionId);
                    await instance.PostponeAsync(context, postponeHistoryEvent, postponeRequestData,
                            "Wait " + bookLockId)
                        .ConfigureAwait(false);
                    return null;
                }

                // Pending AAA output is flushed, and the request filter is limited to masks and
                // tickets before the booking is loaded.
                await session.IgnoreAndFlushAaaAsync(context, ct).ConfigureAwait(false);
                GdsBookingPartEnumHelper.SetGdsRequestPartsFilter(context,
                    GdsBookingPartEnum.Masks | GdsBookingPartEnum.Tickets);

                var book = await LoadBookingAsync(context, instance, session, emd, schemeType, ct)
                    .ConfigureAwait(false);

                if (book == null)
                {
                    // The history event carries the sync error from LoadBookingAsync if one was
                    // set, otherwise the session's last command error.
                    var historyEvent = HistoryItemEmdStartStepNoBook.Record(context, this, instance, emd,
                        _syncError ?? session?.LastCommandError);
                    await instance.FatalAsync(context, Title, "No reservation.", historyEvent).ConfigureAwait(false);
                    return null;
                }

                instance.AddWorkItem(context, book);
                HistoryItemEmdShowStartItinerary.Record(context, session, this, book);

                // A snapshot is looked for only when the scheme asks for it and the booking has no
                // flight segments. If no snapshot is found, a record is written and the step still
                // continues.
                if (schemeType.UseHistorySnapshot && book.GetAllFlightSegments(context, false).Length == 0)
                {
                    var itineraryHistory = await session.GetItineraryHistoryAsync(context, book, emd, ct)
                        .ConfigureAwait(false);
                    var snapshot = HistorySnapshot.GetSnapshotBeforeLastRemove(context, itineraryHistory, emd.IssueDate);
                    if (snapshot == null)
                    {
                        // A null history gets "No history records. " in front of the session's
                        // last command error.
                        var error = itineraryHistory == null
                            ? "No history records. " + session.LastCommandError
                            : session.LastCommandError;
                        HistoryItemShowStartItineraryNoSnapshot.Record(context, session, this, book, error);
                    }
                    else
                    {
                        book.Snapshot = snapshot;
                        HistoryItemShowStartItinerarySnapshot.Record(context, session, this, book);
                    }
                }
            }

            // Success, which includes schemes that do not require a booking, always leaves through
            // the first exit.
            return Exits[0];
        }

        private async Task<GdsBooking> LoadBookingAsync(DataContext context, SchemeInstance instance,
            GdsSession session, GdsEmd emd, GdsEmdSchemeType schemeType, CancellationToken ct)
        {
            // The booking id is encoded from the EMD's PNR and PCC and the scheme's GDS type, with
            // null as the second argument.
            var bookId = GdsBooking.EncodeId(emd.Pnr, null, schemeType.GdsType, emd.Pcc);
            // The current hints are saved so that the finally block can put them back whether the
            // load returns, fails or throws.
            var contextBackendHints = context.BackendHints;
            var contextCacheUse = context.CacheUse;
            try
            {
                context.CacheUse = CacheUseHint.AsMain | CacheUseHint.Merge | CacheUseHint.Process
                                                       | CacheUseHint.UseCacheFirst;
                context.BackendHints = BackendHintEnum.PrimaryBackend | BackendHintEnum.ReadOnly;
                var book = await ObjectFabric
                    .GetObjectAsync<GdsBooking>(bookId, context, true, ct)
                    .ConfigureAwait(false);
                // A missing booking and a booking synced with errors both produce null, and the
                // booking's LastSyncError, if any, is kept for the caller.
                if (book == null
                    || book.SyncState == SyncStateEnum.SyncWithErrors)
                {
                    _logger.Debug("book.SyncState={SyncState}", book?.SyncState);
                    _syncError = book?.LastSyncError;
                    return null;
                }

                // The session is reopened on the loaded booking only when its current PNR differs
                // from the EMD's PNR.
                if (session.CurrentPNR != emd.Pnr)
                {
                    await session.ReOpenAsync(context, book, ct).ConfigureAwait(false);
                }

                return book;
            }
            finally
            {
                // Restores the caller's hints, so the override applies only to this load and the
                // reopen.
                context.BackendHints = contextBackendHints;
                context.CacheUse = contextCacheUse;
            }
        }
    }
}
