/*
 * Finishes loading a GDS booking and applies an itinerary history to it. After a load, it may run
 * split analysis and loads the booking's ticket values. It then matches saved ticket summaries
 * against tickets being synchronized in the context. For edit-mode or explicit-reload loads, it
 * fetches tickets and optional services with temporarily widened context flags. Last, it loads the
 * PNR into a session of the same GDS when the session that held the PNR lock no longer holds it.
 * SetItineraryHistoryAsync stores a history and derives schedule changes, routes, supplier
 * references and booking origin data from its records.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Processor;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.DataFabric
{
    /// <summary>
    /// GdsBooking (Passenger Name Record - PNR) - sometimes named as booking or Record Locator
    /// </summary>
    public sealed partial class GdsBooking : GdsPersistentObject, IDataContextToken, IProcessingItem
    {
        /// <summary>
        /// Does nothing unless a context is given and SyncState is none of Unloaded, Sync or
        /// NotExists. A null syncStartUtc makes both tickets and optional services count as already
        /// loaded.
        /// </summary>
        public async Task OnAfterLoadAsync(DataContext context, DateTime? syncStartUtc, CancellationToken ct)
        {
            if (context != null && SyncState != SyncStateEnum.Unloaded && SyncState != SyncStateEnum.Sync &&
                SyncState != SyncStateEnum.NotExists)
            {
                // Taken before any work so that later only tickets whose LastSyncTime is earlier
                // than this load, and so were not refreshed during it, get reconciled.
                var gdsPnrLoadStarted = UnitTestHelpers.UtcNow;

                // Split analysis runs only when at least one split fact is unchecked; a null or
                // empty array skips it.
                if (SplitFacts != null && SplitFacts.Length != 0 &&
                    SplitFacts.Any(x => x.IsChecked == false))
                {
                    var sp = new SplitProcessing();
                    await sp.SplitAnalyzeAsync(context, this, ct);
                }

                // -------------------- tickets --------------------
                var gdsBookingParam = new List<BackendParameter>
                                          {new BackendParameter("GdsBookingId", Id, BackendParameterCompareEnum.EQ)};
                // Ticket values are searched by GdsBookingId equal to this booking's Id, and the
                // result is copied into TicketValues as an array.
                var values = await ObjectFabric.SearchObjectsAsync<GdsTicketedValue>(gdsBookingParam, context, false, ct)
                    .ConfigureAwait(false);
                TicketValues = values.ToArray();
                values = null;
                // Reconciliation is skipped for search-and-browse loads and when dependents must
                // not be created from the backend.
                if (context.CacheUse.HasFlag(CacheUseHint.SearchAndBrowse) == false &&
                    context.BackendHints.HasFlag(BackendHintEnum.NoCreateDependentFromBackend) == false)
                {
                    var savedTickets = await GetTicketsAsync(context, ct, false).ConfigureAwait(false);
                    // Only tickets already cached in the context whose TicketNo matches a saved
                    // summary are taken; if savedTickets is null, none match.
                    var matchedTickets = context.GetObjects<GdsTicket>(false)
                        .Where(x => savedTickets?.Any(s => s.TicketNo == x.TicketNo) == true)
                        .ToArray();
                    // potřebuji nastavit datum posledniho syncu a fare baysis

                    var savedPq = GetLastPQs(context, false);
                    foreach (var gdsTicket in matchedTickets)
                    {
                        // Handles only tickets still in OnSynchronization whose last sync came
                        // before this load started.
                        if (gdsTicket.SyncState == SyncStateEnum.OnSynchronization && gdsTicket.LastSyncTime < gdsPnrLoadStarted)
                        {
                            // byly načteny cenové informace - můžeme hledat
                            var savedTicket = savedTickets?.FirstOrDefault(s => s.TicketNo == gdsTicket.TicketNo);

                            // The passenger's index selects the first price quote whose PaxIndexes
                            // contains it under the tattoo comparer; with no passenger, no quote
                            // is applied.
                            var pax = savedTicket?.GetPassenger(context);
                            if (pax != null)
                            {
                                var pqTinyCommand = savedPq?.FirstOrDefault(x => x.PaxIndexes?.Any(i => Comparer.PaxTattoosComparer.Default.Equals(i, pax.PaxIndex)) == true);
                                savedTicket.ApplyParsedCommand(null, pqTinyCommand);
                            }

                            if (savedTicket != null)
                            {
                                // The quote goes onto the synced ticket (fare basis), then the
                                // saved summary takes the ticket's data.
                                if (gdsTicket.ApplyCreationPq(savedTicket.CreationPq))
                                    await gdsTicket.SaveAsync(context, true, ct).ConfigureAwait(false);
                                await savedTicket.UpdateFromTicketAsync(context, gdsTicket, ct)
                                    .ConfigureAwait(false);
                            }
                        }
                    }
                }


                // -------------------- tickets --------------------
                if (context.BackendHints.HasFlag(BackendHintEnum.ReleaseAndUnlockInBackground) == false &&
                    (EditMode || ( // zpracovavame jen viditelne PNR, pri require se nahrava plne
                                     context.CacheUse.HasFlag(CacheUseHint.ExplicitReload) &&
                                     context.CacheUse.HasFlag(CacheUseHint.SearchAndBrowse) == false &&
                                     context.BackendHints.HasFlag(BackendHintEnum.NoCreateDependentFromBackend) == false))
                    )
                {
                    // The first session whose PNRLock contains this PNR; whether one exists is
                    // recorded before tickets and optional services are loaded, so the later check
                    // can see if the lock moved.
                    var session = context.GetObjects<GdsSession>(false)
                                      .FirstOrDefault(s => s.PNRLock?.Contains(PNR) == true);
                    var wasRetrievedIntoAaa = session?.PNRLock?.Contains(PNR) == true;

                    //load GDS tickets
                    var requestedParts = GdsBookingPartEnumHelper.GetGdsRequestParts(context);
                    // The parts requested through the context decide which of the two loads run; a
                    // missing flag only writes a debug log entry.
                    if (requestedParts.HasFlag(GdsBookingPartEnum.Tickets))
                    {
                        // Example: with syncStartUtc null this is true; with tickets of which one
                        // has LastSave before syncStartUtc it is true; with _tickets null or none
                        // saved earlier it is false.
                        var ticketsAlreadyLoaded = syncStartUtc == null || _tickets?.Any(x => x.LastSave < syncStartUtc) ==
                                                   true;
                        var cacheUse = context.CacheUse;
                        var backendHint = context.BackendHints;
                        // Both flag sets are saved and restored in finally, so the widened flags
                        // apply only to this call, even when it throws or is cancelled.
                        // ExplicitReload adds ClearAndBrowse, and HasBeenReadFromBackend is always
                        // added.
                        try
                        {
                            if (context.CacheUse.HasFlag(CacheUseHint.ExplicitReload))
                                context.CacheUse |= CacheUseHint.ClearAndBrowse;
                            context.BackendHints |= BackendHintEnum.HasBeenReadFromBackend;
                            await GetTicketsAndUpdateTicketValueAsync(context, ticketsAlreadyLoaded, ct).ConfigureAwait(false);
                        }
                        finally
                        {
                            context.CacheUse = cacheUse;
                            context.BackendHints = backendHint;
                        }
                    }
                    else
                    {
                        _logger.Debug("GdsBooking.OnAfterLoadAsync ignore use of GetTicketsAndUpdateTicketValueAsync\n"+
                                      "requestRead={RequestRead}", requestedParts);
                    }
                    
                    // -------------------- optional services --------------------
                    var optionalSvcAlreadyLoaded = syncStartUtc == null || _emds?.Any(x => x.LastSave < syncStartUtc) ==
                                                   true;
                    // Follows the same save, widen and restore pattern as tickets;
                    // optionalSvcAlreadyLoaded is computed the same way from _emds. Note the call
                    // passes ct before the flag.
                    if (requestedParts.HasFlag(GdsBookingPartEnum.OptionalServices))
                    {
                        var cacheUse = context.CacheUse;
                        var backendHint = context.BackendHints;
                        try
                        {
                            if (context.CacheUse.HasFlag(CacheUseHint.ExplicitReload))
                                context.CacheUse |= CacheUseHint.ClearAndBrowse;
                            context.BackendHints |= BackendHintEnum.HasBeenReadFromBackend;
                            await GetOptionalServicesAndUpdateEmdAsync(context, ct, optionalSvcAlreadyLoaded).ConfigureAwait(false);
                        }
                        finally
                        {
                            context.CacheUse = cacheUse;
                            context.BackendHints = backendHint;
                        }
                    }
                    else
                    {
                        _logger.Debug("GdsBooking.OnAfterLoadAsync ignore use of GetOptionalServicesAndUpdateEmdAsync\n"+
                                      "requestRead={RequestRead}", requestedParts);
                    }
                    
                    // -------------------- load to sabre the PNR stored in same session, is needed --------------------
                    if (wasRetrievedIntoAaa)
                    {
                        // The session is looked up again, falling back to one of the same GDS,
                        // because the earlier session reference may no longer be the one holding
                        // the lock.
                        session = context.GetObjects<GdsSession>(false).FirstOrDefault(s => s.PNRLock?.Contains(PNR) == true)
                            ?? context.GetObjects<GdsSession>(false).FirstOrDefault(s => s.GDSType == session.GDSType);
                        // The fallback may use session.GDSType safely, because wasRetrievedIntoAaa
                        // is true only when session was found earlier. The PNR is loaded, main
                        // part only, just when the chosen session does not already hold its lock;
                        // with no session of that GDS, nothing happens.
                        if (session != null && session.PNRLock?.Contains(PNR) != true)
                        {
                            await session.LoadPnrIntoAaaAsync(context, PNR, ct, GdsBookingPartEnum.MainPart, true)
                                .ConfigureAwait(false);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Stores the history and marks it loaded; everything else runs only when the history has a
        /// non-null Records collection.
        /// </summary>
        public async Task SetItineraryHistoryAsync(DataContext context, ItineraryHistory itineraryHistory,
                                           CancellationToken ct)
        {
            // Schedule changes are made sure to be loaded before ItineraryHistory is replaced, and
            // only if they have not been loaded yet.
            if (_scheduleChangesEx == null)
                EnsureScheduleChangesLoaded(context);
            ItineraryHistory = itineraryHistory;
            IsItineraryHistoryJsonLoaded = true;

            if (itineraryHistory?.Records != null)
            {
                // Example: BookDateUtc 10:05 and first record 10:00 gives 5 minutes, more than 1,
                // so initial data is reset to 10:00 with FirstRecordPcc, or CreationPcc when that
                // is null. A first record later than the book date gives a negative value and does
                // not trigger this. Split bookings are excluded.
                if ((SplitFromPnr == null) &&
                    itineraryHistory.FirstRecordTimeUtc.HasValue &&
                    (BookDateUtc.Subtract(itineraryHistory.FirstRecordTimeUtc.Value).TotalMinutes > 1))
                {
                    SetBookInitialData(context, itineraryHistory.FirstRecordTimeUtc.Value,
                        itineraryHistory.FirstRecordPcc ?? CreationPcc, HomePCC, HomePlaceCode,
                        null);
                }

                // Recomputed from the new history; the out value is discarded.
                _scheduleChangesEx =
                    ItineraryHistory?.GetScheduleChanges(context, null, out _);
                _logger.Debug("SetItineraryHistory: Collected {Count} schedule changes", _scheduleChangesEx?.Length);

                // Routes are updated from the history before supplier references are collected.
                await GdsBackendBase.UpdateBookRoutesAsync(context, this, itineraryHistory, ct).ConfigureAwait(false);

                // update suppliers ref
                var suppliers = SupplierRefs?.ToList() ?? new List<SupplierRef>();
                var foundSupplerRefs = new List<SupplierRef>();
                // Per record, a reference is built for each segment with a non-blank SupplierRef.
                // The last constructor argument is true when the segment is missed or its status
                // is not among ActualStatusCodes. References are then ordered newest first, and
                // DistinctBy keeps the first one per string form.
                foreach (var historyRecord in itineraryHistory.Records)
                {
                    var historyRecordSupplierRefs = historyRecord.Changes
                                                       .Select(c => c.Segment)
                                                       .Select(segment => !string.IsNullOrWhiteSpace(segment.SupplierRef) ? new SupplierRef(segment.MarketingCarrierCode, segment.SupplierRef, historyRecord.RecordTimeUtc, segment.IsMissed || GdsScheduleChangeEx.ActualStatusCodes.All(s => s != segment.Status)) : null)
                                                       .OfType<SupplierRef>()
                                                       .OrderByDescending(x => x.CreateDateTime)
                                                       .DistinctBy(x => x.ToString());
                    foundSupplerRefs.AddRange(historyRecordSupplierRefs);
                }

                // Found references are merged into a copy of the current list and then written
                // back as a new array; a null SupplierRefs starts from an empty list.
                AddSupplierRefs(GdsType, suppliers, foundSupplerRefs, false);
                SupplierRefs = suppliers.ToArray();

                // update booking origin data
                if (SplitFromPnr == null)
                {
                    // Records are reversed and those without changes dropped. The first one
                    // carrying an Original change is preferred, else the first remaining. Initial
                    // data is reset only when that record's Pcc is non-null and differs from
                    // CreationPcc.
                    var changesAndOriginalFirst = itineraryHistory.Records.Reverse()
                        .Where(x => x.Changes.Length >= 1).ToArray();
                    var earliestChangeWithOriginalChange = changesAndOriginalFirst.FirstOrDefault(x =>
                                                               x.Changes.Any(c => c.ChangeType == SegmentChangeEnum.Original)
                                                           ) ??
                                                           changesAndOriginalFirst.FirstOrDefault();
                    // if not present original change, prefresh original by first known record---
                    if (earliestChangeWithOriginalChange?.Pcc != null &&
                        CreationPcc != earliestChangeWithOriginalChange.Pcc)
                    {
                        SetBookInitialData(context, earliestChangeWithOriginalChange.RecordTimeUtc,
                            earliestChangeWithOriginalChange.Pcc, HomePCC, HomePlaceCode,
                            null);
                    }
                }
            }
        }
    }
}
