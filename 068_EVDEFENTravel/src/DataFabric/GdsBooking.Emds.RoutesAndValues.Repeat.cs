/*
 * Adds the booking's JSON-backed database columns, route lookup over flight segments, update
 * scheduling, tattoo-based display helpers, rebook quote bookkeeping, ticket-value tracking,
 * backoffice-id search and cached loyalty cards. Every route query runs through the static
 * GetRouteSegments scan; the instance overloads feed it GetAllFlightSegments(context), and
 * IsRouteIntersects builds two routes with it and compares them. SetBookingValue and
 * SetBookingValueAsync replace TicketValues, save the booking, and then save the ticket values as
 * aggregated rows. GetBookingValueAsync reads those ticket values first and falls back to quotes
 * for whatever passenger/segment pairs they leave uncovered. Loyalty cards are fetched once and
 * then kept in _loyaltyCards.
 */
using System;
using BelbeRix;
using EVDEFEN.Travel.DataFabric.Gds;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Linq;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.Services.Calendar;
using EVDEFEN.Processor;
using BrivoLio;
using BrivoLio.Settings;
using Serilog;

namespace EVDEFEN.Travel.DataFabric
{
    public sealed partial class GdsBooking : GdsPersistentObject, IDataContextToken, IProcessingItem
    {
        #region Properties

        #region DB support
        //For set/get use real values
        [DbBackendColumn("SupplierRefs", LazyLoadImplemented = true, Order = 1069)]
        public string SupplierRefsJson
        {
            // The getter serializes the SupplierRefs array with the compact settings. The setter
            // rebuilds SupplierRefs from the stored JSON.
            get => JsonHelper.ObjectToJson(SupplierRefs, JsonHelper.CompactSerializerSettings);
            set => SupplierRefs = JsonHelper.JsonToObject<SupplierRef[]>(value, JsonHelper.CompactSerializerSettings);
        }

        /// <summary> Use for check if IsSupplierJsonRefsLoaded always true if field LazyLoadImplemented is false </summary>
        public bool IsSupplierRefsJsonLoaded { get; set; }

        /// <summary>
        /// Duplicate of UseNdc but with false default value (not Null)
        /// </summary>
        [DbBackendColumn("Ndc", Default = false, Order = 1070)]
        [DataMember]
        public bool UseNdc { get; set; }

        /// <summary>
        /// The column is nullable, unlike the Ndc column behind UseNdc.
        /// </summary>
        [DbBackendColumn("NdcMarker", IsNullable = true, Order = 1070)]
        [DataMember]
        public string NdcMarker
        {
            get => _ndcMarker;
            set
            {
                _ndcMarker =  value;
                // This uses |=, so a non-blank marker turns UseNdc on, but a null or blank marker
                // never turns it off. For example, if UseNdc is already true, setting NdcMarker to
                // null leaves UseNdc true.
                UseNdc |= !string.IsNullOrWhiteSpace(value);
            }
        }

        /// <summary>
        /// This property persists FlxAlerts as a JSON text column.
        /// </summary>
        [DbBackendColumn("FlxAlerts", Order = 1080)]
        protected string _flxAlerts
        {
            // A new settings object is built from the compact settings, with indented formatting.
            // The shared CompactSerializerSettings instance is left unchanged.
            get => JsonHelper.ObjectToJson(FlxAlerts, new JsonSerializerSettings(JsonHelper.CompactSerializerSettings) {Formatting = Formatting.Indented});
            set
            {
                // A null or empty column gives an empty array. Text starting with '{' or '[' is
                // deserialized, and a null result becomes an empty array. Any other text throws
                // InvalidProgramException, so a load fails instead of silently dropping alerts.
                if (string.IsNullOrEmpty(value))
                    FlxAlerts = [];
                else if (value.StartsWith('{') || value.StartsWith('['))
                    FlxAlerts = JsonHelper.JsonToObject<GdsFlxAlert[]>(value, JsonHelper.CompactSerializerSettings) ?? [];
                else
                    throw new InvalidProgramException($"{nameof(GdsBooking)}.{nameof(FlxAlerts)} supports only JSON {nameof(GdsFlxNotification)} representation");
            }
        }

        /// <summary>
        /// This is a read-only view of the backing field. Nothing in this file assigns it.
        /// </summary>
        public DateTime? BookingNdcPriceGuaranteeTimeLimitUtc => _bookingNdcPriceGuaranteeTimeLimitUtc;

