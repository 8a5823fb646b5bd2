/*
 * Maps the route, issuing-carrier, ticketing-time-limit (TTL), booking-value and form-of-payment
 * fields of a GDS booking to backend columns, and resolves related places and carriers on demand
 * through a DataContext. Issuing carrier codes are gathered from the last price quotes, the stored
 * comma-separated column and tickets, with the context's cache settings overridden and restored in
 * a finally block. The persisted TTL is derived from separate booking and pricing limits, the
 * earlier one winning. SetTtl clamps a booking TTL against the first departure, and every TTL or
 * price-guarantee setter writes the current values into the WorkItem memory when a WorkItem is in
 * the context.
 */
using Newtonsoft.Json;
using Serilog;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Text.Json.Nodes;
using System.Threading;
using System.Threading.Tasks;
using EVDEFEN.AntlrParser;
using MivoNix.Client.Environment;
using BrivoLio;
using BrivoLio.Settings;
using EVDEFEN.Guard;
using BelbeRix;
using BelbeRix.Diagnostics;
using EVDEFEN.Mail.Base.Objects;
using EVDEFEN.Messaging.Base;
using EVDEFEN.Messaging.Medium;
using EVDEFEN.Messaging.Medium.Mail;
using EVDEFEN.Messaging.Medium.Translations;
using EVDEFEN.Messaging.Message;
using EVDEFEN.Processor;
using EVDEFEN.Travel.Amadeus.ToolboxTools;
using EVDEFEN.Travel.DataFabric.Apis.Ndc.DataExtensions;
using EVDEFEN.Travel.DataFabric.Client.Workflow;
using EVDEFEN.Travel.DataFabric.Common.Travel;
using EVDEFEN.Travel.DataFabric.FlightStatus;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.Gds.Aero;
using EVDEFEN.Travel.DataFabric.Gds.Amadeus;
using EVDEFEN.Travel.DataFabric.Gds.Interfaces;
using EVDEFEN.Travel.DataFabric.Gds.Sabre;
using EVDEFEN.Travel.DataFabric.GeoNameObjects;
using EVDEFEN.Travel.DataFabric.Riks;

namespace EVDEFEN.Travel.DataFabric
{
    public sealed partial class GdsBooking : GdsPersistentObject, IDataContextToken, IProcessingItem
	{
        #region Related objects

        /// <summary>
        /// Resolves HomePlaceCode through Place.FindOrCreatePlaceByIataCodeAsync with the 'C' kind
        /// argument; the nullable result type allows no place.
        /// </summary>
        public Task<Place?> GetHomePlaceAsync(DataContext context, CancellationToken ct) => Place.FindOrCreatePlaceByIataCodeAsync(HomePlaceCode, 'C', context, ct);

        [DbBackendColumn("CreationPcc", MaxLength = 20, Order = 12)]
        [DataMember]
        public string CreationPcc { get => _creationPcc?.Trim(); private set => _creationPcc = value?.Trim(); }


        [DbBackendColumn("IssuingCarriers", MaxLength = 50, Order = 20)]
        [DataMember]
        public string IssuingCarrierCode { get; private set; }
        /// <summary>
        /// With onlyMask the result holds only carrier codes of the last price quotes; otherwise it
        /// is the union of those, the stored comma list and carriers of actual tickets, trimmed,
        /// deduplicated and with blanks removed. Example: quotes "LH", column "LH,OS ", actual
        /// ticket "OS" gives ["LH","OS"].
        /// </summary>
        public string[] GetIssuingCarrierCodes(DataContext context, bool onlyMask = false)
        {
            // The method overwrites both context settings, so they are saved here and restored in
            // finally even when loading throws.
            var same = context.CacheUse; var hints = context.BackendHints;
            try
            {
                // Plain assignment replaces all existing backend hints, whereas the async variant
                // adds the flag with |=.
                context.CacheUse = CacheUseHint.NoCache; context.BackendHints = BackendHintEnum.PreferBackendForGetByKey;
                var lastPqs = GetLastPQs(context); //ensure loading pqs;
                // A list rather than an array, because the non-mask branch appends to it.
                var codes = lastPqs.Where(pq => !string.IsNullOrWhiteSpace(pq.CarrierCode)).Select(pq => pq.CarrierCode).Distinct().ToList();
                if (onlyMask)
                {
                    // Trimming happens before the second Distinct, so " LH" and "LH" collapse into
                    // one code here.
                    return codes.Where(x => !string.IsNullOrWhiteSpace(x)).Select(x => x.Trim()).Distinct().ToArray();
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(IssuingCarrierCode))
                        codes.AddRange(IssuingCarrierCode.Split(','));
                    // OfType<string> drops tickets whose carrier code is null.
                    var ticketCodes = GetTickets(context).Where(x => x.IsActual).Select(x => x.CarrierCode)
                        .OfType<string>().ToArray();
                    if (ticketCodes?.Length > 0) codes.AddRange(ticketCodes);
                    return codes.Where(x => !string.IsNullOrWhiteSpace(x)).Select(x => x.Trim()).Distinct().ToArray();
                }
            }
            finally
            {
                context.CacheUse = same; context.BackendHints = hints;
            }
        }

