using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using QuikGraph;
using Newtonsoft.Json;
using Serilog;
using SerilogTracing;
using BrivoLio;
using BrivoLio.Settings;
using BrivoLio.Translate;
using BelbeRix;
using EVDEFEN.Processor;
using EVDEFEN.Tasks;
using EVDEFEN.Travel.Tasks;

// ReSharper disable VirtualMemberCallInConstructor
// ReSharper disable AccessToDisposedClosure

namespace EVDEFEN.Travel.DataFabric
{
    public sealed partial class GdsBooking : GdsPersistentObject, IDataContextToken, IProcessingItem
    {
        public async Task GetTicketsAndUpdateTicketValueAsync(DataContext context, bool dropCache, CancellationToken ct)
        {
            _logger.Debug(
                "GetTicketsAndUpdateTicketValueAsync dropCache={DropCache} _tickets.Length={Count} SyncState={SyncState}",
                dropCache, _tickets?.Length, SyncState);
            if (_tickets is {Length: > 0})
            {
                _logger.Debug(
                    "GetTicketsAndUpdateTicketValueAsync _tickets:\n{Tickets}",
                    string.Join("\n",
                        _tickets.Select(x => $"{x.DisplayTicketNo}:{x.PaxIndex}:{x.StatusString} {x.IsDeletedFromPnr} {x.SyncState}")));
            }

            var gdsTickets = new List<GdsTicket>();
            // Clears the cached array before the load. The same flag is also passed to each
            // ticket's own GetTicketAsync.
            if (dropCache)
                _tickets = null;
            var tinyTickets = await GetTicketsAsync(context, ct, false).ConfigureAwait(false);
            // Orphaned bookings and bookings without tickets leave TicketValues, the ghost flags
            // and the optional service numbers untouched.
            if (SyncState != SyncStateEnum.Orphaned && tinyTickets is {Length: > 0})
            {
                _logger.Debug(
                    "GetTicketsAndUpdateTicketValueAsync tinyTickets.Length={Count}", tinyTickets.Length);
                var restriction = context.GetGdsRestriction(PNR);
                foreach (var tinyTkt in tinyTickets)
                {
                    // Before a ticket is read, the reservation's required PCC is registered
                    // against that ticket number.
                    if (restriction?.RequiredPcc != null)
                    {
                        context.AppendGdsRestriction(
                            tinyTkt.TicketNo, GdsType, restriction.RequiredPcc, restriction.AllowSearchObjectInAllPccs, restriction.PossibleSwitchToObjectPcc);
                    }
                    // A ticket that fails to load is logged and skipped, so the remaining tickets
                    // still load. It is then missing from gdsTickets, and the third pass gets no
                    // fare data for it.
                    try
                    {
                        var tkt = await tinyTkt.GetTicketAsync(context, dropCache, ct).ConfigureAwait(false);
                        if (tkt == null)
                            continue;
                        if (tinyTkt.SuspicionOfGhosted == true)
                        {
                            if (!tkt.IsVoided)
                            {
                                _logger.Debug(
                                    "GetTicketsAndUpdateTicketValueAsync NotifyAboutGhostTicket {TicketNo}", 
                                    tkt.TicketNo);
                                await GhostTicketsFinderAction.NotifyAboutGhostTicketAsync(
                                    context, tkt, this, "Reservation loading", ct).ConfigureAwait(false);
                            }
                            // The flag is cleared and saved only after the notification succeeds.
                            // If the notification throws, the catch skips this ticket and the flag
                            // stays set, so the next load tries again. Voided tickets are cleared
                            // without any notification.
                            tinyTkt.SuspicionOfGhosted = false;
                            await tinyTkt.SaveWithoutChildrenAsync(context, ct).ConfigureAwait(false);
                        }
                        gdsTickets.Add(tkt);
                    }
                    catch (Exception ex)
                    {
                        _logger.Warning(ex, "Cannot read ticket {TicketNo}", tinyTkt.TicketNo);
                    }
                }
                // When no loaded ticket is actual, the values are not recomputed. Nulls are
                // dropped, every remaining value is marked non-actual, and an empty array is used
                // when there were none.
                if (gdsTickets.Count > 0 && gdsTickets.Any(x => x.IsActual))
                {
                    _logger.Debug(
                        "UpdateTicketValues for:\r\n{Tickets}",
                        string.Join("\r\n", gdsTickets.Select(t => $"{t.TicketNo}: {t.GeneralizedStatus} {t.SyncState} {t.LastSyncTime} {t.LastSyncError}")));
                    TicketValues = await UpdateTicketValuesAsync(context, tinyTickets, gdsTickets, ct).ConfigureAwait(false);
                }
                else
                {
                    _logger.Debug(
                        "No actual tickets in {Pnr}. gdsTickets.Count={Count}", PNR, gdsTickets.Count);
                    TicketValues = TicketValues?.Where(v => v != null).ToArray() ?? [];
                    foreach (var ticketValue in TicketValues)
                        ticketValue.IsActual = false;
                }
                // Values are stored right away with keepEdit false, separately from any later save
                // of the booking.
                if (await SaveAggregatedAsync(
                    [typeof(GdsTicketedValue)], TicketValues, context, false, ct).ConfigureAwait(false))
                {
                    _logger.Debug(
                        "GetTicketsAndUpdateTicketValueAsync saved {Count} TicketValues", TicketValues.Length);
                }
                // Runs after TicketValues are stored, with the tickets loaded above.
                LookupOptionalServiceTicketNumbers(context);
            }
        }