        [DbBackendColumn("ApElements", Order = 1091)]
        private string ApElementsJson 
        { 
            get => JsonHelper.ObjectToJson(ApElements, JsonHelper.CompactSerializerSettings);
            // A null deserialization result is replaced with an empty array, so ApElements is not
            // null after a load through this setter.
            set => ApElements = JsonHelper.JsonToObject<AmadeusApElement[]>(value, JsonHelper.CompactSerializerSettings) ?? Array.Empty<AmadeusApElement>();
        }
        #endregion

        #region Route segments

        /// <summary>
        /// Returns list of segments from origin to destination
        /// </summary>
        /// <param name="context"></param>
        /// <param name="origin">Origin code</param>
        /// <param name="destination">Destination code</param>
        /// <returns></returns>
        public List<GdsFlightSegment> GetRouteSegments(DataContext context, string origin, string destination
            , DateTime? beforeLocalTime = null, DateTime? afterLocalTime = null)
        {
            // The first pass scans the default segment list. Only when that finds nothing does it
            // retry with GetAllFlightSegments called with its flag set to true. The time limits
            // apply to both passes.
            var result = GetRouteSegments(context, origin, destination, GetAllFlightSegments(context), beforeLocalTime,
                afterLocalTime);
            //If there is no direct flight
            if (result.Count == 0)
                result = GetRouteSegments(context, origin, destination, GetAllFlightSegments(context, true), beforeLocalTime,
                    afterLocalTime);
            return result;
        }
        
        /// <summary>
        /// Returns list of segments from origin to destination
        /// </summary>
        /// <param name="context"></param>
        /// <param name="origin">Origin code</param>
        /// <param name="destination">Destination code</param>
        /// <returns></returns>
        public static List<GdsFlightSegment> GetRouteSegments(DataContext context, string origin, string destination
            , GdsFlightSegment[] allFlightSegments, DateTime? beforeLocalTime = null, DateTime? afterLocalTime = null)
        {
            // A null or empty origin or destination yields an empty list, not null.
            var result = new List<GdsFlightSegment>();
            if (String.IsNullOrEmpty(origin) || String.IsNullOrEmpty(destination))
                return result;
            // The before limit keeps only segments arriving strictly earlier. The after limit
            // keeps segments departing at or after it. Both compare the segments' own DateTime
            // values.
            if (beforeLocalTime != null)
                allFlightSegments = allFlightSegments.Where(x => x.ArrivalDateTime < beforeLocalTime.Value).ToArray();
            if (afterLocalTime != null)
                allFlightSegments = allFlightSegments.Where(x => x.DepartureDateTime >= afterLocalTime.Value).ToArray();
            // nArrivalFound counts segments reached so far that land at the destination.
            // cachedDirectSegments holds legs set aside when the scan restarts at the origin.
            int nArrivalFound = 0;
            List<GdsFlightSegment> cachedDirectSegments = new List<GdsFlightSegment>();
            // Segments are read in array order, so the caller's ordering decides which chain is
            // found.
            foreach (var seg in allFlightSegments)
            {
                //skip segments before origin
                if (result.Count == 0 && 
                    !PlaceCodeComparer.Default.Equals(context, seg.DepartureCode, origin) && 
                    (!(seg.StopInfoList != null && seg.StopInfoList.Count > 0) || 
                     seg.StopInfoList.All(stop => !PlaceCodeComparer.Default.Equals(context, stop.StopPlaceCode, origin))))
                    continue;

                //for flights to connected cities - lead flights should be added first
                if (result.Count != 0 && 
                    (PlaceCodeComparer.Default.Equals(context, seg.DepartureCode, origin) || 
                     seg.StopInfoList?.Count > 0 && 
                     seg.StopInfoList.Any(stop => PlaceCodeComparer.Default.Equals(context, stop.StopPlaceCode, origin))))
                {
                    cachedDirectSegments.AddRange(result);
                    result.Clear();
                }
                result.Add(seg);
                // Without a before limit, the scan stops at the first arrival at the destination.
                // With one, it continues until it has passed as many destination arrivals as exist
                // in the filtered list, so the last chain ending at the destination before the
                // limit wins. For example, with A-B, B-C, C-B, origin A and destination B, there
                // is no limit and the result is [A-B]. With a limit that keeps all three, the
                // result is [A-B, B-C, C-B].
                if (PlaceCodeComparer.Default.Equals(context, seg.ArrivalCode, destination))
                {
                    nArrivalFound++;
                    if (beforeLocalTime == null || 
                        allFlightSegments.Count(x => PlaceCodeComparer.Default.Equals(context, x.ArrivalCode, destination)) <= nArrivalFound) 
                        break;
                }
            }

            //Move all or part of the flights from cachedDirectSegments to the result
            if (cachedDirectSegments.Count > 0 && result.All(x =>
                    !PlaceCodeComparer.Default.Equals(context, x.DepartureCode, origin)))
            {
                result.InsertRange(0, cachedDirectSegments);
            }

            // If the destination is never reached, the list still holds the segments collected
            // from the last origin match onward.
            return result;
        }

