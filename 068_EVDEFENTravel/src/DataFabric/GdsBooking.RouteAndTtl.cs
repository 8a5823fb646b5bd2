/*
 * Works out a booking's issuing carriers, route endpoints and ticketing time limits. Carrier codes
 * come from the last price quotes, the stored comma-separated IssuingCarrierCode and the actual
 * tickets. The sync method merges all three, while the async one uses the first source that yields
 * anything. While they run, the context's cache and backend hints are switched and then restored
 * in finally. Two limits are kept apart, booking and pricing, and the persisted TTL is the earlier
 * of them. Every TTL setter copies the combined value into the first WorkItem's memory. Departure
 * and travel-complete times come from the earliest or latest flight segment, corrected by a
 * schedule change on the same city pair.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using Antlr4.Runtime;
using Antlr4.Runtime.Misc;
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;
using EVDEFEN.I18n;
using EVDEFEN.Incidents;
using EVDEFEN.Processor;
using EVDEFEN.Security;
using EVDEFEN.Security.Authentication;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.DataFabric
{
    public sealed partial class GdsBooking : GdsPersistentObject, IDataContextToken, IProcessingItem
    {
        /// <summary>
        /// With onlyMask it returns only the price-quote codes. Otherwise it appends the split
        /// IssuingCarrierCode and the actual tickets' codes, then drops blanks, trims and dedups.
        /// Example: quotes give "SU", IssuingCarrierCode is "SU, LH" and a ticket gives "LH". The
        /// result is "SU","LH", because " LH" only merges after Trim.
        /// </summary>
        public string[] GetIssuingCarrierCodes(DataContext context, bool onlyMask = false)
        {
            // The caller's hints are saved here so the finally block can put them back, even when
            // an exception or the early onlyMask return leaves the method.
            var oldCacheUse = context.CacheUse;
            var oldBackendHints = context.BackendHints;
            string[] ret;
            try
            {
                context.CacheUse = CacheUseHint.DoNotUse;
                // This is a plain assignment, so for the duration any other backend flags the
                // caller had are cleared. The async variant ORs the flag in instead.
                context.BackendHints = BackendHintEnum.DoNotCreateBackendObjects;
                var lastPqs = GetLastPQs(context, false);
                var issuingCarrierCode = lastPqs
                    .Where(pq => !string.IsNullOrWhiteSpace(pq.CarrierCode))
                    .Select(pq => pq.CarrierCode)
                    .Distinct()
                    .ToList();

                // The early return skips the stored column and the tickets entirely. The finally
                // block still restores the hints.
                if (onlyMask)
                {
                    ret = issuingCarrierCode.Where(x => !string.IsNullOrWhiteSpace(x)).Select(x => x.Trim()).Distinct().ToArray();
                    return ret;
                }

                //Включим сюда ICC из верхней таблицы
                if (!string.IsNullOrWhiteSpace(this.IssuingCarrierCode))
                {
                    // Split does no trimming. Pieces with spaces are trimmed and deduplicated only
                    // in the final projection.
                    issuingCarrierCode.AddRange(this.IssuingCarrierCode.Split(','));
                }

                //А так же добавим сюда
                //ICC NOT(mask) из верхней таблицы,
                //ICC из эффективных (actual)билетов нижней таблицы; кешироваться они могут (если уже об'ект есть) - но создавать для них не обязательно.
                var ticketCarrierCodes = this
                    .GetTickets(context, false)
                    ?.Where(x => x.IsActual)
                    .Select(x => x.CarrierCode)
                    .ToArray();
                // GetTickets may yield null through the ?. chain, so both null and empty are
                // guarded. Only tickets marked IsActual contribute.
                if (ticketCarrierCodes != null && ticketCarrierCodes.Length != 0)
                    issuingCarrierCode.AddRange(ticketCarrierCodes);

                //И таким образом, исключая маски, у нас получается коллекция начинансиков (ru: эмитентов), которая в нужных случаях используется.
                ret = issuingCarrierCode
                    .Where(x => !string.IsNullOrWhiteSpace(x))
                    .Select(x => x.Trim()).Distinct().ToArray();

                return ret;
            }
            finally
            {
                context.CacheUse = oldCacheUse;
                context.BackendHints = oldBackendHints;
            }
        }

        /// <summary>
        /// Each code is looked up in order. OfType&lt;Carrier&gt; drops lookups that return null,
        /// so unknown codes disappear without an error.
        /// </summary>
        public Carrier[] GetIssuingCarriers(DataContext context)
        {
            return GetIssuingCarrierCodes(context)
                .Select(code => Carrier.GetCarrier(code, context)).OfType<Carrier>().ToArray();
        }

        /// <summary>
        /// Unlike the sync version, this is a fallback chain and not a union. Quote codes come
        /// first, then the split column if there are none, then the actual tickets' codes if there
        /// are still none. Example: no quote codes and "SU,LH" stored gives ["SU","LH"], and the
        /// tickets are never loaded.
        /// </summary>
        public async Task<string[]> GetIssuingCarrierCodesAsync(DataContext context, CancellationToken ct)
        {
            var cacheUse = context.CacheUse;
            var backendHints = context.BackendHints;
            try
            {
                context.CacheUse = CacheUseHint.DoNotUse;
                // The flag is ORed into the existing hints, so the caller's other backend flags
                // stay in force while this runs.
                context.BackendHints |= BackendHintEnum.DoNotCreateBackendObjects;
                var lastPqs = GetLastPQs(context, false);
                // A null result from GetLastPQs is treated as no quotes, not as an error.
                var result = lastPqs == null
                        ? Array.Empty<string>()
                        : lastPqs
                            .Where(pq => !pq.CarrierCode.IsNullOrWhiteSpace())
                            .Select(pq => pq.CarrierCode)
                            .Distinct().ToArray();
                if (result.Length == 0 && !IssuingCarrierCode.IsNullOrWhiteSpace())
                {
                    // The pieces are returned as split, with no trim, blank filter or dedup. "SU,
                    // LH" therefore yields " LH" with a leading space.
                    result = IssuingCarrierCode.Split(',');
                }
                if (result.Length == 0)
                {
                    // The ticket references are loaded first, then each ticket is awaited in turn.
                    // References whose ticket resolves to null are skipped.
                    var tts = await GetTicketsAsync(context, ct, false).ConfigureAwait(false);
                    if (tts.Length != 0)
                    {
                        var tickets = new List<GdsTicket>();
                        foreach (var tt in tts)
                        {
                            var t = await tt.GetTicketAsync(context, false, ct).ConfigureAwait(false);
                            if (t != null) tickets.Add(t);
                        }
                        // OfType<string> removes null carrier codes before Distinct.
                        result = tickets.Where(x => x.IsActual).Select(x => x.CarrierCode).OfType<string>().Distinct().ToArray();
                    }
                }
                return result;
            }
            finally
            {
                context.CacheUse = cacheUse;
                context.BackendHints = backendHints;
            }
        }

        /// <summary>
        /// A null or empty code array short-circuits to an empty result. Otherwise carriers are
        /// resolved one after another, and codes with no carrier are skipped.
        /// </summary>
        public async Task<Carrier[]> GetIssuingCarriersAsync(DataContext context, CancellationToken ct)
        {
            var codes = await GetIssuingCarrierCodesAsync(context, ct).ConfigureAwait(false);
            if (codes == null || codes.Length == 0) return Array.Empty<Carrier>();

            var list = new List<Carrier>();
            foreach (var code in codes)
            {
                var carrier = await Carrier.GetCarrierAsync(code, context, ct).ConfigureAwait(false);
                if (carrier != null) list.Add(carrier);
            }
            return list.ToArray();
        }

        public TicketingCarrier[] TicketingCarriers { get; set; }

        [DbBackendColumn("Departure", MaxLength = 3, Order = 21)]
        [DataMember]
        public string DepartureCode { get; set; }

        /// <summary>
        /// The lookup can return several places for one code, and only the first is used. The
        /// result is null when none is found.
        /// </summary>
        public Place GetDeparture(DataContext context)
        {
            return Place.FindOrCreatePlacesByIataCode(DepartureCode, context, true, 'U').FirstOrDefault();
        }

        [DbBackendColumn("Destination", MaxLength = 3, Order = 22)]
        [DataMember]
        public string DestinationCode { get; set; }

        public Place GetDestination(DataContext context)
        {
            return Place.FindOrCreatePlacesByIataCode(DestinationCode, context, true, 'U').FirstOrDefault();
        }

        [DbBackendColumn("EndRoute", MaxLength = 3, Order = 23)]
        [DataMember]
        public string EndRouteCode { get; set; }

        [DbBackendColumn("ReturnLocalTime", Order = 24)]
        [DataMember]
        public DateTime? ReturnLocalTime { get; set; }

        [DbBackendColumn("ReturnUtcTime", Order = 24)]
        [DataMember]
        public DateTime? ReturnUtcTime { get; set; }

        [DbBackendColumn("ReturnPlace", MaxLength = 3, Order = 24)]
        [DataMember]
        public string ReturnPlaceCode { get; set; }

        // В БД колонка DepartureLocalTime, дата время таки хранится в локальном времени; (DepartureUtcTime - UTC)
        [DbBackendColumn("DepartureLocalTime",
            DateTimeKindProcessing = DateTimeKindProcessingEnum.SqlServerLateFixTo,
            Order = 25)]
        [DataMember]
        public DateTime? DepartureLocalTime { get; set; }

        /// <summary>
        /// This holds the UTC counterpart of DepartureLocalTime and is mapped with UTC kind
        /// handling rather than the local-time fix.
        /// </summary>
        [DbBackendColumn("DepartureUtcTime",
            DateTimeKindProcessing = DateTimeKindProcessingEnum.Utc,
            Order = 25)]
        [DataMember]
        public DateTime? DepartureUtcTime { get; set; }


        /// <summary>
        /// Unlike the departure, destination and end-route getters, a blank code returns null here
        /// without calling the place lookup.
        /// </summary>
        public Place GetReturnPlace(DataContext context)
        {
            return string.IsNullOrWhiteSpace(ReturnPlaceCode)
                ? null
                : Place.FindOrCreatePlacesByIataCode(ReturnPlaceCode, context, true, 'U').FirstOrDefault();
        }

        public Place GetEndRoute(DataContext context)
        {
            return Place.FindOrCreatePlacesByIataCode(EndRouteCode, context, true, 'U').FirstOrDefault();
        }

        /// <summary>
        /// A null value means one-way or return is not known.
        /// </summary>
        [DbBackendColumn("IsOneWay", Order = 25, IsNullable = true)]
        [DataMember]
        public bool? IsOneWay { get; set; }

        [DbBackendColumn("TTL", DateTimeKindProcessing = DateTimeKindProcessingEnum.SqlServerFixTo | DateTimeKindProcessingEnum.CorrectKind, Order = 25)]
        [DataMember]
        public DateTime? TicketingTimeLimit
        {
            // The getter is computed from the two separate limits. If one is null the other wins,
            // and if both are set the earlier wins. Example: booking 10:00 and pricing 08:00 gives
            // 08:00.
            get =>
                BookingTicketingTimeLimit is null && PricingTicketingTimeLimit is null ? (DateTime?)null :
                    PricingTicketingTimeLimit is null ? BookingTicketingTimeLimit :
                    BookingTicketingTimeLimit is null ? PricingTicketingTimeLimit :
                    PricingTicketingTimeLimit < BookingTicketingTimeLimit ? PricingTicketingTimeLimit : BookingTicketingTimeLimit;
            // The setter discards values, so a value loaded for this column never replaces the one
            // computed from the booking and pricing limits.
            private set { }
        }

        [DbBackendColumn("TTLInfo", Order = 26)]
        [DataMember]
        public string TicketingTimeLimitInfo
        {
            // The info text is chosen by the same rule as the TTL. Because the comparison is
            // strict, equal times pick the booking info.
            get =>
                BookingTicketingTimeLimit is null && PricingTicketingTimeLimit is null ? null :
                    PricingTicketingTimeLimit is null ? BookingTicketingTimeLimitInfo :
                    BookingTicketingTimeLimit is null ? PricingTicketingTimeLimitInfo :
                    PricingTicketingTimeLimit < BookingTicketingTimeLimit ? PricingTicketingTimeLimitInfo : BookingTicketingTimeLimitInfo;
            private set { }
        }

        [DbBackendColumn("ExpiredSsrExclusion", Order = 26)]
        [DataMember]
        public DateTime? ExpiredSsrExclusionTime
        {
            // The result is the latest exclusion time across the special service requests, and
            // null when there are none.
            get => SpecialServiceRequests.Length != 0 ? SpecialServiceRequests.Max(x => x.ExcludeFromTtlCalc) : null;
            private set { }
        }


        /// <summary>
        /// A null result passes a null TTL and null info, which means a clear request that is still
        /// subject to the no-extend rule.
        /// </summary>
        public void SetTtl(DataContext context, TtlCalculations.ParseTtlTextsResult result)
        {
            SetTtl(context, result?.FoundTtl, result?.RestrictionText);
        }

        public void SetTtl(DataContext context, DateTime? ttl, string info)
        {
            var doSet = true;
            // When extension is disabled and a booking TTL already exists, clearing it or moving
            // it later is refused, while an earlier or equal value is accepted. Example: with
            // 12:00 stored, 14:00 is rejected and 10:00 is applied.
            if (GDSCommonSettings.DoNotExtendTtl && _bookingTicketingTimeLimit != null)
            {
                if (ttl == null)
                {
                    _logger.Debug("Extending of TTL is disabled. Cannot clear TTL.\nBooking TTL is {BookingTicketingTimeLimit:u}:{BookingTicketingTimeLimitInfo}", BookingTicketingTimeLimit, BookingTicketingTimeLimitInfo);
                    doSet = false;
                }
                else if (ttl.Value > _bookingTicketingTimeLimit.Value)
                {
                    _logger.Debug("Extending of TTL is disabled. Cannot extend to {Ttl:u}:{Info}\nBooking TTL is {BookingTicketingTimeLimit:u}:{BookingTicketingTimeLimitInfo}", ttl, info, BookingTicketingTimeLimit, BookingTicketingTimeLimitInfo);
                    doSet = false;
                }
            }

            if (doSet)
            {
                if (ttl != null)
                {
                    //Устанавливаем TTL согласно DepartureDate.
                    var depDate = GetDepartureDateUtc(context);
                    // A departure before 1900 cannot be used as a reference, so the TTL becomes
                    // the current time. When there are no segments the departure is
                    // DateTime.MaxValue, so neither branch fires and the TTL is kept.
                    if (depDate.Year < 1900)
                    {
                        ttl = UnitTestHelpers.UtcNow;
                        info += "\n(cannot be adjusted according the departure time, so the current time is set)";
                    }
                    else if (depDate.Subtract(GDSCommonSettings.TTLMinimumGapToDeparture) < ttl.Value)
                    {
                        // The limit is pulled back so it ends at least the minimum gap before
                        // departure. Example: departure 18:00 UTC, a 2-hour gap and a requested
                        // 17:00 become 16:00, and a note is appended to the info.
                        ttl = depDate.Subtract(GDSCommonSettings.TTLMinimumGapToDeparture);
                        info += $"\n(adjusted according to departure time and minimum gap {GDSCommonSettings.TTLMinimumGapToDeparture.ToHumanString(false, CultureInfo.InvariantCulture)})";
                    }
                }
                // Only the booking limit is clamped to departure. SetPricingTtl stores its value
                // unchanged.
                _bookingTicketingTimeLimit = ttl;
                _bookingTicketingTimeLimitInfo = info;
                _logger.Debug("Booking TTL set to {BookingTicketingTimeLimit:u}:{BookingTicketingTimeLimitInfo}", BookingTicketingTimeLimit, BookingTicketingTimeLimitInfo);
            }

            // This runs even when the update was refused. It writes the combined TTL and info, not
            // the value passed in.
            var wi = context.GetObjects<WorkItem>(false).FirstOrDefault();
            if (wi != null)
            {
                wi.Memory.SetData(context, "TTL", TicketingTimeLimit);
                wi.Memory.SetData(context, "TTLINFO", TicketingTimeLimitInfo);
            }
        }

        /// <summary>
        /// The no-extend rule is the same as for the booking limit, applied to the pricing fields,
        /// but there is no departure adjustment here.
        /// </summary>
        public void SetPricingTtl(DataContext context, DateTime? ttl, string info)
        {
            var doSet = true;
            if (GDSCommonSettings.DoNotExtendTtl && _pricingTicketingTimeLimit != null)
            {
                if (ttl == null)
                {
                    _logger.Debug("Extending of TTL is disabled. Cannot clear TTL.\nPricing TTL is {PricingTicketingTimeLimit:u}:{PricingTicketingTimeLimitInfo}", PricingTicketingTimeLimit, PricingTicketingTimeLimitInfo);
                    doSet = false;
                }
                else if (ttl.Value > _pricingTicketingTimeLimit.Value)
                {
                    _logger.Debug("Extending of TTL is disabled. Cannot extend to {Ttl:u}:{Info}\nPricing TTL is {PricingTicketingTimeLimit:u}:{PricingTicketingTimeLimitInfo}", ttl, info, PricingTicketingTimeLimit, PricingTicketingTimeLimitInfo);
                    doSet = false;
                }
            }

            if (doSet)
            {
                _pricingTicketingTimeLimit = ttl;
                _pricingTicketingTimeLimitInfo = info;
                _logger.Debug("Pricing TTL set to {PricingTicketingTimeLimit:u}:{PricingTicketingTimeLimitInfo}", PricingTicketingTimeLimit, PricingTicketingTimeLimitInfo);
            }

            var wi = context.GetObjects<WorkItem>(false).FirstOrDefault();
            if (wi != null)
            {
                wi.Memory.SetData(context, "TTL", TicketingTimeLimit);
                wi.Memory.SetData(context, "TTLINFO", TicketingTimeLimitInfo);
            }
        }


        /// <summary>
        /// The field, the debug log and the call-stack log change only when the value differs. The
        /// WorkItem memory is written on every call.
        /// </summary>
        public void SetNdcPriceGuaranteeTimeLimitUtc(DataContext context, DateTime? priceGuaranteeUtc, string info)
        {
            if (priceGuaranteeUtc != _bookingNdcPriceGuaranteeTimeLimitUtc)
            {
                _bookingNdcPriceGuaranteeTimeLimitUtc = priceGuaranteeUtc;
                _logger.Debug("Booking BookingNdcPriceGuaranteeTimeLimitUtc set to {BookingNdcPriceGuaranteeTimeLimitUtc:u}", BookingNdcPriceGuaranteeTimeLimitUtc);
                DiagnosticHelper.LogCallStack($"Reservation BookingNdcPriceGuaranteeTimeLimitUtc set to {priceGuaranteeUtc}.");
            }

            var wi = context.GetObjects<WorkItem>(false).FirstOrDefault();
            if (wi != null)
            {
                wi.Memory.SetData(context, "NDCPRICEGUARANTEETIMELIMIT", BookingNdcPriceGuaranteeTimeLimitUtc);
            }
        }

        /// <summary>
        /// These are read-only views of the backing fields. Inside this part, only SetTtl and
        /// SetPricingTtl change them.
        /// </summary>
        public DateTime? BookingTicketingTimeLimit => _bookingTicketingTimeLimit;
        public string BookingTicketingTimeLimitInfo => _bookingTicketingTimeLimitInfo;

        public DateTime? PricingTicketingTimeLimit => _pricingTicketingTimeLimit;
        public string PricingTicketingTimeLimitInfo => _pricingTicketingTimeLimitInfo;


        [DbBackendColumn("CurrentBookingValueDate", DateTimeKindProcessing = DateTimeKindProcessingEnum.Utc, Order = 39)]
        [DataMember]
        public DateTime? CurrentBookingValueDateTime { get; private set; }

        /// <summary>
        /// The getter never returns null, since a missing value reads as MoneyValue.Empty. The
        /// private setter logs only when the value actually changes.
        /// </summary>
        public MoneyValue CurrentBookingValue
        {
            get => _currentBookingValue ?? MoneyValue.Empty;
            private set
            {
                if (_currentBookingValue != value)
                    _logger.Debug("CurrentBookingValue changed from {OldValue} to= {NewValue}", _currentBookingValue, value);

                _currentBookingValue = value;
            }
        }

        [DbBackendColumn("TomorrowBookingValueDate", DateTimeKindProcessing = DateTimeKindProcessingEnum.Utc, Order = 42)]
        [DataMember]
        public DateTime? TomorrowBookingValueDateTime { get; private set; }

        /// <summary>
        /// Null is stored as MoneyValue.Empty. Every assignment stamps TomorrowBookingValueDateTime
        /// with the current time, even if the value is unchanged.
        /// </summary>
        public MoneyValue TomorrowBookingValue
        {
            get => _tomorrowBookingValue ?? MoneyValue.Empty;
            set
            {
                _tomorrowBookingValue = value ?? MoneyValue.Empty;
                TomorrowBookingValueDateTime = UnitTestHelpers.UtcNow;
                _logger.Debug("TomorrowBookingValue changed to= {NewValue}", _tomorrowBookingValue);
            }
        }

        [DbBackendColumn("FOP", Order = 45)]
        [DataMember]
        public string FOP { get; set; }

        [DbBackendColumn("FopApprovalCode", Order = 46, MaxLength = 10)]
        [DataMember]
        public string FopApprovalCode { get; set; }

        [DbBackendColumn("MepApprovalCodeLine", Order = 47, MaxLength = 4)]
        [DataMember]
        public string MepApprovalCodeTattoo { get; set; }

        /// <summary>
        /// Informational flight segments are excluded before the earliest departure is chosen.
        /// </summary>
        public DateTime GetDepartureDateUtc(DataContext context)
        {
            var segs = GetSegments(context)
                .OfType<GdsFlightSegment>()
                .Where(fs => !fs.IsInformational)
                .ToArray<IFlightSegment>();
            var scheduleChanges = GetScheduleChangesEx(context, true, false, false);
            return GetDepartureDateTimeUtc(context, segs, scheduleChanges);
        }

        /// <summary>
        /// The earliest segment is picked by UTC departure, and an empty array returns
        /// DateTime.MaxValue. A schedule change is matched only by departure and arrival codes.
        /// When it carries a real new time, a segment with that city pair whose local
        /// DepartureDateTime equals that time supplies the UTC departure. Otherwise the earliest
        /// segment's own departure is used.
        /// </summary>
        public static DateTime GetDepartureDateTimeUtc(DataContext context, IFlightSegment[] segments, GdsScheduleChangeEx[] scheduleChanges)
        {
            var flightSeg = segments.MinBy(x => x.GetDepartureDateTimeUtc(context));
            if (flightSeg == null)
                return DateTime.MaxValue;
            var sc = scheduleChanges?.FirstOrDefault(x => x.DepartureCode == flightSeg.DepartureCode && x.ArrivalCode == flightSeg.ArrivalCode);
            if (sc != null)
            {
                //ru:
                //Изменения маршрута в расписании пока (на 18 февраля 2018) определяем только по совпадению кодов городов вылета и прилета.
                //Уже возможно(иногда) и вылет и прилет и время отлета, и даже flightNumber отличается.
                //Но пока нету задачи или необходимости делать такое сравнение более точным.
                if (sc.NewDepartureTime != DateTime.MaxValue && sc.NewDepartureTime != DateTime.MinValue)
                    return segments.FirstOrDefault(x => x.DepartureCode == flightSeg.DepartureCode && x.ArrivalCode == flightSeg.ArrivalCode && sc.NewDepartureTime == x.DepartureDateTime)?.GetDepartureDateTimeUtc(context) ?? flightSeg.GetDepartureDateTimeUtc(context);
            }
            return flightSeg.GetDepartureDateTimeUtc(context);
        }

        /// <summary>
        /// This mirrors GetDepartureDateTimeUtc but starts from the latest departing segment and
        /// normally returns its arrival time. A matched schedule change returns that segment's
        /// departure time instead.
        /// </summary>
        public static DateTime GetTravelCompleteDateTimeUtc(DataContext context, IFlightSegment[] segments, GdsScheduleChangeEx[] scheduleChanges)
        {
            var flightSeg = segments.MaxBy(x => x.GetDepartureDateTimeUtc(context));
            if (flightSeg == null)
                return DateTime.MaxValue;
            var sc = scheduleChanges?.FirstOrDefault(x => x.DepartureCode == flightSeg.DepartureCode && x.ArrivalCode == flightSeg.ArrivalCode);
            if (sc != null)
            {
                //ru:
                //Изменения маршрута в расписании пока (на 18 февраля 2018) определяем только по совпадению кодов городов вылета и прилета.
                //Уже возможно(иногда) и вылет и прилет и время отлета, и даже flightNumber отличается.
                //Но пока нету задачи или необходимости делать такое сравнение более точным.
                if (sc.NewDepartureTime != DateTime.MaxValue && sc.NewDepartureTime != DateTime.MinValue)
                    return segments.FirstOrDefault(x => x.DepartureCode == flightSeg.DepartureCode && x.ArrivalCode == flightSeg.ArrivalCode && sc.NewDepartureTime == x.DepartureDateTime)?.GetDepartureDateTimeUtc(context) ?? flightSeg.GetArrivalDateTimeUtc(context);
            }
            return flightSeg.GetArrivalDateTimeUtc(context);
        }

        /// <summary>
        /// Найти дату-время возвращения
        /// </summary>
        public DateTime? GetReturnDateTime(DataContext context)
        {
            // Segments are ordered by UTC departure. The first one arriving at DestinationCode is
            // found, and the local DepartureDateTime of the next one is returned. Example: A→B
            // then B→A with destination B returns the B→A departure. The result is null if the
            // destination is never reached or is reached only by the last segment.
            var flightSeg = GetAllFlightSegments(context, false).OrderBy(fseg => fseg.GetDepartureDateTimeUtc(context)).ToList();
            var arvFlightSegIndex = flightSeg.FindIndex(fseg => fseg.ArrivalCode == DestinationCode);
            if (arvFlightSegIndex >= 0 && arvFlightSegIndex + 1 < flightSeg.Count)
                return flightSeg[arvFlightSegIndex + 1].DepartureDateTime;

            return null;
        }
    }
}