        /// <summary>
        /// Works in three passes over a copy of TicketValues. First, numbers no longer in the PNR
        /// are split into a non-actual value. Second, numbers that are not actual, are "split", or
        /// are deleted from the PNR are split off the same way. Third, each actual ticket is
        /// matched to a value or given a new one. For example, a value holding A,B,C where B has
        /// left the PNR keeps A,C, and a new non-actual value holds B.
        /// </summary>
        private async Task<GdsTicketedValue[]> UpdateTicketValuesAsync(
            DataContext context, GdsTicketTiny[] tinyTickets, List<GdsTicket> gdsTickets, CancellationToken ct)
        {
            var existValues = new List<GdsTicketedValue>(TicketValues?.Where(v => v != null) ?? []);
            try
            {
                var realFlightSegments = GetRealFlightSegments(context, false);

                // existValues grows inside this loop, and Count is read again on each pass, so
                // values split off here are visited too. Their numbers are all absent, so the
                // first check marks them non-actual. A foreach would throw here once Add is
                // called.
                for (var index = 0; index < existValues.Count; index++)
                {
                    var existValue = existValues[index];
                    // check all ticket numbers absent
                    if (existValue.TicketNumbers.All(
                        n => tinyTickets.All(t => t.TicketNo != n)))
                    {
                        // although there are booking ticketed values, there are no such ticket in PNR - ticketing cancelled
                        existValue.IsActual = false;
                        continue;
                    }
                    // check some ticket numbers absent
                    string[] absentNumbers;
                    if ((absentNumbers = 
                        existValue.TicketNumbers.Where(
                            n => tinyTickets.All(t => t.TicketNo != n)).ToArray()).Length > 0)
                    {
                        // there are tickets that previously have an assign, but now missing
                        _logger.Debug(
                            "UpdateTicketValues absentNumbers:{AbsentNumbers}", string.Join(",", absentNumbers));
                        var absentPaxIndexes = tinyTickets
                            .Where(t => absentNumbers.Any(n => n == t.TicketNo))
                            .Select(t => t.PaxIndex)
                            .OfType<string>()
                            .ToArray();
                        var newValue = new GdsTicketedValue(existValue, absentNumbers, absentPaxIndexes) {IsActual = false};
                        existValues.Add(newValue);
                        existValue.TicketNumbers = existValue.TicketNumbers.Where(n => absentNumbers.All(a => a != n)).ToArray();
                        existValue.PaxIndexes = tinyTickets
                            .Where(t => existValue.TicketNumbers.Any(n => n == t.TicketNo))
                            .Select(t => t.PaxIndex)
                            .OfType<string>()
                            .ToArray();
                    }
                }
                // update ticket values for ticketed tickets
                string[] nonActualNumbers;
                // "split" tickets count as non-actual here even when IsActual is set. They still
                // reach the third pass, which only filters on IsActual.
                if ((nonActualNumbers = 
                    tinyTickets.Where(t => !(t.IsActual && t.PaxIndex != "split") || t.IsDeletedFromPnr)
                    .Select(t => t.TicketNo).ToArray()).Length > 0)
                {
                    // there are tickets that previously have an assign, and now canceled
                    _logger.Debug(
                        "UpdateTicketValues nonActualNumbers:{NonActualNumbers}", string.Join(",", nonActualNumbers));
                    for (var index = 0; index < existValues.Count; index++)
                    {
                        var existValue = existValues[index];
                        if (existValue.TicketNumbers.All(n => nonActualNumbers.Any(x => x == n)))
                        {
                            existValue.IsActual = false;
                            continue;
                        }
                        string[] existNumbers;
                        if ((existNumbers =
                            existValue.TicketNumbers.Where(n => nonActualNumbers.Any(x => x == n)).ToArray()).Length > 0)
                        {
                            var newValue = new GdsTicketedValue(existValue, existNumbers,
                                    tinyTickets
                                    .Where(t => existNumbers.Any(n => n == t.TicketNo))
                                    .Select(t => t.PaxIndex).OfType<string>().ToArray()) 
                                {IsActual = false};
                            existValues.Add(newValue);
                            existValue.TicketNumbers = existValue.TicketNumbers.Where(n => nonActualNumbers.All(x => x != n)).ToArray();
                        }
                        // Pax indexes are rebuilt for every value visited here, including values
                        // that lost no numbers.
                        existValue.PaxIndexes = tinyTickets
                            .Where(t => existValue.TicketNumbers.Any(n => n == t.TicketNo))
                            .Select(t => t.PaxIndex).OfType<string>().ToArray();
                    }
                }
                foreach (var tinyTicket in tinyTickets.Where(t => t.IsActual))
                {
                    await UpdateTicketedValueAsync(context, tinyTicket, gdsTickets, existValues, ct).ConfigureAwait(false);
                }
            }
            catch (Exception ex)
            {
                // On any exception the values changed so far are still returned, and the caller
                // stores and saves them as TicketValues.
                _logger.Fatal(ex, "UpdateTicketValues");
            }
            _logger.Debug(
                "UpdateTicketValues result:{TicketedValues}", 
                string.Join("\r\n", existValues.Select(x => x.Display(GdsPQ.DisplayFlags.All))));
            return existValues.ToArray();
        }

#if false // repeat of UpdateTicketedValueAsync in GdsBooking.Async.cs (the kept form, which the caller above now uses), written against TicketedFareData, GdsTicket.TicketedFareData, GdsTicketedValue.FlightData/CheckCompatibilityWithTicketedFareData/NotActual/RegressionData, which exist nowhere
        /// <summary>
        /// The shown caller ignores the result. The only effect is on existValues: a new value is
        /// appended when no match is found, or the matching value's PaxIndexes is narrowed.
        /// </summary>
        private async Task<GdsTicketedValue> UpdateOrCreateNewTicketedValueAsync(
                    DataContext context, List<GdsTicket> gdsTickets, GdsTicketTiny tinyTicket, 
                    List<GdsTicketedValue> existValues, CancellationToken ct)
        {
            var ticket = gdsTickets.FirstOrDefault(x => x.TicketNo == tinyTicket.TicketNo);
            if (ticket == null)
            {
                _logger.Debug(
                    "UpdateOrCreateNewTicketedValueAsync No fare data for ticket {TicketNo}", tinyTicket.TicketNo);
                return null;
            }
            var ticketedFareData = ticket.TicketedFareData;
            if (ticketedFareData == null)
            {
                _logger.Debug(
                    "UpdateOrCreateNewTicketedValueAsync No fare data for tinyTicket {TicketNo}", tinyTicket.TicketNo);
                return null;
            }
            if (!ticketedFareData.IsActual)
            {
                _logger.Debug(
                    "UpdateOrCreateNewTicketedValueAsync Ticket {TicketNo} No fare data for ticket", 
                    tinyTicket.TicketNo);
                return null;
            }
            // resolve baggage
            try
            {
                // Baggage is resolved only when a fare-basis or marketing brand is present. A
                // failure is logged and the fare data is still used below.
                if ((ticketedFareData.Details & TicketedFareData.FlightDetailsEnum.FareBasisBrand) == TicketedFareData.FlightDetailsEnum.FareBasisBrand ||
                    (ticketedFareData.Details & TicketedFareData.FlightDetailsEnum.MarketingBrand) == TicketedFareData.FlightDetailsEnum.MarketingBrand)
                    await ticketedFareData.ResolveBaggageAsync(context, this, tinyTicket.TicketNo, ct).ConfigureAwait(false);
                else
                {
                    _logger.Debug(
                        "UpdateOrCreateNewTicketedValueAsync Ticket {TicketNo} No brand found", tinyTicket.TicketNo);
                }
            }
            catch (Exception ex)
            {
                _logger.Warning(ex, "UpdateOrCreateNewTicketedValueAsync Ticket {TicketNo} resolve baggage error", tinyTicket.TicketNo);
            }
            var updatedFlightAssigns = await ticketedFareData.UpdateFlightAssignsAsync(GetRealFlightSegments(context, false), context, ct).ConfigureAwait(false);
        
            // The first value wins that has the same number of flight entries and passes the
            // compatibility check.
            var existValue = existValues
                .FirstOrDefault(x => 
                    // FlightData is actual and should match ticketed data precisely
                    x.FlightData.Length == ticketedFareData.FlightData.Length &&
                    x.CheckCompatibilityWithTicketedFareData(ticketedFareData));
            if (existValue == null)
            {
                // the value with matched indentificators was not found
                _logger.Debug(
                    "UpdateOrCreateNewTicketedValueAsync create New for ticket {TicketNo} PaxIndex {PaxIndex} passenger policies {Policies} for flights:\r\n{FlightData}",
                    tinyTicket.TicketNo,
                    tinyTicket.PaxIndex,
                    ticketedFareData.Details.ToString("G"),
                    string.Join("\r\n", ticketedFareData.FlightData.Select(d => d.Display(0))));
                existValues.Add(new GdsTicketedValue(tinyTicket, ticketedFareData));
                return null;
            }
            string[] existingPaxIndexes;
            if ((existingPaxIndexes = 
                existValue.PaxIndexes?.Where(t => t == tinyTicket.PaxIndex).ToArray())?.Length > 0)
            {
                _logger.Debug(
                    "UpdateOrCreateNewTicketedValueAsync update paxIndexes for ticket {TicketNo} PaxIndex {PaxIndex} from:{PaxIndexes}",
                    tinyTicket.TicketNo,
                    tinyTicket.PaxIndex, String.Join(",", existValue.PaxIndexes ?? []));
                existValue.PaxIndexes = existingPaxIndexes;
                return existValue;
            }
            // This path only logs the difference. existValues and the matched value are left
            // unchanged.
            if (existValue.NotActual(ticketedFareData))
            {
                _logger.Debug("UpdateOrCreateNewTicketedValueAsync different values for ticket no:{TicketNo} Paxindex:{PaxIndex} pax policies:{PaxPolicies}\r\nLeft:\r\n{LeftValues}\r\nRight:\r\n{RightValues}",
                    string.Join("-", ticketedFareData.TicketNos.OrderBy(t => t)),
                    tinyTicket.PaxIndex, ticketedFareData.Details,
                    string.Join("\r\n", existValue.RegressionData.ToString("G", context)),
                    string.Join("\r\n", (tinyTicket.PaxIndex == "split" ? ticketedFareData.Split : ticketedFareData.Total).ToString("G", context)));
            }
            return null;
        }
#endif