        /// <summary>
        /// Uses the full union (onlyMask false); codes for which Carrier.GetCarrier returns null
        /// are dropped by OfType.
        /// </summary>
        public Carrier[] GetIssuingCarriers(DataContext context) => GetIssuingCarrierCodes(context).Select(code => Carrier.GetCarrier(code, context)).OfType<Carrier>().ToArray();

        /// <summary>
        /// Unlike the synchronous method this is a fallback chain, not a union: price-quote codes
        /// first, then the raw split of the stored column only if there are none, then actual
        /// tickets only if still none.
        /// </summary>
        public async Task<string[]> GetIssuingCarrierCodesAsync(DataContext context, CancellationToken ct)
        {
            var same = context.CacheUse; var hints = context.BackendHints;
            try
            {
                // |= keeps the caller's hints and adds PreferBackendForGetByKey; finally restores
                // the original value.
                context.CacheUse = CacheUseHint.NoCache; context.BackendHints |= BackendHintEnum.PreferBackendForGetByKey;
                var lastPqs = GetLastPQs(context); //ensure loading pqs;
                var codes = lastPqs.Where(pq => !string.IsNullOrWhiteSpace(pq.CarrierCode)).Select(pq => pq.CarrierCode).Distinct().ToArray();
                if (codes.Length == 0 && !string.IsNullOrWhiteSpace(IssuingCarrierCode))
                    codes = IssuingCarrierCode.Split(',');
                if (codes.Length == 0)
                {
                    var tts = await GetTicketsAsync(context, ct).ConfigureAwait(false);
                    if (tts.Length > 0)
                    {
                        // Tickets are loaded one after another, and those for which GetTicketAsync
                        // returns null are skipped.
                        var tickets = new List<GdsTicket>(); foreach (var tt in tts) { var t = await tt.GetTicketAsync(context, false, ct).ConfigureAwait(false); if (t != null) tickets.Add(t); }
                        // Distinct applies here, but not to the column split above.
                        codes = tickets.Where(x => x.IsActual).Select(x => x.CarrierCode).OfType<string>().Distinct().ToArray();
                    }
                }
                return codes;
            }
            finally
            {
                context.CacheUse = same; context.BackendHints = hints;
            }
        }

        /// <summary>
        /// Carriers are resolved sequentially in code order, and codes without a carrier are left
        /// out.
        /// </summary>
        public async Task<Carrier[]> GetIssuingCarriersAsync(DataContext context, CancellationToken ct)
        {
            var carriers = new List<Carrier>();
            var codes = await GetIssuingCarrierCodesAsync(context, ct).ConfigureAwait(false);
            // An empty code list returns the shared empty array without any carrier lookup.
            if (codes.Length == 0) return Array.Empty<Carrier>();
            foreach (var code in codes)
            {
                var carrier = await Carrier.GetCarrierAsync(code, context, ct).ConfigureAwait(false);
                if (carrier != null) carriers.Add(carrier);
            }
            return carriers.ToArray();
        }

        /// <summary>
        /// Carries no DbBackendColumn or DataMember attribute, unlike the surrounding members.
        /// </summary>
        public TicketingCarrier[] TicketingCarriers { get; set; }

