/*
 * Selects PNR candidates from GDS queues and turns each one into a full id for a GdsBooking.
 * OpenAsync keeps only the PCCs that have office info, opens a GDS session and gathers the
 * non-empty queues for those PCCs. The session's capability then picks a mode. In in-queue mode
 * the live queue is walked with QueueFirst and QueueNext calls. In the other mode every qualifying
 * placement is read up front into _pnrList. The first-item and next-item overrides share
 * _processedQueueIndex, _session and _pnrList, so OpenAsync must run before them, and the
 * next-item call can also take the previously handled PNR off its queue.
 */
using Ical.Net;
using MimeKit.Cryptography;
using Npgsql.PostgresTypes;
using Serilog;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Timers;
using BrivoLio;
using BrivoLio.Execution;
using BrivoLio.Settings;
using EVDEFEN.Processor;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Telvonia;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.Settings;
using EVDEFEN.Travel.Processor.Queues;
using EVDEFEN.Travel.Processor.WF;
using EVDEFEN.Travel.Processor.WF.History;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.WF
{
    /// <summary> Candidate selector session in which the PNR IDs are transmitted.
    /// </summary>
    public class GdsTelvoniaQueueCandidateSelectorSession : CandidateSelectorSession
    {

        /// <summary>Token name for per execution processing of inactive PNRs (only reading data)
        /// </summary>
        public const string TelvoniaProcessInactivePNRsKey = "TelvoniaProcessInactivePnrs";

        /// <summary>GDS session
        /// </summary>
        private GdsSession _session;

        /// <summary>Context to server PNR operations
        /// </summary>
        private DataContext _context;

        /// <summary>Currnt queue index
        /// </summary>
        private int _processedQueueIndex;
        /// <summary>Set of PNR IDs
        /// </summary>
        private List<GdsQueuePlacementId> _pnrList;

        /// <summary> GDS enumeration value.
        /// </summary>
        private GdsEnum _gds;

        /// <summary>PCC codes
        /// </summary>
        private string[] _pccStrings;
        /// <summary>Queue collection to process
        /// </summary>
        private GdsQueueDescriptor[] _processQueues;


        /// <summary>Ctor
        /// </summary>
        /// <param name="selector">The Candidate selector object for this session object</param>
        public GdsTelvoniaQueueCandidateSelectorSession(GdsTelvoniaQueueCandidateSelector selector, DataContext parentContext) : base(selector)
        {
            // The session owns this child context built from parentContext, and Dispose releases
            // it.
            _context = new DataContext(parentContext);
        }

        /// <summary> Releases the GDS session and the data context
        /// </summary>
        /// <param name="disposing">True when called from Dispose</param>
        protected override void Dispose(bool disposing)
        {
            if (!IsDisposed)
            {
                if(_session != null)
                {
                    Log.ForContext<GdsTelvoniaQueueCandidateSelectorSession>().Verbose("Dispose session");
                    // The GDS session is disposed with _context before the context itself is
                    // disposed, because session disposal still needs the context.
                    _session.Dispose(_context);
                }
                _session = null;
                _context?.Dispose();
                _context = null;
            }
            base.Dispose(disposing);
        }

        /// <inheritdoc/>
        public async Task OpenAsync(GdsEnum gds, string operationalPcc, CancellationToken ct)
        {
            _gds = gds;
            // The context is first limited to the GDS with no PCC; it is narrowed to a specific
            // PCC later, when a session is opened or the PCC is switched.
            _context.SetGdsRestriction(gds, null);

            var sel = Selector as GdsTelvoniaQueueCandidateSelector;
            if(sel == null) throw new ApplicationException("Candidate selector is not of type GdsTelvoniaQueueCandidateSelector");
            // The token marks per-execution processing of inactive PNRs; it is removed otherwise
            // so that no token already on the context stays set.
            if(sel.PickUpInactivePnrs) _context.AddToken(TelvoniaProcessInactivePNRsKey, false);
            else _context.RemoveToken(TelvoniaProcessInactivePNRsKey);

            var pccToUse = sel.UseOperationalPcc ? operationalPcc : sel.PCC;
            // Example: "AB1C, ,XY2Z " splits into "AB1C" and "XY2Z", because empty entries are
            // dropped and spaces are trimmed.
            var rawPCCs = pccToUse.Split(",", StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries);
            var checkedPccList = new List<string>();
            foreach(var pcc in rawPCCs)
            {
                // A PCC is kept only when a GdsOfficeInfo exists for it, and the order is
                // preserved, which matters because OpenGdsSessionAsync tries the PCCs in this
                // order.
                var officeInfo = await ObjectFabric.GetObjectAsync<GdsOfficeInfo>(GdsOfficeInfo.CreateId(gds, pcc), _context, false, ct).ConfigureAwait(false);
                if(officeInfo != null) checkedPccList.Add(pcc);
                else Log.ForContext<GdsTelvoniaQueueCandidateSelectorSession>().Debug("PCC {Pcc} from 'GDS queues' source parameters is not configured in the system, will be ignored.", pcc);
            }
            _pccStrings = checkedPccList.ToArray();
            await OpenGdsSessionAsync(ct).ConfigureAwait(false);
            // On cancellation the method returns before any queues are prepared and before the
            // mode is chosen.
            if(ct.IsCancellationRequested) return;
            var processQueuesList = new List<GdsQueueDescriptor>();
            foreach(var pcc in _pccStrings)
            {
                // A null result from preparation counts as no queues for that PCC.
                var processQueues = await GdsQueueDescriptor.PrepareNonEmptyQueuesAsync(_context, _gds, pcc, sel.QueueNumbers, sel.CategoryId, sel.DateRange, ct).ConfigureAwait(false) ?? Array.Empty<GdsQueueDescriptor>();
                processQueuesList.AddRange(processQueues);
            }
            _processQueues = processQueuesList.ToArray();
            // The session is opened again if it was lost or has no session data after queue
            // preparation; OpenGdsSessionAsync returns at once when a ready session exists.
            if(_session == null || _session.SessionData == null) await OpenGdsSessionAsync(ct).ConfigureAwait(false);
            if(_session == null) return;
            // The mode follows the session's capability; _processedQueueIndex restarts at the
            // first queue for either mode.
            UseInQueueMode = _session.SupportInQueueMode;
            _processedQueueIndex = 0;
            if(!UseInQueueMode)
            {
                Log.ForContext<GdsTelvoniaQueueCandidateSelectorSession>().Debug("Start in All-In-One mode. "
                    + "\nRemoveFromQueue:{RemoveFromQueue}. Global DryRun:{DryRun}.\nRequested queue numbers: {QueueNumbers}\nCategory:{Category}\nDate range:{DateRange}\nPcc(s):{Pcc}"
                    , sel.RemoveFromQueue
                    , GdsActionStepBase.IsGlobalDryRun(_gds)
                    , string.Join(", ", _processQueues.Select(n => n.ToString()))
                    , sel.CategoryId ?? "<null>"
                    , sel.DateRange ?? "<null>"
                    , string.Join(", ", _pccStrings)
                    );
                _pnrList = new List<GdsQueuePlacementId>();
                _processedQueueIndex = 0;
                // All-in-one mode walks every queue once, switching the session to the queue's PCC
                // when it differs; a queue whose PCC cannot be switched to is skipped.
                for(; _processedQueueIndex < _processQueues.Length; _processedQueueIndex++)
                {
                    int counter = 0;
                    var processQueue = _processQueues[_processedQueueIndex];
                    var currentPcc = _session.CurrentPCC;
                    var newPCC = processQueue.PCC;
                    if(currentPcc != newPCC)
                    {
                        if(!await _session.SwitchPccAsync(_context, newPCC, ct))
                        {
                            Log.ForContext<GdsTelvoniaQueueCandidateSelectorSession>().Debug("Can't switch to PCC, Queue {Queue} skipped", processQueue.ToString());
                            continue;
                        }
                        // After a successful switch, the context restriction follows the new PCC
                        // so that later calls target it.
                        _context.SetGdsRestriction(_gds, newPCC);
                    }
                    var pnrsInQueue = await _session.GetPnrsInQueueAsync(_context, processQueue, true, ct).ConfigureAwait(false);
                    if(pnrsInQueue?.Length > 0)
                    {
                        int c = _pnrList.Count;
                        // An entry is kept only when it is not a repeat request and its PNR is
                        // exactly 6 characters; date ranges are compared only when both the queue
                        // and the entry have one. Example: queue range "A" with entry range "B" is
                        // dropped, while an entry with a blank range is kept.
                        _pnrList.AddRange(pnrsInQueue.Where(x => !x.IsRepeatRequest && x.Pnr?.Length == 6 && (!string.IsNullOrWhiteSpace(processQueue.DateRange) && !string.IsNullOrWhiteSpace(x.DateRange) ? processQueue.DateRange == x.DateRange : true)));
                        // This stays set once any queue that returns records asks for a repeat.
                        NeedToRepeat = NeedToRepeat || pnrsInQueue.Any(x => x.IsRepeatRequest);
                        // counter is the number added from this queue. Example: if the list held
                        // 10 entries before and 13 after, counter is 3.
                        counter += _pnrList.Count - c;
                    }
                    Log.ForContext<GdsTelvoniaQueueCandidateSelectorSession>().Debug("Enqueued {Enqueued} items from {Count} received for queue {Queue}", counter, pnrsInQueue?.Length ?? 0, processQueue.ToString());
                    if(ct.IsCancellationRequested)
                    {
                        Log.ForContext<GdsTelvoniaQueueCandidateSelectorSession>().Debug("Cancellation request while processing list of PNRs from queue {Queue}", processQueue.ToString());
                        break;
                    }
                }
                Log.ForContext<GdsTelvoniaQueueCandidateSelectorSession>().Debug("Enqueued {Enqueued} items for requested queue numbers: {QueueNumbers}", _pnrList.Count, string.Join(", ", _processQueues.Select(n => n.ToString())));
                // Without queue removal no further GDS calls are needed, so the session is
                // released here; with removal it is kept for OnGetNextMainItemFullIdAsync.
                if(!sel.RemoveFromQueue) { await _session.DisposeAsync(_context); _session = null; }
            }
            else
            {
                // One-by-one mode loads nothing in advance and keeps the session open for queue
                // navigation in the item getters.
                Log.ForContext<GdsTelvoniaQueueCandidateSelectorSession>().Debug("Start in One-by-One mode. "
                    + "\nRemoveFromQueue:{RemoveFromQueue}. Global DryRun:{DryRun}.\nQueue numbers: {QueueNumbers1}\nCategory: {Category}\nRequested queue numbers: {QueueNumbers2}"
                    , sel.RemoveFromQueue
                    , GdsActionStepBase.IsGlobalDryRun(_gds)
                    , sel.QueueNumbers
                    , sel.CategoryId
                    , string.Join(", ", _processQueues.Select(n => n.ToString()))
                    );
            }
        }
        /// <summary>
        /// Reuses a ready session, otherwise disposes any stale one and tries each checked PCC in
        /// order, passing 60000 to the session call; the first success wins. A freeze error throws
        /// at once. A postpone delay is remembered as the exception to throw, and a later postpone
        /// delay replaces it. With no PCCs, or when all fail, the remembered exception or a generic
        /// one is thrown. On cancellation it returns and leaves _session null.
        /// </summary>
        private async Task OpenGdsSessionAsync(CancellationToken ct)
        {
            if(_session?.SessionData != null && _session.IsReady) return;
            if(_session != null)
            {
                await _session.DisposeAsync(_context).ConfigureAwait(false);
                _session = null;
            }
            Exception exDetected = null;
            foreach(var pcc in _pccStrings)
            {
                _context.SetGdsRestriction(_gds, pcc);
                var result = await GdsSession.GetOrCreateOpenedSessionAsync(_context, _gds, pcc, ct, 60000).ConfigureAwait(false);
                if(result.Ok)
                {
                    _session = result.Session;
                    break;
                }
                else
                {
                    if(ct.IsCancellationRequested) return;
                    // Example: a FreezeGdsAccess of 300 seconds postpones the work to the current
                    // UTC time plus five minutes.
                    if(result.Error?.FreezeGdsAccess.TotalSeconds > 0) throw new PostponeNeededException("Gds session access", result.Error.ErrorMsg, DateTime.UtcNow.Add(result.Error.FreezeGdsAccess), null, result.Error.ErrorMsg);
                    else if(result.Error?.PostponeDelay.TotalSeconds > 0) exDetected = new PostponeNeededException("Gds session access", result.Error.ErrorMsg, DateTime.UtcNow.Add(result.Error.PostponeDelay), null, result.Error.ErrorMsg) { PostponeToFatalStopInterval = result.Error.PostponeToFatalStopInterval };
                    else if(exDetected is not PostponeNeededException) exDetected = new ApplicationException($"Cannot create {_gds} session. Selector: {Selector.DisplayName}. {result.Error}");
                }
            }
            if(_session == null)
            {
                if(exDetected != null) throw exDetected;
                else throw new ApplicationException($"Cannot create {_gds} session. Selector: {Selector.DisplayName}, attempts in all PCCs failed for unknown reason.");
            }
        }

        /// <summary> If true. the selector session working in the "inQueue" mode 
        /// </summary>
        public bool UseInQueueMode { get; private set; }

        /// <summary>Gets the PNR id from the queue
        /// </summary>
        /// <param name="context">Database context to use</param>
        /// <param name="ct">Cancellation token</param>
        /// <returns>Full ID string in format SourceType:Id</returns>
        protected async override Task<string> OnGetFirstMainItemFullIdAsync(DataContext context, CancellationToken ct)
        {
            GdsQueuePlacementId placementId;
            // In-queue mode enters the queues from the current index and skips entries whose PNR
            // is not 6 characters or whose date range mismatches. When a queue runs out, the index
            // moves to the next queue until a PNR is found or all queues are exhausted.
            if(UseInQueueMode)
            {
                // A null return means there is no candidate: the session is gone or every queue
                // has already been processed.
                if(_session == null || _processedQueueIndex >= _processQueues.Length) return null;
                do
                {
                    var processQueue = _processQueues[_processedQueueIndex];
                    Log.ForContext<GdsTelvoniaQueueCandidateSelectorSession>().Debug("Enter to the queue {Queue}", processQueue.ToString());
                    placementId = await _session.QueueFirstAsync(_context, processQueue, ct).ConfigureAwait(false);
                    // The loop ends when the PNR is null, which marks the end of the current
                    // queue, or when a valid entry is found.
                    while(placementId?.Pnr != null && (placementId.Pnr.Length != 6 || (!string.IsNullOrWhiteSpace(processQueue.DateRange) && !string.IsNullOrWhiteSpace(placementId.DateRange) ? processQueue.DateRange != placementId.DateRange : false)))
                    {
                        placementId = await _session.QueueNextAsync(_context, false, false, ct).ConfigureAwait(false);
                    }
                    if(placementId?.Pnr == null)
                    {
                        _processedQueueIndex++;
                    }
                }
                while(placementId?.Pnr == null && _processedQueueIndex < _processQueues.Length);
            }
            else placementId = _pnrList?.Count > 0 ? _pnrList[0] : null;
            if(string.IsNullOrWhiteSpace(placementId?.Pnr)) return null;
            // The id encodes the PNR, book date, GDS and office, and the selector is given the
            // entry's office so that later steps use the office where the PNR was found.
            var fullId = ObjectFabric.MakeFullId(typeof(GdsBooking), GdsBooking.EncodeId(placementId.Pnr, placementId.BookDate, _gds, placementId.OfficeId));
            (Selector as GdsTelvoniaQueueCandidateSelector).SetGdsOffice(placementId.OfficeId);
            return fullId;
        }

        /// <summary>Gets the next PNR id from the queue. In the inQueue mode removes the PIR from queue before loading GdsBooking
        /// In the Non inQueue mode just discards it from temporary collection
        /// </summary>
        /// <param name="context">Database context to use</param>
        /// <param name="instance">Scheme instance, processed by the prevoius execution of Get step</param>
        /// <param name="ct">Cancellation token</param>
        /// <returns>Full ID string in format SourceType:Id</returns>
        protected async override Task<string> OnGetNextMainItemFullIdAsync(DataContext context, SchemeInstance instance, CancellationToken ct)
        {
            var sel = Selector as GdsTelvoniaQueueCandidateSelector;
            if(sel == null) throw new ApplicationException("Candidate selector is not of type GdsTelvoniaQueueCandidateSelector");
            // Removal applies only when the selector asks for it and a previous instance was
            // processed; a global dry run turns it off and records a history item instead.
            var doRemove = sel.RemoveFromQueue && instance != null;
            if(doRemove && GdsActionStepBase.IsGlobalDryRun(_session.GDSType))
            {
                doRemove = false;
                HistoryItemGdsQueueCandidateNoRemoveDryRun.Record(context, _session, instance);
            }
            GdsQueuePlacementId placementId;
            if(UseInQueueMode)
            {
                if(_session == null || _processedQueueIndex >= _processQueues.Length) return null;
                // The call counter is stored on the history session before more GDS calls are made
                // for the next item.
                instance?.HistorySession?.SetLastGdsSessionCallCounter(_session);
                do
                {
                    var processQueue = _processQueues[_processedQueueIndex];
                    // doRemove is passed only to this first QueueNext call, which moves on from
                    // the previously handled PNR. The history session is closed once and instance
                    // is cleared, so later iterations skip the close.
                    placementId = await _session.QueueNextAsync(_context, false, doRemove, ct).ConfigureAwait(false);
                    if(instance?.HistorySession != null)
                    {
                        await instance.HistorySession.CloseAsync(context).ConfigureAwait(false); instance = null;
                    }
                    while(placementId?.Pnr != null && (placementId.Pnr.Length != 6 || (!string.IsNullOrWhiteSpace(processQueue.DateRange) && !string.IsNullOrWhiteSpace(placementId.DateRange) ? processQueue.DateRange != placementId.DateRange : false)))
                    {
                        placementId = await _session.QueueNextAsync(_context, false, false, ct).ConfigureAwait(false);
                    }
                    // When the current queue runs out, the following queues are entered in turn.
                    // Example: if queue 0 is exhausted, queue 1 has only invalid entries and queue
                    // 2 has a valid PNR, the index ends at 2.
                    while(placementId?.Pnr == null && _processedQueueIndex < _processQueues.Length)
                    {
                        _processedQueueIndex++;
                        if(_processedQueueIndex < _processQueues.Length)
                        {
                            processQueue = _processQueues[_processedQueueIndex];
                            placementId = await _session.QueueFirstAsync(_context, processQueue, ct).ConfigureAwait(false);
                            while(placementId?.Pnr != null && (placementId.Pnr.Length != 6 || (!string.IsNullOrWhiteSpace(processQueue.DateRange) && !string.IsNullOrWhiteSpace(placementId.DateRange) ? processQueue.DateRange != placementId.DateRange : false)))
                            {
                                placementId = await _session.QueueNextAsync(_context, false, false, ct).ConfigureAwait(false);
                            }
                        }
                    }
                }
                while(placementId?.Pnr == null && _processedQueueIndex < _processQueues.Length);
            }
            else
            {
                // The head of _pnrList is the placement returned by the previous call, the one
                // just handled.
                var prevPlacementId = _pnrList[0];
                if(doRemove)
                {
                    // The session may have been released in OpenAsync or lost, so it is reopened
                    // before removal; without a ready session no further candidate is returned.
                    await OpenGdsSessionAsync(ct).ConfigureAwait(false);
                    if(_session?.SessionData == null || !_session.IsReady) return null;
                    instance.HistorySession?.SetLastGdsSessionCallCounter(_session);
                    // Every placement with the same PNR is removed together. Example: a PNR listed
                    // in queues 10 and 20 yields two entries, and both are removed from the list
                    // and from their queues.
                    var toRemove = _pnrList.Where(i => i.Pnr == prevPlacementId.Pnr).ToArray();
                    var restoreDryRun = _context.IsDryRun;
                    GdsQueuePlacementId id = null;
                    try
                    {
                        // Dry run on the context is switched off during removal and switched back
                        // on in finally, even if an exception occurs.
                        if(restoreDryRun) _context.SetDryRun(false);
                        foreach(var _id in toRemove)
                        {
                            id = _id;
                            // The entry leaves the list before the GDS call, so a failed removal
                            // does not keep it at the head.
                            _pnrList.Remove(id);
                            // PCC switching before removal happens only when this setting is on;
                            // an entry whose PCC cannot be switched to is recorded as a removal
                            // error.
                            if(TelvoniaSettings.TelvoniaCheckAndSwitchPccInInstCollector)
                            {
                                var currentPcc = _session.CurrentPCC;
                                var newPCC = id.OfficeId;
                                if(currentPcc != newPCC)
                                {
                                    if(!await _session.SwitchPccAsync(_context, newPCC, ct))
                                    {
                                        Log.ForContext<GdsTelvoniaQueueCandidateSelectorSession>().Debug("Can't switch to PCC, Pnr {Pnr} is not removed from Queue {Queue} of PCC {Pcc}", id.Pnr, id.QueueNumber, id.OfficeId);
                                        HistoryItemGdsQueueCandidateRemoveError.Record(context, _session, instance, id.ToString());
                                        continue;
                                    }
                                    _context.SetGdsRestriction(_gds, newPCC);
                                }
                            }
                            if(await _session.RemoveFromQueueAsync(_context, id, null, ct).ConfigureAwait(false))
                            {
                                HistoryItemGdsQueueCandidateRemoveOk.Record(context, _session, instance, id.ToString());
                            }
                            else
                            {
                                HistoryItemGdsQueueCandidateRemoveError.Record(context, _session, instance, id.ToString());
                            }
                        }
                    }
                    catch(Exception ex)
                    {
                        // An exception ends the removal loop; matching entries that were not yet
                        // reached stay in _pnrList, and the instance is marked as a problem.
                        Log.ForContext<GdsTelvoniaQueueCandidateSelectorSession>().Error(ex, "Cannot remove from queue");
                        CandidateSelector.MarkProblemId(instance, ex.Message);
                        HistoryItemGdsQueueCandidateRemoveError.Record(context, _session, instance, id?.ToString(), ex.Message);
                    }
                    finally
                    {
                        if(restoreDryRun) _context.SetDryRun(true);
                    }

                    // The instance is saved after the removal history items are recorded, and the
                    // history session is then closed.
                    await instance.SaveAsync(_context, false, ct).ConfigureAwait(false);

                    if(_session != null)
                        await _session.IgnoreAndFlushAaaAsync(_context, ct).ConfigureAwait(false);
                    if(instance.HistorySession != null)
                        await instance.HistorySession.CloseAsync(context).ConfigureAwait(false);
                }
                else
                {
                    // Without removal the handled head is simply dropped from the list.
                    _pnrList.RemoveAt(0);
                }
                // The new head becomes the next candidate, just as OnGetFirstMainItemFullIdAsync
                // reads it.
                placementId = _pnrList.Count > 0 ? _pnrList[0] : null;
            }
            if(string.IsNullOrWhiteSpace(placementId?.Pnr)) return null;
            var fullId = ObjectFabric.MakeFullId(typeof(GdsBooking), GdsBooking.EncodeId(placementId.Pnr, placementId.BookDate, _gds, placementId.OfficeId));
            sel.SetGdsOffice(placementId.OfficeId);
            return fullId;
        }
    }
}