        /// <summary>
        /// BookDateKey is taken from BookDate only while it is unset. Sabre bookings bump
        /// VersionNumber on every save, and the first save gives 0. OnBeforeSaveAsync must do the
        /// same.
        /// </summary>
        public override bool OnBeforeSave(BackendBase backend, DataContext context, bool keepEdit)
        {
            if (BookDateKey == DateTime.MinValue)
                BookDateKey = BookDate;
            if (GdsType == GdsEnum.Sabre)
                VersionNumber = (VersionNumber ?? -1) + 1;
            return base.OnBeforeSave(backend, context, keepEdit);
        }

        public override async ValueTask<bool> OnBeforeSaveAsync(
            BackendBase backend, DataContext context, bool keepEdit, CancellationToken ct)
        {
            if (BookDateKey == DateTime.MinValue)
                BookDateKey = BookDate;
            if (GdsType == GdsEnum.Sabre)
                VersionNumber = (VersionNumber ?? -1) + 1;
            return await base.OnBeforeSaveAsync(backend, context, keepEdit, ct).ConfigureAwait(false);
        }

        /// <summary>
        /// Only loaded children are saved; a null field means that child was never loaded and is
        /// left as stored.
        /// </summary>
        public override bool OnAfterSave(BackendBase backend, DataContext context, bool keepEdit, bool saveWithoutChildren)
        {
            var result = true;
            if (!saveWithoutChildren)
            {
                if (_segments != null)
                {
                    // Each later save is joined with &&, so after the first failure no further
                    // children are saved and the base OnAfterSave is skipped too. The async
                    // version runs them all.
                    result = result && SaveAggregated(
                        [typeof(GdsArunkSegment), typeof(GdsFlightSegment), typeof(GdsMiscSegment), typeof(GdsCarSegment), typeof(GdsHotelSegment)],
                        _segments, context, keepEdit);
                }
                if (_passengers != null)
                {
                    // Passengers are saved under _propertyLock. SaveAllBaggage takes useLock so a
                    // caller that already holds this lock does not wait on it again.
                    _propertyLock.Wait();
                    try
                    {
                        result = result && SaveAggregated(
                            [typeof(GdsPassenger)], _passengers, context, keepEdit);
                    }
                    finally
                    {
                        _propertyLock.Release();
                    }
                }
                if (_tickets != null)
                {
                    result = result && SaveAggregated(
                        [typeof(GdsTicketTiny)], _tickets, context, keepEdit);
                }
                if (_pqs != null)
                    result = result && StorePQs(context, keepEdit);
                if (_segmentGrouping != null)
                {
                    result = result && _segmentGrouping.Save(context, keepEdit);
                }
                if (_scheduleChangesEx != null)
                {
                    foreach (var change in _scheduleChangesEx)
                    {
                        // Each schedule change is stamped with this booking's Id before saving, so
                        // every stored row refers to it.
                        change.GdsBookingId = Id;
                    }
                    result = result && SaveAggregated(
                        [typeof(EVDEFEN.Travel.DataFabric.Gds.GdsScheduleChangeEx)],
                        _scheduleChangesEx, context, keepEdit);
                }
                if (TicketValues != null)
                    result = result && SaveAggregated(
                        [typeof(GdsTicketedValue)], TicketValues, context, keepEdit);
                // Optional services are written only when _saveOptionalServices is set. The flag
                // is cleared after the attempt even if the save failed.
                if (_saveOptionalServices && _optionalServices != null && result)
                {
                    result = SaveAggregated(
                        [typeof(GdsOptionalService)], _optionalServices, context, keepEdit);
                    _saveOptionalServices = false;
                }
            }
            return result && base.OnAfterSave(backend, context, keepEdit, saveWithoutChildren);
        }