        [DbBackendColumn("Departure", MaxLength = 3, Order = 21)]
        [DataMember]
        public string DepartureCode { get; set; }
        /// <summary>
        /// FirstOrDefault yields null when the lookup finds no place for DepartureCode.
        /// </summary>
        public Place GetDeparture(DataContext context) =>
            Place.FindOrCreatePlacesByIataCode(DepartureCode, context, true, 'U').FirstOrDefault();

        [DbBackendColumn("Destination", MaxLength = 3, Order = 22)]
        [DataMember]
        public string DestinationCode { get; set; }
        public Place GetDestination(DataContext context) =>
            Place.FindOrCreatePlacesByIataCode(DestinationCode, context, true, 'U').FirstOrDefault();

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

        /// <summary>
        /// The local departure time is read with AssumeUTC handling, while DepartureUtcTime below
        /// is converted with ToUtc.
        /// </summary>
        [DbBackendColumn("DepartureLocalTime", DateTimeKindProcessing = DateTimeKindProcessingEnum.AssumeUTC, Order = 25)]
        [DataMember]
        public DateTime? DepartureLocalTime { get; set; }

        [DbBackendColumn("DepartureUtcTime", DateTimeKindProcessing = DateTimeKindProcessingEnum.ToUtc, Order = 25)]
        [DataMember]
        public DateTime? DepartureUtcTime { get; set; }

        /// <summary>
        /// A blank ReturnPlaceCode returns null without a lookup; GetDeparture, GetDestination and
        /// GetEndRoute query even for a blank code.
        /// </summary>
        public Place GetReturnPlace(DataContext context) => string.IsNullOrWhiteSpace(ReturnPlaceCode) ? null : Place.FindOrCreatePlacesByIataCode(ReturnPlaceCode, context, true, 'U').FirstOrDefault();

        public Place GetEndRoute(DataContext context) =>
            Place.FindOrCreatePlacesByIataCode(EndRouteCode, context, true, 'U').FirstOrDefault();

        [DbBackendColumn("IsOneWay", Order = 25, IsNullable = true)]
        [DataMember]
        public bool? IsOneWay { get; set; }

        [DbBackendColumn("TTL", DateTimeKindProcessing = DateTimeKindProcessingEnum.Auto, Order = 25)]
        [DataMember]
        public DateTime? TicketingTimeLimit
        {
            // The earlier of the booking and pricing limits, or whichever one is set. Example:
            // booking 18:00, pricing 12:00 gives 12:00. A tie returns the booking value, since the
            // comparison is strict.
            get => BookingTicketingTimeLimit == null && PricingTicketingTimeLimit == null ? null
                : PricingTicketingTimeLimit == null ? BookingTicketingTimeLimit
                : BookingTicketingTimeLimit == null ? PricingTicketingTimeLimit
                : (PricingTicketingTimeLimit < BookingTicketingTimeLimit ? PricingTicketingTimeLimit : BookingTicketingTimeLimit);
            // The empty setter discards any assigned value, so the column always reflects the two
            // underlying fields.
            private set { }
        }

        [DbBackendColumn("TTLInfo", Order = 26)]
        [DataMember]
        public string TicketingTimeLimitInfo
        {
            // Picks the info text with the same rule as TicketingTimeLimit, so text and time
            // always come from the same source, and a tie takes the booking info.
            get => BookingTicketingTimeLimit == null && PricingTicketingTimeLimit == null ? null
                : PricingTicketingTimeLimit == null ? BookingTicketingTimeLimitInfo
                : BookingTicketingTimeLimit == null ? PricingTicketingTimeLimitInfo
                : (PricingTicketingTimeLimit < BookingTicketingTimeLimit ? PricingTicketingTimeLimitInfo : BookingTicketingTimeLimitInfo);
            private set { }
        }

        [DbBackendColumn("ExpiredSsrExclusion", Order = 26)]
        [DataMember]
        public DateTime? ExpiredSsrExclusionTime
        {
            // Latest ExcludeFromTtlCalc over all special service requests. Max over nullable
            // DateTime skips nulls, so it is null when there are no requests or none has a value.
            get => SpecialServiceRequests.Length > 0 ? SpecialServiceRequests.Max(x => x.ExcludeFromTtlCalc) : (DateTime?)null; private set { }
        }

