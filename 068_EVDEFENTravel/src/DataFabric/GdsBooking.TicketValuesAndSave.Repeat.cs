/*
 * Runs the save and delete lifecycle hooks for a GDS booking and holds several read helpers for
 * the same booking. Before a save, F10 bookings get their version number raised and the issuing
 * carrier codes are copied onto the booking. After a save, each child collection that is not null
 * is saved in a fixed order: segments, passengers, tickets, PQs, grouping, schedule changes,
 * ticket values, then optional services. Before a delete, child rows are removed by GdsBookingId.
 * The rest resolve derived data (check-in start, culture, baggage conditions, seats) or find a
 * booking by PNR, with several values cached in instance fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MoreLinq;
using BrivoLio;
using BrivoLio.Settings;
using BrivoLio.Translate;
using BelbeRix;
using EVDEFEN.Processor;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.ProductInventory;
using EVDEFEN.Travel.DataFabric.Sessions;

namespace EVDEFEN.Travel.DataFabric
{
    public sealed partial class GdsBooking : GdsPersistentObject, IDataContextToken, IProcessingItem
    {
        /// <summary>
        /// Both edits happen before base.OnBeforeSave, so the base save sees the new version number
        /// and carrier codes.
        /// </summary>
        public override bool OnBeforeSave(BackendBase backend, DataContext context, bool keepEdit)
        {
            if (GdsType == GdsEnum.F10)
            {
                // A null version becomes 0 on the first save; a stored 3 becomes 4, so every F10
                // save adds one.
                VersionNumber = (VersionNumber ?? -1) + 1;
            }

            // The codes are joined with commas; for example ["X1","Y2"] gives "X1,Y2".
            var issuingCarriers = string.Join(",", GetIssuingCarrierCodes(context));
            // When no codes come back the join is empty, and the IssuingCarrierCode already stored
            // is kept instead of being cleared.
            if (!string.IsNullOrWhiteSpace(issuingCarriers))
                IssuingCarrierCode = issuingCarriers;

            return base.OnBeforeSave(backend, context, keepEdit);
        }

        /// <summary>
        /// Async twin of OnBeforeSave with the same version bump and carrier rule, awaiting the
        /// carrier lookup and then the base hook.
        /// </summary>
        public override async ValueTask<bool> OnBeforeSaveAsync(
            BackendBase backend,
            DataContext context,
            bool keepEdit,
            CancellationToken ct)
        {
            if (GdsType == GdsEnum.F10)
            {
                VersionNumber = (VersionNumber ?? -1) + 1;
            }

            var issuingCarriers = string.Join(",", await GetIssuingCarrierCodesAsync(context, ct).ConfigureAwait(false));
            if (!string.IsNullOrWhiteSpace(issuingCarriers))
                IssuingCarrierCode = issuingCarriers;

            return await base.OnBeforeSaveAsync(backend, context, keepEdit, ct)
                .ConfigureAwait(false);
        }

        /// <summary>
        /// Each child save is chained with &amp;&amp;, so after the first one returns false, every
        /// later SaveAggregated call and the base hook are not run at all. saveWithoutChildren true
        /// skips all child saves and goes straight to the base hook.
        /// </summary>
        public override bool OnAfterSave(BackendBase backend, DataContext context, bool keepEdit, bool saveWithoutChildren)
        {
            var result = true;
            if (!saveWithoutChildren)
            {
                if (_segments != null)
                {
                    // All five segment types go in one call, because they share the single
                    // _segments collection.
                    result = result && SaveAggregated(
                                 new[]
                                 {
                                     typeof(GdsArunkSegment), typeof(GdsFlightSegment),
                                     typeof(GdsMiscSegment), typeof(GdsCarSegment), typeof(GdsHotelSegment)
                                 },
                                 _segments,
                                 context,
                                 keepEdit);
                }

                if (_passengers != null)
                {
                    // Passengers are saved while holding _propertyLock, the same lock
                    // SaveAllBaggage takes. The Release sits in finally, so the lock is freed even
                    // if the save throws.
                    _propertyLock.Wait();
                    try
                    {
                        result = result && SaveAggregated(
                                     new[] { typeof(GdsPassenger) },
                                     _passengers,
                                     context,
                                     keepEdit);
                    }
                    finally
                    {
                        _propertyLock.Release();
                    }
                }

                if (_tickets != null)
                {
                    result = result && SaveAggregated(
                                 new[] { typeof(GdsTicketTiny) },
                                 _tickets,
                                 context,
                                 keepEdit);
                }

                if (_pqs != null)
                    result = result && StorePQs(
                                 context,
                                 keepEdit);

                if (_segmentGrouping != null)
                {
                    result = result && _segmentGrouping.Save(
                                 context,
                                 keepEdit);
                }

                if (_scheduleChangesEx != null)
                {
                    // Each schedule change is stamped with this booking's Id before the save, so
                    // the saved rows point to this booking.
                    foreach (GdsScheduleChangeEx change in _scheduleChangesEx)
                    {
                        change.GdsBookingId = Id;
                    }

                    result = result && SaveAggregated(
                                 new[] { typeof(GdsScheduleChangeEx) },
                                 _scheduleChangesEx,
                                 context,
                                 keepEdit);
                }

                if (TicketValues != null)
                    result = result && SaveAggregated(
                                 new[] { typeof(GdsTicketedValue) },
                                 TicketValues,
                                 context,
                                 keepEdit);

                // Optional services are saved only when _saveOptionalServices is set and every
                // earlier save succeeded. The flag is cleared after the attempt, whatever its
                // result, so later saves skip them until the flag is set again.
                if ((_saveOptionalServices) && (_optionalServices != null) && result)
                {
                    result = result && SaveAggregated(
                                 new[] { typeof(GdsOptionalService) },
                                 _optionalServices,
                                 context,
                                 keepEdit);

                    _saveOptionalServices = false;
                }

            }

            // The base hook runs only if every child save above returned true.
            return result && base.OnAfterSave(backend, context, keepEdit, saveWithoutChildren);
        }

        private bool StorePQs(
            DataContext context,
            bool keepEdit)
        {
            // Returns false rather than saving when _pqs is null.
            return _pqs != null && SaveAggregated(new[] { typeof(GdsFixedPQ) }, _pqs, context, keepEdit);
        }

        /// <summary>
        /// The bool from SaveAggregated is discarded, so callers cannot see a failed baggage save.
        /// Passing useLock false skips both Wait and Release, leaving the lock up to the caller.
        /// </summary>
        private void SaveAllBaggage(DataContext context, bool keepEdit, bool useLock = true)
        {
            if (_allBaggage != null)
            {
                if (useLock) _propertyLock.Wait();
                try
                {
                    SaveAggregated(
                        new[] { typeof(PassengerBaggage) },
                        _allBaggage,
                        context,
                        keepEdit);
                }
                finally
                {
                    if (useLock) _propertyLock.Release();
                }
            }
        }

        /// <summary>
        /// Returns false when _allBaggage is null, and otherwise the result of SaveAggregatedAsync.
        /// </summary>
        private async Task<bool> SaveAllBaggageAsync(
            DataContext context,
            bool keepEdit,
            CancellationToken ct,
            bool useLock = true)
        {
            if (_allBaggage == null)
                return false;

            // The wait comes before the try, so a cancelled wait throws without reaching the
            // Release in finally.
            if (useLock) await _propertyLock.WaitAsync(ct).ConfigureAwait(false);
            
            try
            {
                return await SaveAggregatedAsync(
                        new[] { typeof(PassengerBaggage) },
                        _allBaggage,
                        context,
                        keepEdit,
                        ct)
                    .ConfigureAwait(false);
            }
            finally
            {
                if (useLock) _propertyLock.Release();
            }
        }

        /// <summary>
        /// Unlike the sync version, results are combined with &amp;=, so a failed child save does
        /// not stop the later ones and the base hook always runs. The PQ step is the exception, as
        /// noted at its check.
        /// </summary>
        public override async ValueTask<bool> OnAfterSaveAsync(
            BackendBase backend,
            DataContext context,
            bool keepEdit,
            bool saveWithoutChildren,
            CancellationToken ct)
        {
            bool result = true;

            if (!saveWithoutChildren)
            {
                // Complex segments save
                if (_segments != null)
                {
                    bool saved = await SaveAggregatedAsync(
                            new[]
                            {
                                typeof(GdsArunkSegment), typeof(GdsFlightSegment),
                                typeof(GdsMiscSegment), typeof(GdsCarSegment), typeof(GdsHotelSegment)
                            },
                            _segments,
                            context,
                            keepEdit,
                            ct)
                        .ConfigureAwait(false);
                    // &= keeps false once any save has failed; a later true cannot reset it.
                    result &= saved;
                }

                // Passengers save
                if (_passengers != null)
                {
                    // Takes the same lock as the sync path and SaveAllBaggageAsync, so the
                    // passenger and baggage saves do not overlap under this lock.
                    await _propertyLock.WaitAsync(ct).ConfigureAwait(false); // exclusive
                    try
                    {
                        bool saved = await SaveAggregatedAsync(
                                new[] { typeof(GdsPassenger) },
                                _passengers,
                                context,
                                keepEdit,
                                ct)
                            .ConfigureAwait(false);
                        result &= saved;
                    }
                    finally
                    {
                        _propertyLock.Release();
                    }
                }

                // Tickets separately
                if (_tickets != null)
                {
                    bool saved = await SaveAggregatedAsync(
                            new[] { typeof(GdsTicketTiny) },
                            _tickets,
                            context,
                            keepEdit,
                            ct)
                        .ConfigureAwait(false);
                    result &= saved;
                }

                // PQs
                if (_pqs != null)
                {
                    // PQs are saved only while every earlier step has succeeded. Their result then
                    // replaces result instead of being combined with it.
                    if (result)
                        result = await StorePQsAsync(context, keepEdit, ct);
                }

                // Segment grouping
                if (_segmentGrouping != null)
                {
                    bool saved = await _segmentGrouping
                        .SaveAsync(context, keepEdit, ct)
                        .ConfigureAwait(false);
                    result &= saved;
                }

                // Schedule changes
                if (_scheduleChangesEx != null)
                {
                    foreach (var change in _scheduleChangesEx)
                    {
                        // Same Id stamping as the sync path, done before the changes are saved.
                        change.GdsBookingId = Id;
                    }

                    bool saved = await SaveAggregatedAsync(
                            new[] { typeof(GdsScheduleChangeEx) },
                            _scheduleChangesEx,
                            context,
                            keepEdit,
                            ct)
                        .ConfigureAwait(false);
                    result &= saved;
                }

                // Ticket values
                if (TicketValues != null)
                {
                    bool saved = await SaveAggregatedAsync(
                            new[] { typeof(GdsTicketedValue) },
                            TicketValues,
                            context,
                            keepEdit,
                            ct)
                        .ConfigureAwait(false);
                    result &= saved;
                }

                // Optional services
                if (_saveOptionalServices && _optionalServices != null)
                {
                    bool saved = await SaveAggregatedAsync(
                            new[] { typeof(GdsOptionalService) },
                            _optionalServices,
                            context,
                            keepEdit,
                            ct)
                        .ConfigureAwait(false);
                    result &= saved;
                    // Cleared after the attempt even when saved is false.
                    _saveOptionalServices = false;
                }
            }

            // Always finish with base logic
            bool baseSaved = await base.OnAfterSaveAsync(backend, context, keepEdit, saveWithoutChildren, ct)
                .ConfigureAwait(false);
            // A false from the base hook turns the final result false even when every child save
            // succeeded.
            result &= baseSaved;

            return result;
        }

        private async Task<bool> StorePQsAsync(
            DataContext context,
            bool keepEdit,
            CancellationToken ct)
        {
            // No null check here; the only caller checks _pqs first.
            return await SaveAggregatedAsync(new[] { typeof(GdsFixedPQ) }, _pqs, context, keepEdit, ct)
                .ConfigureAwait(false);
        }

        /// <summary>
        /// Deletes child rows of ten types whose GdsBookingId equals this Id, then runs the base
        /// hook. The delete calls return nothing that is checked, so the base hook runs whether or
        /// not they removed anything.
        /// </summary>
        public override bool OnBeforeDelete(BackendBase backend, DataContext context)
        {
            var searchParameters = new List<BackendParameter>
                        {
                new BackendParameter("GdsBookingId", Id)};

            ObjectFabric.DeleteObjects(typeof (GdsArunkSegment), searchParameters, context);
            ObjectFabric.DeleteObjects(typeof (GdsFlightSegment), searchParameters, context);
            ObjectFabric.DeleteObjects(typeof (GdsMiscSegment), searchParameters, context);
            ObjectFabric.DeleteObjects(typeof (GdsCarSegment), searchParameters, context);
            ObjectFabric.DeleteObjects(typeof (GdsHotelSegment), searchParameters, context);
            ObjectFabric.DeleteObjects(typeof (GdsPassenger), searchParameters, context);
            ObjectFabric.DeleteObjects(typeof (GdsTicketTiny), searchParameters, context);
            ObjectFabric.DeleteObjects(typeof (GdsFixedPQ), searchParameters, context);
            ObjectFabric.DeleteObjects(typeof (GdsSegmentGrouping), searchParameters, context);
            ObjectFabric.DeleteObjects(typeof (GdsOptionalService), searchParameters, context);

            return base.OnBeforeDelete(backend, context);
        }

        public override async Task<bool> OnBeforeDeleteAsync(
            BackendBase backend,
            DataContext context,
            CancellationToken ct)
        {
            // One parameter list is shared by every delete, so all of them match on the same
            // booking Id.
            var searchParameters = new List<BackendParameter>
            {
                new BackendParameter("GdsBookingId", Id)
            };

            // The deletes are awaited one after another, in the same order as the sync version,
            // never in parallel.
            await ObjectFabric.DeleteObjectsAsync(typeof(GdsArunkSegment), searchParameters, context, ct)
                .ConfigureAwait(false);
            await ObjectFabric.DeleteObjectsAsync(typeof(GdsFlightSegment), searchParameters, context, ct)
                .ConfigureAwait(false);
            await ObjectFabric.DeleteObjectsAsync(typeof(GdsMiscSegment), searchParameters, context, ct)
                .ConfigureAwait(false);
            await ObjectFabric.DeleteObjectsAsync(typeof(GdsCarSegment), searchParameters, context, ct)
                .ConfigureAwait(false);
            await ObjectFabric.DeleteObjectsAsync(typeof(GdsHotelSegment), searchParameters, context, ct)
                .ConfigureAwait(false);
            await ObjectFabric.DeleteObjectsAsync(typeof(GdsPassenger), searchParameters, context, ct)
                .ConfigureAwait(false);
            await ObjectFabric.DeleteObjectsAsync(typeof(GdsTicketTiny), searchParameters, context, ct)
                .ConfigureAwait(false);
            await ObjectFabric.DeleteObjectsAsync(typeof(GdsFixedPQ), searchParameters, context, ct)
                .ConfigureAwait(false);
            await ObjectFabric.DeleteObjectsAsync(typeof(GdsSegmentGrouping), searchParameters, context, ct)
                .ConfigureAwait(false);
            await ObjectFabric.DeleteObjectsAsync(typeof(GdsOptionalService), searchParameters, context, ct)
                .ConfigureAwait(false);

            return await base.OnBeforeDeleteAsync(backend, context, ct)
                .ConfigureAwait(false);
        }

        /// <summary>
        /// The start time is the departure of the first real flight segment, in UTC, minus the
        /// marketing carrier's OnlineCheckinStart minutes. For example, a 10:00 UTC departure with
        /// 1440 gives 10:00 UTC the day before.
        /// </summary>
        public DateTime GetOnlineCheckinStartUtc(DataContext context)
        {
            GdsFlightSegment firstSegment = GetRealFlightSegments(context)
                .FirstOrDefault();

            if (firstSegment != null)
            {
                DateTime depDateTimeUtc = firstSegment.GetDepartureDateTimeUtc(context);
                Carrier carrier = firstSegment.GetMarketingCarrier(context);

                if (carrier != null)
                {
                    CarrierDetails details = carrier.GetDetails(context);
                    return depDateTimeUtc.AddMinutes(-1 * details.OnlineCheckinStart);
                }
            }

            // DateTime.MinValue is returned when there is no flight segment or no marketing
            // carrier.
            return DateTime.MinValue;
        }

        /// <summary>
        /// The home place's culture is used, or GlobalSettings.BackofficeCultureId when there is no
        /// home place. The first result is cached in _cultureId and returned from then on, so later
        /// changes to the home place are not picked up.
        /// </summary>
        public string GetCultureId(DataContext context)
        {
            if (_cultureId == null)
            {
                Place place = GetHomePlace(context);
                _cultureId = place != null ? place.GetCultureId(context) : GlobalSettings.BackofficeCultureId;
            }

            return _cultureId;
        }

        /// <summary>
        /// On first access the grouping is loaded by this Id, in the booking's EditMode, through a
        /// DataContext opened for that load and disposed right after. If none is found, a new
        /// grouping for this Id is made. Setting null makes the next get load it again.
        /// </summary>
        public GdsSegmentGrouping SegmentsGrouping
        {
            get
            {
                if (_segmentGrouping == null)
                {
                    using (var dc = new DataContext())
                    {
                        _segmentGrouping = ObjectFabric.GetObject(typeof(GdsSegmentGrouping), Id, dc, EditMode) as GdsSegmentGrouping;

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

        /// <summary>
        /// Returns null when OriginalPQs is null or empty. With descriptors, it keeps the PQs whose
        /// descriptor string hash equals the hash of the given descriptors. It then turns each of
        /// their valued descriptors into one baggage condition and builds a new result on every
        /// call.
        /// </summary>
        public SegmentBaggageCondition[] GetOriginalBaggageConditions(
            DataContext context,
            FlightSegmentDescriptor[] segmentDescriptors = null)
        {
            if (OriginalPQs == null || OriginalPQs.Length == 0)
                return null;

            if (segmentDescriptors != null && segmentDescriptors.Length != 0)
                return OriginalPQs
                    .Where(
                        pq => FlightSegmentDescriptorHelper.GetStringHash(pq.FlightSegmentValuedDescriptors) ==
                              FlightSegmentDescriptorHelper.GetStringHash(segmentDescriptors))
                    .SelectMany(
                        pq => pq.FlightSegmentValuedDescriptors.Select(
                            si => si.GetBaggageCondition(pq)))
                    .ToArray();

            // Reads the field once into a local, so the check and the return see the same
            // reference.
            SegmentBaggageCondition[] copy = _originalBaggageConditions;
            if (copy != null)
                return copy;

            // Double-checked cache: the unlocked read above returns a result already built, and
            // this re-check inside the lock keeps two threads from both building it. Only the
            // result for calls without segmentDescriptors is cached; calls with descriptors
            // build their own result above.
            lock (_originalBaggageConditionsLock)
            {
                if (_originalBaggageConditions != null)
                    return _originalBaggageConditions;

                // At this point segmentDescriptors is null or empty, so the Where keeps every PQ,
                // and the cache holds conditions for all original PQs.
                _originalBaggageConditions = OriginalPQs
                    .Where(
                        pq => (segmentDescriptors == null || segmentDescriptors.Length == 0) ||
                              FlightSegmentDescriptorHelper.GetStringHash(pq.FlightSegmentValuedDescriptors) ==
                              FlightSegmentDescriptorHelper.GetStringHash(segmentDescriptors))
                    .SelectMany(
                        pq => pq.FlightSegmentValuedDescriptors.Select(
                            si => si.GetBaggageCondition(pq)))
                    .ToArray();

                return _originalBaggageConditions;
            }
        }

        /// <summary>
        /// When tickets apply, conditions come from ticket coupons; otherwise they come from the
        /// last PQs. Tickets apply when an actual, non-voided ticket exists and either no
        /// descriptors are given or some ticket's segment tattoo equals a descriptor's tattoo
        /// resolved against the real flight segments.
        /// </summary>
        [Obsolete("Use GetAllBaggage/Async")]
        public SegmentBaggageCondition[] GetCurrentBaggageConditions(
           DataContext context,
           FlightSegmentDescriptor[] segmentDescriptors = null,
           string[] paxIndexes = null)
        {
            GdsFlightSegment[] flightSegments = GetRealFlightSegments(context);
            GdsTicketTiny[] tiniTickets = GetTickets(context);

            // Null here when the booking has no tickets, which sends the call to the PQ branch.
            GdsTicketTiny[] actualTickets = tiniTickets.Length > 0
                ? tiniTickets.Where(t => t.IsActual && !t.IsVoided).ToArray()
                : null;

            GdsTicket[] tickets;
            if ((actualTickets != null && actualTickets.Length > 0) && ((
                    !(segmentDescriptors != null && segmentDescriptors.Length != 0) &&
                    actualTickets.Any()) ||
                (
                    (segmentDescriptors != null && segmentDescriptors.Length != 0) &&
                    actualTickets.Any(
                        tkt => tkt.SegTatoos.Any(
                            st => segmentDescriptors.Any(
                                tt => tt.GetTattoo(flightSegments) == st))))))
            {
                // Keeps only the tickets that cover one of the descriptors' tattoos, or all actual
                // tickets when there are no descriptors. Tickets whose GetTicket result is not a
                // GdsTicket are dropped by OfType.
                tickets = actualTickets
                    .Where(
                        tkt =>
                            (segmentDescriptors == null || segmentDescriptors.Length == 0) ||
                            tkt.SegTatoos.Any(
                                st => segmentDescriptors.Any(
                                    tt => tt.GetTattoo(flightSegments) == st)))
                    .Select(t => t.GetTicket(context)).OfType<GdsTicket>()
                    .ToArray();
                // An empty paxIndexes means no passenger filter here. If the filter leaves no
                // tickets, the result is empty; it does not fall back to PQs.
                if (paxIndexes != null && paxIndexes.Length > 0)
                {
                    tickets = tickets.Where(
                        x => paxIndexes.Any(
                            pax => PaxTattoosComparer.Default.Equals(pax, x.PaxTatoo))).ToArray();
                }

                // ARNK coupons are skipped, and duplicate conditions are removed with
                // SegmentBaggageConditionComparer.
                return tickets.SelectMany(
                        tkt => tkt.Coupons
                            .Where(
                                cpn => !cpn.IsArunk).Select(cpn => cpn.GetBaggageCondition(context, tkt)))
                    .Distinct(SegmentBaggageConditionComparer.Default).ToArray();
            }
            else
            {
                GdsFixedPQ[] pqs = GetLastPQs(context);

                // Here any non-null paxIndexes filters, so an empty array removes every PQ, unlike
                // the ticket branch. A PQ stays when any of its PaxIndexes is exactly equal to a
                // requested index.
                if (paxIndexes != null)
                {
                    pqs = pqs.Where(
                            pq => pq.PaxIndexes.Any(
                                x=>paxIndexes.Any(y=>x==y)))
                        .ToArray();
                }
                
                return BaggageConditionHelper.GetSegmentBaggageConditions(context, pqs, segmentDescriptors);
            }
        }

        /// <summary>
        /// Collects seats from every passenger. allSeats picks AllReservedSeats; otherwise
        /// ReservedSeats is used, except for the T9 rule below.
        /// </summary>
        public GdsReservedSeat[] GetSeats(DataContext context, bool allSeats = false)
        {
            if (GdsType.IsEltatraGds())
            {
                // For T9 without allSeats, only seats with status HK or HI that have no Deleted
                // value are returned. Other Eltatra types use the general rule below.
                if (GdsType == GdsEnum.T9 && !allSeats)
                {
                    //8J - use the status to get the committed seats
                    var allStatusSeats = GetPassengers(context)
                        .SelectMany(pax => pax.AllReservedSeats)
                        .ToArray();

                    // For example, seats with status HK, HI and one other give back only the HK
                    // and HI ones, and then only those with no Deleted value.
                    var committedSeats = allStatusSeats
                        .Where(s => s.Status == "HK" || s.Status == "HI")
                        .Where(s=> !s.Deleted.HasValue)
                        .ToArray();
                    
                    return committedSeats;
                }
            }
            return GetPassengers(context)
                .SelectMany(pax => allSeats ? pax.AllReservedSeats : pax.ReservedSeats)
                .ToArray();
        }
        
        /// <summary>
        /// Async twin of GetSeats. It loads the passengers once, before the GDS checks, and applies
        /// the same T9 status rule.
        /// </summary>
        public async Task<GdsReservedSeat[]> GetSeatsAsync(DataContext context, bool allSeats, CancellationToken ct)
        {
            var allPassengers = await GetPassengersAsync(context, ct: ct);

            if (GdsType.IsEltatraGds())
            {
                if (GdsType == GdsEnum.T9 && !allSeats)
                {
                    //8J - use the status to get the committed seats
                    var allStatusSeats = allPassengers
                        .SelectMany(pax => pax.AllReservedSeats)
                        .ToArray();

                    var committedSeats = allStatusSeats
                        .Where(s => s.Status == "HK" || s.Status == "HI")
                        .Where(s=> !s.Deleted.HasValue)
                        .ToArray();
                    
                    return committedSeats;
                }
            }
            return allPassengers
                .SelectMany(pax => allSeats ? pax.AllReservedSeats : pax.ReservedSeats)
                .ToArray();
        }

        /// <summary>
        /// Hides the base GetBooking. With GdsEnum.None it looks up the PNR in the database. With
        /// any other GDS it tries a search first and then falls back to reading by an id built from
        /// the booking's keys.
        /// </summary>
        public static new GdsBooking GetBooking(
            DataContext context,
            GdsEnum gdsType,
            string pnr,
            DateTime? bookDate,
            bool editMode = false,
            string homePcc = null)
        {
            if (gdsType == GdsEnum.None)
            {
                // A blank PNR with no GDS type gives null without any lookup.
                if (string.IsNullOrWhiteSpace(pnr))
                    return null;

                var bookings = FindByPnrInDb(context, pnr, editMode);

                if (bookings.Count == 1)
                    return bookings[0];
                else if (bookings.Count == 0)
                    return null;
                else
                {
                    // When several bookings share the PNR, the first is returned only if all have
                    // one GDS type. For example, types [A, A, B] count 2 distinct, so the result
                    // is null.
                    var systems = bookings.Select(x => x.GdsType).Distinct().Count();
                    if (systems == 1)
                        return bookings.First();

                    return null;
                }
            }
            else
            {

                // The search runs only when the context does not require fresh data, or when fast
                // read is on. It returns the newest booking by BookDate, since the query sorts
                // descending and keeps one row.
                if (!context.UseFreshData() || DataContextExtension.UseFastRead(context))
                {
                    var searchParams = new List<BackendParameter>
                    {
                        new BackendParameter("GDS", gdsType),
                        new BackendParameter("PNR", pnr),
                        new BackendParameter("BookDate", "DESC", BackendParameterCompareEnum.SortDirection),
                        new BackendParameter(null, 1, BackendParameterCompareEnum.QueryLimit)
                    };

                    // HomePCC narrows the search only for Eltatra types, and only when one is
                    // given.
                    if (gdsType.IsEltatraGds() && !string.IsNullOrWhiteSpace(homePcc))
                        searchParams.Add(new BackendParameter("HomePCC", homePcc));

                    var bookingByParams = ObjectFabric.SearchObjects<GdsBooking>(searchParams, context, editMode).FirstOrDefault();
                    if (bookingByParams != null)
                        return bookingByParams;
                }

                // Reached when the search is skipped or finds nothing. The id is built from PNR,
                // bookDate, GDS type and homePcc, so a different bookDate or homePcc gives a
                // different id.
                var id = EncodeId(pnr, bookDate, gdsType, homePcc);
                return ObjectFabric.GetObject<GdsBooking>(id, context, editMode);
            }
        }
    }
}