        private bool StorePQs(DataContext context, bool keepEdit)
        {
            return _pqs != null &&
                   SaveAggregated([typeof(GdsFixedPQ)], _pqs, context, keepEdit);
        }

        private void SaveAllBaggage(DataContext context, bool keepEdit, bool useLock = true)
        {
            if (_allBaggage != null)
            {
                if (useLock)
                    _propertyLock.Wait();
                try
                {
                    SaveAggregated([typeof(PassengerBaggage)], _allBaggage, context, keepEdit);
                }
                finally
                {
                    if (useLock)
                        _propertyLock.Release();
                }
            }
        }

        private async Task<bool> SaveAllBaggageAsync(DataContext context, bool keepEdit, CancellationToken ct, bool useLock = true)
        {
            // A null _allBaggage returns false, the same result as a failed save.
            if (_allBaggage == null)
                return false;
            if (useLock)
                await _propertyLock.WaitAsync(ct).ConfigureAwait(false);
            try
            {
                return await SaveAggregatedAsync([typeof(PassengerBaggage)], _allBaggage, context, keepEdit, ct).ConfigureAwait(false);
            }
            finally
            {
                if (useLock)
                    _propertyLock.Release();
            }
        }

        /// <summary>
        /// Every child save runs even after an earlier failure, and the base OnAfterSaveAsync
        /// always runs. The result is false if any of them failed.
        /// </summary>
        public override async ValueTask<bool> OnAfterSaveAsync(BackendBase backend, DataContext context, bool keepEdit, bool saveWithoutChildren, CancellationToken ct)
        {
            var result = true;
            if (!saveWithoutChildren)
            {
                if (_segments != null)
                {
                    var saved = await SaveAggregatedAsync(
                        [typeof(GdsArunkSegment), typeof(GdsFlightSegment), typeof(GdsMiscSegment), typeof(GdsCarSegment), typeof(GdsHotelSegment)],
                        _segments, context, keepEdit, ct).ConfigureAwait(false);
                    result &= saved;
                }
                if (_passengers != null)
                {
                    await _propertyLock.WaitAsync(ct).ConfigureAwait(false);
                    try
                    {
                        var saved = await SaveAggregatedAsync(
                            [typeof(GdsPassenger)], _passengers, context, keepEdit, ct).ConfigureAwait(false);
                        result &= saved;
                    }
                    finally
                    {
                        _propertyLock.Release();
                    }
                }
                if (_tickets != null)
                {
                    var saved = await SaveAggregatedAsync(
                        [typeof(GdsTicketTiny)], _tickets, context, keepEdit, ct).ConfigureAwait(false);
                    result &= saved;
                }
                if (_pqs != null)
                    if (result) result = await StorePQsAsync(context, keepEdit, ct).ConfigureAwait(false);
                if (_segmentGrouping != null)
                {
                    var saved = await _segmentGrouping.SaveAsync(context, keepEdit, ct).ConfigureAwait(false);
                    result &= saved;
                }
                if (_scheduleChangesEx != null)
                {
                    foreach (var change in _scheduleChangesEx)
                    {
                        change.GdsBookingId = Id;
                    }
                    var saved = await SaveAggregatedAsync(
                        [typeof(EVDEFEN.Travel.DataFabric.Gds.GdsScheduleChangeEx)],
                        _scheduleChangesEx, context, keepEdit, ct).ConfigureAwait(false);
                    result &= saved;
                }
                if (TicketValues != null)
                {
                    var saved = await SaveAggregatedAsync(
                        [typeof(GdsTicketedValue)], TicketValues, context, keepEdit, ct).ConfigureAwait(false);
                    result &= saved;
                }
                if (_saveOptionalServices && _optionalServices != null)
                {
                    var saved = await SaveAggregatedAsync(
                        [typeof(GdsOptionalService)], _optionalServices, context, keepEdit, ct).ConfigureAwait(false);
                    result &= saved;
                    _saveOptionalServices = false;
                }
            }
            var baseSaved = await base.OnAfterSaveAsync(backend, context, keepEdit, saveWithoutChildren, ct).ConfigureAwait(false);
            result &= baseSaved;
            return result;
        }