        /// <summary>
        /// A null result passes a null TTL and info, which clears the booking TTL unless the
        /// no-extend rule below blocks it.
        /// </summary>
        public void SetTtl(DataContext context, TtlCalculations.ParseTtlTextsResult result)
            => SetTtl(context, result?.FoundTtl, result?.RestrictionText);

        public void SetTtl(DataContext context, DateTime? ttl, string info)
        {

            var fExtendingOfTtlAllowed = true;
            // The guard only acts when DoNotExtendTtl is set and a booking TTL already exists.
            // Clearing it or moving it later is refused and logged, while an earlier or equal
            // value passes. Example: existing 12:00, new 14:00 is refused, new 10:00 is accepted.
            if (GDSCommonSettings.DoNotExtendTtl && _bookingTicketingTimeLimit.HasValue)
            {
                if (!ttl.HasValue)
                {
                    _logger.Debug("Extending of TTL is disabled. Cannot clear TTL.\nBooking TTL is {BookingTicketingTimeLimit:u}:{BookingTicketingTimeLimitInfo}", BookingTicketingTimeLimit, BookingTicketingTimeLimitInfo);
                    fExtendingOfTtlAllowed = false;
                } else if (ttl.Value > _bookingTicketingTimeLimit.Value)
                {
                    _logger.Debug("Extending of TTL is disabled. Cannot extend to {Ttl:u}:{Info}\nBooking TTL is {BookingTicketingTimeLimit:u}:{BookingTicketingTimeLimitInfo}", 
                        ttl, info, BookingTicketingTimeLimit, BookingTicketingTimeLimitInfo);
                    fExtendingOfTtlAllowed = false;
                }
            }
            if (fExtendingOfTtlAllowed)
            {
                // Only a non-null TTL is adjusted; a null TTL that passes the guard clears the
                // booking limit.
                if (ttl.HasValue)
                { // automatic adjust TTL for departure date
                    var departureDate = GetDepartureDateUtc(context);
                    // A departure year below 1900 is treated as unusable, and the TTL becomes the
                    // current time. With no flight segments GetDepartureDateUtc returns
                    // DateTime.MaxValue, so the next branch subtracts the gap from it, finds the
                    // TTL earlier and keeps it unchanged.
                    if (departureDate.Year < 1900)
                    {
                        ttl = UnitTestHelpers.UtcNow;
                        info += "\n(cannot be adjusted according the departure time, so the current time is set)";
                    } else if (departureDate.Subtract(GDSCommonSettings.TTLMinimumGapToDeparture) < ttl.Value)
                    {
                        // Applies when the TTL is later than the departure minus the minimum gap. Example:
                        // departure 10:00 UTC, gap 3 h, TTL 12:00 gives 07:00.
                        ttl = departureDate.Subtract(GDSCommonSettings.TTLMinimumGapToDeparture);
                        info += $"\n(adjusted according to departure time and minimum gap {GDSCommonSettings.TTLMinimumGapToDeparture.ToHumanString()})";
                    }
                }
                // Time and info are stored together, so the info always describes the stored
                // value, including adjustment notes.
                _bookingTicketingTimeLimit = ttl; _bookingTicketingTimeLimitInfo = info;
                _logger.Debug("Booking TTL set to {BookingTicketingTimeLimit:u}:{BookingTicketingTimeLimitInfo}", BookingTicketingTimeLimit,
                    BookingTicketingTimeLimitInfo);
            }

            // during load there is no WorkItem in context
            var wi = context.GetObjects<WorkItem>().FirstOrDefault();
            // Runs even when the guard refused the change, and writes the combined
            // TicketingTimeLimit, not just the booking limit. When no WorkItem is present nothing
            // is written.
            wi?.Memory.SetData(context, "TTL", TicketingTimeLimit);
            wi?.Memory.SetData(context, "TTLINFO", TicketingTimeLimitInfo);
        }
        
