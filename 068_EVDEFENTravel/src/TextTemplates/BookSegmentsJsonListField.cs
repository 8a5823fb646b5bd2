/*
 * Builds the data for a text-template variable: a booking's current flight, hotel and car
 * segments, plus its passengers. OnGetValueAsync takes a GdsBooking from the call data. If a
 * GdsTicket is passed as well, it narrows the segments to that ticket's coupons. It then drops
 * missed segments and segments more than a day old, merges segments that share a time-and-identity
 * key, and sorts them by time. Each remaining group becomes a FlightSeg, HotelSeg or CarSeg
 * through that class's static Get factory. The private nested classes are flat shapes for the
 * output; Location and Passenger copy selected fields from the data-fabric objects.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.TextTemplates;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Comparer;
using Gds = EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.TextTemplates;

/// <summary>Инфо по перелётам в json-текст</summary>
public class BookSegmentsJsonListField : SpotVariable
{
    /// <summary>Инфо по перелётам в json-текст (конструктор)</summary>
    public BookSegmentsJsonListField() : base(["PNR", "PNR (ticket processing)"],
        "BookingSegmentsTableJson", "Table of segments from PNR", true, "3.9")
    { }

    /// <inheritdoc/>
    public override VariableScope Scope => VariableScope.Common;

    /// <inheritdoc/>
    public sealed override async Task<object> OnGetValueAsync(DataContext context, object[] data,
        OutputTypeEnum outType, CancellationToken ct)
    {
        // Without a GdsBooking among the data items nothing is built and the variable's value is
        // null.
        if (FindObject(typeof(GdsBooking), data) is not GdsBooking booking) return null;
        var allSegments = booking.GetSegments(context);
        // With a ticket as the second data item, the booking's segment list is replaced by one
        // entry per coupon, in coupon order. An arunk coupon becomes a new GdsArunkSegment
        // carrying the coupon number. Any other coupon maps to the first booking flight segment
        // that SameSegment matches, or to null if none does. The null entries are dropped by the
        // filter below.
        if (data?.Length > 1 && data[1] is GdsTicket tkt)
        {
            allSegments = tkt.Coupons.Select(c => c.IsArunk
                    ? new GdsArunkSegment(booking.Id, null, c.CouponNo) as GdsSegment
                    : allSegments.OfType<GdsFlightSegment>().FirstOrDefault(x => c.SameSegment(context, x))
                ).ToList();
        }

        // Collects one output object per segment group, in ascending key order.
        var ret = new List<BookSegment>();
        // Keeps a segment only if it is not null, not IsMissed, and is still within a day of now.
        // A flight's UTC arrival plus 24 hours must be later than UtcNow; for example, arriving at
        // 10:00 UTC yesterday passes while now is before 10:00 today. A hotel needs a non-blank
        // name and CheckIn plus 24 hours later than UtcNow. A car needs PickupTime plus 24 hours
        // later than UtcNow. Hotel and car times are compared with UtcNow as stored, with no
        // timezone conversion.
        var segments = allSegments
            .Where(x => x != null && !x.IsMissed && ((x is GdsFlightSegment fltSeg && fltSeg.GetArrivalDateTimeUtc(context).AddHours(24) > DateTime.UtcNow)
                || (x is GdsHotelSegment htlSeg && htlSeg.CheckIn.AddHours(24) > DateTime.UtcNow && !string.IsNullOrWhiteSpace(htlSeg.HotelName))
                || (x is GdsCarSegment carSeg && carSeg.PickupTime.AddHours(24) > DateTime.UtcNow)))
            .GroupBy(x =>
            {
                // The group key is a nullable UTC time paired with a string, and segments with
                // equal keys collapse into one group. Only the first segment of each group is
                // rendered, so duplicate bookings of the same car, hotel or flight appear once.
                if (x is GdsCarSegment carSeg)
                {
                    var pickupTime = carSeg.PickupTime;
                    // A pickup at exactly midnight is treated as 23:59 of that same day, so a
                    // 00:00 pickup sorts after other segments that fall on that date.
                    if (pickupTime.TimeOfDay == TimeSpan.Zero)
                        pickupTime = pickupTime.Date.AddDays(1).AddMinutes(-1);
                    // Local pickup time is converted to UTC using the timezone of the pickup
                    // location's city. The back-office timezone is used when no city or timezone
                    // is found.
                    return ((DateTime?)pickupTime.TzToUtc(Place.FindCity(context, carSeg.PickupLocationCode)?.GetTimezoneId(context)
                        ?? DateTimeHelper.BackOfficeTimeZone.Id), BookSegmentsListField.GetCarString(context, carSeg));
                }
                if (x is GdsHotelSegment htlSeg)
                {
                    // Every hotel is keyed at 23:58 of its check-in date, whatever the stored
                    // time, so it sorts after flights and before a midnight car pickup on the same
                    // local day. The local time is then converted with the hotel city's timezone,
                    // with the same back-office fallback.
                    var checkIn = htlSeg.CheckIn.Date.AddDays(1).AddMinutes(-2);
                    return ((DateTime?)checkIn.TzToUtc(Place.FindCity(context, htlSeg.LocationCode)?.GetTimezoneId(context)
                        ?? DateTimeHelper.BackOfficeTimeZone.Id), BookSegmentsListField.GetHotelString(context, htlSeg));
                }
                // For a flight, the key is its UTC departure and its Tattoo, so two flights merge
                // only when both match.
                return ((x as GdsFlightSegment)?.GetDepartureDateTimeUtc(context), x.Tattoo);
            })
            .OrderBy(x => x.Key.Item1)
            .ToArray();
        // The first segment of each group picks the output shape. A segment of any other type adds
        // nothing.
        for (var s = 0; s < segments.Count(); s++)
        {
            var group = segments[s];
            switch (group.FirstOrDefault())
            {
                case GdsFlightSegment segment:
                    // Each builder is awaited in turn, so ret keeps the sorted group order.
                    ret.Add(await FlightSeg.Get(context, booking, segment, ct).ConfigureAwait(false));
                    break;
                case GdsHotelSegment hotelSeg:
                    ret.Add(await HotelSeg.Get(context, hotelSeg, ct).ConfigureAwait(false));
                    break;
                case GdsCarSegment carSeg:
                    ret.Add(await CarSeg.Get(context, carSeg, ct).ConfigureAwait(false));
                    break;
            }
        }

        var jsonSett = JsonHelperSettings.DbSaveSettings;
        jsonSett.TypeNameHandling = TypeNameHandling.None;
#pragma warning disable BB0860
        // The value is an anonymous object with a Segments list and a Passengers array, each
        // passenger wrapped in a Passenger copy.
        return new
        {
            Segments = ret,
            Passengers = (await booking.GetPassengersAsync(context, false, ct).ConfigureAwait(false))
                .Select(x => new Passenger(x)).ToArray()
        };
#pragma warning restore BB0860
    }

    #region BookSegment
    /// <summary>
    /// Common part of every output segment. It holds the GDS segment and line numbers and the
    /// segment type, which only the constructor sets.
    /// </summary>
    private abstract class BookSegment
    {
        protected BookSegment(GdsSegment segment)
        {
            SegmentNumber = segment.SegmentNumber;
            LineNumber = segment.LineNumber;
            SegmentType = segment.SegmentType;
        }

        public int SegmentNumber { get; private set; }
        public int? LineNumber { get; private set; }
        public SegmentTypeEnum SegmentType { get; private set; }
    }

    /// <summary>
    /// Flight output shape. Its constructor is private, so instances come only from Get, which
    /// fills every property.
    /// </summary>
    private class FlightSeg : BookSegment
    {
        private FlightSeg(GdsFlightSegment segment) : base(segment)
        { }

        public DateTime DepartureDateTime { get; private set; }
        public DateTime DepartureDateTimeUtc { get; private set; }
        public DateTime ArrivalDateTime { get; private set; }
        public DateTime ArrivalDateTimeUtc { get; private set; }
        public Location DeparturePlace { get; set; }
        public Location ArrivalPlace { get; set; }
        public string DepartureTerminal { get; set; }
        public string ArrivalTerminal { get; set; }
        public string Status { get; set; }
        public string MarketingCarrierCode { get; set; }
        public string CheckInCarrierCode { get; set; }
        public string[] OperatedByCarrierCodes { get; set; }
        public string DisclosureCarrierCode { get; set; }
        public string MarketingBanner { get; set; }
        public string OperatingBanner { get; set; }
        public string DisclosureBanner { get; set; }
        public string FlightNumber { get; set; }
        public string ReservationClassCode { get; set; }
        public int PaxCount { get; set; }
        public string AirEquipType { get; set; }
        public string[] MealCodes { get; set; }
        public string SupplierRef { get; set; }
        public int? Mileage { get; set; }
        public int StopCount { get; set; }
        public List<GdsFlightSegmentStopInfo> StopInfoList { get; private set; }
        public DataFabric.Gds.CabinClassEnum CabinClass { get; set; }
        public int? SegmentGroup { get; set; }
        public int? MarriageGroup { get; set; }
        public GdsCarbonDioxideInfo CarbonDioxideInfo { get; set; }
        public GdsAircraft Aircraft { get; set; }
        public (string paxTattoo, string seatNumber, bool smoking, string seatType)[] Seats { get; private set; }
        public Baggage[] Baggage { get; private set; }

        /// <summary>
        /// Returns null for a null segment. The booking may be null, in which case Seats and
        /// Baggage stay null. Seats are the booking's seat assignments whose segment tattoo matches
        /// this segment under SegmentTattoosComparer. Each is reduced to passenger tattoo, seat
        /// number, smoking flag and seat type.
        /// </summary>
        public static async Task<FlightSeg> Get(DataContext context, GdsBooking booking, GdsFlightSegment segment,
            CancellationToken ct)
        {
            if (segment == null) return null;
            var seats = booking?.GetSeats(context, false).Where(x => SegmentTattoosComparer.Default.Equals(x.SegmentTattoo, segment.Tattoo))
                .Select(x => (x.PaxTattoo, x.SeatNumber, x.Smoking, x.SeatTypeCode)).ToArray();
            var bgg = new FlightSeg(segment);
            bgg.DepartureDateTime = segment.DepartureDateTime;
            // Local departure and arrival times are copied as stored, while the UTC counterparts
            // come from the segment's own async conversions.
            bgg.DepartureDateTimeUtc = await segment.GetDepartureDateTimeUtcAsync(context, ct).ConfigureAwait(false);
            bgg.ArrivalDateTime = segment.ArrivalDateTime;
            bgg.ArrivalDateTimeUtc = await segment.GetArrivalDateTimeUtcAsync(context, ct).ConfigureAwait(false);
            // Location.Get reads the place's fields directly and resolves the city's English name
            // through the context.
            bgg.DeparturePlace = Location.Get(context, await segment.GetDeparturePlaceAsync(context, ct).ConfigureAwait(false));
            bgg.ArrivalPlace = Location.Get(context, await segment.GetArrivalPlaceAsync(context, ct).ConfigureAwait(false));
            bgg.DepartureTerminal = segment.DepartureTerminal;
            bgg.ArrivalTerminal = segment.ArrivalTerminal;
            bgg.Status = segment.Status;
            bgg.MarketingCarrierCode = segment.MarketingCarrierCode;
            bgg.CheckInCarrierCode = segment.CheckInCarrierCode;
            bgg.OperatedByCarrierCodes = segment.OperatedByCarrierCodes;
            bgg.DisclosureCarrierCode = segment.DisclosureCarrierCode;
            bgg.MarketingBanner = segment.MarketingBanner;
            bgg.OperatingBanner = segment.OperatingBanner;
            bgg.DisclosureBanner = segment.DisclosureBanner;
            bgg.FlightNumber = segment.FlightNumber;
            bgg.ReservationClassCode = segment.ReservationClassCode;
            bgg.PaxCount = segment.PaxCount;
            bgg.AirEquipType = segment.AirEquipType;
            bgg.MealCodes = segment.MealCodes;
            bgg.SupplierRef = segment.SupplierRef;
            bgg.Mileage = segment.Mileage;
            bgg.StopCount = segment.StopCount;
            bgg.StopInfoList = segment.StopInfoList;
            bgg.CabinClass = segment.CabinClass;
            bgg.SegmentGroup = segment.SegmentGroup;
            bgg.MarriageGroup = segment.MarriageGroup;
            bgg.CarbonDioxideInfo = segment.CarbonDioxideInfo;
            bgg.Aircraft = await segment.GetAircraftAsync(context, ct).ConfigureAwait(false);
            bgg.Seats = seats;
            // The booking's full baggage list is loaded again for every flight segment and then
            // filtered to those that EqualSegment matches.
            var bags = booking == null ? null : await booking.GetAllBaggageAsync(context, false, ct).ConfigureAwait(false);
            bgg.Baggage = bags?.Where(x => x.EqualSegment(segment)).Select(x => new Baggage
            {
                IsMissed = x.CurrentAllowance?.IsMissed ?? true,
                IsZero = x.CurrentAllowance?.IsZero,
                Pax = x.PaxIndex,
                Kilograms = x.CurrentAllowance?.Kilograms,
                BaggagePieces = x.CurrentAllowance?.BaggagePieces
            }).ToArray();

            return bgg;
        }
    }

    /// <summary>
    /// Car output shape holding the pickup time both as stored and in UTC.
    /// </summary>
    private class CarSeg : BookSegment
    {
        private CarSeg(GdsCarSegment segment) : base(segment)
        { }

        public DateTime PickupDateTime { get; private set; }
        public DateTime PickupDateTimeUtc { get; private set; }

        public static async Task<CarSeg> Get(DataContext context, GdsCarSegment segment, CancellationToken ct)
        {
            // Uses the same midnight-to-23:59 rule as the grouping key, so the UTC value matches
            // the sort key. PickupDateTime still keeps the unadjusted time; a 00:00 pickup is
            // reported as 00:00 locally but converted from 23:59.
            var pickDate = segment.PickupTime;
            if (pickDate.TimeOfDay == TimeSpan.Zero)
                pickDate = pickDate.Date.AddDays(1).AddMinutes(-1);
            var pickupUtc = pickDate.TzToUtc(Place.FindCity(context, segment.PickupLocationCode)?.GetTimezoneId(context)
                ?? DateTimeHelper.BackOfficeTimeZone.Id);
            return new CarSeg(segment)
            {
                PickupDateTime = segment.PickupTime,
                PickupDateTimeUtc = pickupUtc,
            };
        }
    }

    private class HotelSeg : BookSegment
    {
        private HotelSeg(GdsHotelSegment segment) : base(segment)
        { }

        public DateTime CheckInDateTime { get; private set; }
        public DateTime CheckInDateTimeUtc { get; private set; }

        public static async Task<HotelSeg> Get(DataContext context, GdsHotelSegment segment, CancellationToken ct)
        {
            // Uses the same 23:58-of-check-in-day rule and timezone fallback as the grouping key.
            // CheckInDateTime keeps the stored CheckIn unchanged.
            var checkinUtc = segment.CheckIn.Date.AddDays(1).AddMinutes(-2).TzToUtc(Place
                .FindCity(context, segment.LocationCode)?.GetTimezoneId(context)
                ?? DateTimeHelper.BackOfficeTimeZone.Id);
            return new HotelSeg(segment)
            {
                CheckInDateTime = segment.CheckIn,
                CheckInDateTimeUtc = checkinUtc,
            };
        }
    }

    /// <summary>
    /// Baggage allowance of one passenger on one flight segment. Pax is the passenger index from
    /// the baggage record.
    /// </summary>
    private class Baggage
    {
        public bool IsMissed { get; set; }
        public bool? IsZero { get; set; }
        public string Pax { get; set; }
        public decimal? Kilograms { get; set; }
        public BaggagePiece[] BaggagePieces { get; set; }
    }
    #endregion

    #region Passenger
    /// <summary>Информация о пассажире</summary>
    private class Passenger
    {
        /// <summary>Информация о пассажире (конструктор)</summary>
        public Passenger(GdsPassenger pax)
        {
            // Copies only name and identity fields, so the output passenger has no link back to
            // the GDS object.
            PaxIndex = pax.PaxIndex;
            PaxType = pax.PaxType;
            FirstName = pax.FirstName;
            LastName = pax.LastName;
            MiddleName = pax.MiddleName;
            NamePrefix = pax.NamePrefix;
            NameSuffix = pax.NameSuffix;
            PrintName = pax.PrintName;
            FullName = pax.FullName;
        }

        /// <summary>Идентификатор в списке пассажиров</summary>
        public string PaxIndex { get; set; }
        /// <summary>Тип пассажира</summary>
        public string PaxType { get; set; }
        /// <summary>Последнее имя</summary>
        public string LastName { get; set; }
        /// <summary>Первое имя</summary>
        public string FirstName { get; set; }
        /// <summary>Отчество</summary>
        public string MiddleName { get; set; }
        /// <summary>Префикс</summary>
        public string NamePrefix { get; set; }
        /// <summary>Суффикс</summary>
        public string NameSuffix { get; set; }
        /// <summary>Полное имя для печати авиабилетов</summary>
        public string PrintName { get; set; }
        /// <summary>Полное имя</summary>
        public string FullName { get; set; }
    }
    #endregion

    #region Place
    /// <summary>Информация о месте</summary>
    private class Location
    {
        /// <summary>
        /// The constructor is private, so a Location is created only by Get, which copies the IATA
        /// code, English name and country fields from the place.
        /// </summary>
        private Location()
        { }

        /// <summary>Получить информацию о месте</summary>
        public static Location Get(DataContext context, Place place) => new() { CityEnglishName = place.GetCityEnglishName(context), IataCode = place.IataCode, EnglishName = place.EnglishName, CountryCode = place.CountryCode, CountryName = place.CountryName };
        /// <summary>Англоязычное название родительского города</summary>
        public string CityEnglishName { get; set; }
        /// <summary>IATA-код</summary>
        public string IataCode { get; set; }
        /// <summary>Англоязычное название</summary>
        public string EnglishName { get; set; }
        /// <summary>Код страны</summary>
        public string CountryCode { get; set; }
        /// <summary>Название страны</summary>
        public string CountryName { get; set; }
    }
    #endregion
}
