/*
 * Holds one segment of a GDS booking: route codes, local departure and arrival times, carrier
 * codes, booking status and flags. It is stored through the backend column attributes and
 * serialized through the data contract. The UTC times are worked out lazily by looking up the
 * departure or arrival place and converting the local time, then cached in nullable fields that
 * are themselves persisted, so a loaded value skips the lookup. Several list-like values
 * (operating carriers, meal codes, stop details, CO2 info) are kept in the database as strings
 * that are split when set and joined when read. The status flags combine into IsInformational and
 * into the text markers added by ToString and ToHumanString. A family of Equals overloads matches
 * segments by route, date, carrier and flight number.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using NodaTime;
using BrivoLio;
using BrivoLio.Translate;
using BelbeRix;
using BelbeRix.Html;
using BelbeRix.Similar;
using EVDEFEN.I18n;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.DataFabric.Gds;
using JsonNet = Newtonsoft;

namespace EVDEFEN.Travel.DataFabric;

/// <summary>
/// The base constructor always starts a segment as a Flight, but setting AirEquipType can later
/// switch it to Rail or Bus, which changes how departure and arrival places are resolved.
/// </summary>
[DataContract]
[DbBackendTable(nameof(GdsFlightSegment))]
public class GdsFlightSegment : GdsSegment, IFlightSegment
{
    /// <summary>
    /// The three-dash default fills the fixed three-character column until a real place code is
    /// assigned.
    /// </summary>
    [DataMember] [DbBackendColumn(Order = 10, MaxLength = 3, FixedLength = true)] [Similar]
    public string DepartureCode { get; set; } = "---";

    [DataMember] [DbBackendColumn(Order = 11, MaxLength = 3, FixedLength = true)] [Similar]
    public string ArrivalCode { get; set; } = "---";

    /// <summary>
    /// Local time of departure of flight in different times zones (departure and arrival related). 
    /// </summary>
    [DataMember]
    [DbBackendColumn(Order = 12, DateTimeKindProcessing = DateTimeKindProcessingEnum.DateTime)]
    [DbIndex("_flight", 3)] //индекс по дате вылета
    [Similar]
    public DateTime DepartureDateTime { get; set; }

    /// <summary>
    /// Local time of arrival of flight in different times zones (departure and arrival related). 
    /// </summary>
    [DataMember]
    [DbBackendColumn(Order = 13, DateTimeKindProcessing = DateTimeKindProcessingEnum.DateTime)]
    [Similar]
    public DateTime ArrivalDateTime { get; set; }

    /// <summary>
    /// Cache for the UTC departure time, where null means not yet computed. It is persisted and
    /// serialized under the name DepartureDateTimeUtc, so a stored value is returned as is without
    /// any place lookup.
    /// </summary>
    [DataMember(Name = "DepartureDateTimeUtc")]
    [DbBackendColumn("DepartureDateTimeUtc", Order = 16,
        DateTimeKindProcessing = DateTimeKindProcessingEnum.Utc)]
    protected DateTime? PrivateDepartureDateTimeUtc;

    /// <summary>
    /// UTC departure time
    /// </summary>
    public DateTime GetDepartureDateTimeUtc(DataContext context)
    {
        // The value is computed only while the cache is null. If the departure place cannot be
        // found, the conditional call yields null, the cache stays empty and the next call tries
        // the lookup again.
        if (!PrivateDepartureDateTimeUtc.HasValue)
        {
            PrivateDepartureDateTimeUtc = GetDeparturePlace(context)?.LocalTimeToUtc(context, DepartureDateTime);
        }

        // An unknown UTC time comes back as DateTime.MaxValue, so comparisons such as the
        // past-flight checks treat the segment as lying in the far future.
        return PrivateDepartureDateTimeUtc ?? DateTime.MaxValue;
    }

    /// <summary>
    /// UTC departure time
    /// </summary>
    public async Task<DateTime> GetDepartureDateTimeUtcAsync(DataContext context, CancellationToken ct)
    {
        if (!PrivateDepartureDateTimeUtc.HasValue)
        {
            // Async twin of the method above, with the same caching rule; keep the two in step
            // when changing either.
            Place place = await GetDeparturePlaceAsync(context, ct).ConfigureAwait(false);
            PrivateDepartureDateTimeUtc = place?.LocalTimeToUtc(context, DepartureDateTime);
        }

        return PrivateDepartureDateTimeUtc ?? DateTime.MaxValue;
    }

    /// <summary>
    /// Overwrites the cache directly; passing null makes the next Get call recompute from the
    /// departure place.
    /// </summary>
    public void SetDepartureDateTimeUtc(DateTime? value)
    {
        PrivateDepartureDateTimeUtc = value;
    }

    /// <summary>
    /// Cache for the UTC arrival time, persisted and serialized as ArrivalDateTimeUtc, with the
    /// same null-means-unknown rule as the departure cache.
    /// </summary>
    [DataMember(Name = "ArrivalDateTimeUtc")]
    [DbBackendColumn("ArrivalDateTimeUtc", Order = 17,
        DateTimeKindProcessing = DateTimeKindProcessingEnum.Utc)]
    protected DateTime? PrivateArrivalDateTimeUtc;

    /// <summary>
    /// MinValue and MaxValue in ArrivalDateTime act as markers for an unknown arrival: no place
    /// lookup happens and the method returns MaxValue.
    /// </summary>
    public DateTime GetArrivalDateTimeUtc(DataContext context)
    {
        if (!PrivateArrivalDateTimeUtc.HasValue)
        {
            // arrival time may not be defined
            if (ArrivalDateTime != DateTime.MaxValue && ArrivalDateTime != DateTime.MinValue)
            {
                PrivateArrivalDateTimeUtc = GetArrivalPlace(context)?.LocalTimeToUtc(context, ArrivalDateTime);
            }
        }

        return PrivateArrivalDateTimeUtc ?? DateTime.MaxValue;
    }

    /// <summary>
    /// Async twin of GetArrivalDateTimeUtc, following the same MinValue and MaxValue rule.
    /// </summary>
    public async Task<DateTime> GetArrivalDateTimeUtcAsync(DataContext context, CancellationToken ct)
    {
        if (!PrivateArrivalDateTimeUtc.HasValue)
        {
            // arrival time may not be defined
            if (ArrivalDateTime != DateTime.MaxValue && ArrivalDateTime != DateTime.MinValue)
            {
                Place place = await GetArrivalPlaceAsync(context, ct).ConfigureAwait(false);
                PrivateArrivalDateTimeUtc = place?.LocalTimeToUtc(context, ArrivalDateTime);
            }
        }

        return PrivateArrivalDateTimeUtc ?? DateTime.MaxValue;
    }

    public void SetArrivalDateTimeUtc(DateTime? value)
    {
        PrivateArrivalDateTimeUtc = value;
    }

    /// <summary>
    /// Always assigns InPast. An unknown arrival gives MaxValue and therefore false, whereas
    /// GetInPast leaves InPast null in that case.
    /// </summary>
    public override void UpdateInPast(DataContext context)
    {
        InPast = GetArrivalDateTimeUtc(context) < UnitTestHelpers.UtcNow;
    }

    [DataMember] [DbBackendColumn(Order = 18)] [Similar]
    public string DepartureTerminal { get; set; }

    [DataMember] [DbBackendColumn(Order = 19)] [Similar]
    public string ArrivalTerminal { get; set; }

    [DataMember] [DbBackendColumn(Order = 20, MaxLength = 5, Default = "")] [Similar]
    public string Status { get; set; } = "";

    [DataMember] [DbBackendColumn(Order = 21, MaxLength = 2, FixedLength = true)]
    [DbIndex("_flight", 1)] //индекс по коду авиакомпании
    [Similar]
    public string MarketingCarrierCode { get; set; } = "";

    [DataMember] [DbBackendColumn(Order = 22, MaxLength = 2, FixedLength = true)] [Similar]
    public string CheckInCarrierCode { get; set; }

    /// <summary>
    /// Database form of the operating carriers. Codes are joined by single spaces and an empty list
    /// is stored as null. On read the string is split on spaces and blank pieces are dropped, so
    /// "AB  CD" becomes ["AB","CD"], and null becomes an empty array.
    /// </summary>
    [DataMember]
    [DbBackendColumn(nameof(OperatedByCarrierCodes), Order = 23, MaxLength = 30)]
    [Similar]
    protected string OperatedByCarrierCodesString
    {
        get => _operatedByCarrierCodes.Length > 0 ? string.Join(" ", _operatedByCarrierCodes) : null;
        set => OperatedByCarrierCodes = value?.Split(' ').Where(x => !string.IsNullOrWhiteSpace(x)).ToArray() ??
                                        Array.Empty<string>();
    }

    /// <summary>
    /// Kept non-null so callers can read Length and index without null checks.
    /// </summary>
    private string[] _operatedByCarrierCodes = Array.Empty<string>();

    public string[] OperatedByCarrierCodes
    {
        get => _operatedByCarrierCodes;
        // A null assignment is stored as an empty array, keeping the field non-null.
        [param: AllowNull]
        set => _operatedByCarrierCodes = value ?? Array.Empty<string>();
    }

    /// <summary>
    /// Returns true when any operating carrier code matches any of the given codes, ignoring case.
    /// With no operating carriers the result is false, even if the marketing carrier is among the
    /// given codes.
    /// </summary>
    public bool IsOperatedByAnyOfCarrier(IEnumerable<string> carrierCodes)
    {
        return OperatedByCarrierCodes.Length > 0
               && OperatedByCarrierCodes.Any(occ =>
                   carrierCodes.Any(cc => cc.Equals(occ, StringComparison.OrdinalIgnoreCase)));
    }

    [DataMember] [DbBackendColumn("AddInfoReaded", Order = 24,
        DateTimeKindProcessing = DateTimeKindProcessingEnum.Utc)]
    public DateTime? AdditionalInfoReadTime { get; set; }

    [DataMember] [DbBackendColumn(Order = 25, MaxLength = 2, FixedLength = true)] [Similar]
    public string DisclosureCarrierCode { get; set; }

    [DataMember] [DbBackendColumn(Order = 26, MaxLength = 250)] [Similar]
    public string MarketingBanner { get; set; }

    [DataMember] [DbBackendColumn(Order = 27, MaxLength = 250)] [Similar]
    public string OperatingBanner { get; set; }

    [DataMember] [DbBackendColumn(Order = 28, MaxLength = 250)] [Similar]
    public string DisclosureBanner { get; set; }

    [DataMember] [DbBackendColumn(Order = 30, MaxLength = 6)]
    [DbIndex("_flight", 2)] //индекс по номеру рейса
    [Similar]
    public string FlightNumber { get; set; } = "";

    [DataMember] [DbBackendColumn(Order = 31, MaxLength = 3)] [Similar]
    public string ReservationClassCode { get; set; }

    [DataMember] [DbBackendColumn(Order = 32)]
    public int PaxCount { get; set; }

    /// <summary>
    /// Assigning "TRS" turns the segment into Rail and "BUS" into Bus. Any other value leaves
    /// SegmentType as it was, so it is never reset to Flight here.
    /// </summary>
    [DataMember] [Similar]
    public string AirEquipType
    {
        get => _airEquipType;
        set
        {
            _airEquipType = value;
            if (_airEquipType == "TRS")
                this.SegmentType = SegmentTypeEnum.Rail;
            else if (_airEquipType == "BUS")
                this.SegmentType = SegmentTypeEnum.Bus;
        }
    }

    /// <summary>
    /// The column is mapped on the backing field, while the data-contract member is the property
    /// above.
    /// </summary>
    [DbBackendColumn(nameof(AirEquipType), Order = 35, MaxLength = 20)]
    private string _airEquipType;

    private string[] _mealCodes;

    /// <summary>
    /// Database form of the meal codes. The split keeps empty entries, so "K  V" reads as
    /// ["K","","V"]; a blank or null string becomes an empty array, and an empty list is written as
    /// null.
    /// </summary>
    [DbBackendColumn(nameof(MealCodes), Order = 36, MaxLength = 10)]
    protected string MealCodesString
    {
        get => _mealCodes?.Length > 0 ? string.Join(" ", _mealCodes) : null;
        set => _mealCodes = string.IsNullOrWhiteSpace(value) ? Array.Empty<string>() : value.Split(' ');
    }

    [DataMember] [Similar]
    public string[] MealCodes
    {
        // A null field is replaced lazily with an empty array, so the getter never returns null
        // even though the setter accepts null.
        get
        {
            if (_mealCodes == null)
                _mealCodes = Array.Empty<string>();
            return _mealCodes;
        }
        set => _mealCodes = value;
    }

    [DataMember] [DbBackendColumn(Order = 37, MaxLength = 20)] [Similar]
    public string SupplierRef { get; set; }

    [DataMember] [DbBackendColumn(Order = 38)]
    public string Text { get; set; }

    [DataMember] [DbBackendColumn(Order = 40, MaxLength = 15)]
    [Obsolete]
    public string BaggageADT { get; set; }

    [DataMember] [DbBackendColumn(Order = 41, MaxLength = 15)]
    [Obsolete]
    public string BaggageCHD { get; set; }

    [DataMember] [DbBackendColumn(Order = 42, MaxLength = 15)]
    [Obsolete]
    public string BaggageINF { get; set; }

    /// <summary>
    /// Every obsolete per-passenger-type description uses the first operating carrier when one is
    /// listed, and the marketing carrier otherwise.
    /// </summary>
    [Obsolete]
    public string BaggageADTDescription =>
        BaggageDescriptionHelper.ToHumanString(
            BaggageADT, OperatedByCarrierCodes.Length > 0 ? OperatedByCarrierCodes[0] : MarketingCarrierCode, false);

    [Obsolete]
    public string BaggageADTDescriptionHtml =>
        BaggageDescriptionHelper.ToHumanString(
            BaggageADT, OperatedByCarrierCodes.Length > 0 ? OperatedByCarrierCodes[0] : MarketingCarrierCode, true);

    [Obsolete]
    public string BaggageCHDDescription =>
        BaggageDescriptionHelper.ToHumanString(
            BaggageCHD, OperatedByCarrierCodes.Length > 0 ? OperatedByCarrierCodes[0] : MarketingCarrierCode, false);

    [Obsolete]
    public string BaggageCHDDescriptionHtml =>
        BaggageDescriptionHelper.ToHumanString(
            BaggageCHD, OperatedByCarrierCodes.Length > 0 ? OperatedByCarrierCodes[0] : MarketingCarrierCode, true);

    [Obsolete]
    public string BaggageINFDescription =>
        BaggageDescriptionHelper.ToHumanString(
            BaggageINF, OperatedByCarrierCodes.Length > 0 ? OperatedByCarrierCodes[0] : MarketingCarrierCode, false);

    [Obsolete]
    public string BaggageINFDescriptionHtml =>
        BaggageDescriptionHelper.ToHumanString(
            BaggageINF, OperatedByCarrierCodes.Length > 0 ? OperatedByCarrierCodes[0] : MarketingCarrierCode, true);

    /// <summary>
    /// One lock guards both cached summaries, the plain one and the HTML one.
    /// </summary>
    private readonly object _baggageSummaryDescriptionLock = new();

    /// <summary>
    /// Double-checked lazy cache, so the result is computed once per instance; later changes to
    /// baggage fields or passengers are not reflected. A passenger type absent from the booking is
    /// passed as null, and a present type with no allowance is passed as an empty string.
    /// </summary>
    [Obsolete]
    public string GetBaggageSummaryDescription(DataContext context, GdsBooking book)
    {
        if (_baggageSummaryDescription == null)
        {
            lock (_baggageSummaryDescriptionLock)
            {
                if (_baggageSummaryDescription == null)
                {
                    GdsPassenger[] passengers = book.GetPassengers(context);
                    _baggageSummaryDescription = BaggageDescriptionHelper.ToHumanString(
                        context,
                        passengers.Any(pax => pax.IsAdult) ? BaggageADT ?? string.Empty : null,
                        passengers.Any(pax => pax.IsChild) ? BaggageCHD ?? string.Empty : null,
                        passengers.Any(pax => pax.IsInfant) ? BaggageINF ?? string.Empty : null,
                        OperatedByCarrierCodes.Length > 0 ? OperatedByCarrierCodes[0] : MarketingCarrierCode,
                        false);
                }
            }
        }

        return _baggageSummaryDescription;
    }

    /// <summary>
    /// HTML counterpart, with its own cached string but the same lock and the same once-only rule;
    /// the booking is read only on the first call.
    /// </summary>
    [Obsolete]
    public string GetBaggageSummaryDescriptionHtml(DataContext context, GdsBooking book)
    {
        if (_baggageSummaryDescriptionHtml == null)
        {
            lock (_baggageSummaryDescriptionLock)
            {
                if (_baggageSummaryDescriptionHtml == null)
                {
                    GdsPassenger[] passengers = book.GetPassengers(context);
                    _baggageSummaryDescriptionHtml = BaggageDescriptionHelper.ToHumanString(
                        context,
                        passengers.Any(pax => pax.IsAdult) ? BaggageADT ?? string.Empty : null,
                        passengers.Any(pax => pax.IsChild) ? BaggageCHD ?? string.Empty : null,
                        passengers.Any(pax => pax.IsInfant) ? BaggageINF ?? string.Empty : null,
                        OperatedByCarrierCodes.Length > 0 ? OperatedByCarrierCodes[0] : MarketingCarrierCode,
                        true);
                }
            }
        }

        return _baggageSummaryDescriptionHtml;
    }

    /// <summary>
    /// The cached summaries carry no data-member or column attribute, so they exist only in memory.
    /// </summary>
    private string _baggageSummaryDescription;
    private string _baggageSummaryDescriptionHtml;

    [DataMember] [DbBackendColumn(Order = 45)] [Similar]
    public int? Mileage { get; set; }

    [DataMember] [DbBackendColumn(Order = 46)] [Similar]
    public int StopCount { get; set; } = 0;

    /// <summary>
    /// Ignored by Json.NET. It is stored through StopInfoString, and the private setter lets only
    /// this class replace the list.
    /// </summary>
    [JsonNet.Json.JsonIgnore]
    public List<GdsFlightSegmentStopInfo> StopInfoList { get; private set; } = new();

    /// <summary>
    /// Whitespace characters used to split the stored stop text into pieces.
    /// </summary>
    private readonly char[] separator = { ' ', '\r', '\n', '\t' };

    /// <summary>
    /// Getter: null when there are no stops, otherwise each stop's ToString text joined by CRLF,
    /// one stop per line.
    /// </summary>
    [DbBackendColumn("StopInfo", Order = 47)]
    [JsonNet.Json.JsonIgnore]
    protected string StopInfoString
    {
        get
        {
            return StopInfoList == null || StopInfoList.Count == 0
                ? null
                : string.Join("\r\n", StopInfoList.Select(i => i.ToString()));
        }

        set
        {
            // Each assignment replaces the whole list rather than adding to it.
            StopInfoList = new List<GdsFlightSegmentStopInfo>();
            if (!string.IsNullOrWhiteSpace(value))
            {
                // hotfix на случай ошибочного разделения строк.
                var stops = value.Split(separator, StringSplitOptions.RemoveEmptyEntries);
                // Splitting on any whitespace can break one stop record into several pieces, so
                // this backward loop appends each piece shorter than 27 characters to the piece
                // before it, joined by a space, and nulls it. For pieces [L (30 chars), "AB",
                // "CD"], "CD" joins "AB" to make "AB CD" (5 chars), which then joins L. The first
                // piece is never merged, and a nulled piece fails the length test because a null
                // length does not compare as less.
                for (int i = stops.Length - 1; i >= 1; i--)
                {
                    if (stops[i]?.Length < 27)
                    {
                        stops[i - 1] += " " + stops[i];
                        stops[i] = null;
                    }
                }
                
                foreach (string s in stops)
                {
                    // Pieces merged away in the loop above are skipped here.
                    if (s is null)
                    {
                        continue;
                    }
                    
                    // Pieces that Parse rejects with null are dropped silently.
                    GdsFlightSegmentStopInfo stopInfo = GdsFlightSegmentStopInfo.Parse(s);
                    if (stopInfo != null)
                        StopInfoList.Add(stopInfo);
                }
            }
        }
    }

    [DataMember(Name=nameof(ProcessingIndicator))]
    [DbBackendColumn(nameof(ProcessingIndicator), Order = 50)]
    [Similar]
    public string ProcessingIndicator { get; set; }

    /// <summary>
    /// (Stx * N) IsTicketable - Признак, что рейс продается (когда значение = ‘N’)
    /// </summary>
    [DataMember(Name=nameof(IsTicketable))]
    [DbBackendColumn(nameof(IsTicketable), Order = 51)]
    [Similar]
    public bool? IsTicketable { get; set; }

    /// <summary>
    /// Признак, что рейс не к нам
    /// </summary>
    [DbBackendColumn(nameof(IsPassive), Order = 52)]
    [DataMember]
    [Similar]
    public bool? IsPassive { get; set; }

    ///<summary>
    /// (Stx * NC) IsLight
    /// </summary>
    [DataMember(Name=nameof(IsLightTicketing))]
    [DbBackendColumn("IsLT", Order = 52)]
    [Similar]
    public bool? IsLightTicketing { get; set; }

    /// <summary>
    /// Statuses that OnWaitList treats as wait-listed.
    /// </summary>
    private static readonly string[] _waitListStatuses = new[] { "HL", "LL", "WL", "DL", "PN", "HN", "TN", "TL" };

    /// <summary>
    /// Exact, case-sensitive match against the list above; a null Status gives false.
    /// </summary>
    public bool OnWaitList => _waitListStatuses.Any(x => x.Equals(Status));

    //Признак, что рейс информационный (HI segments)
    public bool IsInformational
    {
        // The checks run in order. A missed, passive, NDC or light-ticketing segment is always
        // informational. Next, status TK or SC with IsTicketable false is not informational, which
        // overrides the IsTicketable rule in the final line. For example, TK, not ticketable,
        // indicator "N" gives false, while HK and not ticketable gives true.
        get
        {
            if (IsMissed)
            {
                return true;
            }

            if (IsPassive == true)
            {
                return true;
            }

            if (IsNdc == true)
            {
                return true;
            }

            if (IsLightTicketing == true)
            {
                return true;
            }

            if ((Status == "TK" || Status == "SC") && IsTicketable == false)
            {
                return false;
            }

            return ProcessingIndicator == "N" || IsTicketable == false || OnWaitList;
        }
    }

    /// <summary>
    /// Признак, что рейс это OPEN (HI segments)
    /// </summary>
    public bool IsOpen
    {
        // Setting false clears FlightNumber only when it currently holds "OPEN", so a real flight
        // number is left unchanged.
        get => FlightNumber == "OPEN";
        set
        {
            if (value)
            {
                FlightNumber = "OPEN";
            }
            else if (FlightNumber == "OPEN")
            {
                FlightNumber = "";
            }
        }
    }

    [DataMember]
    [DbBackendColumn(nameof(SegmentGroup), Order = 52)]
    public int? SegmentGroup { get; set; }

    [DataMember]
    [DbBackendColumn(nameof(MarriageGroup), Order = 53)]
    public int? MarriageGroup { get; set; }

    /// <summary>
    /// Stored as its enum name in a string column; a missing value defaults to Unspecified.
    /// </summary>
    [DataMember]
    [DbBackendColumn(nameof(CabinClass), Default = nameof(CabinClassEnum.Unspecified), ConvertTo = typeof(string), MaxLength = 20, Order = 51)]
    [Similar]
    public CabinClassEnum CabinClass { get; set; } = CabinClassEnum.Unspecified;

    /// <summary>
    /// Database form of the CO2 data. The getter is null when there is no info object, and the
    /// setter always replaces the object with whatever Parse returns for the stored string.
    /// </summary>
    [DbBackendColumn("CarbonDioxydeInfo", MaxLength = 20, Order = 54)]
    [Similar]
    public string CarbonDioxideInfoString
    {
        get => CarbonDioxideInfo?.ToString();
        set => CarbonDioxideInfo = GdsCarbonDioxideInfo.Parse(value);
    }

    [DataMember]
    public GdsCarbonDioxideInfo CarbonDioxideInfo { get; set; }

    [DbBackendColumn(nameof(IsNdc), Order = 55)]
    [DataMember]
    public bool? IsNdc { get; set; }

    /// <summary>
    /// Constructor used by Json.NET; the stop list is created here as well as by its initializer,
    /// so it is non-null either way.
    /// </summary>
    [JsonNet.Json.JsonConstructor]
    public GdsFlightSegment(bool editMode)
        : base(editMode, SegmentTypeEnum.Flight)
    {
        StopInfoList = new List<GdsFlightSegmentStopInfo>();
    }

    public GdsFlightSegment(string gdsBookingId, string tattoo, int segmentNumber) 
        : base(gdsBookingId, tattoo, segmentNumber, SegmentTypeEnum.Flight)
    {
        StopInfoList = new List<GdsFlightSegmentStopInfo>();
    }

    /// <summary>
    /// Makes a copy of another segment under new identifiers. The four assignments come after
    /// ClonelAllPropertiesTo so that they take precedence over whatever that call sets.
    /// </summary>
    public GdsFlightSegment(GdsFlightSegment seg, string tattoo, int segmentNumber, string bookingClass,
        string statusCode)
        : base(seg.GdsBookingId, tattoo, segmentNumber, SegmentTypeEnum.Flight)
    {
        seg.ClonelAllPropertiesTo(this);
        this.Tattoo = tattoo;
        this.SegmentNumber = segmentNumber;
        this.ReservationClassCode = bookingClass;
        this.Status = statusCode;
    }

    public GdsAircraft GetAircraft(DataContext context)
    {
        return GdsAircraft.Get(context, this.AirEquipType);
    }

    public async Task<GdsAircraft> GetAircraftAsync(DataContext context, CancellationToken ct)
    {
        return await GdsAircraft.GetAsync(context, this.AirEquipType, ct);
    }

    public Carrier GetMarketingCarrier(DataContext context)
    {
        return Carrier.GetCarrier(this.MarketingCarrierCode, context);
    }

    public async Task<Carrier> GetMarketingCarrierAsync(DataContext context, CancellationToken ct)
    {
        return await Carrier.GetCarrierAsync(this.MarketingCarrierCode, context, ct);
    }

    /// <summary>
    /// Falls back to the marketing carrier when no check-in carrier code is set.
    /// </summary>
    public Carrier GetCheckInCarrier(DataContext context)
    {
        if (String.IsNullOrWhiteSpace(this.CheckInCarrierCode))
            return this.GetMarketingCarrier(context);
        return Carrier.GetCarrier(this.CheckInCarrierCode, context);
    }

    public async Task<Carrier> GetCheckInCarrierAsync(DataContext context, CancellationToken ct)
    {
        if (String.IsNullOrWhiteSpace(this.CheckInCarrierCode))
            return await this.GetMarketingCarrierAsync(context, ct);
        return await Carrier.GetCarrierAsync(this.CheckInCarrierCode, context, ct);
    }

    /// <summary>
    /// Starts with the marketing carrier code, then adds each non-blank operating code once;
    /// duplicates are detected case-sensitively. Codes that resolve to no carrier are dropped. For
    /// marketing "AB" and operating ["CD","AB"] the lookups are AB and CD, so the result includes
    /// the marketing carrier.
    /// </summary>
    public Carrier[] GetOperatedByCarriers(DataContext context)
    {
        var codes = new List<string>
        {
            this.MarketingCarrierCode
        };
        foreach (string occ in OperatedByCarrierCodes)
            if (!String.IsNullOrWhiteSpace(occ) && !codes.Contains(occ))
                codes.Add(occ);
        return codes
            .Select(code => Carrier.GetCarrier(code, context))
            .Where(c => c != null)
            .OfType<Carrier>()
            .ToArray();
    }

    public Place GetDeparturePlace(DataContext context)
    {
        return GetPlace(context, DepartureCode);
    }

    public Place GetArrivalPlace(DataContext context)
    {
        return GetPlace(context, ArrivalCode);
    }

    /// <summary>
    /// The place type is 'A' by default and 'R' or 'B' for rail and bus, so it follows SegmentType
    /// and therefore AirEquipType. The first found place of that type wins; otherwise a
    /// type-specific chooser picks from the full list, and unlisted segment types fall back to the
    /// city chooser.
    /// </summary>
    private Place GetPlace(DataContext context, string code)
    {
        char placeType = 'A';
        if (SegmentType == SegmentTypeEnum.Rail) placeType = 'R';
        if (SegmentType == SegmentTypeEnum.Bus) placeType = 'B';

        List<Place> places = Place.FindOrCreatePlacesByIataCode(code, context, true, placeType);
        Place place = places.FirstOrDefault(x => x.PlaceType == placeType);
        if (place != null) return place;

        return SegmentType switch
        {
            SegmentTypeEnum.Rail => Place.ChooseRailPlace(places, code),
            SegmentTypeEnum.Bus => Place.ChooseBusPlace(places, code),
            SegmentTypeEnum.Flight => Place.ChooseAirPlace(places, code),
            _ => Place.ChooseCityPlace(places, code)
        };
    }

    public Task<Place> GetDeparturePlaceAsync(DataContext context, CancellationToken ct)
    {
        return GetPlaceAsync(context, DepartureCode, ct);
    }

    public Task<Place> GetArrivalPlaceAsync(DataContext context, CancellationToken ct)
    {
        return GetPlaceAsync(context, ArrivalCode, ct);
    }

    /// <summary>
    /// Async twin of GetPlace; the selection rules must match the synchronous version.
    /// </summary>
    private async Task<Place> GetPlaceAsync(DataContext context, string code, CancellationToken ct)
    {
        char placeType = 'A';
        if (SegmentType == SegmentTypeEnum.Rail) placeType = 'R';
        if (SegmentType == SegmentTypeEnum.Bus) placeType = 'B';

        List<Place> places = await Place.FindOrCreatePlacesByIataCodeAsync(code, context, true, ct, placeType)
            .ConfigureAwait(false);
        Place place = places.FirstOrDefault(x => x.PlaceType == placeType);
        if (place != null) return place;

        return SegmentType switch
        {
            SegmentTypeEnum.Rail => Place.ChooseRailPlace(places, code),
            SegmentTypeEnum.Bus => Place.ChooseBusPlace(places, code),
            SegmentTypeEnum.Flight => Place.ChooseAirPlace(places, code),
            _ => Place.ChooseCityPlace(places, code)
        };
    }

    /// <summary>
    /// All() is true on an empty array, so a segment with no operating carriers, or operated only
    /// by the marketing carrier, returns just the marketing name, or its code if the carrier is
    /// unknown. Otherwise the resource format lists operating carrier names; carriers named the
    /// same as the marketing carrier, including the marketing carrier itself from
    /// GetOperatedByCarriers, are filtered out.
    /// </summary>
    public string GetSegmentCarriersString(DataContext context)
    {
        Carrier market = this.GetMarketingCarrier(context);
        if (OperatedByCarrierCodes.All(x => x == market?.Code))
            return market?.Name ?? this.MarketingCarrierCode;
        return string.Format(PublicStrings.SegmentCarriersString_OperatedBy,
            market?.Name ?? this.MarketingCarrierCode,
            string.Join(", ",
                this.GetOperatedByCarriers(context)
                    .Where(x => x.Name != market?.Name)
                    .Select(c => c.Name)));
    }

    /// <summary>
    /// A stored InPast, or an earlier calculation, is returned without recomputing. When the
    /// arrival is unknown, InPast stays null but the flag is still set, so it is not retried on
    /// this instance.
    /// </summary>
    public bool? GetInPast(DataContext context)
    {
        if (_inPastCalculated || this.InPast.HasValue)
            return this.InPast;
        var arrDateUtc = GetArrivalDateTimeUtc(context);
        if (arrDateUtc < DateTime.MaxValue)
            this.InPast = arrDateUtc < UnitTestHelpers.UtcNow;
        _inPastCalculated = true;
        return this.InPast;
    }

    /// <summary>
    /// In-memory only; it carries no column or data-member attribute.
    /// </summary>
    private bool _inPastCalculated;

    /// <summary>
    /// GetOperatedByCarriers already includes the marketing carrier, so Distinct is what removes
    /// the repeat, using Carrier's own equality.
    /// </summary>
    public Carrier[] SegmentCarriers(DataContext context)
    {
        var ret = new List<Carrier>();
        Carrier market = this.GetMarketingCarrier(context);
        if (market != null)
            ret.Add(market);
        Carrier[] ops = this.GetOperatedByCarriers(context);
        if (ops.Length > 0)
            ret.AddRange(ops);
        return ret.Distinct().ToArray();
    }

    /// <summary>
    /// A stored Mileage wins even when it is zero. Otherwise the distance between the two resolved
    /// places is used, and 0 when the departure place cannot be found.
    /// </summary>
    public double GetDistance(DataContext context)
    {
        return Mileage ?? GetDeparturePlace(context)?.Distance(GetArrivalPlace(context)) ?? 0.0;
    }

    /// <summary>
    /// Produces text such as "#3 AB   12 Y ABCDEF 05MAR 14:30 - HK (7)". The flight number is
    /// space-padded to four characters and keeps leading zeros, and the date uses US month
    /// abbreviations in upper case. A deleted segment shows only "(deleted)"; a past one shows
    /// "(passed)" instead of the NDC, light-ticketing and ticketable markers; "(passive)" is added
    /// whenever the segment is not deleted.
    /// </summary>
    public override string ToString()
    {
        StringBuilder b = new();
        b
            .Append('#').Append(this.SegmentNumber).Append(' ')
            .Append(this.MarketingCarrierCode).Append(' ')
            .Append((this.FlightNumber ?? "").PadLeft(4)).Append(' ')
            .Append(this.ReservationClassCode).Append(' ')
            .Append(this.DepartureCode).Append(this.ArrivalCode).Append(' ')
            .Append(this.DepartureDateTime.ToString("ddMMM HH:mm", CultureDomain.USACultureInfo).ToUpperInvariant())
            .Append(" - ")
            .Append(this.Status).Append(" (").Append(this.Tattoo).Append(')');
        if (this.IsMissed)
        {
            b.Append(" (deleted)");
        }
        else
        {
            if (this.InPast == true)
            {
                b.Append("(passed)");
            }
            else
            {
                if (this.IsNdc == true)
                    b.Append("(NDC)");
                if (this.IsLightTicketing == true)
                    b.Append("(Light Ticketing)");
                if (this.IsTicketable == false)
                    b.Append("(not e-ticketable)");
            }

            if (this.IsPassive == true)
                b.Append("(passive)");
        }

        return b.ToString();
    }

    /// <summary>
    /// Same core line as ToString without the segment number, tattoo and markers; the ",4"
    /// alignment right-pads like PadLeft(4).
    /// </summary>
    public override string Body()
    {
        return
            $"{this.MarketingCarrierCode} {this.FlightNumber ?? "",4} {this.ReservationClassCode} {this.DepartureCode}{this.ArrivalCode} {this.DepartureDateTime.ToString("ddMMM HH:mm", CultureDomain.USACultureInfo).ToUpperInvariant()} - {this.Status}";
    }

    /// <summary>
    /// The HTML form uses &amp;nbsp; as the separator and wraps a deleted segment in a grey span.
    /// The passive marker appears only in the plain text form.
    /// </summary>
    public override string ToHumanString(bool useHtml = false)
    {
        if (useHtml)
        {
            var ret = new StringBuilder();
            if (IsMissed)
                ret.SpanGreyStart();
            ret.Append('#').Append(this.SegmentNumber).Append("&nbsp;");
            ret.Append(this.MarketingCarrierCode).Append("&nbsp;");
            // Leading spaces and zeros are removed and the number is padded on the left with
            // &nbsp; to 4 characters. For example, "0012" is written as two &nbsp; followed by
            // "12". The plain text form keeps the zeros.
            string fl = this.FlightNumber?.TrimStart().TrimStart('0') ?? "";
            // An all-zero flight number such as "0000" trims to empty, so four &nbsp; are written
            // with no digits.
            for (int i = fl.Length; i < 4; i++)
            {
                ret.Append("&nbsp;");
            }

            ret.Append(fl).Append("&nbsp;");
            ret.Append(this.ReservationClassCode).Append("&nbsp;");
            ret.Append(this.DepartureCode).Append(this.ArrivalCode).Append("&nbsp;");
            ret.Append(this.DepartureDateTime.ToString("ddMMM", CultureDomain.USACultureInfo).ToUpperInvariant())
                .Append("&nbsp;");
            ret.Append(this.DepartureDateTime.ToString("HH:mm", CultureDomain.USACultureInfo)).Append("&nbsp;");
            ret.Append('-').Append("&nbsp;").Append(this.Status).Append("&nbsp;");
            ret.Append('(').Append(this.Tattoo).Append(')');

            if (IsMissed)
            {
                ret.Append("&nbsp;")
                    .Append("(deleted)");
            }
            else
            {
                if (this.InPast == true)
                {
                    ret.Append("&nbsp;")
                        .Append("(passed)");
                }
                else
                {
                    if (this.IsNdc == true)
                        ret.Append("(NDC)");
                    if (this.IsLightTicketing == true)
                        ret.Append("(Light&nbsp;Ticketing)");
                    if (this.IsTicketable == false)
                        ret.Append("&nbsp;")
                            .Append("(not&nbsp;e-ticketable)");
                }
            }

            if (IsMissed)
                ret.SpanEnd();

            return ret.ToString();
        }
        else
        {
            return this.ToString();
        }
    }

    /// <summary>
    /// The booking id is matched with LIKE pnr + "%", so any booking id starting with the PNR
    /// qualifies. The departure time is matched exactly, and only when one is given. The first
    /// match is returned, or null when there is none.
    /// </summary>
    public static GdsFlightSegment Find(DataContext context, string pnr, string departureCode, string arrivalCode,
        DateTime? departureDateTime)
    {
        List<BackendParameter> parameters = new();
        parameters.Add(new BackendParameter(nameof(GdsBookingId), pnr + "%", BackendParameterCompareEnum.Like));
        parameters.Add(new BackendParameter(nameof(DepartureCode), departureCode, BackendParameterCompareEnum.EQ));
        parameters.Add(new BackendParameter(nameof(ArrivalCode), arrivalCode, BackendParameterCompareEnum.EQ));
        if (departureDateTime.HasValue)
            parameters.Add(new BackendParameter(nameof(DepartureDateTime), departureDateTime.Value,
                BackendParameterCompareEnum.EQ));
        return ObjectFabric.SearchObjects(typeof(GdsFlightSegment), parameters, context, false).OfType<GdsFlightSegment
            >().FirstOrDefault();
    }

    /// <summary>
    /// Fills only the caches that are still empty, and skips the arrival when its time holds a
    /// MinValue or MaxValue marker.
    /// </summary>
    public void CalculateUtcTimes(DataContext context)
    {
        if (!PrivateDepartureDateTimeUtc.HasValue)
            PrivateDepartureDateTimeUtc = GetDeparturePlace(context)?.LocalTimeToUtc(context, DepartureDateTime);
        // arrival time may not be defined
        if (!PrivateArrivalDateTimeUtc.HasValue && ArrivalDateTime != DateTime.MaxValue &&
            ArrivalDateTime != DateTime.MinValue)
            PrivateArrivalDateTimeUtc = GetArrivalPlace(context)?.LocalTimeToUtc(context, ArrivalDateTime);
    }

    /// <summary>
    /// Always recomputes the departure, even setting it to null when the place is not found. The
    /// arrival is recomputed only when defined; otherwise its existing cached value is kept.
    /// </summary>
    public void ReCalculateUtcTimes(DataContext context)
    {
        PrivateDepartureDateTimeUtc = GetDeparturePlace(context)?.LocalTimeToUtc(context, DepartureDateTime);
        // arrival time may not be defined
        if (ArrivalDateTime != DateTime.MaxValue && ArrivalDateTime != DateTime.MinValue)
            PrivateArrivalDateTimeUtc = GetArrivalPlace(context)?.LocalTimeToUtc(context, ArrivalDateTime);
    }

    /// <summary>
    /// The clone starts from the edit-mode constructor, and its values come from
    /// ClonelAllPropertiesTo.
    /// </summary>
    public GdsFlightSegment Clone()
    {
        GdsFlightSegment ret = new(true);
        this.ClonelAllPropertiesTo(ret);
        return ret;
    }

    /// <summary>
    /// Place codes are compared with PlaceCodeComparer.Default rather than plain string equality.
    /// </summary>
    public bool Equals(string departureCode, string arrivalCode)
    {
        return PlaceCodeComparer.Default.Equals(DepartureCode, departureCode)
               && PlaceCodeComparer.Default.Equals(ArrivalCode, arrivalCode);
    }

    /// <summary>
    /// Only day and month are compared, not the year, so 5 March 2023 and 5 March 2024 match.
    /// </summary>
    public bool Equals(string departureCode, string arrivalCode, DateTime departureDate)
    {
        return PlaceCodeComparer.Default.Equals(DepartureCode, departureCode)
               && PlaceCodeComparer.Default.Equals(ArrivalCode, arrivalCode)
               && DepartureDateTime.Day == departureDate.Day && DepartureDateTime.Month == departureDate.Month;
    }

    /// <summary>
    /// Carrier and flight number are compared ignoring case but as text, so "12" and "0012" differ.
    /// Route and date then use the day-and-month overload.
    /// </summary>
    public bool Equals(string departureCode, string arrivalCode, string marketingCarrierCode, string flightNumber,
        DateTime departureDate)
    {
        return string.Equals(MarketingCarrierCode, marketingCarrierCode, StringComparison.OrdinalIgnoreCase)
               && string.Equals(FlightNumber, flightNumber, StringComparison.OrdinalIgnoreCase)
               && this.Equals(departureCode, arrivalCode, departureDate);
    }

    /// <summary>
    /// Compares route and full calendar date only; carrier and flight number are not compared.
    /// </summary>
    public bool Equals(GdsFlightSegment other)
    {
        return PlaceCodeComparer.Default.Equals(DepartureCode, other.DepartureCode)
               && PlaceCodeComparer.Default.Equals(ArrivalCode, other.ArrivalCode)
               && DepartureDateTime.Date == other.DepartureDateTime.Date;
    }

    /// <summary>
    /// The same flight as the stored short form: carrier, flight number, route and departure day.
    /// </summary>
    public bool EqualsToOther(EVDEFEN.Travel.DataFabric.Gds.GdsTinyFlightSegment other) =>
        other != null && Equals(other.DepartureCode, other.ArrivalCode, other.MarketingCarrierCode, other.FlightNumber, other.DepartureDateTime);

    /// <summary>
    /// Converts the UTC departure into the arrival place's local time; when the arrival place is
    /// unknown, the UTC value itself is returned.
    /// </summary>
    public async Task<DateTime> DepartureTimeToArrivalLocalTimeAsync(DataContext context, CancellationToken ct)
    {
        DateTime depTime = await GetDepartureDateTimeUtcAsync(context, ct).ConfigureAwait(false);
        Place arr = await GetArrivalPlaceAsync(context, ct).ConfigureAwait(false);
        return arr?.UtcToLocalTime(context, depTime) ?? depTime;
    }

    public GdsTinyFlightSegment ToTinyFlightSegment()
    {
        return new GdsTinyFlightSegment(this);
    }
    
    /// <summary>
    /// Flat snapshot of the segment's fields and flags used by ToDump, alongside the base class and
    /// segment dumps.
    /// </summary>
    public readonly record struct FlightSegmentDump(object Base, SegmentDump Segment, string DepartureTerminal, string ArrivalTerminal, string CheckInCarrierCode, string DisclosureCarrierCode, string AirEquipType, int PaxCount, string[] MealCodes, string SupplierRef, string Text, int? Mileage, int StopCount, int? SegmentGroup, int? MarriageGroup, CabinClassEnum CabinClass, string ProcessingIndicator, bool? IsTicketable, bool? IsPassive, bool? IsNdc, bool? IsLightTicketing, bool OnWaitList, bool IsOpen, bool IsInformational, string CarbonDioxideInfo, string GdsBookingId, string Tattoo, int? LineNumber, bool? InPast, SegmentTypeEnum SegmentType, string[] Operated);

    /// <summary>
    /// Derived values such as OnWaitList, IsOpen and IsInformational are evaluated at the moment of
    /// the call. Operated holds the same array instance as OperatedByCarrierCodes.
    /// </summary>
    public override object ToDump()
    {
        return new FlightSegmentDump(
            base.ToDump(),
            this.ToSegmentDump(),
            this.DepartureTerminal,
            this.ArrivalTerminal,
            this.CheckInCarrierCode,
            this.DisclosureCarrierCode,
            this.AirEquipType,
            this.PaxCount,
            this.MealCodes ?? Array.Empty<string>(),
            this.SupplierRef,
            this.Text,
            this.Mileage,
            this.StopCount,
            this.SegmentGroup,
            this.MarriageGroup,
            this.CabinClass,
            this.ProcessingIndicator,
            this.IsTicketable,
            this.IsPassive,
            this.IsNdc,
            this.IsLightTicketing,
            this.OnWaitList,
            this.IsOpen,
            this.IsInformational,
            this.CarbonDioxideInfoString,
            this.GdsBookingId,
            this.Tattoo,
            this.LineNumber,
            this.InPast,
            this.SegmentType,
            this.OperatedByCarrierCodes);
    }
}
