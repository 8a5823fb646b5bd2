/*
 * Pulls booking candidates for a scheme from GDS queues and hands them out one full id at a time.
 * OpenAsync must run first: it opens or reuses a GDS session for the chosen PCC, builds the list
 * of non-empty queues, then picks a mode. If the session supports it, items are walked live in the
 * queue with QueueFirstAsync and QueueNextAsync. Otherwise every queue is read up front into a
 * buffered list whose head is the current item. In both modes an entry counts only if its PNR is
 * six characters long and its date range fits the queue's, and each returned item becomes a
 * GdsBooking full id.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using MoreLinq;
using BrivoLio;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Queues;
using EVDEFEN.Travel.Processor.WF.History;
using WebLogBase;
using Serilog;
using EVDEFEN.Travel.Select;
using System.Linq;
using BelbeRix;

namespace EVDEFEN.Travel.Processor.WF
{
    /// <summary>
    /// Candidate selector session bound to a GdsQueueCandidateSelector; every path that needs
    /// selector settings checks the type and throws ApplicationException if it is different.
    /// </summary>
    public class GdsQueueCandidateSelectorSession : CandidateSelectorSession
    {
        #region Construction
        public GdsQueueCandidateSelectorSession(GdsQueueCandidateSelector selector, DataContext parentContext)
            : base(selector)
        {
            // The session owns this child context, and Dispose releases it; every GDS call in this
            // class runs on it rather than on the parent or the per-call context.
            _context = new DataContext(parentContext, false, false);
        }

        protected override void Dispose(bool disposing)
        {
            if (!IsDisposed)
            {
                if (_session != null)
                {
                    Log.ForContext<GdsQueueCandidateSelectorSession>().Verbose("Dispose session");
                    // The session is disposed with _context, so this has to happen before the
                    // context itself is disposed below.
                    _session.Dispose(_context);
                }
                _session = null;
                
                _context?.Dispose();
                _context = null;
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Must be called before the first item is requested. If cancellation is seen right after
        /// the session opens, it returns before the queue list exists; the item methods then return
        /// null because _pnrList is still null.
        /// </summary>
        public async Task OpenAsync(GdsEnum gds, string operationalPcc, CancellationToken ct)
        {
            _gds = gds;

            var sel = Selector as GdsQueueCandidateSelector;
            if (sel == null) throw new ApplicationException("Candidate selector is not of type GdsQueueCandidateSelector");

            // When UseOperationalPcc is set, the caller's operational PCC replaces the selector's
            // own PCC for the session, the restriction and the encoded booking ids.
            _pcc = sel.PCC;
            if (sel.UseOperationalPcc)
            {
                _pcc = operationalPcc;
            }

            await OpenGdsSessionAsync(ct).ConfigureAwait(false);
            if (ct.IsCancellationRequested) return;
            var prepareQueuesResult = await GdsQueueDescriptor.PrepareNonEmptyQueuesAsync(_context, _gds, _pcc, sel.QueueNumbers, sel.CategoryId, sel.DateRange, ct).ConfigureAwait(false);
            // A null result becomes an empty array, so later index checks against Length need no
            // null test.
            _processQueues = prepareQueuesResult ?? Array.Empty<GdsQueueDescriptor>();
            
            // The mode depends only on what the opened session reports, not on any selector
            // setting.
            UseInQueueMode = _session.SupportInQueueMode;

            _processedQueueIndex = 0;
            if (!UseInQueueMode)
            {
                Log.ForContext<GdsQueueCandidateSelectorSession>().Debug(
                    "Start in All-In-One mode. \n" +
                    "RemoveFromQueue:{RemoveFromQueue}. Global DryRun:{DryRun}.\n" +
                    "Requested queue numbers: {QueueNumbers}\n" +
                    "Category:{Category}\n" +
                    "Date range:{DateRange}\n" +
                    "Pcc:{Pcc}",
                    sel.RemoveFromQueue, GdsActionStepBase.IsGlobalDryRun(_gds), string.Join(", ", _processQueues.Select(n => n.ToString())), sel.CategoryId ?? "<null>", sel.DateRange ?? "<null>", _pcc);

                // In all-in-one mode the index only drives this loop; after it, it equals the
                // queue count, or the position where cancellation stopped it.
                _pnrList = new List<GdsQueuePlacementId>();
                _processedQueueIndex = 0;
                for (; _processedQueueIndex < _processQueues.Length; _processedQueueIndex++)
                {
                    var counter = 0;
                    var processQueue = _processQueues[_processedQueueIndex];
                    // The entries of one queue are read in a single call and filtered below. For
                    // example, a queue with no date range keeps every six-character PNR, while a
                    // queue with a date range drops only entries whose own date range is set and
                    // different.
                    var nexList = await _session.GetPnrsInQueueAsync(_context, processQueue, true, ct).ConfigureAwait(false);
                    if (nexList?.Length > 0)
                    {
                        var c = _pnrList.Count;
                        // Same filter as the one-by-one path, but also drop repeat-request
                        // markers. NeedToRepeat stays set once any queue that returned items asks
                        // for a repeat.
                        _pnrList.AddRange(nexList.Where(x => !x.IsRepeatRequest && x.Pnr?.Length == 6 && (string.IsNullOrWhiteSpace(processQueue.DateRange) || string.IsNullOrWhiteSpace(x.DateRange) || processQueue.DateRange == x.DateRange)));
                        NeedToRepeat = NeedToRepeat || nexList.Any(x => x.IsRepeatRequest);
                        counter += _pnrList.Count - c;
                    }
                    Log.ForContext<GdsQueueCandidateSelectorSession>().Debug("Enqueued {Enqueued} items from {Count} received for queue {Queue}", counter, nexList?.Length ?? 0, processQueue.ToString());

                    // Breaking here keeps the items already gathered, so a cancelled open still
                    // yields a partial list.
                    if (ct.IsCancellationRequested)
                    {
                        Log.ForContext<GdsQueueCandidateSelectorSession>().Debug("Cancellation request while processing list of PNRs from queue {Queue}", processQueue.ToString());
                        break;
                    }
                }

                Log.ForContext<GdsQueueCandidateSelectorSession>().Debug("Enqueued {Enqueued} items for requested queue numbers: {QueueNumbers}", _pnrList.Count, string.Join(", ", _processQueues.Select(n => n.ToString())));

                // Without removal no further GDS calls are needed, so the session is released now.
                // With removal it stays open, and OnGetNextMainItemFullIdAsync reopens it if it is
                // no longer ready.
                if (!sel.RemoveFromQueue)
                {
                    await _session.DisposeAsync(_context);
                    _session = null;
                }
            }
            else
            {
                Log.ForContext<GdsQueueCandidateSelectorSession>().Debug(
                    "Start in One-by-One mode. \n" +
                    "RemoveFromQueue:{RemoveFromQueue}. Global DryRun:{DryRun}.\n" +
                    "Queue numbers: {QueueNumbers1}\n" +
                    "Category: {Category}\n" +
                    "Requested queue numbers: {QueueNumbers2}",
                    sel.RemoveFromQueue, GdsActionStepBase.IsGlobalDryRun(_gds), sel.QueueNumbers, sel.CategoryId, string.Join(", ", _processQueues.Select(n => n.ToString())));
            }
        }

        /// <summary>
        /// Reuses _session while it has SessionData and reports ready; otherwise it disposes the
        /// stale session and asks GdsSession for an opened one on the same GDS and PCC.
        /// </summary>
        async Task OpenGdsSessionAsync(CancellationToken ct)
        {
            var sel = Selector as GdsQueueCandidateSelector;
            if (sel == null) throw new ApplicationException("Candidate selector is not of type GdsQueueCandidateSelector");

            if (_session?.SessionData == null || !_session.IsReady)
            {
                if (_session != null)
                {

                    await _session.DisposeAsync(_context).ConfigureAwait(false);
                    _session = null;
                }
                // The restriction is set on the context before the session is requested, so the
                // request is made for this GDS and PCC.
                _context.SetGdsRestriction(_gds, _pcc, false);

                var r = await GdsSession.GetOrCreateOpenedSessionAsync(_context, _gds, _pcc, ct).ConfigureAwait(false);
                if (!r.Ok)
                {
                    // On cancellation it returns quietly and leaves _session null, so callers must
                    // check the session before using it.
                    if (ct.IsCancellationRequested) return;
                    // A freeze takes precedence over a postpone delay. For example, a 30-second
                    // FreezeGdsAccess postpones the work until UtcNow plus 30 seconds, and any
                    // failure without either delay becomes a hard ApplicationException.
                    if (r.Error?.FreezeGdsAccess.TotalSeconds > 0)
                        throw new PostponeNeededException("Gds session access", r.Error.ErrorMsg, DateTime.UtcNow.Add(r.Error.FreezeGdsAccess), null, r.Error.ErrorMsg);
                    if (r.Error?.PostponeDelay.TotalSeconds > 0)
                        throw new PostponeNeededException("Gds session access", r.Error.ErrorMsg, DateTime.UtcNow.Add(r.Error.PostponeDelay), null, r.Error.ErrorMsg) { PostponeToFatalStopInterval = r.Error.PostponeToFatalStopInterval };
                    throw new ApplicationException($"Cannot create {_gds} session. Selector: {Selector.DisplayName}. {r.Error}");
                }
                _session = r.Session;
            }
        }

        #endregion

        #region Public Properties
        /// <summary>
        /// True when items are walked live in the GDS queue, false when they come from the list
        /// buffered in OpenAsync.
        /// </summary>
        public bool UseInQueueMode { get; private set; }
        #endregion

        #region Implementations

        /// <summary>
        /// In queue mode it opens the queues in order, starting from _processedQueueIndex, and
        /// skips entries that fail the PNR or date-range check. When a queue runs out it moves on,
        /// until a valid entry appears or no queues are left. In all-in-one mode it only peeks at
        /// the list head without removing it.
        /// </summary>
        protected override async Task<string> OnGetFirstMainItemFullIdAsync(DataContext context, CancellationToken ct)
        {
            GdsQueuePlacementId placementId;
            if (UseInQueueMode)
            {
                if (_session == null || _processedQueueIndex >= _processQueues.Length) return null;
                do
                {
                    var processQueue = _processQueues[_processedQueueIndex];
                    Log.ForContext<GdsQueueCandidateSelectorSession>().Debug("Enter to the queue {Queue}", processQueue.ToString());

                    placementId = await _session.QueueFirstAsync(_context, processQueue, ct).ConfigureAwait(false);
                    // Rejected entries are stepped over without removal: the last argument to
                    // QueueNextAsync is false here.
                    while (placementId?.Pnr != null && (placementId.Pnr.Length != 6 || (!string.IsNullOrWhiteSpace(processQueue.DateRange) && !string.IsNullOrWhiteSpace(placementId.DateRange) && processQueue.DateRange != placementId.DateRange)))
                    {
                        placementId = await _session.QueueNextAsync(_context, false, false, ct).ConfigureAwait(false);
                    }

                    // A null PNR means this queue is exhausted, so the loop condition moves the
                    // walk to the next queue.
                    if (placementId?.Pnr == null)
                    {
                        _processedQueueIndex++;
                    }
                }
                while (placementId?.Pnr == null && _processedQueueIndex < _processQueues.Length); 
            }
            else
            {
                placementId = _pnrList?.Count > 0 ? _pnrList[0] : null;
            }
            // Set even when nothing was found, so a null LastPlacement means the sequence has
            // ended.
            LastPlacement = placementId;
            if (string.IsNullOrWhiteSpace(placementId?.Pnr)) return null;

            var fullId = ObjectFabric.MakeFullId(
                typeof(GdsBooking),
                GdsBooking.EncodeId(placementId.Pnr, placementId.BookDate, _gds, _pcc));

            return fullId;
        }

        public GdsQueuePlacementId LastPlacement { get; private set; }

        /// <summary>
        /// Moves past the current item and returns the next full id, or null when none are left.
        /// When the selector asks for removal and a scheme instance is given, the current item is
        /// also removed from the queue, unless global dry run for the GDS blocks it, in which case
        /// only a history item is recorded.
        /// </summary>
        protected override async Task<string> OnGetNextMainItemFullIdAsync(DataContext context, SchemeInstance instance, CancellationToken ct)
        {
            var sel = Selector as GdsQueueCandidateSelector;
            if (sel == null) throw new ApplicationException("Candidate selector is not of type GdsQueueCandidateSelector");

            var doRemove = sel.RemoveFromQueue && instance != null;
            if (doRemove && GdsActionStepBase.IsGlobalDryRun(_session.GDSType))
            {
                doRemove = false;
                HistoryItemGdsQueueCandidateNoRemoveDryRun.Record(context, _session, instance);
            }

            GdsQueuePlacementId placementId;
            if (UseInQueueMode)
            {
                if (_session == null || _processedQueueIndex >= _processQueues.Length) return null;

                // Records the session's call counter on the instance's history session before any
                // queue call, so the calls for this step can be traced to it.
                instance?.HistorySession?.SetLastGdsSessionCallCounter(_session);

                do
                {
                    var processQueue = _processQueues[_processedQueueIndex];
                    // Only this first step passes doRemove; the filter and queue-change steps
                    // below always pass false.
                    placementId = await _session.QueueNextAsync(_context, false, doRemove, ct).ConfigureAwait(false);
                    // The history session is closed once, right after the step that may remove the
                    // item, and instance is cleared so later passes of the loop cannot close it
                    // again.
                    if (instance?.HistorySession != null)
                    {
                        await instance.HistorySession.CloseAsync(context).ConfigureAwait(false);
                        instance = null;
                    }

                    while (placementId?.Pnr != null && (placementId.Pnr.Length != 6 || (!string.IsNullOrWhiteSpace(processQueue.DateRange) && !string.IsNullOrWhiteSpace(placementId.DateRange) && processQueue.DateRange != placementId.DateRange)))
                    {
                        placementId = await _session.QueueNextAsync(_context, false, false, ct).ConfigureAwait(false);
                    }

                    // When the current queue is exhausted, this walks on through the remaining
                    // queues, applying the same filter, until it finds an entry or passes the last
                    // one.
                    while (placementId?.Pnr == null && _processedQueueIndex < _processQueues.Length)
                    {
                        _processedQueueIndex++;
                        if (_processedQueueIndex < _processQueues.Length)
                        {
                            processQueue = _processQueues[_processedQueueIndex];
                            Log.ForContext<GdsQueueCandidateSelectorSession>().Debug("Enter to the queue {Queue}", processQueue.ToString());

                            placementId = await _session.QueueFirstAsync(_context, processQueue, ct).ConfigureAwait(false);
                            while (placementId?.Pnr != null && (placementId.Pnr.Length != 6 || (!string.IsNullOrWhiteSpace(processQueue.DateRange) && !string.IsNullOrWhiteSpace(placementId.DateRange) && processQueue.DateRange != placementId.DateRange)))
                            {
                                placementId = await _session.QueueNextAsync(_context, false, false, ct).ConfigureAwait(false);
                            }
                        }
                    }
                }
                while (placementId?.Pnr == null && _processedQueueIndex < _processQueues.Length);
            }
            else
            {
                // The head of the list is the item returned last, by the first call or by the
                // previous next call.
                var prevPlacementId = _pnrList[0];
                if (doRemove)
                {
                    await OpenGdsSessionAsync(ct).ConfigureAwait(false);
                    if (_session?.SessionData == null || !_session.IsReady) return null;

                    instance.HistorySession?.SetLastGdsSessionCallCounter(_session);

                    // Every buffered entry with the same PNR as the head is removed, so a booking
                    // found in several queues is handled once and leaves each of them.
                    var toRemove = _pnrList.Where(i => i.Pnr == prevPlacementId.Pnr).ToArray();
                    // The context's dry-run flag is turned off for the removal calls and restored
                    // in finally, even when a removal throws.
                    bool restoreDryRun = _context.IsDryRun;
                    GdsQueuePlacementId id = null;
                    try
                    {
                        if (restoreDryRun) _context.SetDryRun(false);

                        foreach (var i in toRemove)
                        {
                            id = i;
                            // The entry leaves the list before the GDS call, so a failed removal
                            // does not return it as the next item; entries not yet reached stay in
                            // the list if an exception breaks the loop.
                            _pnrList.Remove(id);
                            if (await _session.RemoveFromQueueAsync(_context, id, null, ct).ConfigureAwait(false))
                            {
                                HistoryItemGdsQueueCandidateRemoveOk.Record(context, _session, instance, id.ToString());
                            }
                            else
                            {
                                HistoryItemGdsQueueCandidateRemoveError.Record(context, _session, instance, id?.ToString(), null);
                            }
                        }
                    }
                    catch (Exception e)
                    {

                        // A removal exception does not stop the iteration: it is logged, marked as
                        // a problem on the instance and recorded in history, and then the next
                        // item is returned.
                        Log.ForContext<GdsQueueCandidateSelectorSession>().Error(e, "Cannot remove from queue");
                        CandidateSelector.MarkProblemId(instance, e.Message);
                        HistoryItemGdsQueueCandidateRemoveError.Record(context, _session, instance, id?.ToString(), e.Message);
                    }
                    finally
                    {
                        if (restoreDryRun) _context.SetDryRun(true);
                    }

                    // The instance is saved before the session is flushed and its history session
                    // is closed.
                    await instance.SaveAsync(_context, false, ct).ConfigureAwait(false);
                    if (_session != null) await _session.IgnoreAndFlushAaaAsync(_context, ct).ConfigureAwait(false);
                    if (instance.HistorySession != null) await instance.HistorySession.CloseAsync(context).ConfigureAwait(false);
                }
                else
                {
                    // Without removal only the head is dropped, so other entries with the same PNR
                    // are still returned later.
                    _pnrList.RemoveAt(0);
                }
                placementId = _pnrList.Count > 0 ? _pnrList[0] : null;
            }

            LastPlacement = placementId;
            if (string.IsNullOrWhiteSpace(placementId?.Pnr)) return null;

            var fullId = ObjectFabric.MakeFullId(
                typeof(GdsBooking),
                GdsBooking.EncodeId(placementId.Pnr, placementId.BookDate, _gds, _pcc));

            return fullId;
        }
        #endregion

        #region Privated Fields
        /// <summary>
        /// Null when no session is open; in all-in-one mode without removal it is released at the
        /// end of OpenAsync.
        /// </summary>
        private GdsSession _session;
        private DataContext _context;

        /// <summary>
        /// Position in _processQueues of the queue being walked in queue mode; reaching the array
        /// length means every queue is exhausted.
        /// </summary>
        private int _processedQueueIndex;

        /// <summary>
        /// Buffered entries for all-in-one mode, in queue order; the head is the current item, and
        /// it stays null in queue mode.
        /// </summary>
        private List<GdsQueuePlacementId> _pnrList;
        private GdsEnum _gds;
        private string _pcc;
        /// <summary>
        /// Queues that PrepareNonEmptyQueuesAsync returned, walked in array order.
        /// </summary>
        private GdsQueueDescriptor[] _processQueues;
        #endregion
    }
}