        /// <summary>
        /// Check that route origin1-destination1 intersects route origin2-destination2 on flight segments
        /// </summary>
        /// <param name="context"></param>
        /// <param name="origin1"></param>
        /// <param name="destination1"></param>
        /// <param name="origin2"></param>
        /// <param name="destination2"></param>
        /// <returns></returns>
        public bool IsRouteIntersects(DataContext context, string origin1, string destination1, string origin2, string destination2)
        {
            return IsRouteIntersects(context, origin1, destination1, origin2, destination2
                , GetAllFlightSegments(context));
        }

        public static bool IsRouteIntersects(DataContext context, string origin1, string destination1, string origin2,
            string destination2, GdsFlightSegment[] allFlightSegments)
        {
            // Only the first route is checked here. A null origin2 or destination2 produces an
            // empty second route, and so the result is false.
            if (origin1 == null || destination1 == null)
                return false;   // Requested route is empty. Always false
            List<GdsFlightSegment> segments1 = GetRouteSegments(context, origin1, destination1, allFlightSegments);
            List<GdsFlightSegment> segments2 = GetRouteSegments(context, origin2, destination2, allFlightSegments);

            // Two routes intersect when any segment of one has the same departure and arrival
            // codes as a segment of the other. These comparisons use the comparer overload that
            // takes no context.
            return segments1.Any(a => segments2.Any(b => PlaceCodeComparer.Default.Equals(b.DepartureCode, a.DepartureCode) && PlaceCodeComparer.Default.Equals(b.ArrivalCode, a.ArrivalCode)));
        }

        #endregion
        
        #region Update

        /// <summary>
        /// Safety gap - before update and after sync. NOT before the expected date
        /// </summary>
        public static int UpdateSafetyGapSeconds => GDSCommonSettings.GdsBookingUpdateSafePeriod;
        /// <summary>
        /// Both timings are read from GDSCommonSettings on every access, so a settings change takes
        /// effect at the next check.
        /// </summary>
        public static int UpdatePeriodSeconds => GDSCommonSettings.GdsBookingUpdatePeriod;

        public static GdsBookingUpdatePolicy UpdatePolicy => GDSCommonSettings.GdsBookingUpdateSettings;

        /// <summary>
        /// When DisabledForUpdate - no update.
        /// When UpdateGapSeconds - update need if time from last update more than UpdateGapSeconds
        /// </summary>
        /// <returns></returns>
        public override bool IsUpdateNeeded(DataContext context)
        {
            // Disabled sync short-circuits every policy, including the base class check.
            if (SyncState.IsSyncDisabled())
                return false;

            bool isItTime = false;
            DateTime nv = UnitTestHelpers.UtcNow;
            // Under SafetyGap or Periodically, the seconds since LastSyncTime must strictly exceed
            // the configured value. For example, with a period of 600 and a sync 660 seconds ago,
            // an update is due; at exactly 600 it is not. Any other policy leaves isItTime false.
            switch (UpdatePolicy)
            {
                case GdsBookingUpdatePolicy.SafetyGap:
                    isItTime = nv.Subtract(LastSyncTime).TotalSeconds > UpdateSafetyGapSeconds;
                    break;
                case GdsBookingUpdatePolicy.Periodically:
                    isItTime = nv.Subtract(LastSyncTime).TotalSeconds > UpdatePeriodSeconds;
                    break;
            }

            if (isItTime)
                return true;

            // When the timer has not fired, the base class decides.
            return base.IsUpdateNeeded(context);
        }

