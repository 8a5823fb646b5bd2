/*
 * Selects GDS booking candidates from configured GDS queues and hands them out one at a time as
 * booking full ids. OpenAsync must run first: it keeps only the PCCs that have office info, opens
 * a GDS session by trying those PCCs in order, and collects the non-empty queue descriptors for
 * every PCC. If the session supports in-queue mode, candidates are read live through the session's
 * queue cursor, and _processedQueueIndex tracks the current queue. Otherwise every queue is read
 * up front into _pnrList, whose first element is always the current candidate. The next-item step
 * can also remove the previous candidate from its queue before moving on.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Serilog;
using BrivoLio;
using BrivoLio.Settings;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.WF.History;
using EVDEFEN.Travel.Processor.Queues;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.WF
{
    public class GdsTelvoniaQueueCandidateSelectorSession : CandidateSelectorSession
    {
        /// <summary>
        /// Added to or removed from the context in OpenAsync according to the selector's
        /// PickUpInactivePnrs flag.
        /// </summary>
        public const string TelvoniaProcessInactivePNRsKey =
            "TelvoniaProcessInactivePnrs";

        /// <summary>
        /// Null when no session is open, including after all-in-one reading without removal;
        /// OpenGdsSessionAsync reopens it on demand.
        /// </summary>
        private GdsSession _session;
        /// <summary>
        /// Child context owned by this object; OpenAsync sets GDS restrictions and tokens on it,
        /// and Dispose releases it.
        /// </summary>
        private DataContext _context;
        /// <summary>
        /// Position in _processQueues; in in-queue mode this is the queue whose cursor is current,
        /// and a value equal to the length means every queue is exhausted.
        /// </summary>
        private int _processedQueueIndex;
        /// <summary>
        /// Used in all-in-one mode only; element 0 is the candidate last handed out, and it is
        /// dropped when the next one is requested.
        /// </summary>
        private List<GdsQueuePlacementId> _pnrList;
        private GdsEnum _gds;

        /// <summary>
        /// Only the PCCs that passed the office-info check, in configured order;
        /// OpenGdsSessionAsync tries them in this order.
        /// </summary>
        private string[] _pccStrings;
        private GdsQueueDescriptor[] _processQueues;

        public GdsTelvoniaQueueCandidateSelectorSession(GdsTelvoniaQueueCandidateSelector selector,
            DataContext parentContext) :
            base(selector)
        {
            _context = new DataContext(parentContext);
        }

        /// <summary>
        /// The session is disposed with the context before the context itself is disposed, because
        /// session disposal needs it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (!IsDisposed)
            {
                if (_session != null)
                {
                    Log.ForContext<GdsTelvoniaQueueCandidateSelectorSession>().Verbose("Dispose session");
                    _session.Dispose(_context);
                }

                _session = null;
                _context?.Dispose();
                _context = null;
            }

            base.Dispose(disposing);
        }

        public async Task OpenAsync(GdsEnum gds, string operationalPcc, CancellationToken ct)
        {
            _gds = gds;

            // Restricts the context to the GDS with no PCC before the office lookups, which cover
            // several PCCs.
            _context.SetGdsRestriction(gds, null);
            var sel = Selector as GdsTelvoniaQueueCandidateSelector;

            if (sel is null) throw new ApplicationException($"Candidate selector is not of type {nameof(GdsTelvoniaQueueCandidateSelector)}");
            if (sel.PickUpInactivePnrs)
                _context.AddToken(TelvoniaProcessInactivePNRsKey);
            else
                _context.RemoveToken(TelvoniaProcessInactivePNRsKey);

            // The PCC value is a comma-separated list, e.g. "AB1, ,CD2" becomes ["AB1","CD2"]
            // because entries are trimmed and blank ones are dropped.
            var pccToUse = sel.UseOperationalPcc
                ? operationalPcc
                : sel.PCC;

            string[] rawPCCs = pccToUse.Split(",",
                StringSplitOptions.TrimEntries | StringSplitOptions.RemoveEmptyEntries);
            var checkedPccList = new List<string>();
            foreach (var pcc in rawPCCs)
            {
                // A PCC with no GdsOfficeInfo is logged and left out, so it is never used to open
                // a session or read queues.
                var officeInfo = await ObjectFabric.GetObjectAsync<GdsOfficeInfo>(GdsOfficeInfo.CreateId(gds, pcc), _context, false, ct)
                    .ConfigureAwait(false);
                if (officeInfo is not null) checkedPccList.Add(pcc);
                else Log.ForContext<GdsTelvoniaQueueCandidateSelectorSession>().Debug("PCC {Pcc} from 'GDS queues' source parameters is not configured in the system, will be ignored.", pcc);
            }

            _pccStrings = checkedPccList.ToArray();
            
            await OpenGdsSessionAsync(ct).ConfigureAwait(false);
            // On cancellation setup stops here and the queue descriptors stay unprepared.
            if (ct.IsCancellationRequested) return;
            
            var processQueuesList = new List<GdsQueueDescriptor>();

            foreach (var pcc in _pccStrings)
            {
                // A null result counts as no queues; descriptors from every PCC are joined in PCC
                // order.
                var processQueues =
                    await GdsQueueDescriptor.PrepareNonEmptyQueuesAsync(_context, _gds, pcc, sel.QueueNumbers,
                        sel.CategoryId, sel.DateRange, ct).ConfigureAwait(false) ?? Array.Empty<GdsQueueDescriptor>();
                processQueuesList.AddRange(processQueues);

            }

            _processQueues = processQueuesList.ToArray();
            // The session is checked again after queue preparation and reopened if it or its data
            // is missing; if there is still no session, setup ends with no mode chosen.
            if (_session == null || _session.SessionData == null)
                await OpenGdsSessionAsync(ct).ConfigureAwait(false);
            if (_session == null) return;

            // The mode depends on what the session supports, not on the selector settings.
            UseInQueueMode = _session.SupportInQueueMode;
            _processedQueueIndex = 0;
            if (!UseInQueueMode)
            {
                Log.ForContext<GdsTelvoniaQueueCandidateSelectorSession>().Debug("Start in All-In-One mode. \nRemoveFromQueue:{RemoveFromQueue}. Global DryRun:{DryRun}.\nRequested queue numbers: {QueueNumbers}\nCategory:{Category}\nDate range:{DateRange}\nPcc(s):{Pcc}", sel.RemoveFromQueue, GdsActionStepBase.IsGlobalDryRun(_gds), string.Join(", ", _processQueues.Select(n => n.ToString())),
                    sel.CategoryId ?? "<null>" ,sel.DateRange ?? "<null>", string.Join(", ", _pccStrings));
                _pnrList = new List<GdsQueuePlacementId>();
                _processedQueueIndex = 0;
                // Reuses _processedQueueIndex as the loop counter; it is reset to 0 at the start
                // of each mode.
                for (; _processedQueueIndex < _processQueues.Length; _processedQueueIndex++)
                {
                    int counter = 0;
                    var processQueue = _processQueues[_processedQueueIndex];

                    var currentPcc = _session.CurrentPCC;
                    var newPCC = processQueue.PCC;
                    // The PCC is switched only when it differs; a failed switch skips that queue,
                    // and a successful one narrows the context restriction to the new PCC.
                    if (currentPcc != newPCC)
                        if (!await _session.SwitchPccAsync(_context, newPCC, ct).ConfigureAwait(false))
                        {
                            Log.ForContext<GdsTelvoniaQueueCandidateSelectorSession>().Debug("Can't switch to PCC, Queue {Queue} skipped", processQueue.ToString());
                            continue;
                        }
                        else _context.SetGdsRestriction(_gds, newPCC);

                    var pnrsInQueue =
                        await _session.GetPnrsInQueueAsync(_context, processQueue, true, ct).ConfigureAwait(false);
                    if ((pnrsInQueue?.Length ?? 0) > 0)
                    {
                        var c = _pnrList.Count;
                        // Keeps entries that are not repeat requests and have a 6-character PNR,
                        // and whose date range passes: a blank range on either side or equal
                        // ranges. Example: queue range "A" with entry range "B" is dropped, while
                        // a blank queue range keeps it.
                        _pnrList.AddRange(pnrsInQueue.Where(x => !x.IsRepeatRequest && x.Pnr?.Length == 6 && (string.IsNullOrWhiteSpace(processQueue.DateRange) || string.IsNullOrWhiteSpace(x.DateRange) || processQueue.DateRange == x.DateRange)));
                        // This stays set once any queue that returns entries asks for a repeat.
                        NeedToRepeat = NeedToRepeat || pnrsInQueue.Any(x =>  x.IsRepeatRequest);
                        // counter counts only the entries from this queue that passed the filter,
                        // not all received entries.
                        counter += (_pnrList.Count - c);
                    }

                    Log.ForContext<GdsTelvoniaQueueCandidateSelectorSession>().Debug("Enqueued {Enqueued} items from {Count} received for queue {Queue}", counter, pnrsInQueue?.Length ?? 0, processQueue.ToString());
                    // Cancellation stops reading further queues but keeps the entries already
                    // collected.
                    if (ct.IsCancellationRequested)
                    {
                        Log.ForContext<GdsTelvoniaQueueCandidateSelectorSession>().Debug("Cancellation request while processing list of PNRs from queue {Queue}", processQueue.ToString());
                        break;
                    }
                }

                Log.ForContext<GdsTelvoniaQueueCandidateSelectorSession>().Debug("Enqueued {Enqueued} items for requested queue numbers: {QueueNumbers}", _pnrList.Count,
                    string.Join(", ", _processQueues.Select(n => n.ToString())));

                // disconnect from the session
                if (!sel.RemoveFromQueue)
                {
                    await _session.DisposeAsync(_context).ConfigureAwait(false);
                    _session = null;
                }
            }
            else
            {
                // No queue is read here; the first-item call enters the queues starting from index
                // 0.
                Log.ForContext<GdsTelvoniaQueueCandidateSelectorSession>().Debug("Start in One-by-One mode. \nRemoveFromQueue:{RemoveFromQueue}. Global DryRun:{DryRun}.\nQueue numbers: {QueueNumbers1}\nCategory: {Category}\nRequested queue numbers: {QueueNumbers2}",
                    sel.RemoveFromQueue, GdsActionStepBase.IsGlobalDryRun(_gds), sel.QueueNumbers, sel.CategoryId, string.Join(", ", _processQueues.Select(n => n.ToString())));
            }
        }

        /// <summary>
        /// Reuses a ready session; otherwise it disposes a stale one and tries each checked PCC in
        /// order, keeping the first session that opens. A freeze delay throws a postpone right
        /// away. A postpone delay is remembered and replaces earlier errors, while other errors are
        /// kept only if no postpone is stored. Example: PCC1 asks to postpone and PCC2 fails
        /// plainly, so the postpone is thrown. With no PCCs, or when all fail without detail, a
        /// generic exception is thrown.
        /// </summary>
        private async Task OpenGdsSessionAsync(CancellationToken ct)
        {
            if (_session?.SessionData != null && _session.IsReady) return;
            if (_session != null)
            {
                await _session.DisposeAsync(_context).ConfigureAwait(false);
                _session = null;
            }

            Exception lastError = null;
            foreach (var pcc in _pccStrings)
            {
                // The restriction is set for each attempt, so after success the context stays
                // restricted to the PCC that opened the session.
                _context.SetGdsRestriction(_gds, pcc);
                var result = await GdsSession.GetOrCreateOpenedSessionAsync(_context, _gds,
                    pcc,
                    ct).ConfigureAwait(false);
                if (!result.Ok)
                {
                    // Cancellation returns without a session instead of throwing.
                    if (ct.IsCancellationRequested) return;
                    if (result.Error?.FreezeGdsAccess.TotalSeconds > 0)
                        throw new PostponeNeededException("Gds session access", result.Error.ErrorMsg,
                            DateTime.UtcNow.Add(result.Error.FreezeGdsAccess),
                            gdsError: result.Error.ErrorMsg);

                    if (result.Error?.PostponeDelay.TotalSeconds > 0)
                        lastError = new PostponeNeededException("Gds session access", result.Error.ErrorMsg,
                            DateTime.UtcNow.Add(result.Error.PostponeDelay),
                            gdsError: result.Error.ErrorMsg)
                        {
                            PostponeToFatalStopInterval = result.Error.PostponeToFatalStopInterval
                        };

                    else if (lastError is not PostponeNeededException)
                        lastError = new ApplicationException(
                            $"Cannot create {_gds} session. Selector: {Selector.DisplayName}. {result.Error}");

                    continue;
                }

                _session = result.Session;
                return;
            }
            if (lastError is not null)
                throw lastError;
            throw new ApplicationException($"Cannot create {_gds} session. Selector: {Selector.DisplayName}, " +
                                           $"attempts in all PCCs failed for unknown reason.");
        }

        public bool UseInQueueMode { get; private set; }

        /// <summary>
        /// In in-queue mode it enters the current queue and skips entries with a bad PNR or a
        /// mismatched date range. An empty queue moves the index on, and the loop ends at a match
        /// or after the last queue. In all-in-one mode it only peeks at the list head and removes
        /// nothing.
        /// </summary>
        protected override async Task<string> OnGetFirstMainItemFullIdAsync(DataContext context,
            CancellationToken ct)
        {
            GdsQueuePlacementId placementId;
            if (UseInQueueMode)
            {
                if (_session == null || _processedQueueIndex >= _processQueues.Length) return null;
                do
                {
                    var processQueue = _processQueues[_processedQueueIndex];
                    Log.ForContext<GdsTelvoniaQueueCandidateSelectorSession>().Debug("Enter to the queue {Queue}", processQueue.ToString());
                    placementId = await _session.QueueFirstAsync(_context, processQueue, ct).ConfigureAwait(false);
                    while (placementId?.Pnr != null &&  (placementId.Pnr.Length != 6 || !(string.IsNullOrWhiteSpace(processQueue.DateRange) || string.IsNullOrWhiteSpace(placementId.DateRange) || processQueue.DateRange == placementId.DateRange)))
                    {
                        placementId = await _session.QueueNextAsync(_context, false, false, ct).ConfigureAwait(false);
                    }
                    if (placementId?.Pnr == null)
                    {
                        // go to next queue in processQueues
                        _processedQueueIndex++;                        
                    }
                } while (placementId?.Pnr == null && _processedQueueIndex < _processQueues.Length);
            }
            else
            {
                placementId = _pnrList?.Count > 0 ? _pnrList[0] : null;
            }
            

            // A blank PNR means there are no candidates, and null is returned.
            if (string.IsNullOrWhiteSpace(placementId?.Pnr)) return null;

            // The full id encodes the PNR, book date, GDS and office, and the selector's office is
            // set to the candidate's office.
            var fullId = ObjectFabric.MakeFullId(typeof(GdsBooking),
                GdsBooking.EncodeId(placementId.Pnr, placementId.BookDate, _gds, placementId.OfficeId));

            (Selector as GdsTelvoniaQueueCandidateSelector).SetGdsOffice(placementId.OfficeId);
            return fullId;
        }

        protected override async Task<string> OnGetNextMainItemFullIdAsync(DataContext context,
            SchemeInstance instance, CancellationToken ct)
        {
            // Removal is requested only when the selector removes from queue and a processed
            // instance is passed in; under global dry run it is suppressed and a history item is
            // recorded.
            if (!(Selector is GdsTelvoniaQueueCandidateSelector sel))
                throw new ApplicationException(
                    $"Candidate selector is not of type {nameof(GdsTelvoniaQueueCandidateSelector)}");

            var doRemove = sel.RemoveFromQueue && instance != null;
            if (doRemove && GdsActionStepBase.IsGlobalDryRun(_session.GDSType))
            {
                doRemove = false;
                await HistoryItemGdsQueueCandidateNoRemoveDryRun.RecordAsync(context, _session,
                    instance, ct).ConfigureAwait(false);
            }

            GdsQueuePlacementId placementId;
            if (UseInQueueMode)
            {
                if (_session == null || _processedQueueIndex >= _processQueues.Length) return null;
                instance?.HistorySession?.SetLastGdsSessionCallCounter((IExternalSessionDescriptor)_session);
                do
                {
                    var processQueue = _processQueues[_processedQueueIndex];
                    // Only this first advance carries doRemove; the filtering steps below pass
                    // false.
                    placementId = await _session.QueueNextAsync(_context, false, doRemove, ct).ConfigureAwait(false);
                    if (instance?.HistorySession != null)
                    {
                        // The instance is cleared after its history session closes, so a later
                        // loop pass does not close it again.
                        await instance.HistorySession.CloseAsync(context).ConfigureAwait(false);
                        instance = null;
                    }

                    while (placementId?.Pnr != null && (placementId.Pnr.Length != 6 || !(string.IsNullOrWhiteSpace(processQueue.DateRange) || string.IsNullOrWhiteSpace(placementId.DateRange) || processQueue.DateRange == placementId.DateRange)))
                    {
                        placementId = await _session.QueueNextAsync(_context, false, false, ct).ConfigureAwait(false);
                    }

                    // When the current queue runs out, this moves through the remaining queues,
                    // entering each and applying the same filter, until a match is found or the
                    // index reaches the length.
                    while (placementId?.Pnr == null && _processedQueueIndex < _processQueues.Length)
                    {
                        // go to next queue in processQueues
                        _processedQueueIndex++;

                        if (_processedQueueIndex < _processQueues.Length)
                        {
                            processQueue = _processQueues[_processedQueueIndex];
                            placementId = await _session.QueueFirstAsync(_context, processQueue, ct).ConfigureAwait(false);
                            while (placementId?.Pnr != null && (placementId.Pnr.Length != 6 || !(string.IsNullOrWhiteSpace(processQueue.DateRange) || string.IsNullOrWhiteSpace(placementId.DateRange) || processQueue.DateRange == placementId.DateRange)))
                            {
                                placementId = await _session.QueueNextAsync(_context, false, false, ct).ConfigureAwait(false);
                            }
                        }
                    }
                } while (placementId?.Pnr == null && _processedQueueIndex < _processQueues.Length);
            }
            else
            {
                // In all-in-one mode the previous candidate is still at the list head.
                var prevPlacementId = _pnrList[0];
                if (doRemove)
                {
                    // The session may have been disposed, so it is reopened; if it is not ready,
                    // selection ends with null.
                    await OpenGdsSessionAsync(ct).ConfigureAwait(false);
                    if (_session?.SessionData == null || !_session.IsReady) return null;
                    instance.HistorySession?.SetLastGdsSessionCallCounter((IExternalSessionDescriptor)_session);

                    // Every list entry with the same PNR is removed together, e.g. a PNR found in
                    // two queues is removed from both and is not offered again.
                    var toRemove =
                        _pnrList.Where(i =>
                            i.Pnr == prevPlacementId.Pnr).ToArray();

                    // Dry run is turned off on the context for the removals and restored in
                    // finally, even if an exception is thrown.
                    bool restoreDryRun = _context.IsDryRun;
                    GdsQueuePlacementId id = null;
                    try
                    {
                        if (restoreDryRun) _context.SetDryRun(false);
                        foreach (var idv in toRemove)
                        {
                            id = idv;
                            // The entry leaves the list before the GDS call, so a failed removal
                            // does not bring it back as a candidate.
                            _pnrList.Remove(id);
                            // When this setting is on, the session switches to each entry's own
                            // office; if the switch fails, the failure is recorded and that entry
                            // is skipped.
                            if (TelvoniaSettings.TelvoniaCheckAndSwitchPccInInstCollector)
                            {
                                var currentPcc = _session.CurrentPCC;
                                var newPCC = id.OfficeId;
                                if (currentPcc != newPCC)
                                    if (!await _session.SwitchPccAsync(_context, newPCC, ct).ConfigureAwait(false))
                                    {
                                        Log.ForContext<GdsTelvoniaQueueCandidateSelectorSession>().Debug(
                                            "Can't switch to PCC, Pnr {Pnr} is not removed from Queue {Queue} of PCC {Pcc}",
                                            id.Pnr, id.QueueNumber, id.OfficeId);
                                        await HistoryItemGdsQueueCandidateRemoveError.RecordAsync(context, _session,
                                            instance, id.ToString(), ct: ct).ConfigureAwait(false);
                                        continue;
                                    }
                                    else _context.SetGdsRestriction(_gds, newPCC);
                            }

                            if (await _session.RemoveFromQueueAsync(_context, id, null, ct)
                                .ConfigureAwait(false))
                            {
                                await HistoryItemGdsQueueCandidateRemoveOk.RecordAsync(context, _session, instance,
                                    id.ToString(), ct).ConfigureAwait(false);
                            }
                            else
                            {
                                await HistoryItemGdsQueueCandidateRemoveError.RecordAsync(context, _session, instance,
                                    id.ToString(), ct: ct).ConfigureAwait(false);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        Log.ForContext<GdsTelvoniaQueueCandidateSelectorSession>().Error(ex, "Cannot remove from queue");
                        CandidateSelector.MarkProblemId(instance, ex.Message);
                        await HistoryItemGdsQueueCandidateRemoveError.RecordAsync(context, _session,
                            instance, id?.ToString(), ex.Message, ct: ct).ConfigureAwait(false);
                    }
                    finally
                    {
                        if (restoreDryRun)
                            _context.SetDryRun(true);
                    }

                    // The instance is saved after removal so that token states set during it are
                    // stored.
                    await instance.SaveAsync(_context, false, ct: ct)
                        .ConfigureAwait(false); // for saving some token states to the DB

                    if (_session != null)
                        await _session.IgnoreAndFlushAaaAsync(_context, ct).ConfigureAwait(false);

                    if (instance.HistorySession != null) await instance.HistorySession.CloseAsync(context).ConfigureAwait(false);
                }
                else
                {
                    // Without removal the head is simply dropped, and the entry stays in its GDS
                    // queue.
                    _pnrList.RemoveAt(0);
                }

                
                // The new head becomes the next candidate, or there is none when the list is
                // empty.
                placementId = _pnrList.Count > 0 ? _pnrList[0] : null;
                
            }
            
            // A blank PNR ends the selection with null.
            if (string.IsNullOrWhiteSpace(placementId?.Pnr)) return null;

            var fullId = ObjectFabric.MakeFullId(typeof(GdsBooking),
                GdsBooking.EncodeId(placementId.Pnr, placementId.BookDate, _gds, placementId.OfficeId));

            sel.SetGdsOffice(placementId.OfficeId);
            
            return fullId;
        }
    }
}