        /// <summary>
        /// Same no-extend guard as SetTtl but for the pricing limit, with no departure clamp. If no
        /// booking TTL exists, a pricing TTL after the departure minus gap becomes the combined TTL
        /// unchanged.
        /// </summary>
        public void SetPricingTtl(DataContext context, DateTime? ttl, string info)
        {
            bool fExtendingOfTtlAllowed = true;
            if (GDSCommonSettings.DoNotExtendTtl && _pricingTicketingTimeLimit.HasValue)
            {
                if (!ttl.HasValue)
                {
                    _logger.Debug("Extending of TTL is disabled. Cannot clear TTL.\nPricing TTL is {PricingTicketingTimeLimit:u}:{PricingTicketingTimeLimitInfo}", PricingTicketingTimeLimit,
                        PricingTicketingTimeLimitInfo);
                    fExtendingOfTtlAllowed = false;
                } else if (ttl.Value > _pricingTicketingTimeLimit.Value)
                {
                    _logger.Debug("Extending of TTL is disabled. Cannot extend to {Ttl:u}:{Info}\nPricing TTL is {PricingTicketingTimeLimit:u}:{PricingTicketingTimeLimitInfo}", ttl, info, 
                        PricingTicketingTimeLimit, PricingTicketingTimeLimitInfo);
                    fExtendingOfTtlAllowed = false;
                }
            }
            if (fExtendingOfTtlAllowed)
            {
                _pricingTicketingTimeLimit = ttl; _pricingTicketingTimeLimitInfo = info;
                _logger.Debug("Pricing TTL set to {PricingTicketingTimeLimit:u}:{PricingTicketingTimeLimitInfo}", PricingTicketingTimeLimit,
                    PricingTicketingTimeLimitInfo);
            }

            // during load there is no WorkItem in context
            var wi = context.GetObjects<WorkItem>().FirstOrDefault();
            // Publishes the combined values after any change, so the WorkItem memory shows the
            // same TTL as the persisted column.
            wi?.Memory.SetData(context, "TTL", TicketingTimeLimit);
            wi?.Memory.SetData(context, "TTLINFO", TicketingTimeLimitInfo);
        }

        /// <summary>
        /// Stores and logs only on a change, but updates the WorkItem memory on every call. That
        /// keeps memory in step even when the value is unchanged.
        /// </summary>
        public void SetNdcPriceGuaranteeTimeLimitUtc(DataContext context, DateTime? priceGuaranteeUtc, string info)
        {
            if (priceGuaranteeUtc != _bookingNdcPriceGuaranteeTimeLimitUtc)
            {
                _bookingNdcPriceGuaranteeTimeLimitUtc = priceGuaranteeUtc;
                _logger.Debug("Booking BookingNdcPriceGuaranteeTimeLimitUtc set to {BookingNdcPriceGuaranteeTimeLimitUtc:u}", BookingNdcPriceGuaranteeTimeLimitUtc);
                // DiagnosticHelper.LogCallStack is called with the new value, besides the debug
                // log above.
                DiagnosticHelper.LogCallStack($"Reservation BookingNdcPriceGuaranteeTimeLimitUtc set to {priceGuaranteeUtc}.");
            }


            // during load there is no WorkItem in context
            var wi = context.GetObjects<WorkItem>().FirstOrDefault();
            wi?.Memory.SetData(context, "NDCPRICEGUARANTEETIMELIMIT", BookingNdcPriceGuaranteeTimeLimitUtc);
        }

        public DateTime? BookingTicketingTimeLimit => _bookingTicketingTimeLimit;
        public string BookingTicketingTimeLimitInfo => _bookingTicketingTimeLimitInfo;

        public DateTime? PricingTicketingTimeLimit => _pricingTicketingTimeLimit;
        public string PricingTicketingTimeLimitInfo => _pricingTicketingTimeLimitInfo;
        
        [DbBackendColumn("CurrentBookingValueDate", DateTimeKindProcessing = DateTimeKindProcessingEnum.ToUtc, Order = 39)]
        [DataMember]
        public DateTime? CurrentBookingValueDateTime { get; private set; }
        /// <summary>
        /// The getter never returns null and falls back to MoneyValue.Empty. The setter logs only
        /// when the != comparison reports a difference, yet it always assigns.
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

        [DbBackendColumn("TomorrowBookingValueDate", DateTimeKindProcessing = DateTimeKindProcessingEnum.ToUtc, Order = 42)]
        [DataMember]
        public DateTime? TomorrowBookingValueDateTime { get; private set; }
        