        /// <summary>
        /// If this booking is synchronized with GDS system
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        public override Task<bool> IsUpdateNeededAsync(DataContext context, CancellationToken ct)
        {
            // This mirrors IsUpdateNeeded. The timing check runs synchronously and returns a
            // completed task; only the fallback returns the base class task.
            if (SyncState.IsSyncDisabled())
                return Task.FromResult(false);

            bool isItTime = false;
            DateTime nv = UnitTestHelpers.UtcNow;
            switch (UpdatePolicy)
            {
                case GdsBookingUpdatePolicy.SafetyGap:
                    isItTime = nv.Subtract(LastSyncTime).TotalSeconds > UpdateSafetyGapSeconds;
                    break;
                case GdsBookingUpdatePolicy.Periodically:
                    isItTime = nv.Subtract(LastSyncTime).TotalSeconds > UpdatePeriodSeconds;
                    break;
            }

            if (isItTime)
                return Task.FromResult(true);

            return base.IsUpdateNeededAsync(context, ct);
        }
        #endregion

        #region From Stored PQ

        /// <summary>
        /// Display segments or email segments for passegers descripted in tattoos
        /// </summary>
        /// <param name="context"></param>
        /// <param name="segTattoos"></param>
        /// <param name="separator"></param>
        /// <param name="zeroAnswer"></param>
        /// <returns></returns>
        public string DisplaySegmentsByTattoos(DataContext context, string[] segTattoos, string separator = "\r\n\t"
            , string zeroAnswer = null)
        {
            // A null or empty tattoo list returns zeroAnswer, which defaults to null. Tattoos that
            // match no segment give an empty string instead.
            if (segTattoos == null || segTattoos.Length == 0)
                return zeroAnswer;
            // Matching segments are ordered by SegmentNumber and not by the order of the tattoos.
            // Each one is rendered with its ToString.
            GdsSegment[] segs = GetSegments(context).Where(s => segTattoos.Any(tt => s.Tattoo == tt))
                .OrderBy(s => s.SegmentNumber).ToArray();
            return String.Join(separator, segs.Select(s => s.ToString()));
        }

        /// <summary>
        ///  Display segments or email passegers descripted in tattoos
        /// </summary>
        /// <param name="context"></param>
        /// <param name="paxTatoos"></param>
        /// <param name="separator"></param>
        /// <param name="zeroAnswer"></param>
        /// <returns></returns>
        public string DisplayPassengersByTattoos(DataContext context, string[] paxTatoos, string separator = ", "
            , string zeroAnswer = null)
        {
            // As with segments, an empty tattoo list returns zeroAnswer, while unmatched tattoos
            // give an empty string.
            if (paxTatoos == null || paxTatoos.Length == 0)
                return zeroAnswer;
            // Passengers are matched on PaxIndex, sorted by FullName, and rendered as "PaxType
            // FullName (PaxIndex)".
            var paxes = GetPassengers(context).Where(p => paxTatoos.Any(tt => p.PaxIndex == tt))
                .OrderBy(p => p.FullName);
            return String.Join(separator, paxes.Select(pax => $"{pax.PaxType} {pax.FullName} ({pax.PaxIndex})").ToArray());
        }

        #endregion

        #region Rebook

        /// <summary>
        /// Check for KBKA
        /// </summary>
        public bool IsBackDayLineCross
        {
            get
            {
                // This getter always returns false.
                return false;
            }
        }

        /// <summary>
        /// Existing quotes are superseded by the new ones, both sets are saved, and the combined
        /// list is stored on the booking.
        /// </summary>
        public void AddRebookResults(DataContext context, GdsFixedPQ[] pQs)
        {
            //If two and more pq contains same segment and same passenger - old pq will be set as Inactive
            //New pq save into historical db
            GdsFixedPQ[] original = GetPQs(context);
            List<GdsFixedPQ> historyRows = new List<GdsFixedPQ>();
            foreach (var pq in original)
            {
                // Quotes that are already Inactive, Deleted or ItnChanged are never re-examined or
                // re-saved.
                if (pq.Status is GdsPQStatusEnum.Inactive or GdsPQStatusEnum.Deleted || pq.Status == GdsPQStatusEnum.ItnChanged)
                    continue;   //Ignore inactive pq
                // An old quote is retired only if some new quote is a different instance with a
                // different Tattoo and has the same segments and the same passengers.
                if (pQs.Any(nPq => !ReferenceEquals(nPq, pq) && nPq.Tattoo != pq.Tattoo && pq.SameSegments(nPq) && pq.SamePaxes(nPq)))
                {
                    // The status is changed on the instance itself, so the original array passed
                    // to SetPQs below already carries the Inactive status.
                    pq.Status = GdsPQStatusEnum.Inactive;
                    historyRows.Add(pq);
                }
            }
            // Retired quotes are saved before the new ones, following the ordering rule stated in
            // the loop below.
            foreach (GdsFixedPQ hrpq in historyRows)
            {
                hrpq.Save(context, true);
            }
            foreach (GdsFixedPQ pq in pQs)
            {
                //At least historical context should be saved before normal context
                pq.Save(context, true);
            }

            // The stored list keeps every original quote, including those just retired, with the
            // new quotes appended.
            SetPQs(context, original.Concat(pQs));
            LastOptimizationTime = UnitTestHelpers.UtcNow;
        }
        #endregion