        private async Task<bool> StorePQsAsync(DataContext context, bool keepEdit, CancellationToken ct)
        {
            return await SaveAggregatedAsync(
                       [typeof(GdsFixedPQ)], _pqs, context, keepEdit, ct).ConfigureAwait(false);
        }

        /// <summary>
        /// Every child type is deleted by GdsBookingId before the booking row itself. The parameter
        /// name is taken from GdsArunkSegment but is shared by all types. The async version deletes
        /// the same types in the same order.
        /// </summary>
        public override bool OnBeforeDelete(BackendBase backend, DataContext context)
        {
            var searchParameters = new List<BackendParameter> {
                new(nameof(GdsArunkSegment.GdsBookingId), Id)
            };
            ObjectFabric.DeleteObjects(
                typeof(GdsArunkSegment), searchParameters, context);
            ObjectFabric.DeleteObjects(
                typeof(GdsFlightSegment), searchParameters, context);
            ObjectFabric.DeleteObjects(
                typeof(GdsMiscSegment), searchParameters, context);
            ObjectFabric.DeleteObjects(
                typeof(GdsCarSegment), searchParameters, context);
            ObjectFabric.DeleteObjects(
                typeof(GdsHotelSegment), searchParameters, context);
            ObjectFabric.DeleteObjects(
                typeof(GdsPassenger), searchParameters, context);
            ObjectFabric.DeleteObjects(
                typeof(GdsTicketTiny), searchParameters, context);
            ObjectFabric.DeleteObjects(
                typeof(GdsFixedPQ), searchParameters, context);
            ObjectFabric.DeleteObjects(
                typeof(GdsSegmentGrouping), searchParameters, context);
            ObjectFabric.DeleteObjects(
                typeof(GdsOptionalService), searchParameters, context);
            return base.OnBeforeDelete(backend, context);
        }

