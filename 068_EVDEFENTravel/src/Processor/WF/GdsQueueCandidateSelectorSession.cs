/*
 * Turns GDS queue entries into booking ids for a workflow, one candidate at a time. OpenAsync must
 * run before the first/next overrides: it opens or reuses a GDS session, builds the list of
 * non-empty queues, and picks a mode from what the session supports. In one-by-one mode the
 * first/next methods walk the live queues through the session, and _processedQueueIndex moves on
 * whenever a queue runs out. In all-in-one mode OpenAsync reads every queue into _pnrList up
 * front; each next call then drops the list head, and may first remove it from the GDS queues.
 * Both modes skip locators that are not six characters long and entries whose date range differs
 * from the queue's.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.WF.History;
using Serilog;
using EVDEFEN.Processor;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.Processor.Queues;

namespace EVDEFEN.Travel.Processor.WF
{
  public class GdsQueueCandidateSelectorSession : CandidateSelectorSession
  {
    /// <summary>
    /// GDS session shared by every call. It is null after an all-in-one read when RemoveFromQueue
    /// is off, and may be reopened before removals.
    /// </summary>
    private GdsSession _session;
    /// <summary>
    /// Child context owned by this object. Every GDS call below goes through it, and Dispose
    /// releases it.
    /// </summary>
    private DataContext _context;
    /// <summary>
    /// Index into _processQueues of the queue being read; once it reaches the array length,
    /// selection is exhausted.
    /// </summary>
    private int _processedQueueIndex;
    /// <summary>
    /// All-in-one mode only: the head entry is the current candidate.
    /// </summary>
    private List<GdsQueuePlacementId> _pnrList;
    private GdsEnum _gds;
    private string _pcc;
    private GdsQueueDescriptor[] _processQueues;

    public GdsQueueCandidateSelectorSession(GdsQueueCandidateSelector selector, DataContext parentContext)
      : base(selector)
    {
      _context = new DataContext(parentContext);
    }

    protected override void Dispose(bool disposing)
    {
      if (!IsDisposed)
      {
        if(_session != null)
        {
          Log.ForContext<GdsQueueCandidateSelectorSession>().Verbose("Dispose session");
          // The session is disposed with _context, so this has to happen before _context itself is
          // disposed.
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
      var sel = Selector as GdsQueueCandidateSelector;
      if (sel == null)
        throw new ApplicationException("Candidate selector is not of type GdsQueueCandidateSelector");

      // The selector's own PCC is used unless UseOperationalPcc is set, in which case the caller's
      // operationalPcc replaces it.
      _pcc = sel.PCC;
      if(sel.UseOperationalPcc)
      {
        _pcc = operationalPcc;
      }
      await OpenGdsSessionAsync(ct).ConfigureAwait(false);
      if (ct.IsCancellationRequested)
        return;

      var pq = await GdsQueueDescriptor.PrepareNonEmptyQueuesAsync(_context, _gds, _pcc, sel.QueueNumbers, sel.CategoryId, sel.DateRange, ct).ConfigureAwait(false);
      // A null result becomes an empty array so that the Length checks and loops below still work;
      // with no queues, both modes yield no candidate.
      _processQueues = pq ?? Array.Empty<GdsQueueDescriptor>();
      
      // The session's capability, not a setting, decides between the live-queue mode and reading
      // everything up front.
      UseInQueueMode = _session.SupportInQueueMode;
      
      _processedQueueIndex = 0;

      if (!UseInQueueMode)
      {
        Log.ForContext<GdsQueueCandidateSelectorSession>().Debug(
          "Start in All-In-One mode. \nRemoveFromQueue:{RemoveFromQueue}. Global DryRun:{DryRun}.\nRequested queue numbers: {QueueNumbers}\nCategory:{Category}\nDate range:{DateRange}\nPcc:{Pcc}",
          sel.RemoveFromQueue, GdsActionStepBase.IsGlobalDryRun(_gds),
          string.Join(", ", _processQueues.Select(n => n.ToString())), sel.CategoryId ?? "<null>", sel.DateRange ?? "<null>", _pcc);
        
        _pnrList = new List<GdsQueuePlacementId>();
        
        _processedQueueIndex = 0;
        while (_processedQueueIndex < _processQueues.Length)
        {
          int counter = 0;
          var processQueue = _processQueues[_processedQueueIndex];
          
          var pnrsInQueue = await _session.GetPnrsInQueueAsync(_context, processQueue, true, ct).ConfigureAwait(false);
          
          if (pnrsInQueue?.Length>0)
          {
            int oldCount = _pnrList.Count;
            // Keeps only entries that are not repeat-request markers and have a six-character
            // locator. It also drops entries whose date range differs from the queue's when both
            // are set: a queue range "A" drops an entry with "B", but keeps one with a blank
            // range.
            _pnrList.AddRange(pnrsInQueue
                                .Where(x => !x.IsRepeatRequest && x.Pnr?.Length == 6 &&
                                  (string.IsNullOrWhiteSpace(processQueue.DateRange) ||
                                    string.IsNullOrWhiteSpace(x.DateRange) || processQueue.DateRange == x.DateRange)));
            // Set only for queues that returned entries, and stays set once any such queue asks for a repeat.
            NeedToRepeat = NeedToRepeat || pnrsInQueue.Any(x => x.IsRepeatRequest);
            // Only this queue's additions are counted, measured as the growth of the shared list.
            counter += (_pnrList.Count - oldCount);
          }
          
          Log.ForContext<GdsQueueCandidateSelectorSession>().Debug("Enqueued {Enqueued} items from {Count} received for queue {Queue}", counter, pnrsInQueue?.Length ?? 0,
            processQueue.ToString());
          
          if (ct.IsCancellationRequested)
            {
              Log.ForContext<GdsQueueCandidateSelectorSession>().Debug("Cancellation request while processing list of PNRs from queue {Queue}", processQueue.ToString());
              // On cancellation the entries gathered so far stay in _pnrList, and the remaining
              // queues are never read.
              break;
            }
          
          _processedQueueIndex++;
        }

        Log.ForContext<GdsQueueCandidateSelectorSession>().Debug("Enqueued {Enqueued} items for requested queue numbers: {QueueNumbers}", 
          _pnrList.Count,
          string.Join(", ", _processQueues.Select(n => n.ToString())));
        // Without removal the session is no longer needed: next calls only pop list heads. With
        // removal it stays open for RemoveFromQueueAsync.
        if (!sel.RemoveFromQueue)
        {
          await _session.DisposeAsync(_context).ConfigureAwait(false);
          _session = null;
        }
      }
      else
      {
        Log.ForContext<GdsQueueCandidateSelectorSession>().Debug(
        "Start in One-by-One mode. \nRemoveFromQueue:{RemoveFromQueue}. Global DryRun:{DryRun}.\nQueue numbers: {QueueNumbers1}\nCategory: {Category}\nRequested queue numbers: {QueueNumbers2}",
        sel.RemoveFromQueue, GdsActionStepBase.IsGlobalDryRun(_gds),
        sel.QueueNumbers, sel.CategoryId, string.Join(", ", _processQueues.Select(n => n.ToString())));
      }
    }

    /// <summary>
    /// Reuses the session when it has data and is ready; otherwise it disposes the stale one and
    /// gets or creates a new one. If creation fails after cancellation, it returns quietly and
    /// leaves _session null.
    /// </summary>
    private async Task OpenGdsSessionAsync(CancellationToken ct)
    {
      if (_session?.SessionData == null || !_session.IsReady)
      {
        if (_session != null)
        {
          await _session.DisposeAsync(_context).ConfigureAwait(false);
        }
        _session = null;

        // The GDS and PCC restriction is set on the context before the session lookup, which takes
        // the same context.
        _context.SetGdsRestriction(_gds, _pcc, false, false, null);
        var creationResult = await GdsSession.GetOrCreateOpenedSessionAsync(_context, _gds, _pcc, ct).ConfigureAwait(false);
        if (creationResult.Ok == false)
        {
          if (ct.IsCancellationRequested)
            return;

          // A freeze delay is checked first, so it wins over a postpone delay when both are set;
          // either one becomes a PostponeNeededException due at now plus that delay. A failure
          // with neither delay becomes a plain ApplicationException.
          if (creationResult.Error?.FreezeGdsAccess.TotalSeconds > 0)
            throw new PostponeNeededException("Gds session access", creationResult.Error.ErrorMsg, DateTime.UtcNow.Add(creationResult.Error.FreezeGdsAccess), null, creationResult.Error.ErrorMsg);
          if (creationResult.Error?.PostponeDelay.TotalSeconds > 0)
            throw new PostponeNeededException("Gds session access", creationResult.Error.ErrorMsg, DateTime.UtcNow.Add(creationResult.Error.PostponeDelay), null, creationResult.Error.ErrorMsg)
              {PostponeToFatalStopInterval = creationResult.Error.PostponeToFatalStopInterval};
          throw new ApplicationException($"Cannot create {_gds} session. Selector: {Selector.DisplayName}. {creationResult.Error}");
        }

        _session = creationResult.Session;
      }
    }

    public bool UseInQueueMode { get; private set; }

    /// <summary>
    /// In one-by-one mode this enters queues from the current index. If a queue has no valid entry,
    /// it moves to the next: with queues [Q1, Q2] and Q1 empty, the index becomes 1 and Q2 is
    /// entered. In all-in-one mode it only peeks at the list head, and the next call consumes it.
    /// </summary>
    protected override async Task<string> OnGetFirstMainItemFullIdAsync(DataContext context, CancellationToken ct)
    {
      GdsQueuePlacementId placementId;
      if (UseInQueueMode)
      {
        if (_session == null || _processedQueueIndex >= _processQueues.Length)
          return null;
        do
        {
          var processQueue = _processQueues[_processedQueueIndex];
          Log.ForContext<GdsQueueCandidateSelectorSession>().Debug("Enter to the queue {Queue}", processQueue.ToString());
          placementId = await _session.QueueFirstAsync(_context, processQueue, ct).ConfigureAwait(false);
          // Skips non-null entries with a wrong-length locator, or with a date range that differs
          // from the queue's when both are set. The removal flag is passed as false, so skipped
          // entries stay in the queue.
          while (placementId?.Pnr != null &&
                 (placementId.Pnr.Length != 6 || (!string.IsNullOrWhiteSpace(processQueue.DateRange) && !string.IsNullOrWhiteSpace(placementId.DateRange) &&
                                                  processQueue.DateRange != placementId.DateRange)))
            placementId = await _session.QueueNextAsync(_context, false, false, ct).ConfigureAwait(false);

          if (placementId?.Pnr == null)
            _processedQueueIndex++;

        } while (placementId?.Pnr == null && _processedQueueIndex < _processQueues.Length);
      }
      else
      {
        placementId = _pnrList?.Count > 0 
                      ? _pnrList[0] 
                      : null;
      }

      // Recorded even when null, so LastPlacement reflects the end of selection too.
      LastPlacement = placementId;
      
      if (string.IsNullOrWhiteSpace(placementId?.Pnr))
        return null;
      
      // The booking id combines the locator, the booking date, and this session's GDS and PCC.
      string fullId = ObjectFabric.MakeFullId(typeof(GdsBooking),
        GdsBooking.EncodeId(placementId.Pnr, placementId.BookDate, _gds, _pcc));
      return fullId;
    }

    public GdsQueuePlacementId LastPlacement { get; private set; }

    /// <summary>
    /// Removal happens only when RemoveFromQueue is set and an instance is supplied. A global dry
    /// run for the session's GDS switches it off and records a history item instead.
    /// </summary>
    protected override async Task<string> OnGetNextMainItemFullIdAsync(DataContext context, SchemeInstance instance, CancellationToken ct)
    {
      var sel = Selector as GdsQueueCandidateSelector;
      if (sel == null)
        throw new ApplicationException("Candidate selector is not of type GdsQueueCandidateSelector");
      
      var doRemove = sel.RemoveFromQueue && instance != null;
      if (doRemove && GdsActionStepBase.IsGlobalDryRun(_session.GDSType))
      {
        doRemove = false;
        await HistoryItemGdsQueueCandidateNoRemoveDryRun.RecordAsync(context, _session, instance, ct).ConfigureAwait(false);
      }

      GdsQueuePlacementId placementId;
      if (UseInQueueMode)
      {
        if (_session == null || _processedQueueIndex >= _processQueues.Length)
          return null;

        // The call counter is taken before the GDS calls below, which count against it.
        instance?.HistorySession?.SetLastGdsSessionCallCounter(_session);
        do
        {
          var processQueue = _processQueues[_processedQueueIndex];
          // Moves past the entry just processed, removing it from the queue when doRemove is true.
          placementId = await _session.QueueNextAsync(_context, false, doRemove, ct).ConfigureAwait(false);
          if (instance?.HistorySession != null)
          {
            await instance.HistorySession.CloseAsync(context).ConfigureAwait(false);
            // Clearing instance keeps later passes of the loop from closing the history session
            // again.
            instance = null;
          }

          while (placementId?.Pnr != null &&
                 (placementId.Pnr.Length != 6 || (!string.IsNullOrWhiteSpace(processQueue.DateRange) && !string.IsNullOrWhiteSpace(placementId.DateRange) &&
                                                  processQueue.DateRange != placementId.DateRange)))
            placementId = await _session.QueueNextAsync(_context, false, false, ct).ConfigureAwait(false);

          // Moves through the remaining queues until one yields a valid entry or the index reaches
          // the end.
          while (placementId?.Pnr == null && _processedQueueIndex < _processQueues.Length)
          {
            _processedQueueIndex++;
            if (_processedQueueIndex >= _processQueues.Length)
              break;

            processQueue = _processQueues[_processedQueueIndex];
            Log.ForContext<GdsQueueCandidateSelectorSession>().Debug("Enter to the queue {Queue}", processQueue.ToString());
            placementId = await _session.QueueFirstAsync(_context, processQueue, ct).ConfigureAwait(false);
            while (placementId?.Pnr != null &&
                   (placementId.Pnr.Length != 6 || (!string.IsNullOrWhiteSpace(processQueue.DateRange) && !string.IsNullOrWhiteSpace(placementId.DateRange) &&
                                                    processQueue.DateRange != placementId.DateRange)))
              placementId = await _session.QueueNextAsync(_context, false, false, ct).ConfigureAwait(false);
          }

        } while (placementId?.Pnr == null && _processedQueueIndex < _processQueues.Length);
      }
      else
      {
        // The head is the entry the instance just processed.
        var prevPlacementId = _pnrList[0];
        if (doRemove)
        {
          // The session may have been closed or may have gone stale since the list was read. If it
          // still is not ready, null ends selection and the list is left untouched.
          await OpenGdsSessionAsync(ct).ConfigureAwait(false);
          if (_session?.SessionData == null || !_session.IsReady)
            return null;
          instance.HistorySession?.SetLastGdsSessionCallCounter(_session);

          // Every list entry with the same locator is handled together. A PNR found in Q1 and in
          // Q2 gives two entries, and both are removed here.
          var toRemove = _pnrList.Where(i => i.Pnr == prevPlacementId.Pnr).ToArray();
          // Dry run is switched off on the context so the removal really runs; the finally block
          // switches it back on.
          bool restoreDryRun = _context.IsDryRun;
          GdsQueuePlacementId id = null;
          try
          {
            if (restoreDryRun)
              _context.SetDryRun(false);

            foreach (var p in toRemove)
            {
              id = p;
              _pnrList.Remove(id);
              if (await _session.RemoveFromQueueAsync(_context, id, null, ct).ConfigureAwait(false))
              {
                await HistoryItemGdsQueueCandidateRemoveOk.RecordAsync(context, _session, instance, id.ToString(), ct).ConfigureAwait(false);
              }
              else
              {
                await HistoryItemGdsQueueCandidateRemoveError.RecordAsync(context, _session, instance, id.ToString(), null, ct).ConfigureAwait(false);
              }
            }
          }
          catch (Exception ex)
          {
            // The exception ends the loop. Entries already taken from _pnrList stay gone, while
            // unreached duplicates remain in the list and can become the next head.
            Log.ForContext<GdsQueueCandidateSelectorSession>().Error(ex, "Cannot remove from queue");
            CandidateSelector.MarkProblemId(instance, ex.Message);
            await HistoryItemGdsQueueCandidateRemoveError.RecordAsync(context, _session, instance, id?.ToString(), ex.Message, ct).ConfigureAwait(false);
          }
          finally
          {
            if (restoreDryRun)
              _context.SetDryRun(true);
          }

          // The instance is saved with the history items recorded above.
          await instance.SaveAsync(_context, false, ct).ConfigureAwait(false);
          if (_session != null)
            await _session.IgnoreAndFlushAaaAsync(_context, ct).ConfigureAwait(false);

          if (instance.HistorySession != null)
            await instance.HistorySession.CloseAsync(context).ConfigureAwait(false);
        }
        else
        {
          // Without removal the processed head is simply dropped.
          _pnrList.RemoveAt(0);
        }
        // The new head, or null when the list is empty, which ends selection.
        placementId = _pnrList.Count>0 ? _pnrList[0] : null;
      }
      LastPlacement = placementId;
      
      if (string.IsNullOrWhiteSpace(placementId?.Pnr))
        return null;

      string fullId = ObjectFabric.MakeFullId(typeof(GdsBooking),
        GdsBooking.EncodeId(placementId.Pnr, placementId.BookDate, _gds, _pcc));
      return fullId;
    }
  }
}
