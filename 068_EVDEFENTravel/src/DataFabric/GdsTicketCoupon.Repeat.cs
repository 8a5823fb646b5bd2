/*
 * Persists one flight coupon of a GDS ticket as a database row keyed by ticket number and coupon
 * number, and exposes it as a data contract with route, carrier, flight, class, status, fare
 * basis, brand, baggage and validity fields. Property setters and getters normalize raw codes, and
 * the status getter falls back to a value chosen by the ARUNK marker. Place lookups through a
 * DataContext turn the local departure time into UTC, and the result is cached in a private field
 * that all three UTC accessors share. Static status arrays drive the boolean status checks, and
 * string hashes and comparers match a coupon against flight segments from other sources.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BelbeRix;
using EVDEFEN.Travel.DataFabric.Comparer;
using BrivoLio;
using BrivoLio.Settings;
using EVDEFEN.Travel.DataFabric.Properties;
using EVDEFEN.Travel.DataFabric.Settings;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using EVDEFEN.Travel.DataFabric.DataSetExtentions;
using EVDEFEN.Travel.DataFabric.Gds.Supplements;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.DataFabric;

/// <summary>
/// Stores information about flight segments in GDS ticket.
/// </summary>
[DataContract]
[DbBackendTable("GdsTicketCoupon")]
// Ускоряет выбор всех рейсов аэропорта на заданный день
[DbIndexEx("_dep_day", SqlDialectEnum.PostgeSQL, "date_trunc('day'::text, departuredate)")]
public class GdsTicketCoupon : GdsPersistentObject
{
    /// <summary>
    /// Ticket number (13 characters)
    /// </summary>
    [DataMember]
    [DbBackendColumn("TicketNo", MaxLength = 17, IsKey = true, Order = -1, AggregateToParentProperty = nameof(GdsTicket.TicketNo))]

    public string TicketNo { get; set; } = "";

    /// <summary>
    /// Coupon number
    /// </summary>
    [DataMember]
    [DbBackendColumn("CouponNo", IsKey = true, Order = 0)]
    [DbIndex("_dep", 2, false)]
    public byte CouponNo { get; set; }

    /// <summary>
    /// When the JSON has no editMode property, Newtonsoft.Json passes false for this parameter, so
    /// deserialized coupons start outside edit mode unless the payload says otherwise.
    /// </summary>
    [JsonConstructor] // Обязательно, чтобы Newtonsoft.JsonSerializer не заполнял CouponNo как (string)""
    public GdsTicketCoupon(bool editMode) : base(editMode)
    {
    }

    /// <summary>
    /// Unlike the JSON constructor, this one always starts in edit mode and sets both key fields;
    /// ticketNo is stored without any check.
    /// </summary>
    public GdsTicketCoupon(string ticketNo, byte couponNumber) : base(true)
    {
        TicketNo = ticketNo;
        CouponNo = couponNumber;
    }

    /// <summary>
    /// Ticket and coupon numbers are combined in one string
    /// </summary>
    public override string Id
    {
        // Key form is "TicketNo:CouponNo", e.g. ticket "1234567890123" with coupon 2 gives
        // "1234567890123:2".
        get { return $"{TicketNo}:{CouponNo}"; }
        protected set
        {
            // Inverse of the getter; a null or blank value is ignored and leaves both key fields
            // as they were.
            if (!string.IsNullOrWhiteSpace(value))
            {
                // Only the first two parts are used; byte.Parse throws for a non-numeric part or a
                // number above 255.
                var parts = value.Split(':');
                TicketNo = parts[0];
                // Without a colon only TicketNo is replaced and CouponNo keeps its previous value.
                if (parts.Length > 1)
                    CouponNo = byte.Parse(parts[1]);
            }
        }
    }

    /// <summary>
    /// Allow to create this.CouponNo from string in SQLite 
    /// </summary>
    /// <param name="tableName"></param>
    /// <returns></returns>
    public override List<BackendParameter> GetSelectParameters(string tableName)
    {
        // The same two key columns are returned whatever tableName is passed, with CouponNo given
        // as a byte rather than a string.
        return [new BackendParameter("TicketNo", TicketNo), new BackendParameter("CouponNo", CouponNo)];
    }


    #region Departure & Arrival

    /// <summary>
    /// Departure date and time (local time of airport departure acording to departure code)
    /// </summary>
    [DataMember, DbBackendColumn("DepartureDate", Order = 10, DateTimeKindProcessing = DateTimeKindProcessingEnum.Unspecified)]
    [DbIndex("_dep", 1, false)]
    public DateTime? DepartureDateTime { get; set; }

    /// <summary>
    /// Null until first assigned; the getter reports it as an empty string.
    /// </summary>
    private string? _departureCode;

    /// <summary>
    /// Departure airport code
    /// </summary>

    [DbBackendColumn("Departure", FixedLength = false, MaxLength = 5, Order = 11)]
    [DataMember]
    public string DepartureCode
    {
        get
        {
            return _departureCode ?? "";
        }
        set
        {
            // E.g. " svo " is stored as "SVO"; null or empty is stored as "", and whitespace-only
            // also ends up "" after trimming.
            _departureCode = string.IsNullOrEmpty(value) ? "" : value.Trim().ToUpperInvariant();
        }
    }


    /// <summary>
    /// Arrival airport code
    /// </summary>

    [DbBackendColumn("Arrival", FixedLength = true, MaxLength = 3, Order = 12)]
    [DataMember]
    public string ArrivalCode { get; set; }

    #endregion Departure & Arrival


    #region Carrier

    /// <summary>
    /// Airline or carrier code
    /// </summary>

    [DbBackendColumn("Carrier", FixedLength = true, MaxLength = 2, Order = 13)]
    [DataMember]
    public string? CarrierCode { get; set; }

    /// <summary>
    /// Operation airline or carrier code
    /// </summary>

    [DbBackendColumn("OperatedBy", FixedLength = true, MaxLength = 2, Order = 14)]
    [DataMember]
    public string? OperatedByCode { get; private set; }

    #endregion Carrier


    #region Segment characteristics

    /// <summary>
    /// The number of a flight may contain letters and numeric (SU0100)
    /// </summary>

    [DbBackendColumn("Flight", MaxLength = 6, Order = 15)]
    [DataMember]
    public string FlightNo { get; set; }


    /// <summary>
    /// Bookking class or reservation class code
    /// </summary>

    [DbBackendColumn("Class", MaxLength = 2, Order = 16)]
    [DataMember]
    public string? BookingClass { get; set; }


    /// <summary>
    /// Status exrtended information if status is SS or NSSx, codeshare inofrmation
    /// </summary>

    [DbBackendColumn("StatusInfo", FixedLength = false, MaxLength = 4, Order = 20)]
    [DataMember]
    public string StatusInfo { get; set; }

    /// <summary>
    /// May hold trailing spaces, because the setter stores the value untrimmed and the column is
    /// fixed-length.
    /// </summary>
    private string? _codedStatus;

    /// <summary>
    /// Coupon status short code
    /// </summary>

    [DbBackendColumn("CodedStatus", FixedLength = true, MaxLength = 4, Order = 21)]
    [DataMember]
    public string CodedStatus
    {
        get
        {
            // Trimming on read makes a padded value such as "OK  " compare equal to "OK".
            return _codedStatus == null ? string.Empty : _codedStatus.Trim();
        }
        set
        {
            // Null is stored as an empty string, so the getter never has to handle null.
            _codedStatus = value ?? string.Empty;
        }
    }


    /// <summary>
    /// Coupon status long name
    /// </summary>

    [DbBackendColumn("CouponStatus", ConvertTo = typeof(string), MaxLength = 20, Order = 22)]
    private GdsTicketCouponStatusEnum? _couponStatus;

    /// <summary>
    /// The stored value lives in the nullable private field, which is persisted as a string; this
    /// property is the serialized form and never returns null.
    /// </summary>
    [DataMember]
    public GdsTicketCouponStatusEnum CouponStatus
    {
        get
        {
            // When no status was set, ARUNK coupons report OriginalIssue, so they pass the ready,
            // unused, voidable, refundable and exchangeable checks; all other coupons report
            // Unknown.
            return _couponStatus ?? (IsArunk ? GdsTicketCouponStatusEnum.OriginalIssue : GdsTicketCouponStatusEnum.Unknown);
        }
        set
        {
            _couponStatus = value;
        }
    }

    [DbBackendColumn("Cabin", ConvertTo = typeof(string), MaxLength = 25, Order = 23)]
    private CabinClassEnum? _cabin;
    [DataMember]
    public CabinClassEnum Cabin
    {
        get
        {
            // An unset cabin reads as the enum's zero value, and that value is also what gets
            // passed into FlightSegmentDescriptor.
            return _cabin.GetValueOrDefault();
        }
        set
        {
            _cabin = value;
        }
    }

    /// <summary>
    /// Matches only the exact departure code; the setter upper-cases input, so "arunk" is detected
    /// as well.
    /// </summary>
    public bool IsArunk => DepartureCode == "ARUNK";
    /// <summary>
    /// Uses the grouped label when the status is one of the mapped values, otherwise falls back to
    /// the trimmed CodedStatus.
    /// </summary>
    public string GeneralizedStatus => GeneralizeCouponStatus(CouponStatus) ?? CodedStatus;
    /// <summary>
    /// Folds many statuses into a few labels, e.g. Boarded and Printed both give "OK", and
    /// PrintExchange gives "EXCH"; any status not listed gives null.
    /// </summary>
    public static string? GeneralizeCouponStatus(GdsTicketCouponStatusEnum couponStatus)
    {
        switch (couponStatus)
        {
            case GdsTicketCouponStatusEnum.Exchanged: 
            case GdsTicketCouponStatusEnum.PrintExchange: return "EXCH";
            case GdsTicketCouponStatusEnum.Refunded: return "RFND";
            case GdsTicketCouponStatusEnum.Void: return "VOID";
            case GdsTicketCouponStatusEnum.Closed: return "CLSD";

            case GdsTicketCouponStatusEnum.AirportControl: 
            case GdsTicketCouponStatusEnum.Boarded: 
            case GdsTicketCouponStatusEnum.CheckedIn: 
            case GdsTicketCouponStatusEnum.OriginalIssue: 
            case GdsTicketCouponStatusEnum.Confirmed:
            case GdsTicketCouponStatusEnum.Printed: return "OK";

            case GdsTicketCouponStatusEnum.Used: return "USED";
            case GdsTicketCouponStatusEnum.Unknown: return "UNKN";
            case GdsTicketCouponStatusEnum.Suspended: return "SUSP";
            case GdsTicketCouponStatusEnum.Asterisks: return "****";
            default: return null;
        }
    }

    /// <summary>
    /// Read-only, but marked DataMember, so serialized output carries the readable status text next
    /// to the enum.
    /// </summary>
    [DataMember]
    public string CouponStatusText => GdsTicketCouponStatusEnumHelper.ToHumanString(CouponStatus);

    #region "Static constants"

    /// <summary>Coupon in this statuses is ready for flights and may have another actual presence status (valid<->arrived<->return),
    /// which is not stored in GdsTicketCoupon</summary>
    public static readonly GdsTicketCouponStatusEnum[] ReadyToFlightStatuses = new[]{
        GdsTicketCouponStatusEnum.OriginalIssue, GdsTicketCouponStatusEnum.AirportControl, GdsTicketCouponStatusEnum.CheckedIn,
        GdsTicketCouponStatusEnum.Boarded,
        GdsTicketCouponStatusEnum.Confirmed, GdsTicketCouponStatusEnum.Printed,
    };

    /// <summary>
    /// This array and the Unused, Voidable, Refundable and Exchangeable arrays all list the same
    /// four statuses; ReadyToFlightStatuses adds CheckedIn and Boarded.
    /// </summary>
    public static readonly GdsTicketCouponStatusEnum[] ReadyToVoidStatuses = new[]{
        GdsTicketCouponStatusEnum.OriginalIssue, GdsTicketCouponStatusEnum.Confirmed, GdsTicketCouponStatusEnum.Printed, GdsTicketCouponStatusEnum.AirportControl
    };

    public static readonly GdsTicketCouponStatusEnum[] UnusedStatuses = new[]{
        GdsTicketCouponStatusEnum.OriginalIssue, GdsTicketCouponStatusEnum.Confirmed,GdsTicketCouponStatusEnum.Printed, GdsTicketCouponStatusEnum.AirportControl
    };

    /// <summary>
    /// Boarded is also in ReadyToFlightStatuses, so a boarded coupon reports both IsUsed and
    /// IsReadyToFlightStatus as true.
    /// </summary>
    public static readonly GdsTicketCouponStatusEnum[] UsedStatuses = new[]{
        GdsTicketCouponStatusEnum.Boarded, GdsTicketCouponStatusEnum.Used
    };

    public static readonly GdsTicketCouponStatusEnum[] VoidableStatuses = new[]{
        GdsTicketCouponStatusEnum.OriginalIssue, GdsTicketCouponStatusEnum.Confirmed, GdsTicketCouponStatusEnum.Printed, GdsTicketCouponStatusEnum.AirportControl
    };

    /// <summary>
    /// Private, and read only by IsRefundableStatus.
    /// </summary>
    private static readonly GdsTicketCouponStatusEnum[] RefundableStatuses = new[]{
        GdsTicketCouponStatusEnum.OriginalIssue, GdsTicketCouponStatusEnum.Confirmed, GdsTicketCouponStatusEnum.Printed, GdsTicketCouponStatusEnum.AirportControl
    };

    private static readonly GdsTicketCouponStatusEnum[] ExchangeableStatuses = new[]{
        GdsTicketCouponStatusEnum.OriginalIssue, GdsTicketCouponStatusEnum.Confirmed, GdsTicketCouponStatusEnum.Printed, GdsTicketCouponStatusEnum.AirportControl
    };
    #endregion "Static constants"

    #endregion Segment characteristics


    #region Fare basis

    /// <summary>
    /// Fare basis as it stored in GDS (or mapped to standard fare basis in AmadeusDCS)
    /// </summary>

    [DbBackendColumn("FareBasis", MaxLength = 35, Order = 30)]
    [DataMember]
    public string? FareBasis { get; set; }

    /// <summary>
    /// Fare basis as it enforced by airlines (not standard fare basis). Example FareBasis: KIVYXRG73CS, EnforcedFareBasis: FIMMKCA.
    /// </summary>

    [DbBackendColumn("EnforcedFareBasis", MaxLength = 35, Order = 30)]
    [DataMember]
    public string? EnforcedFareBasis { get; set; }
    #endregion Fare basis


    #region Brand

    /// <summary>
    /// Brand code, parsed from strings "EVDEFEN/L" or "/Light" in GDS reply. AF, UATP - not in the settings, plus "DAN||DF|B|0||1||||PASSE|", 1S.
    /// Brand code always in capital letters
    /// </summary>

    [DbBackendColumn("BrandCode", MaxLength = 35, Order = 31)]
    [DataMember]
    public string? BrandCode { get; set; }

    /// <summary>
    /// Nullable; FlightSegmentDescriptor treats null as false.
    /// </summary>
    [DbBackendColumn("BrandCodeMatched", Order = 31)]
    [DataMember]
    public bool? BrandCodeMatched
    {
        get;
        set;
    }
    #endregion Brand


    #region Baggage

    /// <summary>
    /// Sets baggage fields depending on values set
    /// </summary>
    /// <param name="baggage">The baggage code in amadeus-like format (1PC, 2PC, 2NVALID, 0PC, EXST, EXST0X, ...).</param>
    /// <param name="operatingCarrier">The carrier code (SU, SC, ...)</param>
    /// <param name="bagDescriptions"></param>
    public void SetBaggage(string? baggage, string? operatingCarrier, BagDescription[] bagDescriptions = null)
    {
        // Each argument overwrites its field only when supplied: blank baggage, a null carrier, or
        // null or empty descriptions keep the current values, but an empty carrier string does
        // overwrite OperatedByCode.
        if (!string.IsNullOrWhiteSpace(baggage))
            Baggage = baggage;
        if (operatingCarrier != null)
            OperatedByCode = operatingCarrier;
        if (bagDescriptions is not null && bagDescriptions.Length > 0)
            BagDescriptions = bagDescriptions;
    }

    /// <summary>
    /// Aggregated baggage limitations. Calculated from Baggage and BagDescriptions.
    /// Syntax: [{num}PC-{maxWeightKg}K[~], ]({num}PC|NBA)[-{maxWeightKg}K[~]][+][/P]
    /// </summary>

    [DbBackendColumn("Baggage", MaxLength = 15, Order = 32)]
    [DataMember]
    public string Baggage { get; private set; }

    /// <summary>
    /// Maps BagDescriptions to a single JSON column for the backend; JsonIgnore keeps it out of
    /// Newtonsoft output, where BagDescriptions is written directly.
    /// </summary>
    [DbBackendColumn("BaggageDescription", Order = 33)]
    [JsonIgnore]
    public string BagDescriptionsJson
    {
        get => JsonHelper.ObjectToJson(BagDescriptions, JsonHelper.CompactSerializerSettings);
        set => BagDescriptions = JsonHelper.JsonToObject<BagDescription[]>(value, JsonHelper.CompactSerializerSettings);
    }

    [DataMember]
    public BagDescription[] BagDescriptions { get; private set; }

    /// <summary>
    /// Parses Baggage using the per-piece weight from the ticket carrier's details, or the global
    /// setting when the carrier or weight is missing; the passenger type defaults to "ADT", and the
    /// tattoo list is null when the ticket has no tattoo.
    /// </summary>
    public SegmentBaggageCondition GetBaggageCondition(DataContext context, GdsTicket tkt)
    {
        var airline = tkt.GetCarrier(context);
        var baggageLimit = 
            BaggageCondition.Parse(Baggage, airline?.GetDetails(context).OnePlaceWeightKg ?? GDSCommonSettings.OneBaggagePlaceWeightKg);
        return new(tkt.PaxType ?? "ADT", string.IsNullOrEmpty(tkt.PaxTatoo) ? null : [tkt.PaxTatoo], 
            DepartureCode, ArrivalCode ?? "", 
            baggageLimit);
    }
    #endregion Baggage

    #region Fare restrictions
    /// <summary>
    /// Usually includes start date from GDS fare (SS segment, HB-entry), if start date was specified
    /// </summary>

    [DbBackendColumn("NotValidBefore", Order = 35)]
    [DataMember]
    public DateTime? NotValidBefore
    {
        get;
        set;
    }

    /// <summary>
    /// Usually includes expire date from GDS fare (SS segment, HB-entry), if expire date was specified
    /// </summary>

    [DbBackendColumn("NotValidAfter", Order = 36)]
    [DataMember]
    public DateTime? NotValidAfter
    {
        get;
        set;
    }

    [DbBackendColumn("RoundTheWorld", Order = 37, Default = false)]
    [DataMember]
    public bool RoundTheWorld { get; set; }
    #endregion Fare restrictions

    #region Places

    /// <summary>
    /// Gets the place (city or aeroport) of departure
    /// </summary>
    /// <param name="context"></param>
    /// <returns></returns>
    public Place GetDeparturePlace(DataContext context)
    {
        // A blank code returns null without any place lookup.
        if (string.IsNullOrWhiteSpace(DepartureCode))
            return null;

        // The lookup may create places as well as find them; ChooseAirPlace then picks one of the
        // matches for the code.
        var places = Place.FindOrCreatePlacesByIataCode(DepartureCode, context, true, 'U');
        return Place.ChooseAirPlace(places, DepartureCode);
    }

    public async Task<Place> GetDeparturePlaceAsync(DataContext context, CancellationToken ct)
    {
        if (string.IsNullOrWhiteSpace(DepartureCode))
            return null;

        var places = await Place.FindOrCreatePlacesByIataCodeAsync(DepartureCode, context, true, ct, 'U').ConfigureAwait(false);
        return Place.ChooseAirPlace(places, DepartureCode);
    }

    /// <summary>
    /// Obsolete with error set to true, so any use in code fails to compile; its getter opens and
    /// disposes its own DataContext and fills the same cache as GetDepartureDateTimeUtc.
    /// </summary>
    [DataMember]
    [Obsolete("Use GetDepartureDateTimeUtc(DataContext) method", true)]
    public DateTime DepartureDateTimeUtc
    {
        get
        {
            // The conversion runs only while the cache is empty and a departure time other than
            // DateTime.MaxValue is present.
            if (_departureDateTimeUtc is null && DepartureDateTime is { } l && l != DateTime.MaxValue)
            {
                using var context = new DataContext();

                _departureDateTimeUtc = GetDeparturePlace(context)?.LocalTimeToUtc(context, DepartureDateTime.Value);
            }

            return _departureDateTimeUtc ?? DateTime.MaxValue;
        }
    }

    /// <summary>
    /// UTC departure shared by the two GetDepartureDateTimeUtc methods and the obsolete property;
    /// nothing in this class resets it when DepartureDateTime or DepartureCode change later.
    /// </summary>
    private DateTime? _departureDateTimeUtc;
    public DateTime GetDepartureDateTimeUtc(DataContext context)
    {
        // When the departure place cannot be found, the cache stays null, so the lookup is
        // repeated on every call.
        if (_departureDateTimeUtc is null && DepartureDateTime is { } l && l != DateTime.MaxValue)
        {
            _departureDateTimeUtc = GetDeparturePlace(context)?.LocalTimeToUtc(context, DepartureDateTime.Value);
        }

        // DateTime.MaxValue means the UTC time is unknown; InPast and GetGdsTinyFlightSegment test
        // for this value.
        return _departureDateTimeUtc ?? DateTime.MaxValue;
    }

    /// <summary>
    /// Asynchronous counterpart of GetDepartureDateTimeUtc with the same caching and the same
    /// MaxValue fallback.
    /// </summary>
    public async Task<DateTime> GetDepartureDateTimeUtcAsync(DataContext context, CancellationToken ct)
    {
        if (_departureDateTimeUtc is null && DepartureDateTime is { } l && l != DateTime.MaxValue)
        {
            _departureDateTimeUtc = (await GetDeparturePlaceAsync(context, ct).ConfigureAwait(false))?
                .LocalTimeToUtc(context, DepartureDateTime.Value);
        }

        return _departureDateTimeUtc ?? DateTime.MaxValue;
    }

    /// <summary>
    /// Gets the place (city or aeroport) of arrival
    /// </summary>
    /// <param name="context"></param>
    /// <returns></returns>
    public Place GetArrivalPlace(DataContext context)
    {
        // Unlike GetDeparturePlace, there is no blank-code check here; ArrivalCode is passed to
        // the lookup as it is.
        var places = Place.FindOrCreatePlacesByIataCode(ArrivalCode, context, true, 'U');
        return Place.ChooseAirPlace(places, ArrivalCode);
    }

    #endregion Places


    #region Human запросы

    /// <summary>
    /// Gets baggage description in HTML form
    /// </summary>
    /// <param name="context"></param>
    /// <returns></returns>
    public string GetBaggageDescriptionHtml(DataContext context)
    {
        // ARUNK coupons have no baggage, so they get null rather than text.
        if (IsArunk)
            return null;

        // Uses the operating carrier's rules when one is set, otherwise the marketing carrier's.
        return BaggageDescriptionHelper.ToHumanString(context, Baggage, string.IsNullOrWhiteSpace(OperatedByCode) ? CarrierCode : OperatedByCode);
    }

    /// <summary>
    /// Text form of the coupon with fare basis and baggage
    /// </summary>
    public override string ToString()
    {
        return ToString(true);
    }

    /// <summary>
    /// Text form of the coupon: number, carrier, flight, class, route, departure, status.
    /// The full form also includes fare basis and baggage.
    /// </summary>
    public string ToString(bool fullForm)
    {
        // The flight number is padded to four characters ("100" becomes " 100"), and the date is
        // printed as ddMMM HH:mm in US culture with the month upper-cased; a missing date leaves
        // an empty gap.
        return fullForm
            ? $"#{CouponNo} {CarrierCode} {FlightNo?.PadLeft(4)} {BookingClass} {DepartureCode}{ArrivalCode} {DepartureDateTime?.ToString("ddMMM HH:mm", CultureDomain.USACultureInfo).ToUpperInvariant()} {CodedStatus} {FareBasis} {StatusInfo} {Baggage}"
            : $"#{CouponNo} {CarrierCode} {FlightNo?.PadLeft(4)} {BookingClass} {DepartureCode}{ArrivalCode} {DepartureDateTime?.ToString("ddMMM HH:mm", CultureDomain.USACultureInfo).ToUpperInvariant()} {CodedStatus} {StatusInfo}";
    }

    #endregion Human запросы

    #region FareJet

    /// <summary>
    /// A new descriptor is built on each read; a missing departure date becomes DateTime.MaxValue
    /// and a null BrandCodeMatched becomes false.
    /// </summary>
    public FlightSegmentDescriptor FlightSegmentDescriptor => new(
        DepartureCode, ArrivalCode, CarrierCode, FlightNo,
        DepartureDateTime ?? DateTime.MaxValue,
        brandCode: BrandCode,
        brandCodeMatched: BrandCodeMatched ?? false,
        roundTheWorld: RoundTheWorld,
        cabin: Cabin);
    #endregion FareJet

    #region Обработка GDS-Статусов

    /// <summary>
    /// All these checks go through the CouponStatus getter, so an unset status counts as Unknown,
    /// or as OriginalIssue for ARUNK; the last three also accept ARUNK explicitly.
    /// </summary>
    public bool IsReadyToFlightStatus => ReadyToFlightStatuses.Any(x => x == CouponStatus);
    public bool IsVoidableStatus => IsArunk || VoidableStatuses.Any(x => x == CouponStatus);
    public bool IsUnused => UnusedStatuses.Any(x => x == CouponStatus);
    public bool IsUsed => UsedStatuses.Any(x => x == CouponStatus);
    public bool IsRefundableStatus => IsArunk || RefundableStatuses.Any(x => x == CouponStatus);
    public bool IsExchangeableStatus => IsArunk || ExchangeableStatuses.Any(x => x == CouponStatus);

    #endregion Обработка GDS-Статусов

    public string RealTicketNo
    {
        get
        {
            // Non-numeric ticket numbers are returned unchanged.
            if (!ulong.TryParse(TicketNo, out var tn))
                return TicketNo;
            // Coupons are numbered across conjunction tickets four per ticket, e.g. coupon 6 gives
            // (6-1)/4 = 1, so the next ticket number, zero-padded to 13 digits; coupon 0 gives
            // -1/4 = 0 and keeps the ticket number.
            return (tn + (ulong)((CouponNo - 1) / 4)).ToString("D13");
        }
    }


    /// <summary>
    /// Position within the physical ticket, e.g. coupon 6 gives (5 % 4) + 1 = 2 and coupon 4 gives
    /// 4; coupon 0 gives 0.
    /// </summary>
    public byte RealCouponNo => (byte)((CouponNo - 1) % 4 + 1);

    /// <summary>
    /// Null when the UTC departure is unknown; true only once 24 hours have passed since departure.
    /// </summary>
    public bool? InPast(DataContext context) {
        var utcd = GetDepartureDateTimeUtc(context);
        return utcd == DateTime.MaxValue ? (bool?)null : utcd.AddHours(24) < UnitTestHelpers.UtcNow;
    }

    /// <summary>
    /// ARUNK is always ready; otherwise the status must be ready and the departure later than now,
    /// and an unknown UTC departure (MaxValue) also counts as later.
    /// </summary>
    public bool IsReadyToFlight(DataContext context) =>
        IsArunk || (IsReadyToFlightStatus && GetDepartureDateTimeUtc(context) > UnitTestHelpers.UtcNow );

    #region Помощь для работы с перечнем сегментов. Используется в ЭТ, модуле отмены и модуле возвратов.
    /// <summary>
    /// Matches on GetStringHash only (carrier, month and day, route), so flight number and year are
    /// not compared and the first match wins; a null array gives null.
    /// </summary>
    public GdsFlightSegment FindFlightSegment(GdsFlightSegment[] allSegments)
    {
        var myHash = GetStringHash();
        var res = allSegments?.FirstOrDefault(seg => seg.GetStringHash() == myHash);
        return res;
    }
    #endregion "Помощь для работы с перечнем сегментов. Используется в ЭТ, модуле отмены и модуле возвратов."

    #region Сравнение
    /// <summary>
    /// Compares route codes through PlaceCodeComparer and calendar date only; ARUNK on either side
    /// never matches, two missing dates count as equal, and other must not be null.
    /// </summary>
    public bool SameSegment(DataContext context, GdsTicketCoupon other) => !IsArunk && !other.IsArunk &&
        PlaceCodeComparer.Default.Equals(context, DepartureCode, other.DepartureCode) && PlaceCodeComparer.Default.Equals(context, ArrivalCode, other.ArrivalCode) &&
        DepartureDateTime?.Date == other.DepartureDateTime?.Date;

    /// <summary>
    /// Here other's date cannot be null, so a coupon without a departure date never matches.
    /// </summary>
    public bool SameSegment(DataContext context, IFlightSegment other) => !IsArunk &&
        PlaceCodeComparer.Default.Equals(context, DepartureCode, other.DepartureCode) && PlaceCodeComparer.Default.Equals(context, ArrivalCode, other.ArrivalCode) &&
        DepartureDateTime?.Date == other.DepartureDateTime.Date;

    /// <summary>
    /// Stricter than SameSegment: plain code equality, full date and time, the booking class unless
    /// withoutClass is set, and flight numbers compared through FlightNumberComparer.
    /// </summary>
    public bool EqualSegment(IFlightSegment other, bool withoutClass = false) => !IsArunk &&
        DepartureCode == other.DepartureCode && ArrivalCode == other.ArrivalCode &&
        DepartureDateTime == other.DepartureDateTime && (withoutClass || (BookingClass == other.ReservationClassCode)) && FlightNumberComparer.Default.Equals(FlightNo, other.FlightNumber);

    /// <summary>
    /// Carrier, then four MMdd digits, then both airport codes, e.g. SU + MMdd + SVOLED; a missing
    /// date or carrier just drops that piece, and every ARUNK coupon hashes the same.
    /// </summary>
    public string GetStringHash()
    {
        return IsArunk ? "ARUNK" : $"{CarrierCode}{DepartureDateTime:MMdd}{DepartureCode}{ArrivalCode}";
    }
    /// <summary>
    /// Adds FareBasis to the GetStringHash key, so coupons that differ only in fare basis are told
    /// apart.
    /// </summary>
    public string GetStrongStringHash()
    {
        return IsArunk ? "ARUNK" : $"{CarrierCode}{DepartureDateTime:MMdd}{DepartureCode}{ArrivalCode}{FareBasis}";
    }

    #endregion Сравнение

    #region Геопозиционирование

    /// <summary>
    /// Рассчитывает расстояние между местами вылета и прилета. Для ариюнков всегда 0.
    /// </summary>
    /// <param name="context"></param>
    /// <returns></returns>
    public double GetDistance(DataContext context) => IsArunk ? 0 : GetDeparturePlace(context)?.Distance(GetArrivalPlace(context)) ?? 0;

    #endregion Геопозиционирование

    #region ITicketSegment Support:

    /// <summary>
    /// Looks up the marketing carrier by CarrierCode, not by OperatedByCode.
    /// </summary>
    public Carrier GetCarrier(DataContext context)
    {
        return Carrier.GetCarrier(CarrierCode, context);
    }

    /// <summary>
    /// ARUNK coupons yield null; the arrival time built below is an estimate, not a stored value.
    /// </summary>
    public GdsTinyFlightSegment GetGdsTinyFlightSegment(DataContext context)
    {
        if (IsArunk) return null;

        var utcd = GetDepartureDateTimeUtc(context);
        // MaxValue is skipped because AddMinutes on DateTime.MaxValue would throw
        // ArgumentOutOfRangeException.
        if (utcd < DateTime.MaxValue)
            utcd = utcd.AddMinutes(10);
        // Departure UTC plus 10 minutes is shown in the arrival place's local time; an unknown
        // arrival place gives DateTime.MaxValue.
        var utca = GetArrivalPlace(context)?.UtcToLocalTime(context, utcd) ?? DateTime.MaxValue;

        return new GdsTinyFlightSegment(
            DepartureCode,
            ArrivalCode ?? "",
            DepartureDateTime ?? DateTime.MaxValue,
            utca,
            CarrierCode ?? "",
            FlightNo ?? "",
            BookingClass ?? "",
            CodedStatus);
    }

    /// <summary>
    /// False for a null segment, a different departure code or a missing own departure time;
    /// otherwise GdsTinyFlightSegment.IsCloseTimes decides, using a gap of gapHours, 24 by default.
    /// </summary>
    public bool SameCloseTimeDeparture(IFlightSegment flightSegment, double gapHours = 24.0) => flightSegment != null && DepartureCode == flightSegment.DepartureCode &&
        DepartureDateTime is not null && GdsTinyFlightSegment.IsCloseTimes(DepartureDateTime.Value, flightSegment.DepartureDateTime, TimeSpan.FromHours(gapHours));

    #endregion ITicketSegment Support
}