        /// <summary>
        /// This picks the cabin class with the largest enum value among flight segments only. With
        /// no flight segments it returns default(CabinClassEnum).
        /// </summary>
        public CabinClassEnum GetCabinClass(DataContext context)
        {
            //We should decide what do we do with mixed classes flight. I used highest/worst (i think = worst) class for this moment
            return GetSegments(context)
                .OfType<GdsFlightSegment>()
                .Select(seg => seg.CabinClass)
                .OrderByDescending(cl => (int)cl)
                .FirstOrDefault();
        }

        /// <summary>
        /// Find bookings by Backoffice id.
        /// </summary>
        /// <param name="context">Data context</param>
        /// <param name="backofficeId">Id of corresponding backoffice</param>
        /// <returns>Bookings found</returns>
        public static GdsBooking[] FindByBackofficeId(DataContext context, string backofficeId)
        {
            // Any exception is logged as a warning and turned into an empty array, so callers
            // cannot tell a failed search from one with no match.
            try
            {
                List<BackendParameter> searchString = new List<BackendParameter>();

                searchString.Add(new BackendParameter("BackofficeId", backofficeId, BackendParameterCompareEnum.Equal));
                // The search uses one equality filter on BackofficeId. A null search result also
                // becomes an empty array.
                return ObjectFabric.SearchObjects<GdsBooking>(searchString, context)?.ToArray() ?? Array.Empty<GdsBooking>();
            }
            catch (Exception ex)
            {
                Log.ForContext<GdsBooking>().Warning(ex, "FindByBackofficeId backofficeId={BackOfficeId}", backofficeId);
            }

            return Array.Empty<GdsBooking>();
        }

        /// <summary>
        /// Find bookings by Backoffice id.
        /// </summary>
        /// <param name="context">Data context</param>
        /// <param name="backofficeId">Id of corresponding backoffice</param>
        /// <returns>Bookings found</returns>
        public static async Task<GdsBooking[]> FindByBackofficeIdAsync(DataContext context, BackofficeIdentificator backofficeId, CancellationToken ct)
        {
            // A null identifier returns an empty array without querying.
            var result = new List<GdsBooking>();
            if (backofficeId == null) 
                return result.ToArray();

            // One search runs per known GDS type, skipping Unknown, and the results from all of
            // them are merged.
            foreach (GdsEnum gds in GdsBackendBase.PossibleGdsTypes)
            {
                if (gds == GdsEnum.Unknown) continue;

                // Each GDS gets its own child context without the full travel database. Because of
                // await using, it is disposed at the end of each loop pass.
                await using DataContext gdsContext = new DataContext(context, loadFullTravelDb: false);
                // A failure for one GDS is logged, and the loop continues, keeping the results
                // already gathered.
                try
                {
                    // BackofficeId is matched in its StoreFormat text, together with the current
                    // GDS value.
                    List<BackendParameter> searchString = new List<BackendParameter>
                    {
                        new BackendParameter("BackofficeId", backofficeId.StoreFormat, BackendParameterCompareEnum.Equal),
                        new BackendParameter("GDS", gds, BackendParameterCompareEnum.Equal)
                    };

                    result.AddRange(await ObjectFabric.SearchObjectsAsync<GdsBooking>(searchString, gdsContext, false, ct: ct).ConfigureAwait(false));
                }
                catch (Exception ex)
                {
                    Log.ForContext<GdsBooking>().Warning(ex, "FindByBackofficeId backofficeId={BackOfficeId}", backofficeId.ToString());
                }
            }

            return result.ToArray();
        }

