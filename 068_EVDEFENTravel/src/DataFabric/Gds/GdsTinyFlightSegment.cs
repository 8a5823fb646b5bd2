/*
 * Models one flight segment as a value whose equality covers route, local departure and arrival
 * times, marketing carrier, flight number, reservation class and status. It also offers looser
 * matches that ignore fields, the year or small time gaps. Departure and arrival places are
 * resolved lazily from their codes through DataContext and cached. Their UTC times are cached too,
 * and the private time setters clear those caches so a changed local time is converted again.
 * FixYear and FixTimesAsync move the local dates by whole years to fit a known year or a reference
 * instant, and the tag methods keep Tags as an uppercase list without repeats.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;
using BrivoLio;
using BelbeRix;
using BelbeRix.Html;

namespace EVDEFEN.Travel.DataFabric.Gds
{
    /// <summary>
    /// Only the local times, Tags, IsMissed and OperatedByCarrierCodes can change after
    /// construction, and none of these except the two times feeds Equals or GetHashCode.
    /// </summary>
    public class GdsTinyFlightSegment: IFlightSegment, IEquatable<GdsTinyFlightSegment>
    {
        /// <summary>
        /// A null cache means either not yet computed or the place could not be resolved, so an
        /// unresolved place is looked up again on each call.
        /// </summary>
        private DateTime? _departureDateTimeUtc;
        private DateTime? _arrivalDateTimeUtc;
        /// <summary>
        /// These place caches are shared by the async getters and the synchronous getters, so
        /// whichever runs first fills them for both.
        /// </summary>
        private Place? _departurePlace;
        private Place? _arrivalPlace;
        private DateTime _arrivalDateTime;
        private DateTime _departureDateTime;
        /// <summary>
        /// _inPastCalculated tells a memoized null (arrival unknown) apart from a value not yet
        /// computed.
        /// </summary>
        private bool? _inPast = null;
        private bool _inPastCalculated = false;

        public bool Equals(GdsTinyFlightSegment? other)
        {
            if (other is null) return false;
            if (ReferenceEquals(this, other)) return true;
            // Equality uses exactly the eight fields hashed in GetHashCode. IsConnection, Tags,
            // operated-by codes, SupplierRef and IsMissed are ignored, so keep both methods in
            // step.
            return DepartureCode == other.DepartureCode && ArrivalCode == other.ArrivalCode && DepartureDateTime.Equals(other.DepartureDateTime) && ArrivalDateTime.Equals(other.ArrivalDateTime) && MarketingCarrierCode == other.MarketingCarrierCode && FlightNumber == other.FlightNumber && ReservationClassCode == other.ReservationClassCode && Status == other.Status;
            
        }

        public override bool Equals(object? obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // An exact type check means an instance of a derived type never equals a base
            // instance, even with identical fields.
            if (obj.GetType() != GetType()) return false;
            return Equals((GdsTinyFlightSegment)obj);
        }

        public string[] Tags { get; private set; } = Array.Empty<string>();
        public string[] OperatedByCarrierCodes { get; set; } = Array.Empty<string>();

        /// <summary>
        /// The hash combines the same eight fields as Equals, so equal segments hash alike in sets
        /// and dictionaries.
        /// </summary>
        public override int GetHashCode()
        {
            var hashCode = new HashCode();
            hashCode.Add(DepartureCode);
            hashCode.Add(ArrivalCode);
            hashCode.Add(DepartureDateTime);
            hashCode.Add(ArrivalDateTime);
            hashCode.Add(MarketingCarrierCode);
            hashCode.Add(FlightNumber);
            hashCode.Add(ReservationClassCode);
            hashCode.Add(Status);
            return hashCode.ToHashCode();
        }

        [JsonConstructor]
        public GdsTinyFlightSegment(string departureCode, string arrivalCode, DateTime departureDateTime, DateTime arrivalDateTime, string marketingCarrierCode, string flightNumber, string? reservationClassCode, string status, bool? isConnection, string[]? operatedByCarrierCodes = null, bool isMissed = false, string[]? tags = null, string? supplierRef = null)
        {
            // Null codes become dash placeholders, so comparisons and formatting of these four
            // fields never see null. ReservationClassCode and Status stay nullable.
            DepartureCode = departureCode ?? "---";
            ArrivalCode = arrivalCode ?? "---";
            DepartureDateTime = departureDateTime;
            ArrivalDateTime = arrivalDateTime;
            MarketingCarrierCode = marketingCarrierCode ?? "--";
            FlightNumber = flightNumber ?? "----";
            ReservationClassCode = reservationClassCode;
            Status = status;
            IsConnection = isConnection;
            OperatedByCarrierCodes = operatedByCarrierCodes ?? Array.Empty<string>();
            IsMissed = isMissed;
            Tags = tags ?? Array.Empty<string>();
            SupplierRef = supplierRef;
        }

        /// <summary>
        /// The copy passes null for IsConnection and tags, so a copy starts with no connection flag
        /// and no tags.
        /// </summary>
        public GdsTinyFlightSegment(GdsFlightSegment segment) : this(segment.DepartureCode, segment.ArrivalCode, segment.DepartureDateTime, segment.ArrivalDateTime, segment.MarketingCarrierCode, segment.FlightNumber, segment.ReservationClassCode, segment.Status, null, segment.OperatedByCarrierCodes, segment.IsMissed, null, segment.SupplierRef) { }

        public string DepartureCode { get; }
        public string ArrivalCode { get; }
        public int SegmentNumber => 0;
        public List<GdsFlightSegmentStopInfo> StopInfoList => null!;

        public DateTime DepartureDateTime
        {
            get => _departureDateTime;
            // Clearing the UTC cache here makes the next UTC getter convert the new local time
            // instead of returning a stale value.
            private set
            {
                _departureDateTime = value;
                _departureDateTimeUtc = null;
            }
        }

        public int DepartureMonth => DepartureDateTime.Month;
        public int DepartureDay => DepartureDateTime.Day;
        public DateTime ArrivalDateTime
        {
            get => _arrivalDateTime;
            private set
            {
                _arrivalDateTime = value;
                _arrivalDateTimeUtc = null;
            }
        }

        public string MarketingCarrierCode { get; }
        public string FlightNumber { get; }
        public string? ReservationClassCode { get; }
        public string Status { get; }

        public bool? IsConnection { get; }
        public string? SupplierRef { get; }
        /// <summary>
        /// Through the interface, status reads as the new half of a four-character status, or "--"
        /// when Status is null.
        /// </summary>
        string IFlightSegment.Status => NewStatus ?? "--";
        /// <summary>
        /// A four-character status holds two two-character codes, new first and old second. For
        /// example "UNHK" gives NewStatus "UN" and OldStatus "HK", while "HK" gives NewStatus "HK"
        /// and OldStatus null.
        /// </summary>
        public string? NewStatus => Status?.Length == 4 ? Status.Substring(0, 2) : Status;
        public string? OldStatus => Status?.Length == 4 ? Status.Substring(2) : null;
        
        public string? NormalizedNewStatus => NormalizeStatus(Status?.Length == 4 ? Status.Substring(0, 2) : Status);
        public string? NormalizedOldStatus => NormalizeStatus(Status?.Length == 4 ? Status.Substring(2) : null);

        /// <summary>
        /// With departure on 5 March at 14:05, the date and time parts read "05MAR 1405". "O" marks
        /// a connection, and tags are appended comma-joined only when present. The whole line is
        /// uppercased with the invariant culture.
        /// </summary>
        public override string ToString() => FormattableString.Invariant($"{DepartureCode}{ArrivalCode} {MarketingCarrierCode}{FlightNumber} {ReservationClassCode} {DepartureDateTime:ddMMM} {DepartureDateTime:HHmm} {ArrivalDateTime:HHmm} {(IsConnection == true ? "O" : " ")} {Status}{(Tags.Length > 0 ? " " + string.Join(",", Tags) : null)}").ToUpperInvariant();

        public string ToHumanString(bool useHtml = false)
        {
            var result = new StringBuilder();

            // Missed segments are wrapped in a grey span only in HTML output. Plain output still
            // shows the " (deleted)" suffix.
            if (useHtml && IsMissed) result.SpanGreyStart();

            result.AppendFormat("{0}{1} ", DepartureCode, ArrivalCode);
            result.Append(MarketingCarrierCode);
            // The flight number is right-aligned to four characters, so "12" prints as "  12" and
            // columns line up.
            result.AppendFormat("{0} ", FlightNumber.PadLeft(4));
            result.AppendFormat("{0} ", ReservationClassCode ?? "-");

            result.Append(FormattableString.Invariant($"{DepartureDateTime:ddMMMyy} ").ToUpperInvariant());

            result.Append(FormattableString.Invariant($"{DepartureDateTime:HH:mm} "));
            result.Append(FormattableString.Invariant($"{ArrivalDateTime:HH:mm}"));

            // A '*' marks an arrival on a different calendar date than departure, and a space
            // keeps the width otherwise.
            if (ArrivalDateTime.Date != DepartureDateTime.Date) result.Append('*');
            else result.Append(' ');

            result.Append(NewStatus);

            if (IsMissed) result.Append(" (deleted)");

            if (useHtml && IsMissed) result.SpanEnd();

            return result.ToString();
        }

        /// <summary>
        /// This is the loosest match: the same route on the same departure and arrival dates,
        /// ignoring times, carrier, flight, class and status.
        /// </summary>
        public bool WeakSame(IFlightSegment other)
        {
            if (other is null) return false;
            if (ReferenceEquals(this, other)) return true;
            return DepartureCode == other.DepartureCode && ArrivalCode == other.ArrivalCode && DepartureDateTime.Date == other.DepartureDateTime.Date && ArrivalDateTime.Date == other.ArrivalDateTime.Date;
        }

        /// <summary>
        /// This matches Equals but ignores status and accepts any IFlightSegment.
        /// </summary>
        public bool Same(IFlightSegment other)
        {
            if (other is null) return false;
            if (ReferenceEquals(this, other)) return true;
            return DepartureCode == other.DepartureCode && ArrivalCode == other.ArrivalCode && DepartureDateTime.Equals(other.DepartureDateTime) && ArrivalDateTime.Equals(other.ArrivalDateTime) && MarketingCarrierCode == other.MarketingCarrierCode && FlightNumber == other.FlightNumber && ReservationClassCode == other.ReservationClassCode;
        }

        /// <summary>
        /// Comparing "MMddHHmm" strings ignores year and seconds, so 5 March 14:05 in one year
        /// matches 5 March 14:05 in any other.
        /// </summary>
        public bool SameWithoutYear(IFlightSegment other)
        {
            if (other is null) return false;
            if (ReferenceEquals(this, other)) return true;
            return DepartureCode == other.DepartureCode && ArrivalCode == other.ArrivalCode && DepartureDateTime.ToString("MMddHHmm", CultureInfo.InvariantCulture) == other.DepartureDateTime.ToString("MMddHHmm", CultureInfo.InvariantCulture) && ArrivalDateTime.ToString("MMddHHmm", CultureInfo.InvariantCulture) == other.ArrivalDateTime.ToString("MMddHHmm", CultureInfo.InvariantCulture) && MarketingCarrierCode == other.MarketingCarrierCode && FlightNumber == other.FlightNumber && ReservationClassCode == other.ReservationClassCode;
        }

        /// <summary>
        /// Both times must fall within gapHours, inclusive. A DateTime.MinValue arrival on either
        /// side counts as unknown and skips the arrival check.
        /// </summary>
        public bool SameCloseTimeFlight(GdsTinyFlightSegment? other, double gapHours = 24d)
        {
            if (other is null) return false;
            if (ReferenceEquals(this, other)) return true;
            return DepartureCode == other.DepartureCode && ArrivalCode == other.ArrivalCode && IsCloseTimes(DepartureDateTime, other.DepartureDateTime, TimeSpan.FromHours(gapHours)) && ReservationClassCode == other.ReservationClassCode && (other.ArrivalDateTime == DateTime.MinValue || ArrivalDateTime == DateTime.MinValue || IsCloseTimes(ArrivalDateTime, other.ArrivalDateTime, TimeSpan.FromHours(gapHours))) && MarketingCarrierCode == other.MarketingCarrierCode && FlightNumber == other.FlightNumber;
        }

        /// <summary>
        /// Unlike the other close-time matches, arrival closeness is required here with no MinValue
        /// escape. Flight number and class are ignored, so any flight of the carrier on that route
        /// qualifies.
        /// </summary>
        public bool SameCloseTimeCarrier(GdsTinyFlightSegment? other, double gapHours = 24d)
        {
            if (other is null) return false;
            if (ReferenceEquals(this, other)) return true;
            return DepartureCode == other.DepartureCode && ArrivalCode == other.ArrivalCode && IsCloseTimes(DepartureDateTime, other.DepartureDateTime, TimeSpan.FromHours(gapHours)) && IsCloseTimes(ArrivalDateTime, other.ArrivalDateTime, TimeSpan.FromHours(gapHours)) && MarketingCarrierCode == other.MarketingCarrierCode;
        }

        /// <summary>
        /// Like SameCloseTimeFlight but without the carrier and flight number checks, so only
        /// route, class and times matter.
        /// </summary>
        public bool SameCloseTimePoints(GdsTinyFlightSegment other, double gapHours = 24d)
        {
            if (other is null) return false;
            if (ReferenceEquals(this, other)) return true;
            return DepartureCode == other.DepartureCode && ArrivalCode == other.ArrivalCode && IsCloseTimes(DepartureDateTime, other.DepartureDateTime, TimeSpan.FromHours(gapHours)) && ReservationClassCode == other.ReservationClassCode && ((other.ArrivalDateTime == DateTime.MinValue || ArrivalDateTime == DateTime.MinValue) || IsCloseTimes(ArrivalDateTime, other.ArrivalDateTime, TimeSpan.FromHours(gapHours)));
        }

        /// <summary>
        /// Only the departure end is compared, so the arrival code and time may differ.
        /// </summary>
        public bool SameCloseTimeDeparture(GdsTinyFlightSegment? other, double gapHours = 24d)
        {
            if (other is null) return false;
            if (ReferenceEquals(this, other)) return true;
            return DepartureCode == other.DepartureCode && IsCloseTimes(DepartureDateTime, other.DepartureDateTime, TimeSpan.FromHours(gapHours));
        }

        public bool SameCloseTimeArrival(GdsTinyFlightSegment? other, double gapHours = 24d)
        {
            if (other is null) return false;
            if (ReferenceEquals(this, other)) return true;
            return ArrivalCode == other.ArrivalCode && IsCloseTimes(ArrivalDateTime, other.ArrivalDateTime, TimeSpan.FromHours(gapHours));
        }

        /// <summary>
        /// This is an absolute difference checked inclusively: 10:00 against 09:00 next day is 23
        /// hours, within the 24-hour default. DateTime subtraction compares ticks and ignores Kind.
        /// </summary>
        public static bool IsCloseTimes(DateTime dateTime1, DateTime dateTime2, TimeSpan gap)
        {
            var difference = dateTime1 >= dateTime2 ? dateTime1.Subtract(dateTime2) : dateTime2.Subtract(dateTime1);
            return difference <= gap;
        }

        public static bool IsCloseTimes(DateTime? dateTime1, DateTime? dateTime2, TimeSpan gap)
        {
            // A missing time on either side is never close.
            if (dateTime1 is null || dateTime2 is null) return false;
            return IsCloseTimes(dateTime1.Value, dateTime2.Value, gap);
        }

        public static bool operator ==(GdsTinyFlightSegment? left, GdsTinyFlightSegment? right)
        {
            if (ReferenceEquals(left, right)) return true;
            if (left is null || right is null) return false;
            return left.Equals(right);
        }

        public static bool operator !=(GdsTinyFlightSegment? left, GdsTinyFlightSegment? right)
        {
            // The static object.Equals handles nulls and reference identity, then calls the
            // overridden Equals, so this stays the exact negation of ==.
            return !Equals(left, right);
        }

        public async Task<DateTime> GetDepartureDateTimeUtcAsync(DataContext context)
        {
            // The ??= keeps an existing cached value. If the place is null, the cache stays null
            // and DateTime.MaxValue is returned as the unknown sentinel.
            _departureDateTimeUtc ??= _departureDateTimeUtc = (await GetDeparturePlaceAsync(context).ConfigureAwait(false))?.LocalTimeToUtc(context, DepartureDateTime);
            return _departureDateTimeUtc ?? DateTime.MaxValue;
        }

        public async Task<DateTime> GetArrivalDateTimeUtcAsync(DataContext context)
        {
            // MinValue and MaxValue arrivals are not converted and come back as DateTime.MaxValue,
            // unless a value is still cached.
            if (ArrivalDateTime != DateTime.MaxValue && ArrivalDateTime != DateTime.MinValue)
                _arrivalDateTimeUtc ??= _arrivalDateTimeUtc = (await GetArrivalPlaceAsync(context).ConfigureAwait(false))?.LocalTimeToUtc(context, ArrivalDateTime);
            return _arrivalDateTimeUtc ?? DateTime.MaxValue;
        }

        public async Task<Place> GetDeparturePlaceAsync(DataContext context)
        {
            // The place lookup runs at most once per instance once it returns a place.
            if (_departurePlace != null) return _departurePlace;
            _departurePlace = await GetPlaceAsync(context, DepartureCode).ConfigureAwait(false);
            return _departurePlace;
        }

        public async Task<Place> GetArrivalPlaceAsync(DataContext context)
        {
            if (_arrivalPlace != null) return _arrivalPlace;
            _arrivalPlace = await GetPlaceAsync(context, ArrivalCode).ConfigureAwait(false);
            return _arrivalPlace;
        }

        protected static async Task<Place> GetPlaceAsync(DataContext context, string code)
        {
            var placesList = await Place.FindOrCreatePlacesByIataCodeAsync(code, context).ConfigureAwait(false);
            // A place whose PlaceType is 'A' is preferred. Otherwise Place.ChooseAirPlace picks
            // from the list for the code.
            var place = placesList.FirstOrDefault(x => x.PlaceType == 'A') ?? Place.ChooseAirPlace(placesList, code);
            return place;
        }

        protected static Place GetPlace(DataContext context, string code)
        {
            var placesList = Place.FindOrCreatePlacesByIataCode(code, context);
            var place = placesList.FirstOrDefault(x => x.PlaceType == 'A') ?? Place.ChooseAirPlace(placesList, code);
            return place;
        }

        /// <summary>
        /// For example, departure 31 Dec 2000 23:00 and arrival 1 Jan 2001 01:00 with segmentYear
        /// 2024 give departure 31 Dec 2024. Arrival is then over 360 days off, becomes 1 Jan 2024
        /// 01:00, and lands more than a day before departure, so it moves to 1 Jan 2025. The
        /// rebuilt dates drop milliseconds and Kind.
        /// </summary>
        public void FixYear(int segmentYear)
        {
            // When the departure year already matches, arrival is left as it is even if its year
            // differs.
            if (DepartureDateTime.Year == segmentYear) return;
            DepartureDateTime = new DateTime(segmentYear, DepartureDateTime.Month, DepartureDateTime.Day, DepartureDateTime.Hour, DepartureDateTime.Minute, DepartureDateTime.Second);
            _departureDateTimeUtc = null;

            // An arrival within 360 days of the new departure is kept, which preserves the normal
            // hours-later arrival.
            if (Math.Abs(ArrivalDateTime.Subtract(DepartureDateTime).TotalDays) <= 360) return;

            var adjustArrivalDate = new DateTime(segmentYear, ArrivalDateTime.Month, ArrivalDateTime.Day, ArrivalDateTime.Hour, ArrivalDateTime.Minute, ArrivalDateTime.Second);

            if (DepartureDateTime.Subtract(adjustArrivalDate).TotalDays > 1)  ArrivalDateTime = adjustArrivalDate.AddYears(1);
            else ArrivalDateTime = adjustArrivalDate;

            _arrivalDateTimeUtc = null;
        }

        /// <summary>
        /// For example, with afterDateUtc 1 Jun 2024 and a departure converting to 1 Aug 2025 (426
        /// days later, over 360), the first loop moves it back one year to 1 Aug 2024. That is no
        /// longer before the reference, so the forward loop leaves it.
        /// </summary>
        public async Task FixTimesAsync(DataContext context, DateTime afterDateUtc, int afterGapDays = 360)
        {
            // The unknown-place result is DateTime.MaxValue, which stops the loop, so an unknown
            // time is left as it is.
            while (await GetDepartureDateTimeUtcAsync(context).ConfigureAwait(false) is var departureUtc && departureUtc != DateTime.MaxValue && departureUtc.Subtract(afterDateUtc).TotalDays > afterGapDays)
            {
                DepartureDateTime = DepartureDateTime.AddYears(-1);
                _departureDateTimeUtc = null;
            }

            while (await GetArrivalDateTimeUtcAsync(context).ConfigureAwait(false) is var arrivalUtc && arrivalUtc != DateTime.MaxValue && arrivalUtc.Subtract(afterDateUtc).TotalDays > afterGapDays)
            {
                ArrivalDateTime = ArrivalDateTime.AddYears(-1);
                _arrivalDateTimeUtc = null;
            }

            // These loops move a time forward a year at a time until it is no earlier than
            // afterDateUtc. The MaxValue sentinel is never earlier, so an unknown place ends the
            // loop at once.
            while (await GetDepartureDateTimeUtcAsync(context).ConfigureAwait(false) < afterDateUtc)
            {
                DepartureDateTime = DepartureDateTime.AddYears(1);
                _departureDateTimeUtc = null;
            }

            while (await GetArrivalDateTimeUtcAsync(context).ConfigureAwait(false) < afterDateUtc)
            {
                ArrivalDateTime = ArrivalDateTime.AddYears(1);
                _arrivalDateTimeUtc = null;
            }

            // The arrival check runs last so it sees the year-adjusted times of both ends.
            await CheckAndFixArrivalTimeAsync(context).ConfigureAwait(false);
        }

        public async Task CheckAndFixArrivalTimeAsync(DataContext context)
        {
            var departureDateTimeUtc = await GetDepartureDateTimeUtcAsync(context).ConfigureAwait(false);
            var arrivalDateTimeUtc = await GetArrivalDateTimeUtcAsync(context).ConfigureAwait(false);

            // An arrival earlier than departure in UTC, such as 23:30 out and 01:10 back on the
            // same local date, is moved one day later. This happens once, and the setter clears
            // the arrival cache.
            if (arrivalDateTimeUtc < departureDateTimeUtc)  ArrivalDateTime = ArrivalDateTime.AddDays(1);
        }

        private static readonly string[] _dummyPlaces = { "FSG", "HDQ" };

        /// <summary>
        /// A segment is informational when either end matches one of the listed codes or the status
        /// is exactly "GKGK".
        /// </summary>
        public bool IsInformational => _dummyPlaces.Any(x => x == DepartureCode || x == ArrivalCode) || Status == "GKGK";

        /// <summary>
        /// Tags are stored uppercase with no repeats. A new array is assigned rather than the old
        /// one changed, so arrays read earlier keep their contents.
        /// </summary>
        public void SetTag(string? tag)
        {
            if (string.IsNullOrWhiteSpace(tag)) return;
            var tagUpper = tag.ToUpperInvariant();
            if (Tags.Length == 0) Tags = new [] {tagUpper};
            else if (Tags.All(x => x != tagUpper)) Tags = Tags.Concat(new[] {tagUpper}).ToArray();
        }

        public void RemoveTag(string? tag)
        {
            if (string.IsNullOrWhiteSpace(tag)) return;
            if (Tags.Length == 0) return;
            var tagUpper = tag.ToUpperInvariant();
            // Except also drops repeats, which cannot exist here because SetTag never adds one.
            if (Tags.Any(x => x == tagUpper)) Tags = Tags.Except(new[] {tagUpper}).ToArray();
        }

        public bool HasTag(string? tag)
        {
            // Uppercasing the query makes this a case-insensitive check, because tags are stored
            // uppercase.
            if (string.IsNullOrWhiteSpace(tag)) return false;
            if (Tags.Length == 0) return false;
            var tagUpper = tag.ToUpperInvariant();
            return Tags.Any(x => x == tagUpper);
        }

        /// <summary>
        /// The result is computed once against UnitTestHelpers.UtcNow and never reset, so later
        /// changes to the arrival time do not affect it. A null result means the arrival could not
        /// be resolved.
        /// </summary>
        public bool? GetInPast(DataContext context)
        {
            if (_inPastCalculated) return _inPast;
            
            var arrivalDateTime = GetArrivalDateTimeUtc(context);
            if (arrivalDateTime < DateTime.MaxValue) _inPast = arrivalDateTime < UnitTestHelpers.UtcNow;
            _inPastCalculated = true;

            return _inPast;
        }

        /// <summary>
        /// GetOperatedByCarriers already includes the marketing carrier, and Distinct removes that
        /// repeat using Carrier's default equality.
        /// </summary>
        public Carrier[] SegmentCarriers(DataContext context)
        {
            var carriers = new List<Carrier>();

            var marketingCarrier = GetMarketingCarrier(context);

            if (marketingCarrier != null) carriers.Add(marketingCarrier);

            var operatedBy = GetOperatedByCarriers(context);

            if (operatedBy?.Length > 0) carriers.AddRange(operatedBy);

            return carriers.Distinct().ToArray();
        }

        public double GetDistance(DataContext context)
        {
            // The distance is 0 when the departure place cannot be resolved.
            return GetDeparturePlace(context)?.Distance(GetArrivalPlace(context)) ?? 0;
        }

        public Carrier GetMarketingCarrier(DataContext context)
        {
            return Carrier.GetCarrier(MarketingCarrierCode, context);
        }

        public Carrier[] GetOperatedByCarriers(DataContext context)
        {
            // The marketing code comes first. Non-blank operated-by codes are added only if not
            // already present, compared case-sensitively.
            var codes = new List<string> { MarketingCarrierCode };
            if (OperatedByCarrierCodes != null)
            {
                foreach (var code in OperatedByCarrierCodes)
                {
                    if (!string.IsNullOrWhiteSpace(code) && !codes.Contains(code)) codes.Add(code);
                }
            }

            // OfType drops codes for which Carrier.GetCarrier returns null.
            return codes.Select(code => Carrier.GetCarrier(code, context)).OfType<Carrier>().ToArray();
        }

        public bool IsMissed { get; set; }

        /// <summary>
        /// This tells the nullable analyzer that a non-null status always yields a non-null result.
        /// </summary>
        [return: NotNullIfNotNull("status")]
        public static string? NormalizeStatus(string? status)
        {
            // Six codes collapse to "HK". Any other value, including null, is returned unchanged.
            if (status == "SS" || status == "NN" || status == "LK" || status == "GK" || status == "AK" || status == "YK") return "HK";
            return status;
        }

        /// <summary>
        /// This synchronous form shares the UTC caches with the async methods. Unlike
        /// GetArrivalDateTimeUtcAsync, the arrival form below has no MinValue or MaxValue guard.
        /// </summary>
        public DateTime GetDepartureDateTimeUtc(DataContext context) => (_departureDateTimeUtc ??= GetDeparturePlace(context)?.LocalTimeToUtc(context, DepartureDateTime)) ?? DateTime.MaxValue;

        public DateTime GetArrivalDateTimeUtc(DataContext context) => (_arrivalDateTimeUtc ??= GetArrivalPlace(context)?.LocalTimeToUtc(context, ArrivalDateTime)) ?? DateTime.MaxValue;

        public bool SameNewStatus(string? status)
        {
            // A null status counts as a match. Otherwise both sides are normalized, so a NewStatus
            // of "SS" matches "HK".
            return null == status || NormalizeStatus(NewStatus) == NormalizeStatus(status);
        }

        /// <summary>
        /// This shares the _departurePlace cache with GetDeparturePlaceAsync.
        /// </summary>
        public Place GetDeparturePlace(DataContext context)
        {
            if (null != _departurePlace) return _departurePlace;
            _departurePlace = GetPlace(context, DepartureCode);
            return _departurePlace;
        }

        public Place GetArrivalPlace(DataContext context)
        {
            if (null != _arrivalPlace) return _arrivalPlace;
            _arrivalPlace = GetPlace(context, ArrivalCode);
            return _arrivalPlace;
        }

        /// <summary>
        /// The marketing-code match is case-sensitive, while operated-by codes match ignoring case.
        /// For example, "ab" matches an operated-by "AB" but not a marketing "AB".
        /// </summary>
        public bool IsOperatedByAnyOfCarrier(IEnumerable<string>? carrierCodes)
        {
            if (null == carrierCodes) return false;
            // The input is materialized once so the nested Any calls do not enumerate it again.
            var codes = carrierCodes as string[] ?? carrierCodes.ToArray();
            if (codes.Any(x => x == MarketingCarrierCode)) return true;
            return OperatedByCarrierCodes?.Length > 0 && OperatedByCarrierCodes.Any(occ => codes.Any(cc => cc.Equals(occ, StringComparison.OrdinalIgnoreCase)));
        }
    }
}