        public override async Task<bool> OnBeforeDeleteAsync(BackendBase backend, DataContext context, CancellationToken ct)
        {
            List<BackendParameter> searchParameters = [
                new(nameof(GdsArunkSegment.GdsBookingId), Id)
            ];
            await ObjectFabric.DeleteObjectsAsync(
                typeof(GdsArunkSegment), searchParameters, context, ct).ConfigureAwait(false);
            await ObjectFabric.DeleteObjectsAsync(
                typeof(GdsFlightSegment), searchParameters, context, ct).ConfigureAwait(false);
            await ObjectFabric.DeleteObjectsAsync(
                typeof(GdsMiscSegment), searchParameters, context, ct).ConfigureAwait(false);
            await ObjectFabric.DeleteObjectsAsync(
                typeof(GdsCarSegment), searchParameters, context, ct).ConfigureAwait(false);
            await ObjectFabric.DeleteObjectsAsync(
                typeof(GdsHotelSegment), searchParameters, context, ct).ConfigureAwait(false);
            await ObjectFabric.DeleteObjectsAsync(
                typeof(GdsPassenger), searchParameters, context, ct).ConfigureAwait(false);
            await ObjectFabric.DeleteObjectsAsync(
                typeof(GdsTicketTiny), searchParameters, context, ct).ConfigureAwait(false);
            await ObjectFabric.DeleteObjectsAsync(
                typeof(GdsFixedPQ), searchParameters, context, ct).ConfigureAwait(false);
            await ObjectFabric.DeleteObjectsAsync(
                typeof(GdsSegmentGrouping), searchParameters, context, ct).ConfigureAwait(false);
            await ObjectFabric.DeleteObjectsAsync(
                typeof(GdsOptionalService), searchParameters, context, ct).ConfigureAwait(false);
            return await base.OnBeforeDeleteAsync(backend, context, ct).ConfigureAwait(false);
        }