        #region Booking State

        /// <summary>
        /// This list is replaced as a whole by SetBookingValue and SetBookingValueAsync.
        /// </summary>
        public GdsTicketedValue[] TicketValues { get; private set; }
        public HistorySnapshot Snapshot { get; set; }

        /// <summary>
        /// Return min segment travel date or null if unknown
        /// </summary>
        public DateTime? GetTravelDate(DataContext context)
        {
            // This takes the date part of the first segment's departure, so "min" holds only if
            // GetAllFlightSegments returns segments in date order. It returns null when there are
            // no segments.
            return GetAllFlightSegments(context)?.FirstOrDefault()?.DepartureDateTime.Date;
        }

        public void SetBookingValue(DataContext context, GdsPQ[] values)
        {
            // [ALGO] Marking as substituted all tickets whose same person
            // is presented by new tickets + on the same segments
            GdsTicketedValue[] newTicketValues = values?.OfType<GdsTicketedValue>().ToArray() ?? Array.Empty<GdsTicketedValue>();

            // When ticket values already exist, they are all marked not actual first. If no new
            // ticket values arrive, the old list stays, with every entry inactive.
            if ((TicketValues?.Length ?? 0) != 0)
            {
                foreach (var ticketValue in TicketValues)
                {
                    ticketValue.IsActual = false;
                }

                if (newTicketValues.Length != 0)
                {
                    foreach (var ticketValue in newTicketValues)
                    {
                        ticketValue.IsActual = true;
                    }

                    // Old entries sharing any ticket number with a new entry are dropped, and the
                    // new ones are appended. For example, old T1{001} and T2{002} with new
                    // N1{002,003} gives [T1 (inactive), N1 (actual)].
                    var newTicketNumbers = newTicketValues.SelectMany(x => x.TicketNumbers).ToArray();

                    TicketValues = TicketValues
                        .Where(x => !x.HasOneOfTickets(newTicketNumbers))
                        .Concat(newTicketValues)
                        .ToArray();
                }
            }
            else
            {
                // With no previous list, the new values are taken as they are, and their IsActual
                // flags are not touched in this branch.
                TicketValues = newTicketValues;
            }

            // A null values array gives MoneyValue.Empty. Otherwise the total is computed over
            // every quote passed in, not only ticketed ones.
            CurrentBookingValue = values?.GrandTotal() ?? MoneyValue.Empty;
            CurrentBookingValueDateTime = UnitTestHelpers.UtcNow;

            // The booking row is saved without its children first. The ticket values are then
            // saved as aggregated rows of type GdsTicketedValue.
            SaveWithoutChildren(context);
            SaveAggregated(new[] { typeof(GdsTicketedValue) }, TicketValues, context, false);
        }

        /// <summary>
        /// This is the asynchronous twin of SetBookingValue: the same merge, followed by the same
        /// two saves, awaited in order.
        /// </summary>
        public async Task SetBookingValueAsync(DataContext context, GdsPQ[] values, CancellationToken ct)
        {
            // [ALGO] Marking as substituted all tickets whose same person
            // is presented by new tickets + on the same segments
            GdsTicketedValue[] newTicketValues = values?.OfType<GdsTicketedValue>().ToArray() ?? Array.Empty<GdsTicketedValue>();

            if ((TicketValues?.Length ?? 0) != 0)
            {
                foreach (var ticketValue in TicketValues)
                {
                    ticketValue.IsActual = false;
                }

                if (newTicketValues.Length != 0)
                {
                    foreach (var ticketValue in newTicketValues)
                    {
                        ticketValue.IsActual = true;
                    }

                    var newTicketNumbers = newTicketValues.SelectMany(x => x.TicketNumbers).ToArray();

                    TicketValues = TicketValues
                        .Where(x => !x.HasOneOfTickets(newTicketNumbers))
                        .Concat(newTicketValues)
                        .ToArray();
                }
            }
            else
            {
                TicketValues = newTicketValues;
            }

            CurrentBookingValue = values?.GrandTotal() ?? MoneyValue.Empty;
            CurrentBookingValueDateTime = UnitTestHelpers.UtcNow;

            await SaveWithoutChildrenAsync(context, ct).ConfigureAwait(false);
            await SaveAggregatedAsync(new[] { typeof(GdsTicketedValue) }, TicketValues, context, false, ct).ConfigureAwait(false);
        }

