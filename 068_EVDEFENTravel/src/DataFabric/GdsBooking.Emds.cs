/*
 * Keeps a booking's EMD records, optional services and per-passenger baggage allowances in step,
 * maps several persisted columns to and from their string or JSON forms, and finds route segments,
 * booking update timing and bookings by backoffice id. SetEmds and SetEmdsAsync cache deduplicated
 * EMDs in _emds, fill commercial names from _optionalServices, save the EMDs and recompute
 * CurrentEmdValue. SetOptionalServicesAsync stores _optionalServices, backfills matched EMDs from
 * their services, recomputes both money totals and rebuilds extra baggage for every passenger and
 * segment pair. EMD names can be filled only from services already set, so
 * SetOptionalServicesAsync repeats the name lookup at its end. GetEmds and GetEmdsAsync share the
 * _emds cache with the setters.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BelbeRix;
using BrivoLio;
using BrivoLio.Settings;
using EVDEFEN.Processor;
using EVDEFEN.Travel.DataFabric.Comparer;
using DataContractAttribute = System.Runtime.Serialization.DataContractAttribute;
using System;
using System.Xml.Serialization;
using Newtonsoft.Json;
using Serilog.Events;
using Serilog;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.DataFabric
{
    public sealed partial class GdsBooking : GdsPersistentObject, IProcessingItem
    {
        /// <summary>
        /// Loads EMDs on first call only and caches them in _emds; later calls return the cached
        /// array without reading again. The Reload flag is added to the context only for the load
        /// and restored in finally, so the caller's context is unchanged even if the load throws.
        /// </summary>
        public GdsEmd[] GetEmds(DataContext context)
        {
            if (_emds == null)
            {
                var orig = context.CacheUse;
                try
                {
                    // The flag is OR-ed into the caller's existing hints rather than replacing
                    // them.
                    context.CacheUse |= CacheUseHint.Reload; //Sync from DB only
                    _emds = GdsEmd.GetBookingEmds(context, Id);
                }
                finally
                {
                    context.CacheUse = orig;
                }

            }
            return _emds;
        }

        /// <summary>
        /// Reloads when dropCache is true or nothing is cached yet, otherwise returns _emds. Both
        /// CacheUse and BackendHints are restored in finally, whichever branch ran.
        /// </summary>
        public async Task<GdsEmd[]> GetEmdsAsync(DataContext context, CancellationToken ct, bool dropCache = false)
        {
            if (dropCache || _emds == null)
            {
                var origCacheUse = context.CacheUse;
                var origBackendHints = context.BackendHints;
                try
                {
                    //Sync from DB only
                    if (dropCache)
                    {
                        // With dropCache, Reload and UseDbOnly are added to the caller's flags,
                        // and the caller's other flags are kept.
                        context.CacheUse |= CacheUseHint.Reload;
                        context.BackendHints |= BackendHintEnum.UseDbOnly;
                    }
                    else
                    {
                        // On a first load, both settings are replaced outright by SearchOnly and
                        // UseDbOnly, dropping the caller's flags for this one query.
                        context.CacheUse = CacheUseHint.SearchOnly;
                        context.BackendHints = BackendHintEnum.UseDbOnly;
                    }
                    _emds = await GdsEmd.GetBookingEmdsAsync(context, Id, ct).ConfigureAwait(false);
                }
                finally
                {
                    context.CacheUse = origCacheUse;
                    context.BackendHints = origBackendHints;
                }
            }

            return _emds;
        }


        /// <summary>
        /// Null input becomes an empty array. DistinctBy keeps the first EMD for each number, so A,
        /// A, B gives two EMDs. Booking ids and saves of new EMDs apply only when the booking
        /// itself has a DB record, but the final loop saves every EMD either way.
        /// </summary>
        public void SetEmds(DataContext context, IEnumerable<GdsEmd> emds)
        {
            _emds = emds?.DistinctBy(x=>x.EmdNumber).ToArray() ?? Array.Empty<GdsEmd>();
            LookupEmdCommercialName(_emds, _optionalServices);
            if (HasDbRecord)
            {
                foreach (var x in _emds)
                {
                    // Only a missing booking id is filled; an EMD that already carries another
                    // booking id keeps it.
                    x.GdsBookingId ??= Id;
                    if (!x.HasDbRecord) x.Save(context, x.EditMode);
                }
            }

            // Only EMDs flagged IsActual count, and a missing TotalPrice adds MoneyValue.Empty.
            // With no EMDs at all, the value is MoneyValue.Empty.
            CurrentEmdValue = _emds.Length == 0
                ? MoneyValue.Empty
                : _emds.Where(x => x.IsActual).Sum(x => x.TotalPrice ?? MoneyValue.Empty);

            foreach (var emd in _emds)
            {
                // A ticket is looked up only when the EMD has no IATA value and does have a ticket
                // number. If no ticket is found, Iata stays blank.
                if (String.IsNullOrWhiteSpace(emd.Iata) && !String.IsNullOrWhiteSpace(emd.TicketNumber))
                {
                    var ticket = GdsTicket.GetTicket(emd.TicketNumber, context, GdsType);
                    if (ticket != null)
                    {
                        emd.Iata = ticket.IATA;
                    }
                }
                emd.Save(context, false); //save iata column
            }
        }

        /// <summary>
        /// Значения платных услуг
        /// </summary>
        [DbBackendColumn("CurrentOptionalServicesValue", Order = 1060, ConvertTo = typeof(string))]
        [DataMember]
        public MoneyValue CurrentOptionalServicesValue { get; private set; }

        /// <summary>
        /// Значения EMD
        /// </summary>
        [DbBackendColumn("CurrentEmdValue", Order = 1061, ConvertTo = typeof(string))]
        [DataMember]
        public MoneyValue CurrentEmdValue { get; private set; }

        [DbBackendColumn(Order = 1062, MaxLength = 20)]
        [DataMember]
        public string OpenPcc { get; set; }

        [DbBackendColumn("PccBan", Order = 1062)]
        [JsonIgnore]
        protected string PccBanString { get; set; }

        /// <summary>
        /// Exposes the comma-separated PccBan column as an array. Reading drops empty entries.
        /// Writing drops blank items and duplicates, so A, blank, A, B is stored as "A,B". Null or
        /// an empty array clears the column to null.
        /// </summary>
        public string[] PccBans
        {
            get => string.IsNullOrWhiteSpace(PccBanString) ? Array.Empty<string>() : PccBanString.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            [param: AllowNull]
            set
            {
                PccBanString = (value?.Length > 0)
                    ? string.Join(",", value.Where(x => !string.IsNullOrWhiteSpace(x)).Distinct())
                    : null;
            }
        }

        [DbBackendColumn(Order = 1063)]
        [DataMember]
        public DateTime? PersonalDataDestroyed { get; set; }

        [DbBackendColumn("PartiallyTicketed", Order = 1064)]
        [DataMember]
        public bool? PartiallyTicketed { get; set; }


        /// <summary>
        /// Признак неоднозначной стоимость пассажиров в бронировании
        /// Функция расчета разных тарифов для пассажиров осуществляется разными индикаторами ТК
        /// Пример ТК-TL, ТК-ТВО, ТК-TBC, ТК-TBA, ТК-ТВС
        /// </summary>
        [DbBackendColumn("TKIndicators", Order = 1065)]
        public string TkIndicatorsString
        {
            // Written joined with ";" but read split on both ',' and ';' with empty entries kept,
            // so "TL;;TBC" reads back as three items, the middle one empty. An empty array is
            // stored as null and reads back as an empty array.
            get => TkIndicators?.Length > 0 ? string.Join(";", TkIndicators) : null;
            set => TkIndicators = string.IsNullOrWhiteSpace(value) ? Array.Empty<string>() : value.Split(new[] { ',', ';' }, StringSplitOptions.None);
        }

        /// <summary>
        /// Filled only through TkIndicatorsString when loaded from the column, and may be null
        /// until set.
        /// </summary>
        [DataMember]
        public string[] TkIndicators { get; set; }

        /// <summary>
        /// Set by AddRebookResults when rebook results are merged.
        /// </summary>
        [DbBackendColumn("LastOptimizationTime", Order = 1066)]
        public DateTime? LastOptimizationTime { get; set; }

        /// <summary>
        /// Loading is triggered through the ItineraryHistoryJson column, whose setter fills
        /// _itineraryHistory and sets the loaded flag. The private setter here does not set the
        /// flag.
        /// </summary>
        [DataMember]
        public ItineraryHistory ItineraryHistory
        {
            get
            {
                if (!IsItineraryHistoryJsonLoaded)
                    ObjectFabric.FillLazyLoadProperty(this, nameof(ItineraryHistoryJson));
                return _itineraryHistory;
            }
            private set => _itineraryHistory = value;
        }

        [DbBackendColumn("ItineraryHistory", LazyLoadImplemented = true, Order = 1067)]
        public string ItineraryHistoryJson
        {
            // After the lazy load, the getter serializes the in-memory ItineraryHistory object, so
            // it reflects later changes to that object rather than the stored text.
            get
            {
                if (!IsItineraryHistoryJsonLoaded)
                {
                    ObjectFabric.FillLazyLoadProperty(this, nameof(ItineraryHistoryJson));
                }
                return JsonHelper.ObjectToJson(ItineraryHistory, JsonHelper.CompactSerializerSettings);
            }
            set
            {
                ItineraryHistory = JsonHelper.JsonToObject<ItineraryHistory>(value, JsonHelper.CompactSerializerSettings);
                IsItineraryHistoryJsonLoaded = true;
            }

        }

        /// <summary>
        /// Public so the loader and callers can mark the column as already loaded. While it is
        /// false, the first read of either property triggers a fill.
        /// </summary>
        public bool IsItineraryHistoryJsonLoaded { get; set; }

        [DbBackendColumn("IsGroup", Order = 1068)]
        [DataMember]
        public bool? IsGroupBooking { get; set; }

        [DbBackendColumn("BaggageChanged", Order = 1070)]
        [DataMember]
        public DateTime? BaggageChangeDetected { get; set; }

        /// <summary>
        /// Субрекорд в Amadeus B#R, содержит рекомендации по целевой валюте и лимитной стоимости гибридных билетов
        /// </summary>
        [DbBackendColumn("HxRecovered", Order = 1070)]
        [DataMember]
        public DateTime? HxRecovered { get; set; }

        /// <summary>
        /// A null array is returned as an empty array. Assigning this property marks the JSON as
        /// loaded, so a later read does not lazily overwrite the assigned value.
        /// </summary>
        [DataMember]
        public SupplierRef[] SupplierRefs
        {
            get
            {
                if (!IsSupplierRefsJsonLoaded)
                    ObjectFabric.FillLazyLoadProperty(this, nameof(SupplierRefsJson));
                return _supplierRefs ?? Array.Empty<SupplierRef>();
            }
            [param: AllowNull]
            set
            {
                _supplierRefs = value;
                IsSupplierRefsJsonLoaded = true;
            }
        }

        [DbBackendColumn("SupplierRefs", LazyLoadImplemented = true, Order = 1069)]
        public string SupplierRefsJson
        {
            // Reading this property goes through SupplierRefs, so it can trigger the lazy load
            // itself and never serializes a null array.
            get => JsonHelper.ObjectToJson(SupplierRefs, JsonHelper.CompactSerializerSettings);
            set => SupplierRefs = JsonHelper.JsonToObject<SupplierRef[]>(value, JsonHelper.CompactSerializerSettings);
        }

        public bool IsSupplierRefsJsonLoaded { get; set; }

        [DbBackendColumn("Ndc", Order =1070, Default = false)]
        [DataMember]
        public bool UseNdc { get; set; }

        /// <summary>
        /// Setting a non-blank marker also switches UseNdc on. Setting a blank or null marker never
        /// switches it off, because the flag is OR-ed.
        /// </summary>
        [DbBackendColumn("NdcMarker", Order = 1070, IsNullable = true)]
        [DataMember]
        public string NdcMarker
        {
            get => _ndcMarker;
            set
            {
                _ndcMarker = value;
                UseNdc |= !string.IsNullOrWhiteSpace(value);
            }
        }

        [DbBackendColumn("FlxAlerts", Order = 1080)]
        protected string _flxAlerts
        {
            // Written as indented JSON, copying the compact settings and changing only the
            // formatting.
            get => JsonHelper.ObjectToJson(FlxAlerts, new Newtonsoft.Json.JsonSerializerSettings(JsonHelper.CompactSerializerSettings)
            {
                Formatting = Newtonsoft.Json.Formatting.Indented
            });
            set
            {
                // Null or empty column text gives an empty array, and a JSON literal that
                // deserializes to null also gives an empty array. Text that starts with neither
                // '{' nor '[' throws, so stored data in any non-JSON form fails to load.
                if (string.IsNullOrEmpty(value))
                    FlxAlerts = Array.Empty<GdsFlxAlert>();
                else if (value.StartsWith("{") || value.StartsWith("["))
                    FlxAlerts = JsonHelper.JsonToObject<GdsFlxAlert[]>(value, JsonHelper.CompactSerializerSettings) ?? Array.Empty<GdsFlxAlert>();
                else
                {
                    throw new InvalidProgramException("GdsBooking.FlxAlerts supports only JSON GdsFlxNotification representation");
                }
            }
        }

        public DateTime? BookingNdcPriceGuaranteeTimeLimitUtc => _bookingNdcPriceGuaranteeTimeLimitUtc;

        [DbBackendColumn("ApElements", Order = 1091)]
        private string ApElementsJson
        {
            get => JsonHelper.ObjectToJson(ApElements, JsonHelper.CompactSerializerSettings);
            // A null deserialization result becomes an empty array, so ApElements is not left null
            // by this setter.
            set => ApElements = JsonHelper.JsonToObject<AmadeusApElement[]>(value, JsonHelper.CompactSerializerSettings) ?? Array.Empty<AmadeusApElement>();
        }

        /// <summary>
        /// Searches the segments returned by GetAllFlightSegments with the flag false first. Only
        /// when that finds nothing does it search again with the flag true.
        /// </summary>
        public List<GdsFlightSegment> GetRouteSegments(DataContext context, string origin, string destination, DateTime? beforeLocalTime = null, DateTime? afterLocalTime = null)
        {
            var result = GetRouteSegments(context, origin, destination, GetAllFlightSegments(context, false), beforeLocalTime, afterLocalTime);
            if (result.Count == 0) result = GetRouteSegments(context, origin, destination, GetAllFlightSegments(context, true), beforeLocalTime, afterLocalTime);
            return result;
        }

        /// <summary>
        /// Returns the segments from origin to destination, matching codes through
        /// PlaceCodeComparer. A segment can start the route by departing from origin or by stopping
        /// there. If destination is never reached, the list from the last origin start to the end
        /// is returned.
        /// </summary>
        public static List<GdsFlightSegment> GetRouteSegments(DataContext context, string origin, string destination, GdsFlightSegment[] allFlightSegments, DateTime? beforeLocalTime = null, DateTime? afterLocalTime = null)
        {
            var retSeg = new List<GdsFlightSegment>();

            // An empty origin or destination gives an empty list, not an error.
            if (string.IsNullOrEmpty(origin) || string.IsNullOrEmpty(destination))
                return retSeg;

            // beforeLocalTime keeps segments that arrive strictly before it, and afterLocalTime
            // keeps segments that depart at or after it. Both filters apply before the walk, and
            // destination counting uses the filtered array.
            if (beforeLocalTime.HasValue)
                allFlightSegments = allFlightSegments.Where(x => x.ArrivalDateTime < beforeLocalTime.Value).ToArray();
            if (afterLocalTime.HasValue)
                allFlightSegments = allFlightSegments.Where(x => x.DepartureDateTime >= afterLocalTime.Value).ToArray();

            var destCount = 0;
            var excludedSegments = new List<GdsFlightSegment>(); //Стыковки не содержащие отправной точки. Так как добавляются в обратном порядке - окажутся в порядке очередности.

            foreach (var seg in allFlightSegments)
            {
                // Until the first origin segment is found, segments that neither depart from
                // origin nor stop there are skipped.
                if (retSeg.Count == 0 && !PlaceCodeComparer.Default.Equals(context, seg.DepartureCode, origin)
                                 && (!(seg.StopInfoList != null && seg.StopInfoList.Count>0) || seg.StopInfoList.All(stop => !PlaceCodeComparer.Default.Equals(context, stop.StopPlaceCode, origin))))
                {
                    continue;
                }
                else if (retSeg.Count != 0 && (PlaceCodeComparer.Default.Equals(context, seg.DepartureCode, origin) ||
                                               (seg.StopInfoList?.Count>0 && seg.StopInfoList.Any(stop => PlaceCodeComparer.Default.Equals(context, stop.StopPlaceCode, origin)))))
                {
                    //Сбрасываем накопившиеся сегменты пересадок, не содержащих начальной точки
                    excludedSegments.AddRange(retSeg);
                    // A later segment that starts again at origin restarts the route, so the route
                    // returned begins at the last origin start before destination.
                    retSeg.Clear();
                }
                retSeg.Add(seg);

                // Without beforeLocalTime, the first arrival at destination ends the walk. With
                // it, the walk continues until every remaining arrival at destination has been
                // counted. For example, with MOW-LED, LED-MOW, MOW-LED, origin MOW, destination
                // LED and all segments before the limit, the first leg counts 1 of 2, the third
                // restarts the route, and the result is the third leg only.
                if (PlaceCodeComparer.Default.Equals(context, seg.ArrivalCode, destination))
                {
                    destCount++;
                    if (!beforeLocalTime.HasValue || allFlightSegments.Count(x => PlaceCodeComparer.Default.Equals(context, x.ArrivalCode,  destination)) <= destCount)
                        break;
                }
            }

            //Сбрасываем накопившиеся сегменты пересадок, не содержащих начальной точки
            if (excludedSegments.Count > 0 && retSeg.All(x => !PlaceCodeComparer.Default.Equals(context, x.DepartureCode, origin)))
            {
                // Restarted segments are put back in front only when no collected segment departs
                // from origin itself, which covers a route that began at a stop.
                retSeg.InsertRange(0, excludedSegments);
            }

            return retSeg;        
        }

        public bool IsRouteIntersects(DataContext context, string origin1, string destination1, string origin2, string destination2)
        {
            // Uses only the flag-false segment list, without the fallback used by
            // GetRouteSegments.
            return IsRouteIntersects(context, origin1, destination1, origin2, destination2, GetAllFlightSegments(context, false));
        }

        public static bool IsRouteIntersects(DataContext context, string origin1, string destination1, string origin2, string destination2, GdsFlightSegment[] allFlightSegments)
        {
            // A null origin1 or destination1 gives false. Empty codes on either route give an
            // empty route and so also false. Two routes intersect when any leg of one has the same
            // departure and arrival codes as a leg of the other, compared without a context.
            if ((origin1 == null) || (destination1 == null)) return false;
            var route1Segments = GetRouteSegments(context, origin1, destination1, allFlightSegments);
            var route2Segments = GetRouteSegments(context, origin2, destination2, allFlightSegments);

            return route1Segments.Any(a => route2Segments.Any(b => PlaceCodeComparer.Default.Equals(b.DepartureCode, a.DepartureCode) && PlaceCodeComparer.Default.Equals(b.ArrivalCode, a.ArrivalCode)));
        }

        /// <summary>
        /// These three read GDSCommonSettings on every access, so a change in settings takes effect
        /// at the next check.
        /// </summary>
        public static int UpdateSafetyGapSeconds => GDSCommonSettings.GdsBookingUpdateSafePeriod;

        public static int UpdatePeriodSeconds => GDSCommonSettings.GdsBookingUpdatePeriod;

        public static GdsBookingUpdatePolicy UpdatePolicy => GDSCommonSettings.GdsBookingUpdateSettings;


        /// <summary>
        /// Disabled sync returns false without asking the base class. ByChangeOnly compares the
        /// time since LastSyncTime with the safety gap, and ByPeriod compares it with the update
        /// period. For example, ByPeriod with a 600-second period and a sync 700 seconds ago gives
        /// true. Any other policy, or a false result, falls through to the base check.
        /// </summary>
        public override bool IsUpdateNeeded(DataContext context)
        {
            if (SyncState.IsSyncDisabled()) return false;
            var isUpdateNeeded = false;
            var now = BelbeRix.UnitTestHelpers.UtcNow;
            switch (UpdatePolicy)
            {
                //Обновлять только после Бронирования/Перебронирования
                case GdsBookingUpdatePolicy.ByChangeOnly:
                    isUpdateNeeded = now.Subtract(LastSyncTime).TotalSeconds > UpdateSafetyGapSeconds;
                    break;
                //Обновлять бронирование периодически
                case GdsBookingUpdatePolicy.ByPeriod:
                    isUpdateNeeded = now.Subtract(LastSyncTime).TotalSeconds > UpdatePeriodSeconds;
                    break;
            }
            if (isUpdateNeeded) return true;
            return base.IsUpdateNeeded(context);
        }


        /// <summary>
        /// Same decision as IsUpdateNeeded; a change to one should be made to the other.
        /// </summary>
        public override Task<bool> IsUpdateNeededAsync(DataContext context, CancellationToken ct)
        {
            if (SyncState.IsSyncDisabled()) return Task.FromResult(false);
            var isUpdateNeeded = false;
            var now = BelbeRix.UnitTestHelpers.UtcNow;
            switch (UpdatePolicy)
            {
                //Обновлять только после Бронирования/Перебронирования
                case GdsBookingUpdatePolicy.ByChangeOnly:
                    isUpdateNeeded = now.Subtract(LastSyncTime).TotalSeconds > UpdateSafetyGapSeconds;
                    break;
                //Обновлять бронирование периодически
                case GdsBookingUpdatePolicy.ByPeriod:
                    isUpdateNeeded = now.Subtract(LastSyncTime).TotalSeconds > UpdatePeriodSeconds;
                    break;
            }
            if (isUpdateNeeded) return Task.FromResult(true);
            return base.IsUpdateNeededAsync(context, ct);
        }

        /// <summary>
        /// Null or empty tattoos return zeroAnswer, which defaults to null. Tattoos that match no
        /// segment return an empty string, not zeroAnswer. Matches use exact string equality and
        /// are ordered by SegmentNumber.
        /// </summary>
        public string DisplaySegmentsByTattoos(DataContext context, string[] segTattoos, string separator = "\r\n\t", string zeroAnswer = null)
        {
            if (segTattoos==null || segTattoos.Length==0) return zeroAnswer;
            var data = GetSegments(context).Where(s => segTattoos.Any(tt =>  s.Tattoo == tt)).OrderBy(s => s.SegmentNumber).ToArray();
            return string.Join(separator, data.Select(s => s.ToString()));
        }

        public string DisplayPassengersByTattoos(DataContext context, string[] paxTatoos, string separator = ", ", string zeroAnswer = null)
        {
            if (paxTatoos == null || paxTatoos.Length == 0) return zeroAnswer;
            // Compares PaxIndex with plain string equality, unlike GetPaxByTattoo, and orders by
            // FullName. Each passenger is shown as "PaxType FullName (PaxIndex)".
            var data = GetPassengers(context, false).Where(p => paxTatoos.Any(tt => p.PaxIndex == tt)).OrderBy(p => p.FullName).ToArray();
            return string.Join(separator, data.Select(pax => $"{pax.PaxType} {pax.FullName} ({pax.PaxIndex})"));
        }

        /// <summary>
        /// The passenger with the tattoo (PaxIndex, compared as pax tattoos), or null.
        /// </summary>
        public GdsPassenger GetPaxByTattoo(DataContext context, string paxTattoo)
        {
            // A blank tattoo returns null without loading passengers.
            if (string.IsNullOrWhiteSpace(paxTattoo)) return null;
            return GetPassengers(context, false).FirstOrDefault(p => PaxTattoosComparer.Default.Equals(p.PaxIndex, paxTattoo));
        }

        /// <summary>
        /// Является ли бронь пересекающей линию смены дня
        /// </summary>
        public bool IsBackDayLineCross
        {   
            get { return false; }
        }

        /// <summary>
        /// Existing PQs still active that cover the same segments and passengers as a new PQ with a
        /// different tattoo are marked Inactive. The inactive PQs are saved first, then the new
        /// ones. Both old and new PQs stay in the list passed to SetPQs. This method sets
        /// LastOptimizationTime but does not save the booking itself.
        /// </summary>
        public void AddRebookResults(DataContext context, GdsFixedPQ[] pQs)
        {
            var orig = GetPQs(context, false);

            var inactivePQs = new List<GdsFixedPQ>();
            foreach (var pq in orig)
            {
                // PQs already Inactive, Deleted or ItnChanged are never re-examined or saved
                // again.
                if ((pq.Status == GdsPQStatusEnum.Inactive || pq.Status == GdsPQStatusEnum.Deleted) || pq.Status == GdsPQStatusEnum.ItnChanged)
                {
                    continue;
                }
                if (pQs.Any(nPq => !ReferenceEquals(nPq, pq) && nPq.Tattoo != pq.Tattoo &&  pq.SameSegments(nPq) && pq.SamePaxes(nPq)))
                {
                    pq.Status = GdsPQStatusEnum.Inactive;
                    inactivePQs.Add(pq);
                }
            }
            foreach (var pq in inactivePQs)
                pq.Save(context, true);
            foreach (var pq in pQs)
                pq.Save(context, true);

            SetPQs(context, orig.Concat(pQs), false);
            LastOptimizationTime = BelbeRix.UnitTestHelpers.UtcNow;
        }

        public CabinClassEnum GetCabinClass(DataContext context)
        {
            // Picks the flight segment cabin class with the highest enum value. With no flight
            // segments, FirstOrDefault gives the enum's default value.
            var cabinClass = GetSegments(context)
                .OfType<GdsFlightSegment>()
                .Select(seg => seg.CabinClass)
                .OrderByDescending(cl => (int)cl)
                .FirstOrDefault();

            return cabinClass;
        }

        /// <summary>
        /// Searches by backoffice id alone, without a GDS filter. Any exception is logged as a
        /// warning and an empty array is returned, so callers cannot tell a failure from no match.
        /// </summary>
        public static GdsBooking[] FindByBackofficeId(DataContext context,string backofficeId)
        {
            try
            {
                var searchParameters = new List<BackendParameter> { new BackendParameter("BackofficeId", backofficeId) };
                var res =ObjectFabric.SearchObjects<GdsBooking>(searchParameters, context, false);
                return res?.ToArray() ?? Array.Empty<GdsBooking>();
            }
            catch (Exception e)
            {
                Serilog.Log.ForContext(typeof(GdsBooking)).Warning(e, "FindByBackofficeId backofficeId={BackOfficeId}", backofficeId);
            }

            return Array.Empty<GdsBooking>();
        }

        /// <summary>
        /// Runs one search per possible GDS type, skipping Unused, and joins all results. A null id
        /// gives an empty array.
        /// </summary>
        public static async Task<GdsBooking[]> FindByBackofficeIdAsync(DataContext context, BackofficeIdentificator backofficeId, CancellationToken ct)
        {
            var result = new List<GdsBooking>();
            if (backofficeId == null) return result.ToArray();
            //Номера повторяются в случае парования Travelport/Amadeus
            // Это значит, что номер может быть у разных GDSType.
            //Поэтому в рамках ObjectFabric.SearchObjects<GdsBooking>(searchParameters, context, false) нам нужно перебирать остальные потенциаольные GdsType
            foreach (var gds in GdsBackendBase.PossibleGdsTypes)
            {
                if (gds == GdsEnum.Unused) continue;
                // Each search uses its own DataContext built from the caller's and disposed at the
                // end of that iteration.
                await using var gdsContext = new DataContext(context);
                try
                {
                    var searchParameters = new List<BackendParameter>
                    {
                        new("BackofficeId", backofficeId.StoreFormat),
                        new("GDS", gds),
                    };
                    result.AddRange(await ObjectFabric.SearchObjectsAsync<GdsBooking>(searchParameters, gdsContext, false, ct).ConfigureAwait(false));
                }
                catch (Exception e)
                {
                    // A failure for one GDS type is logged and skipped, so the other types are
                    // still searched.
                    Serilog.Log.ForContext(typeof(GdsBooking)).Warning(e, "FindByBackofficeId backofficeId={BackOfficeId}", backofficeId.ToString());
                }
            }
            return result.ToArray();
        }


        public GdsTicketedValue[] TicketValues { get; private set; }

        public HistorySnapshot Snapshot { get; set; }

        public DateTime? GetTravelDate(DataContext context)
        {
            // The travel date is the date part of the first flight segment's departure, in the
            // order GetAllFlightSegments returns them. It is null when there are no segments.
            var segs = GetAllFlightSegments(context);
            var seg0 = segs?.FirstOrDefault();
            return seg0?.DepartureDateTime.Date;
        }

        /// <summary>
        /// Устанавливает массив типовых услуг, связанных с этим бронированием.
        /// </summary>
        /// <param name="context">Контекст выполнения операции.</param>
        /// <param name="gdsOptionalServices">Набор типовых услуг.</param>
        /// <param name="ct">Токен отмены операции.</param>
        public async Task SetOptionalServicesAsync(DataContext context, IEnumerable<GdsOptionalService> gdsOptionalServices, CancellationToken ct)
        {
            // Блокировка
            await _propertyLock.WaitAsync(ct).ConfigureAwait(false);
            // Only the assignment and the aggregated save run under _propertyLock. The EMD and
            // baggage work below runs after the lock is released.
            try
            {
                // An array argument is kept without copying, other sequences are copied, and null
                // becomes an empty array.
                _optionalServices = gdsOptionalServices as GdsOptionalService[] ?? gdsOptionalServices?.ToArray() ?? [];
                // The flag is cleared only after a successful aggregated save. It stays true when
                // the booking has no DB record or the save returns false.
                _saveOptionalServices = true;
                if (HasDbRecord)
                {
                    if (await SaveAggregatedAsync([typeof(GdsOptionalService)], _optionalServices, context, true, ct).ConfigureAwait(false))
                        _saveOptionalServices = false;
                }
            }
            finally
            {
                _propertyLock.Release();
            }
            // Non-missed services are split into those without EMD numbers, which feed
            // CurrentOptionalServicesValue, and those with EMD numbers, which are matched to EMDs.
            var services = _optionalServices.Where(x => !x.IsMissed && string.IsNullOrWhiteSpace(x.EmdNumbersString)).ToArray();
            var emdServices = _optionalServices.Where(x => !x.IsMissed && !string.IsNullOrWhiteSpace(x.EmdNumbersString)).ToArray();
            var allEmds = GetEmds(context);
            // GetEmds loads EMDs from the database if they are not yet cached. Service EMD numbers
            // with no loaded EMD are dropped, and each EMD appears once.
            var emds = emdServices.SelectMany(x => x.EmdNumbers).Distinct().Select(x => allEmds.FirstOrDefault(e => e.EmdNumber == x)).OfType<GdsEmd>().ToArray();

            foreach (var emd in emds)
            {
                // An EMD with both RFIC code and subcode is left unchanged.
                if (!string.IsNullOrWhiteSpace(emd.RficCode) && !string.IsNullOrWhiteSpace(emd.RficSubcode))
                    continue;

                // The first service listing this EMD supplies its data. Only missing values are
                // filled: passenger reference, coupons, and null or zero prices. The RFIC code and
                // subcode are always copied.
                var svc = emdServices.FirstOrDefault(x => x.HasEmd(emd.EmdNumber));
                if (svc == null)
                    continue;

                emd.RficCode = svc.RficCode;
                emd.RficSubcode = svc.RficSubcode;
                if (string.IsNullOrWhiteSpace(emd.PaxIndex))
                    emd.AddPaxReference(svc.PaxIndex);
                if ((emd.Coupons == null || emd.Coupons.Length == 0) && svc.Coupons?.Length > 0)
                    emd.Coupons = svc.Coupons.Select(cpn => new GdsOptionalServiceCoupon(cpn, emd.EmdNumber)).ToArray();
                if (emd.BasePrice == null || emd.BasePrice.IsZero)
                    emd.BasePrice = svc.BasePrice;
                if (emd.Taxes == null || emd.Taxes.IsZero)
                    emd.Taxes = svc.Taxes;
                if (emd.TotalPrice == null || emd.TotalPrice.IsZero)
                    emd.TotalPrice = svc.TotalPrice;
                await emd.SaveAsync(context, emd.EditMode, ct).ConfigureAwait(false);
            }

            // Unlike SetEmds, this total covers only EMDs matched to non-missed services, not all
            // cached EMDs. The services total adds every service without EMD numbers, whatever its
            // status.
            CurrentEmdValue         = emds.Length     == 0 ? MoneyValue.Empty : emds.Where(x => x.IsActual).Sum(x => x.TotalPrice ?? MoneyValue.Empty);
            CurrentOptionalServicesValue = services.Length == 0 ? MoneyValue.Empty : services.Sum(x => x.TotalPrice ?? MoneyValue.Empty);

            // Every passenger and segment pair gets a baggage record, either the existing one or a
            // new one keyed by booking id, PaxIndex and the segment descriptor hash.
            var allBaggage = (await GetAllBaggageAsync(context, true, ct).ConfigureAwait(false)).ToList();
            var allPaxOnSegments = PaxOnSegment.GetAllCombinations(context, this, null);
            foreach (var paxOnSegment in allPaxOnSegments)
            {
                var paxBaggage = allBaggage.FirstOrDefault(x => x.EqualPaxSegment(paxOnSegment));
                if (paxBaggage == null)
                {
                    paxBaggage = new PassengerBaggage(Id, paxOnSegment.PaxIndex, paxOnSegment.SegmentDescriptor.GetStringHash());
                    allBaggage.Add(paxBaggage);
                }
                List<GdsEmd> list = new List<GdsEmd>();
                foreach (var emd in emds)
                {
                    // Only EMDs that are not missed, not voided, of baggage or prepaid baggage
                    // type and covering this passenger and segment count. The service type lookup
                    // can run twice for one EMD.
                    if ((emd.IsMissed == false && emd.Voided == null) && (await emd.GetOptionalServiceTypeAsync(context, ct).ConfigureAwait(false) == OptionalServiceTypeEnum.Baggage ||
                        await emd.GetOptionalServiceTypeAsync(context, ct).ConfigureAwait(false) == OptionalServiceTypeEnum.PrepaidBaggage) &&
                        emd.SamePaxAndSegment(paxOnSegment))
                    {
                        list.Add(emd);
                    }
                }
                var hasEmds = list.ToArray(); // Выбираем собранные услуги, соответствующие пассажиру и сегменту в пересчете
                // When no EMD covers the pair, services with RficCode "C" that are not missed or
                // declined supply baggage instead, through their coupon for this segment.
                if(hasEmds.Length == 0)
                {
                    var svcs = _optionalServices.Where(x => !x.IsMissed && x.RficCode == "C" &&
                        x.SamePaxAndSegment(paxOnSegment) && x.Status != GdsOptionalServiceStatusEnum.Declined);
                    foreach (var svc in svcs)
                    {
                        var svcCpn = svc.Coupons.FirstOrDefault(x => x.Equals(paxOnSegment.SegmentDescriptor));
                        if (svcCpn == null)
                            continue;
                        var newPieces = await svc.GetBaggagePiecesAsync(context, ct).ConfigureAwait(false) ?? [];
                        // An allowance with no EMD number and the same coupon number is extended
                        // with pieces not already present, matched by BagDescriptionType and Same.
                        // Otherwise a new allowance is appended. Convert.ToByte throws when the
                        // coupon number does not fit a byte.
                        if (paxBaggage.ExtraBaggage == null || paxBaggage.ExtraBaggage.Length == 0)
                        {
                            paxBaggage.ExtraBaggage = [new ExtraBaggageAllowance(newPieces, svcCpn.EmdNo, Convert.ToByte(svcCpn.Number))];
                        }
                        else
                        {
                            var bag = paxBaggage.ExtraBaggage.FirstOrDefault(x => x.EmdNumber == null && x.EmdCoupon == Convert.ToByte(svcCpn.Number));
                            if (bag == null)
                            {
                                paxBaggage.ExtraBaggage = paxBaggage.ExtraBaggage.Concat([new ExtraBaggageAllowance(newPieces, svcCpn.EmdNo, Convert.ToByte(svcCpn.Number))]).ToArray();
                            }
                            else
                            {
                                var baggagePieces = new List<BaggagePiece>(bag.BaggagePieces);
                                foreach (var newPiece in newPieces)
                                {
                                    if (baggagePieces.Any(x => x.BagDescriptionType.GetValueOrDefault() == newPiece.BagDescriptionType.GetValueOrDefault() && x.Same(newPiece)))
                                        continue;
                                    baggagePieces.Add(newPiece);
                                }
                                bag.BaggagePieces = baggagePieces.ToArray();
                                bag.IsMissed      = false;
                            }
                        }
                    }
                }
                // Each covering EMD's coupon for this segment turns its baggage pieces into an
                // allowance tied to that EMD number and coupon.
                foreach (var emd in hasEmds)
                {
                    var emdCpn = emd.Coupons.FirstOrDefault(x => x.Equals(paxOnSegment.SegmentDescriptor)); // Определяем купон типовой услуги, который покрывает текущее сочетание пассажира и сегмента рейса
                    if (emdCpn == null)
                        continue;
                    if (paxBaggage.ExtraBaggage == null || paxBaggage.ExtraBaggage.Length == 0) // Если список сохраняемого запроса на багаж не существует
                    {
                        paxBaggage.ExtraBaggage = [new ExtraBaggageAllowance(await emd.GetBaggagePiecesAsync(context, ct).ConfigureAwait(false), emd.EmdNumber, Convert.ToByte(emdCpn.Number))]; // Делаем список запросов на багаж состоящим из нового сфомированного запроса
                    }
                    else
                    {
                        var emdBaggagePieces = await emd.GetBaggagePiecesAsync(context, ct).ConfigureAwait(false) ?? [];
                        // A request-style allowance with no EMD number, coupon 0 or the same
                        // coupon, and the same pieces is removed so the EMD allowance replaces it.
                        // For example, {no EMD, coupon 0, P} plus EMD X coupon 1 with pieces P
                        // becomes {X, 1, P}.
                        var bagRequest = paxBaggage.ExtraBaggage.FirstOrDefault(x => x.EmdNumber == null && (x.EmdCoupon == 0 || x.EmdCoupon == Convert.ToByte(emdCpn.Number)) && x.BaggagePieces.Same(emdBaggagePieces)); // Определяем запросы на багаж, которые присутствуют в текущей услуге
                        if (bagRequest != null)
                            paxBaggage.ExtraBaggage = paxBaggage.ExtraBaggage.Except([bagRequest]).ToArray();
                        // An allowance already tied to this EMD and coupon is overwritten with the
                        // EMD's pieces and marked not missed. Otherwise a new one is appended.
                        var bag = paxBaggage.ExtraBaggage.FirstOrDefault(x => x.EmdNumber == emd.EmdNumber && x.EmdCoupon == Convert.ToByte(emdCpn.Number)); // Ищем запросы на багаж, имеющие в качестве источника EMD-S, из обработки которого поступил текущий запрос

                        if(bag == null)
                        {
                            paxBaggage.ExtraBaggage = paxBaggage.ExtraBaggage.Concat([new ExtraBaggageAllowance(emdBaggagePieces, emd.EmdNumber, Convert.ToByte(emdCpn.Number))]).ToArray();
                        }
                        else
                        {
                            bag.BaggagePieces     = emdBaggagePieces;
                            bag.IsMissed          = false;
                        }
                    }
                }
            }
            // All baggage records, old and new, are saved in one call. Names are then looked up
            // for every cached EMD, including ones not matched to services.
            await SetAllBaggageAsync(context, allBaggage, ct).ConfigureAwait(false);
            LookupEmdCommercialName(allEmds, _optionalServices);
            _logger.Debug("Optional services set to:\n{Services}", string.Join("\n", _optionalServices.Select(x => x.ToString())));
        }

        /// <summary>
        /// Ищет необходимые данные в таблице билетов.
        /// </summary>
        /// <param name="context">Контекст выполнения операции.</param>
        public void LookupOptionalServiceTicketNumbers(DataContext context)
        {
            if (_optionalServices == null || _optionalServices.Length == 0)
                return;

            // Tickets that resolve to null are dropped. With no tickets, nothing changes.
            var tickets = GetTickets(context).Select(x => x.GetTicket(context)).OfType<GdsTicket>().ToArray();
            if (tickets.Length == 0)
                return;

            foreach (var optionalService in _optionalServices)
            {
                // A ticket matches when it belongs to the service's passenger and every service
                // coupon has a ticket coupon with the same departure, arrival, carrier, flight
                // number and departure date. A service with no coupons matches every ticket of its
                // passenger.
                var tktByCpn = tickets.Where(tkt =>
                    optionalService.Coupons.All(sCpn =>
                        tkt.Coupons.Any(tCpn =>
                            (tCpn.DepartureCode == sCpn.DepartureCode) &&
                            (tCpn.ArrivalCode == sCpn.ArrivalCode) &&
                            (tCpn.CarrierCode == sCpn.CarrierCode) &&
                            FlightNumberComparer.Default.Equals(tCpn.FlightNo, sCpn.FlightNumber) &&
                            (tCpn.DepartureDateTime?.Date == sCpn.DepartureDate.Date)) &&
                    PaxTattoosComparer.Default.Equals(tkt.PaxTatoo, optionalService.PaxIndex))).ToArray();
                // TicketNumber is assigned only when exactly one ticket matches. With zero or
                // several matches, the service keeps its current value.
                if (tktByCpn.Length == 0)
                {
                    var pax = GetPassengers(context).FirstOrDefault(pax => pax.PaxIndex == optionalService.PaxIndex);
                }
                else if (tktByCpn.Length > 1)
                {
                    var pax = GetPassengers(context).FirstOrDefault(pax => pax.PaxIndex == optionalService.PaxIndex);
                }
                else
                    optionalService.TicketNumber = tktByCpn[0].TicketNo;
            }
        }

        /// <summary>
        /// Определяет название услуги (EMD) если таковая не определена в самом EMD
        /// </summary>
        /// <param name="emds">Услуги</param>
        /// <param name="optionalServices">Типовые услуги</param>
        public static void LookupEmdCommercialName(IEnumerable<GdsEmd> emds, GdsOptionalService[] optionalServices)
        {
            // Null EMDs, or no services, leave everything unchanged.
            if (emds == null || optionalServices == null || optionalServices.Length == 0)
                return;

            foreach (var emd in emds)
            {
                // An existing commercial name is kept. Otherwise the name is taken from the first
                // service with the same RFIC code and subcode, or stays null when none matches.
                if(emd.CommercialName != null)
                    continue;
                emd.CommercialName = optionalServices.FirstOrDefault(x => x.RficCode == emd.RficCode && x.RficSubcode == emd.RficSubcode)?.CommercialName;
                if (emd.CommercialName == null)
                {
                    continue;
                }
                if(emd.Coupons != null)
                {
                    foreach(var cupon in emd.Coupons)
                    {
                        // Coupon descriptions are filled only where null, so existing descriptions
                        // are kept.
                        cupon.Description ??= emd.CommercialName;
                    }
                }

            }
        }

        /// <summary>
        /// Устанавливает массив выданных услуг.
        /// </summary>
        /// <param name="context">Контекст выполнения запроса.</param>
        /// <param name="emds">Массив выданных услуг.</param>
        /// <param name="ct">Токен отмены операции.</param>
        public async Task SetEmdsAsync(DataContext context, IEnumerable<GdsEmd> emds, CancellationToken ct)
        {
            // Follows SetEmds step for step, using async saves and ticket lookup, and the two
            // should be changed together. Null input becomes an empty array, and the first EMD per
            // number is kept.
            _emds = emds?.DistinctBy(x => x.EmdNumber).ToArray() ?? [];
            LookupEmdCommercialName(_emds, _optionalServices);
            if (HasDbRecord)
            {
                foreach (var emd in _emds)
                {
                    emd.GdsBookingId ??= Id;
                    if (!emd.HasDbRecord)
                        await emd.SaveAsync(context, emd.EditMode, ct).ConfigureAwait(false);
                }
            }
            CurrentEmdValue = _emds.Length == 0 ? MoneyValue.Empty : _emds.Where(x => x.IsActual).Sum(x => x.TotalPrice ?? MoneyValue.Empty);
            // As in SetEmds, every EMD is saved here even when the booking has no DB record, after
            // filling a missing IATA value from its ticket.
            foreach (var emd in _emds)
            {
                if(string.IsNullOrWhiteSpace(emd.Iata) && !string.IsNullOrWhiteSpace(emd.TicketNumber))
                {
                    var tkt = await GdsTicket.GetTicketAsync(emd.TicketNumber, context, GdsType, ct).ConfigureAwait(false);
                    if (tkt != null)
                    {
                        emd.Iata = tkt.IATA;
                    }
                }
                await emd.SaveAsync(context, false, ct).ConfigureAwait(false);
            }
        }
    }
}