        /// <summary>
        /// A null value is stored as MoneyValue.Empty. Every assignment stamps
        /// TomorrowBookingValueDateTime with UnitTestHelpers.UtcNow, even when the value is
        /// unchanged.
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
        /// Informational flight segments are excluded and schedule changes are taken into account.
        /// Returns DateTime.MaxValue when there are no other flight segments.
        /// </summary>
        public DateTime GetDepartureDateUtc(DataContext context)
        {
            var fss = GetSegments(context).OfType<GdsFlightSegment>().Where(fs => !fs.IsInformational).ToArray();
            var scheduleChanges = GetScheduleChangesEx(context);
            return GetDepartureDateTimeUtc(context, fss, scheduleChanges);
        }

        public static DateTime GetDepartureDateTimeUtc(DataContext context, IFlightSegment[] segments, GdsScheduleChangeEx[] scheduleChanges)
        {
            // MinBy returns null for an empty array, which the next line turns into
            // DateTime.MaxValue.
            var flightSeg = segments.MinBy(x => x.GetDepartureDateTimeUtc(context)); // get flight segment with minimum departure date
            if (flightSeg == null) return DateTime.MaxValue;

            var sc = scheduleChanges.FirstOrDefault(x => x.DepartureCode == flightSeg.DepartureCode && x.ArrivalCode == flightSeg.ArrivalCode);
            // A schedule change for the same city pair counts only if its new time is not MinValue
            // or MaxValue; otherwise the earliest segment's own UTC departure is used.
            if (sc == null || sc.NewDepartureTime == DateTime.MaxValue || sc.NewDepartureTime == DateTime.MinValue)
                return flightSeg.GetDepartureDateTimeUtc(context);

            // Looks for a segment on the same city pair whose DepartureDateTime equals the new
            // time. Example: FRA-JFK at 10:00 changed to 12:00, and a FRA-JFK segment at 12:00
            // exists, so that segment's UTC departure is returned.
            var scFlightSeg = segments.FirstOrDefault(x => x.DepartureCode == flightSeg.DepartureCode && x.ArrivalCode == flightSeg.ArrivalCode && sc.NewDepartureTime == x.DepartureDateTime);
            return scFlightSeg == null ? flightSeg.GetDepartureDateTimeUtc(context) : scFlightSeg.GetDepartureDateTimeUtc(context);
        }

        public static DateTime GetTravelCompleteDateTimeUtc(DataContext context, IFlightSegment[] segments, GdsScheduleChangeEx[] scheduleChanges)
        {
            // Uses the segment with the latest departure. Without a usable schedule change its
            // arrival time is the result, and DateTime.MaxValue when there are no segments.
            var flightSeg = segments.MaxBy(x => x.GetDepartureDateTimeUtc(context)); // get flight segment with maximum departure date
            if (flightSeg == null) return DateTime.MaxValue;

            var sc = scheduleChanges.FirstOrDefault(x => x.DepartureCode == flightSeg.DepartureCode && x.ArrivalCode == flightSeg.ArrivalCode);
            if (sc == null || sc.NewDepartureTime == DateTime.MaxValue || sc.NewDepartureTime == DateTime.MinValue)
                return flightSeg.GetArrivalDateTimeUtc(context);

            var scFlightSeg = segments.FirstOrDefault(x => x.DepartureCode == flightSeg.DepartureCode && x.ArrivalCode == flightSeg.ArrivalCode && sc.NewDepartureTime == x.DepartureDateTime);
            // With a matching re-timed segment the result is that segment's departure, otherwise
            // the latest segment's arrival.
            return scFlightSeg == null ? flightSeg.GetArrivalDateTimeUtc(context) : scFlightSeg.GetDepartureDateTimeUtc(context);
        }

        public DateTime? GetReturnDateTime(DataContext context)
        {
            // Segments are sorted by UTC departure, so "first arrival at destination" means first
            // in time.
            var allSegs = GetAllFlightSegments(context).OrderBy(fseg => fseg.GetDepartureDateTimeUtc(context)).ToList();
            var firstOfDest = allSegs.FindIndex(fseg => fseg.ArrivalCode == DestinationCode);
            // Returns the departure of the segment after the first arrival at DestinationCode.
            // Example: A-B, B-C, C-B with destination C returns the C-B departure. The result is
            // null if the destination is never reached or is only reached by the last segment.
            if (firstOfDest >= 0 && firstOfDest + 1 < allSegs.Count)
                return allSegs[firstOfDest + 1].DepartureDateTime;
            return null;
        }

        #endregion
    }
}