        /// <summary>
        /// Returns PQ's and GdsTicketedValue objects with FAQ&VL results that corresponds to current booking state.
        /// </summary>
        public Task<GdsStoredPqBase[]> GetBookingValueAsync(DataContext context, CancellationToken ct)
        {
            // The method works by covering every passenger/segment pair. Each source removes the
            // pairs it covers, and later sources see only what is left.
            var result = new List<GdsStoredPqBase>();
            List<PaxOnSegment> allPaxOnSegments = PaxOnSegment.GetAllCombinations(context, this);

            //Search for already actual tickets
            if ((TicketValues?.Length ?? 0) != 0)
            {
                // Only actual ticket values count. Each one removes every pair whose passenger and
                // segment it holds.
                foreach (GdsTicketedValue ticketValue in TicketValues)
                {
                    if (!ticketValue.IsActual)
                        continue;

                    result.Add(ticketValue);
                    allPaxOnSegments.RemoveAll(x => ticketValue.HasPax(x.PaxIndex) && ticketValue.HasSegment(x.SegmentDescriptor));
                }
            }

            //Search for actual last PQs
            if (allPaxOnSegments.Count > 0)
            {
                // The last quotes are taken in their returned order. Each is added only if it
                // covers at least one remaining pair, and the loop stops once nothing is left.
                foreach (GdsFixedPQ pq in GetLastPQs(context))
                {
                    PaxOnSegment paxOnSegment = allPaxOnSegments.FirstOrDefault(x => pq.HasPax(x.PaxIndex) && pq.HasSegment(x.SegmentDescriptor));
                    if (paxOnSegment == null)
                        continue;

                    result.Add(pq);
                    allPaxOnSegments.RemoveAll(x => pq.HasPax(x.PaxIndex) && pq.HasSegment(x.SegmentDescriptor));

                    if (allPaxOnSegments.Count == 0)
                        break;
                }
            }

            if (allPaxOnSegments.Count > 0)
            {
                // For pairs still uncovered, the newest quote by Created among all quotes that
                // covers the pair is used. A quote already in the result is not added twice.
                GdsFixedPQ[] pqs = GetPQs(context).OrderByDescending(x => x.Created).ToArray();

                foreach (PaxOnSegment paxOnSegment in allPaxOnSegments)
                {
                    GdsFixedPQ pq = pqs.FirstOrDefault(x => x.HasPax(paxOnSegment.PaxIndex) && x.HasSegment(paxOnSegment.SegmentDescriptor));
                    if (pq == null || result.Contains(pq))
                        continue;

                    result.Add(pq);
                }
            }

            // All work is synchronous, and the method returns an already completed task.
            return Task.FromResult(result.ToArray());
        }
        #endregion

        #region Send

        public override object[] GetEmailSeparationObjects(DataContext context)
        {
            // Passengers with PaxType "GRP" are excluded. Each remaining passenger becomes one
            // separation object.
            return GetPassengers(context).Where(x => x.PaxType != "GRP").Select(x => x as object).ToArray();
        }
        #endregion

        #region Calendar integration

        /// <summary>
        /// Return deserializer object instance
        /// </summary>
        /// <returns></returns>
        public override CalendarFileGeneratorBase GetCalendarFilesGenerator()
        {
            // The generator instance is held in _lazyCalendarGenerator, and that same instance is
            // returned on each call.
            return _lazyCalendarGenerator.Value;
        }
        #endregion

        #region Loyalty cards

        public GdsLoyaltyCard[] GetLoyaltyCards(DataContext context, bool showDeleted = false)
        {
            // The first result is cached in _loyaltyCards. Later calls return it whatever
            // showDeleted is, unless the fetch returned null, in which case the next call fetches
            // again.
            return _loyaltyCards ??= GdsLoyaltyCard.GetBookingCards(context, this, showDeleted);
        }

        public async Task<GdsLoyaltyCard[]> GetLoyaltyCardsAsync(DataContext context, CancellationToken ct, bool showDeleted = false)
        {
            // This shares the same _loyaltyCards cache with GetLoyaltyCards, so whichever method
            // runs first decides the showDeleted filter for both.
            return _loyaltyCards ??= await GdsLoyaltyCard.GetBookingCardsAsync(context, this, ct, showDeleted).ConfigureAwait(false);
        }
        #endregion

        #endregion
    }
}