        /// <summary>
        /// The start is the first real flight segment's UTC departure minus the marketing carrier's
        /// OnlineCheckinStart minutes. For example, a 12:00 UTC departure with 1440 minutes gives
        /// 12:00 UTC the day before. MinValue is returned when there is no flight segment or no
        /// marketing carrier.
        /// </summary>
        public DateTime GetOnlineCheckinStartUtc(DataContext context)
        {
            if (GetRealFlightSegments(context, false).FirstOrDefault() is { } si)
            {
                var utcDeparture = si.GetDepartureDateTimeUtc(context);
                if (si.GetMarketingCarrier(context) is { } carrier)
                {
                    var carrierDetails = carrier.GetDetails(context);
                    return utcDeparture.AddMinutes(-1 * carrierDetails.OnlineCheckinStart);
                }
            }
            return DateTime.MinValue;
        }

        /// <summary>
        /// The culture is cached after the first call: the home place's culture, or else the
        /// back-office culture. A null result is looked up again on the next call.
        /// </summary>
        public string GetCultureId(DataContext context)
        {
            return _cultureId ??= GetHomePlace(context) is { } place
                ? place.GetCultureId(context)
                : GlobalSettings.BackofficeCultureId;
        }

        /// <summary>
        /// Loaded on first access through its own short-lived DataContext, not the caller's. When
        /// none is stored, a new grouping with this Id is created, and it is written on the next
        /// save because the field is then non-null.
        /// </summary>
        public GdsSegmentGrouping SegmentsGrouping
        {
            get
            {
                if (_segmentGrouping == null)
                {
                    using (DataContext context = new DataContext(null))
                    {
                        _segmentGrouping = ObjectFabric.GetObject(
                            typeof(GdsSegmentGrouping), Id, context, EditMode, false) as GdsSegmentGrouping;
                        if (_segmentGrouping == null)
                        {
                            _segmentGrouping = new GdsSegmentGrouping(Id);
                        }
                    }
                }
                return _segmentGrouping;
            }
            set => _segmentGrouping = value;
        }
    }
}
