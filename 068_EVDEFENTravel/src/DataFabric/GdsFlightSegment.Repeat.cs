/*
 * Holds one flight segment of a GDS booking (or a rail or bus leg, depending on the equipment
 * type), persisted to the "GdsFlightSegment" table and serialized through data contracts.
 * Departure and arrival times are kept in local time; their UTC forms are worked out lazily by
 * resolving the place codes to Place objects, then cached in fields that are persisted too, and
 * the in-past flag is derived from the cached arrival. List-valued data such as operating
 * carriers, meal codes and stop details is persisted through protected string properties that join
 * on get and parse on set. Carrier lookups, display strings, baggage texts and loose equality
 * checks all build on the same codes.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using BrivoLio;
using BelbeRix;
using BelbeRix.Annotations;
using BelbeRix.Html;
using BelbeRix.Similar;
using EVDEFEN.I18n;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.DataFabric;

/// <summary>
/// Where a value has both a typed form and a string form, the column attribute sits only on the
/// string form or on a backing field, so the typed value is rebuilt through that string property's
/// setter.
/// </summary>
[DataContract]
[DbBackendTable("GdsFlightSegment")]
public class GdsFlightSegment : GdsSegment, IFlightSegment
{
  /// <summary>
  /// Defaults to "---", which exactly fills the fixed three-character column until a real code is
  /// assigned.
  /// </summary>
  [DataMember]
  [DbBackendColumn(Order = 10, MaxLength = 3, FixedLength = true)]
  [Similar]
  public string DepartureCode { get; set; } = "---";

  [DataMember]
  [DbBackendColumn(Order = 11, MaxLength = 3, FixedLength = true)]
  [Similar]
  public string ArrivalCode { get; set; } = "---";

  /// <summary>
  /// Local time at the departure place, stored with no DateTimeKind. It is the third key of the
  /// "_flight" index, after MarketingCarrierCode (1) and FlightNumber (2).
  /// </summary>
  [DataMember]
  [DbBackendColumn(Order = 12, DateTimeKindProcessing = DateTimeKindProcessingEnum.NotSpecified)]
  [DbIndex("_flight", 3)]
  [Similar]
  public DateTime DepartureDateTime { get; set; }

  /// <summary>
  /// Local time at the arrival place. DateTime.MaxValue and DateTime.MinValue count as unknown, and
  /// the UTC methods below skip conversion for them.
  /// </summary>
  [DataMember]
  [DbBackendColumn(Order = 13, DateTimeKindProcessing = DateTimeKindProcessingEnum.NotSpecified)]
  [Similar]
  public DateTime ArrivalDateTime { get; set; }

  /// <summary>
  /// Cached UTC departure, persisted as "DepartureDateTimeUtc". Null means it has not been computed
  /// yet or could not be computed.
  /// </summary>
  [DataMember(Name = "DepartureDateTimeUtc")]
  [DbBackendColumn("DepartureDateTimeUtc", Order = 16, DateTimeKindProcessing = DateTimeKindProcessingEnum.Utc)]
  protected DateTime? PrivateDepartureDateTimeUtc;

  /// <summary>
  /// Computes and caches the UTC departure on the first call. If the departure place cannot be
  /// resolved, the cache stays null, DateTime.MaxValue is returned, and the next call tries the
  /// lookup again.
  /// </summary>
  public DateTime GetDepartureDateTimeUtc(DataContext context)
  {
    if (!PrivateDepartureDateTimeUtc.HasValue)
    {
      PrivateDepartureDateTimeUtc = GetDeparturePlace(context)?.LocalTimeToUtc(context, DepartureDateTime);
    }

    return PrivateDepartureDateTimeUtc ?? DateTime.MaxValue;
  }

  /// <summary>
  /// Same as GetDepartureDateTimeUtc, but resolves the place asynchronously. Both methods share one
  /// cache field, so whichever runs first fills it for the other.
  /// </summary>
  public async Task<DateTime> GetDepartureDateTimeUtcAsync(DataContext context, CancellationToken ct)
  {
    if (!PrivateDepartureDateTimeUtc.HasValue)
    {
      var place = await GetDeparturePlaceAsync(context, ct).ConfigureAwait(false);
      PrivateDepartureDateTimeUtc = place?.LocalTimeToUtc(context, DepartureDateTime);
    }

    return PrivateDepartureDateTimeUtc ?? DateTime.MaxValue;
  }

  /// <summary>
  /// Passing null clears the cache, so the next getter call converts from DepartureDateTime again.
  /// </summary>
  public void SetDepartureDateTimeUtc(DateTime? value) => PrivateDepartureDateTimeUtc = value;

  /// <summary>
  /// Cached UTC arrival, persisted as "ArrivalDateTimeUtc". It stays null while ArrivalDateTime is
  /// a Min/Max sentinel.
  /// </summary>
  [DataMember(Name = "ArrivalDateTimeUtc")]
  [DbBackendColumn("ArrivalDateTimeUtc", Order = 17, DateTimeKindProcessing = DateTimeKindProcessingEnum.Utc)]
  protected DateTime? PrivateArrivalDateTimeUtc;

  /// <summary>
  /// Converts ArrivalDateTime only when it is a real value. When it is unknown or the place is not
  /// found, the method returns DateTime.MaxValue, which callers read as "no arrival".
  /// </summary>
  public DateTime GetArrivalDateTimeUtc(DataContext context)
  {
    if (!PrivateArrivalDateTimeUtc.HasValue && ArrivalDateTime != DateTime.MaxValue && ArrivalDateTime != DateTime.MinValue)
    {
      PrivateArrivalDateTimeUtc = GetArrivalPlace(context)?.LocalTimeToUtc(context, ArrivalDateTime);
    }
    return PrivateArrivalDateTimeUtc ?? DateTime.MaxValue;
  }

  /// <summary>
  /// Async twin of GetArrivalDateTimeUtc that shares the same cache field.
  /// </summary>
  public async Task<DateTime> GetArrivalDateTimeUtcAsync(DataContext context, CancellationToken ct)
  {
    if (!PrivateArrivalDateTimeUtc.HasValue && ArrivalDateTime != DateTime.MaxValue && ArrivalDateTime != DateTime.MinValue)
    {
      var place = await GetArrivalPlaceAsync(context, ct).ConfigureAwait(false);
      PrivateArrivalDateTimeUtc = place?.LocalTimeToUtc(context, ArrivalDateTime);
    }
    return PrivateArrivalDateTimeUtc ?? DateTime.MaxValue;
  }

  public void SetArrivalDateTimeUtc(DateTime? value) => PrivateArrivalDateTimeUtc = value;

  /// <summary>
  /// Because an unknown arrival yields DateTime.MaxValue, such a segment is always marked as not in
  /// the past here. GetInPast instead leaves InPast unset in that case.
  /// </summary>
  public override void UpdateInPast(DataContext context)
  {
    InPast = GetArrivalDateTimeUtc(context) < UnitTestHelpers.UtcNow;
  }

  [DataMember]
  [DbBackendColumn(Order = 18)]
  [Similar]
  public string? DepartureTerminal { get; set; }

  [DataMember]
  [DbBackendColumn(Order = 19)]
  [Similar]
  public string? ArrivalTerminal { get; set; }

  [DataMember]
  [DbBackendColumn(Order = 20, MaxLength = 5, Default = "")]
  [Similar]
  public string Status { get; set; } = "";

  [DataMember]
  [DbBackendColumn(Order = 21, MaxLength = 2, FixedLength = true)]
  [DbIndex("_flight", 1)]
  [Similar]
  public string? MarketingCarrierCode { get; set; } = "";

  [DataMember]
  [DbBackendColumn(Order = 22, MaxLength = 2, FixedLength = true)]
  [Similar]
  public string? CheckInCarrierCode { get; set; }

  /// <summary>
  /// Joins the codes with single spaces and returns null for an empty array. The setter splits on
  /// spaces and drops blank entries, so "LH  OS" becomes ["LH", "OS"], and null or "" becomes an
  /// empty array.
  /// </summary>
  [DataMember]
  [DbBackendColumn("OperatedByCarrierCodes", Order = 23, MaxLength = 30)]
  [Similar]
  protected string? OperatedByCarrierCodesString
  {
    get
    {
      return _operatedByCarrierCodes.Length > 0 ? string.Join(" ", _operatedByCarrierCodes) : null;
    }

    set 
    {
      OperatedByCarrierCodes = value?.Split(' ').Where(x => !string.IsNullOrWhiteSpace(x)).ToArray() ?? Array.Empty<string>(); 
    }
  }

  /// <summary>
  /// Never null. Both setters replace null with an empty array, so callers can read Length without
  /// a null check.
  /// </summary>
  private string[] _operatedByCarrierCodes = Array.Empty<string>();
  public string[] OperatedByCarrierCodes
  {
    get => _operatedByCarrierCodes;
    [param: AllowNull]
    set => _operatedByCarrierCodes = value ?? Array.Empty<string>();
  }

  /// <summary>
  /// Matches any operating code against the given codes, ignoring case. The marketing carrier is
  /// not considered, so a segment with no operating codes always returns false.
  /// </summary>
  public bool IsOperatedByAnyOfCarrier(IEnumerable<string> carrierCodes)
  {
    return OperatedByCarrierCodes.Length > 0 && OperatedByCarrierCodes.Any(occ => carrierCodes.Any(cc => cc.Equals(occ, StringComparison.OrdinalIgnoreCase)));
  }

  [DataMember]
  [DbBackendColumn("AddInfoReaded", Order = 24, DateTimeKindProcessing = DateTimeKindProcessingEnum.Utc)]
  public DateTime? AdditionalInfoReadTime { get; set; }

  [DataMember]
  [DbBackendColumn(Order = 25, MaxLength = 2, FixedLength = true)]
  [Similar]
  public string? DisclosureCarrierCode { get; set; }

  [DataMember]
  [DbBackendColumn(Order = 26, MaxLength = 250)]
  [Similar]
  public string? MarketingBanner { get; set; }

  [DataMember]
  [DbBackendColumn(Order = 27, MaxLength = 250)]
  [Similar]
  public string? OperatingBanner { get; set; }

  [DataMember]
  [DbBackendColumn(Order = 28, MaxLength = 250)]
  [Similar]
  public string? DisclosureBanner { get; set; }

  [DataMember]
  [DbBackendColumn(Order = 30, MaxLength = 6)]
  [DbIndex("_flight", 2)]
  [Similar]
  public string? FlightNumber { get; set; } = "";

  [DataMember]
  [DbBackendColumn(Order = 31, MaxLength = 3)]
  [Similar]
  public string? ReservationClassCode { get; set; }

  [DataMember]
  [DbBackendColumn(Order = 32)]
  public int PaxCount { get; set; }

  /// <summary>
  /// Setting "TRS" switches SegmentType to Rail and "BUS" switches it to Bus. Any other value
  /// leaves SegmentType unchanged, and that choice in turn decides which place type GetPlace looks
  /// for.
  /// </summary>
  [DataMember]
  [Similar]
  public string? AirEquipType
  {
    get => _airEquipType;
    set
    {
      _airEquipType = value;
      if (_airEquipType == "TRS")
        SegmentType = SegmentTypeEnum.Rail;
      if (_airEquipType == "BUS")
        SegmentType = SegmentTypeEnum.Bus;
    }
  }
  [DbBackendColumn("AirEquipType", Order = 35, MaxLength = 20)]
  private string? _airEquipType;

  /// <summary>
  /// Unlike OperatedByCarrierCodesString, the setter splits on single spaces without dropping empty
  /// entries, so "A  B" yields ["A", "", "B"]. Blank or null input gives an empty array.
  /// </summary>
  [DbBackendColumn("MealCodes", Order = 36, MaxLength = 10)]
  protected string? MealCodesString
  {
    get
    {
      return _mealCodes != null && _mealCodes.Length > 0 ? string.Join(" ", _mealCodes) : null;
    }
    set
    {
      _mealCodes = string.IsNullOrWhiteSpace(value) ? Array.Empty<string>() : value.Split(' ');
    }
  }

  private string[]? _mealCodes;

  [DataMember]
  [Similar]
  public string[] MealCodes
  {
    // Replaces a null backing array with an empty one on read, because the public setter accepts
    // null.
    get
    {
      _mealCodes ??= Array.Empty<string>();
      return _mealCodes;
    }
    set => _mealCodes = value;
  }

  [DataMember]
  [DbBackendColumn(Order = 37, MaxLength = 20)]
  [Similar]
  public string? SupplierRef { get; set; }

  [DataMember]
  [DbBackendColumn(Order = 38)]
  public string? Text { get; set; }

  [Obsolete]
  [DataMember]
  [DbBackendColumn(Order = 40, MaxLength = 15)]
  public string? BaggageADT { get; set; }

  [Obsolete]
  [DataMember]
  [DbBackendColumn(Order = 41, MaxLength = 15)]
  public string? BaggageCHD { get; set; }

  [Obsolete]
  [DataMember]
  [DbBackendColumn(Order = 42, MaxLength = 15)]
  public string? BaggageINF { get; set; }

  /// <summary>
  /// Each baggage text is formatted for the first operating carrier, or for the marketing carrier
  /// when there are no operating codes. The Html variants differ only by the final true argument.
  /// </summary>
  [Obsolete]
  public string BaggageADTDescription => BaggageDescriptionHelper.ToHumanString(BaggageADT, OperatedByCarrierCodes.Length > 0 ? OperatedByCarrierCodes[0] : MarketingCarrierCode, false);
  [Obsolete]
  public string BaggageADTDescriptionHtml => BaggageDescriptionHelper.ToHumanString(BaggageADT, OperatedByCarrierCodes.Length > 0 ? OperatedByCarrierCodes[0] : MarketingCarrierCode, true);
  [Obsolete]
  public string BaggageCHDDescription => BaggageDescriptionHelper.ToHumanString(BaggageCHD, OperatedByCarrierCodes.Length > 0 ? OperatedByCarrierCodes[0] : MarketingCarrierCode, false);
  [Obsolete]
  public string BaggageCHDDescriptionHtml => BaggageDescriptionHelper.ToHumanString(BaggageCHD, OperatedByCarrierCodes.Length > 0 ? OperatedByCarrierCodes[0] : MarketingCarrierCode, true);
  [Obsolete]
  public string BaggageINFDescription => BaggageDescriptionHelper.ToHumanString(BaggageINF, OperatedByCarrierCodes.Length > 0 ? OperatedByCarrierCodes[0] : MarketingCarrierCode, false);
  [Obsolete]
  public string BaggageINFDescriptionHtml => BaggageDescriptionHelper.ToHumanString(BaggageINF, OperatedByCarrierCodes.Length > 0 ? OperatedByCarrierCodes[0] : MarketingCarrierCode, true);

  /// <summary>
  /// Lazily built caches. Once set, they are never rebuilt, even if the baggage fields or the
  /// passengers change later.
  /// </summary>
  private string? _baggageSummaryDescription;
  private string? _baggageSummaryDescriptionHtml;

  /// <summary>
  /// Double-checked lock: the result is built only once per instance, even under concurrent calls.
  /// A passenger category with no passengers passes null, while a present category with no baggage
  /// passes "". This lets the helper tell "no such passenger" from "no baggage data".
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
          var paxs = book.GetPassengers(context);
          _baggageSummaryDescription = BaggageDescriptionHelper.ToHumanString(context,
                                         paxs.Any(pax => pax.IsAdult) ? (BaggageADT ?? String.Empty) : null,
                                         paxs.Any(pax => pax.IsChild) ? (BaggageCHD ?? String.Empty) : null,
                                         paxs.Any(pax => pax.IsInfant) ? (BaggageINF ?? String.Empty) : null,
                                         OperatedByCarrierCodes.Length > 0 ? OperatedByCarrierCodes[0] : MarketingCarrierCode,
                                         false);
        }
      }
    }

    return _baggageSummaryDescription;
  }

  /// <summary>
  /// Same as GetBaggageSummaryDescription, but builds the HTML form into its own cache. It shares
  /// the same lock object.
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
          var paxs = book.GetPassengers(context);
          _baggageSummaryDescriptionHtml = BaggageDescriptionHelper.ToHumanString(context,
                                             paxs.Any(pax => pax.IsAdult) ? (BaggageADT ?? String.Empty) : null,
                                             paxs.Any(pax => pax.IsChild) ? (BaggageCHD ?? String.Empty) : null,
                                             paxs.Any(pax => pax.IsInfant) ? (BaggageINF ?? String.Empty) : null,
                                             OperatedByCarrierCodes.Length > 0 ? OperatedByCarrierCodes[0] : MarketingCarrierCode,
                                             true);
        }
      }
    }

    return _baggageSummaryDescriptionHtml;
  }

  /// <summary>
  /// Instance field initializers run before any constructor body, so the lock exists before either
  /// summary method can use it.
  /// </summary>
  private readonly object _baggageSummaryDescriptionLock = new();

  [DataMember]
  [DbBackendColumn(Order = 45)]
  [Similar]
  public int? Mileage { get; set; }

  [DataMember]
  [DbBackendColumn(Order = 46)]
  [Similar]
  public int StopCount { get; set; }

  /// <summary>
  /// Returns null for a missing or empty list, so no stops are stored as a null column. Otherwise
  /// it writes one stop per line, joined with CRLF.
  /// </summary>
  [JsonIgnore]
  [DbBackendColumn("StopInfo", Order = 47)]
  protected string? StopInfoString
  {
    get
    {
      if (StopInfoList == null || StopInfoList.Count == 0)
        return null;

      return string.Join("\r\n", StopInfoList.Select(i => i.ToString()));
    }

    // Always starts from a fresh list, so assigning null or whitespace clears all stop
    // information.
    set
    {
      StopInfoList = new();
      if (!string.IsNullOrWhiteSpace(value))
      {
        // Splits on spaces as well as line breaks and tabs, so a single stop record may arrive as
        // several tokens.
        string?[] list = value.Split(separator, StringSplitOptions.RemoveEmptyEntries);

        // Walks backwards and appends every token shorter than 27 characters to the token before
        // it. Appended text accumulates, so it can keep moving forward. For example, tokens [long,
        // "b", "c"] become [long + " b c", null, null]. The first token is never merged into
        // anything.
        for (int i = list.Length - 1; i >= 1; i--)
        {
          if (list[i]?.Length < 27)
          {
            list[i - 1] += " " + list[i];
            list[i] = null;
          }
        }


        // Tokens emptied by the merge loop are skipped, and any text that
        // GdsFlightSegmentStopInfo.Parse returns null for is dropped.
        foreach (var line in list)
        {
          if (line == null)
            continue;

          var segmentStopInfo = GdsFlightSegmentStopInfo.Parse(line);

          if (segmentStopInfo != null)
            StopInfoList.Add(segmentStopInfo);
        }
      }
    }
  }

  private readonly char[] separator = { ' ', '\r', '\n', '\t' };

  /// <summary>
  /// Not serialized to JSON. It is populated only through StopInfoString or directly through the
  /// list instance.
  /// </summary>
  [JsonIgnore]
  public List<GdsFlightSegmentStopInfo> StopInfoList { get; private set; }

  [DataMember(Name = "ProcessingIndicator")]
  [DbBackendColumn("ProcessingIndicator", Order = 50)]
  [Similar]
  public string? ProcessingIndicator { get; set; }
  
  /// <summary>
  /// Stored as the enum name in a string column of up to 20 characters, with "Unspecified" as the
  /// database default.
  /// </summary>
  [DataMember]
  [DbBackendColumn(nameof(CabinClass), Order = 51, Default = nameof(CabinClassEnum.Unspecified), ConvertTo = typeof(string), MaxLength = 20)]
  [Similar]
  public CabinClassEnum CabinClass { get; set; } = CabinClassEnum.Unspecified;

  [DataMember]
  [DbBackendColumn("IsTicketable", Order = 51)]
  [Similar]
  public bool? IsTicketable { get; set; }

  [DataMember]
  [DbBackendColumn("IsPassive", Order = 52)]
  [Similar]
  public bool? IsPassive { get; set; }

  
  /// <summary>
  /// Used by JSON deserialization and by Clone. It initializes StopInfoList so the list is not null
  /// before properties are assigned.
  /// </summary>
  [JsonConstructor]
  public GdsFlightSegment([UsedImplicitly]bool editMode)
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
  /// Copies every property from seg, then overrides the tattoo, segment number, booking class and
  /// status. The copy therefore differs from the source only in those four values.
  /// </summary>
  public GdsFlightSegment(GdsFlightSegment seg, string tattoo, int segmentNumber,
                          string bookingClass, string statusCode)
    : base(seg.GdsBookingId, tattoo, segmentNumber, SegmentTypeEnum.Flight)
  {
    seg.ClonelAllPropertiesTo(this);
    Tattoo = tattoo;
    SegmentNumber = segmentNumber;
    ReservationClassCode = bookingClass;
    Status = statusCode;
  }

  /// <summary>
  /// Exact, case-sensitive comparison of Status against the wait-list codes.
  /// </summary>
  public bool OnWaitList => _waitListStatuses.Any(x => x.Equals(Status));

  /// <summary>
  /// The checks run in order and the first match wins. A missed, passive or NDC segment is always
  /// informational. A ticketed status ("TK" or "SC") marked not ticketable is explicitly not
  /// informational. For bookings whose id ends in "Amadeus", only ProcessingIndicator "N" counts
  /// and IsTicketable is not consulted; for other bookings, IsTicketable == false counts. A
  /// wait-listed status comes last.
  /// </summary>
  public bool IsInformational
  {
    get
    {
      if (IsMissed)
        return true;

      if (IsPassive == true)
        return true;

      if (IsNdc == true)
        return true;

      if (Status is "TK" or "SC" && IsTicketable == false)
        return false;
      
      if (GdsBookingId.EndsWith("Amadeus", StringComparison.OrdinalIgnoreCase))
      {
        if (ProcessingIndicator is "N")
          return true;
      }
      else if (IsTicketable == false)
        return true;

      if (OnWaitList)
        return true;

      return false;
    }
  }


  /// <summary>
  /// "OPEN" in FlightNumber marks an open segment. Setting false clears the number only when it was
  /// "OPEN", so a real flight number survives.
  /// </summary>
  public bool IsOpen
  {
    get => FlightNumber == "OPEN";
    set
    {
      if (!value)
      {
        if(FlightNumber == "OPEN")
          FlightNumber = "";
        
        return;
      }

      FlightNumber = "OPEN";
    }
  }

  private static readonly string[] _waitListStatuses = new[] { "HL", "LL", "WL", "DL", "PN", "HN", "TN", "TL" };

  [DataMember]
  [DbBackendColumn("SegmentGroup", Order = 52)]
  public int? SegmentGroup { get; set; }

  [DataMember]
  [DbBackendColumn("MarriageGroup", Order = 53)]
  public int? MarriageGroup { get; set; }

  /// <summary>
  /// Round-trips through GdsCarbonDioxideInfo.Parse and ToString. It is persisted under the column
  /// name "CarbonDioxydeInfo".
  /// </summary>
  [DbBackendColumn("CarbonDioxydeInfo", Order = 54, MaxLength = 20)]
  [Similar]
  public string? CarbonDioxideInfoString
  {
    get => CarbonDioxideInfo?.ToString();
    set => CarbonDioxideInfo = GdsCarbonDioxideInfo.Parse(value);
  }

  [DataMember]
  public GdsCarbonDioxideInfo? CarbonDioxideInfo { get; set; }

  [DataMember]
  [DbBackendColumn("IsNdc", Order = 55)]
  public bool? IsNdc { get; set; }

  /// <summary>
  /// Records that GetInPast has already tried, so an unknown arrival does not trigger another place
  /// lookup on every call.
  /// </summary>
  private bool _inPastCalculated;

  public GdsAircraft? GetAircraft(DataContext context)
  {
    return GdsAircraft.Get(context, AirEquipType);
  }

  public async Task<GdsAircraft?> GetAircraftAsync(DataContext context, CancellationToken ct)
  {
    return await GdsAircraft.GetAsync(context, AirEquipType, ct);
  }

  public Carrier? GetMarketingCarrier(DataContext context)
  {
    return Carrier.GetCarrier(MarketingCarrierCode, context);
  }

  public Task<Carrier?> GetMarketingCarrierAsync(DataContext context, CancellationToken ct)
  {
    return Carrier.GetCarrierAsync(MarketingCarrierCode, context, ct);
  }

  /// <summary>
  /// Falls back to the marketing carrier when no check-in carrier code is set or it is only
  /// whitespace.
  /// </summary>
  public Carrier? GetCheckInCarrier(DataContext context)
  {
    if (string.IsNullOrWhiteSpace(CheckInCarrierCode))
      return GetMarketingCarrier(context);

    return Carrier.GetCarrier(CheckInCarrierCode, context);
  }

  public Task<Carrier?> GetCheckInCarrierAsync(DataContext context, CancellationToken ct)
  {
    if (string.IsNullOrWhiteSpace(CheckInCarrierCode))
      return GetMarketingCarrierAsync(context, ct);
    
    return Carrier.GetCarrierAsync(CheckInCarrierCode, context, ct);
  }

  /// <summary>
  /// Builds the code list with the marketing carrier first, then each distinct, non-blank operating
  /// code. The duplicate test is case-sensitive. For example, marketing "LH" with operating ["LH",
  /// "OS"] yields LH, OS. Codes that resolve to no carrier are dropped.
  /// </summary>
  public Carrier[] GetOperatedByCarriers(DataContext context)
  {
    var list = new List<string?> { MarketingCarrierCode };
    foreach (var cc in OperatedByCarrierCodes)
        if (!string.IsNullOrWhiteSpace(cc) && !list.Contains(cc))
            list.Add(cc);
            
    return list.Select(code => Carrier.GetCarrier(code, context)).Where(c => c is not null).OfType<Carrier>().ToArray();
  }

  public Place? GetDeparturePlace(DataContext context)
  {
    return GetPlace(context, DepartureCode);
  }

  public Place? GetArrivalPlace(DataContext context)
  {
    return GetPlace(context, ArrivalCode);
  }

  /// <summary>
  /// The place type is 'A' by default, 'R' for rail and 'B' for bus. The first place of exactly
  /// that type wins. If none exists, a type-specific chooser picks from the list, and any other
  /// segment type goes to the city chooser.
  /// </summary>
  private Place? GetPlace(DataContext context, string code)
  {
    var placeType = 'A';
    if (SegmentType == SegmentTypeEnum.Rail)
      placeType = 'R';
    if (SegmentType == SegmentTypeEnum.Bus)
      placeType = 'B';

    var placesList = Place.FindOrCreatePlacesByIataCode(code, context, true, placeType);
    var place = placesList.FirstOrDefault(x => x.PlaceType == placeType);

    if (place != null)
      return place;

    return SegmentType switch
    {
      SegmentTypeEnum.Rail => Place.ChooseRailPlace(placesList, code),
      SegmentTypeEnum.Bus => Place.ChooseBusPlace(placesList, code),
      SegmentTypeEnum.Flight => Place.ChooseAirPlace(placesList, code),
      _ => Place.ChooseCityPlace(placesList, code),
    };
  }

  public Task<Place?> GetDeparturePlaceAsync(DataContext context, CancellationToken ct)
  {
    return GetPlaceAsync(context, DepartureCode, ct);
  }

  public Task<Place?> GetArrivalPlaceAsync(DataContext context, CancellationToken ct)
  {
    return GetPlaceAsync(context, ArrivalCode, ct);
  }

  /// <summary>
  /// Async twin of GetPlace with the same type selection and fallbacks.
  /// </summary>
  private async Task<Place?> GetPlaceAsync(DataContext context, string code, CancellationToken ct)
  {
    var placeType = 'A';
    if (SegmentType == SegmentTypeEnum.Rail)
      placeType = 'R';
    if (SegmentType == SegmentTypeEnum.Bus)
      placeType = 'B';

    var placesList = await Place.FindOrCreatePlacesByIataCodeAsync(code, context, true, ct, placeType).ConfigureAwait(false);
    var place = placesList.FirstOrDefault(x => x.PlaceType == placeType);

    if (place != null)
      return place;

    return SegmentType switch
    {
      SegmentTypeEnum.Rail => Place.ChooseRailPlace(placesList, code),
      SegmentTypeEnum.Bus => Place.ChooseBusPlace(placesList, code),
      SegmentTypeEnum.Flight => Place.ChooseAirPlace(placesList, code),
      _ => Place.ChooseCityPlace(placesList, code),
    };
  }

  /// <summary>
  /// All() is true for an empty array, so a segment without operating codes returns just the
  /// marketing name. Otherwise the operating carriers whose names differ from the marketing
  /// carrier's are listed after it in the "operated by" template. The raw code is used when the
  /// marketing carrier is not found.
  /// </summary>
  public string GetSegmentCarriersString(DataContext context)
  {
    var market = GetMarketingCarrier(context);

    if (OperatedByCarrierCodes.All(x => x == market?.Code))
      return market?.Name ?? MarketingCarrierCode;

    return string.Format(PublicStrings.SegmentCarriersString_OperatedBy,
                         market?.Name ?? MarketingCarrierCode,
                         string.Join(", ", GetOperatedByCarriers(context).Where(x => x.Name != market?.Name).Select(c => c.Name)));
  }

  /// <summary>
  /// Returns a stored InPast without recomputing. When the arrival is unknown (DateTime.MaxValue),
  /// InPast stays null and the result is still marked as calculated.
  /// </summary>
  public bool? GetInPast(DataContext context)
  {
    if (_inPastCalculated || InPast.HasValue) return InPast;
    var arrivalTime = GetArrivalDateTimeUtc(context);
    if (arrivalTime < DateTime.MaxValue)
      InPast = arrivalTime < UnitTestHelpers.UtcNow;

    _inPastCalculated = true;

    return InPast;
  }

  /// <summary>
  /// The marketing carrier appears both first and inside GetOperatedByCarriers. Distinct collapses
  /// repeats according to Carrier's equality.
  /// </summary>
  public Carrier[] SegmentCarriers(DataContext context)
  {
    var result = new List<Carrier>();
    if (GetMarketingCarrier(context) is { } mc)
      result.Add(mc);

    var occ = GetOperatedByCarriers(context);
    if (occ.Length > 0)
      result.AddRange(occ);

    return result.Distinct().ToArray();
  }

  /// <summary>
  /// Stored Mileage takes priority. Otherwise the method uses the distance between the resolved
  /// places, and 0 when the departure place is missing.
  /// </summary>
  public double GetDistance(DataContext context)
  {
    return Mileage ?? (GetDeparturePlace(context)?.Distance(GetArrivalPlace(context)) ?? 0);
  }

  /// <summary>
  /// The flight number is right-aligned to four characters, so "12" prints as "  12". Dates use US
  /// month abbreviations in upper case. "(deleted)" hides every other marker, and "(passed)" hides
  /// the NDC and not-e-ticketable markers, but "(passive)" still shows for segments that are not
  /// deleted.
  /// </summary>
  public override string ToString()
  {
    var sb = new StringBuilder();
    sb.Append('#').Append(SegmentNumber).Append(' ');
    sb.Append(MarketingCarrierCode).Append(' ')
      .Append((FlightNumber ?? "").PadLeft(4)).Append(' ')
      .Append(ReservationClassCode).Append(' ')
      .Append(DepartureCode).Append(ArrivalCode).Append(' ');
    sb.Append(DepartureDateTime.ToString("ddMMM HH:mm", CultureDomain.USACultureInfo).ToUpperInvariant()).Append(" - ");
    sb.Append(Status).Append(" (").Append(Tattoo).Append(')');
    if (IsMissed)
      sb.Append(" (deleted)");
    else
    {
      if (InPast == true)
        sb.Append("(passed)");
      else
      {
        if (IsNdc == true)
          sb.Append("(NDC)");

        if (IsTicketable == false)
          sb.Append("(not e-ticketable)");
      }

      if (IsPassive == true)
        sb.Append("(passive)");
    }

    return sb.ToString();
  }

  /// <summary>
  /// Gives the same core line as ToString, without the segment number, tattoo or markers. The ",4"
  /// alignment pads the same way as PadLeft(4).
  /// </summary>
  public override string Body()
  {
    return $"{MarketingCarrierCode} {FlightNumber ?? "",4} {ReservationClassCode} {DepartureCode}{ArrivalCode} "
           + $"{DepartureDateTime.ToString("ddMMM HH:mm", CultureDomain.USACultureInfo).ToUpperInvariant()} - {Status}";
  }

  /// <summary>
  /// The HTML form uses &amp;nbsp; separators and wraps deleted segments in a grey span. Unlike
  /// ToString, it never shows the NDC or passive markers.
  /// </summary>
  public override string ToHumanString(bool useHtml = false)
  {
    if (useHtml)
    {
      StringBuilder sb = new();
      if (IsMissed)
        sb.SpanGreyStart();

      sb.Append('#').Append(SegmentNumber).Append("&nbsp;");
      sb.Append(MarketingCarrierCode).Append("&nbsp;");

      // Leading spaces and zeros are stripped, then &nbsp; pads the number to four characters. For
      // example, "0012" becomes two &nbsp; followed by "12". Numbers of four or more characters
      // get no padding.
      var flightNumber = FlightNumber?.TrimStart().TrimStart('0') ?? "";
      for (var i = flightNumber.Length; i < 4; i++)
      {
        sb.Append("&nbsp;");
      }

      sb.Append(flightNumber).Append("&nbsp;");
      sb.Append(ReservationClassCode).Append("&nbsp;");
      sb.Append(DepartureCode).Append(ArrivalCode).Append("&nbsp;");
      sb.Append(DepartureDateTime.ToString("ddMMM", CultureDomain.USACultureInfo).ToUpperInvariant()).Append("&nbsp;");
      sb.Append(DepartureDateTime.ToString("HH:mm", CultureDomain.USACultureInfo)).Append("&nbsp;");
      sb.Append('-').Append("&nbsp;").Append(Status).Append("&nbsp;");
      sb.Append('(').Append(Tattoo).Append(')');
      if (IsMissed)
        sb.Append("&nbsp;").Append("(deleted)");
      else
      {
        if (InPast == true)
          sb.Append("&nbsp;").Append("(passed)");
        else if (IsTicketable == false)
          sb.Append("&nbsp;").Append("(not&nbsp;e-ticketable)");
      }

      if (IsMissed)
        sb.SpanEnd();

      return sb.ToString();
    }

    return ToString();
  }

  /// <summary>
  /// Matches bookings whose id starts with the given PNR, using a LIKE prefix, and requires an
  /// exact departure time only when one is given. Only the first match is returned, and the result
  /// is null when nothing is found.
  /// </summary>
  public static GdsFlightSegment? Find(DataContext context, string pnr, string departureCode, string arrivalCode,
    DateTime? departureDateTime)
  {

    List<BackendParameter> backendParameters = new()
    {
      new BackendParameter("GdsBookingId", pnr + "%", BackendParameterCompareEnum.Like),
      new BackendParameter("DepartureCode", departureCode),
      new BackendParameter("ArrivalCode", arrivalCode)
    };

    if (departureDateTime != null)
      backendParameters.Add(new BackendParameter("DepartureDateTime", departureDateTime.Value));

    return ObjectFabric.SearchObjects(typeof(GdsFlightSegment), backendParameters, context)
      .OfType<GdsFlightSegment>().FirstOrDefault();
  }

  /// <summary>
  /// Fills only the UTC values that are still missing. It uses the same Min/Max arrival guard as
  /// the getters.
  /// </summary>
  public void CalculateUtcTimes(DataContext context)
  {
    PrivateDepartureDateTimeUtc ??= GetDeparturePlace(context)?.LocalTimeToUtc(context, DepartureDateTime);
    if (!PrivateArrivalDateTimeUtc.HasValue && ArrivalDateTime != DateTime.MaxValue && ArrivalDateTime != DateTime.MinValue)
      PrivateArrivalDateTimeUtc = GetArrivalPlace(context)?.LocalTimeToUtc(context, ArrivalDateTime);
  }

  /// <summary>
  /// Recomputes both values even when they are cached. The departure becomes null if its place
  /// cannot be resolved, while an unknown arrival leaves the arrival cache untouched.
  /// </summary>
  public void ReCalculateUtcTimes(DataContext context)
  {
    PrivateDepartureDateTimeUtc = GetDeparturePlace(context)?.LocalTimeToUtc(context, DepartureDateTime);
    if (ArrivalDateTime != DateTime.MaxValue && ArrivalDateTime != DateTime.MinValue)
      PrivateArrivalDateTimeUtc = GetArrivalPlace(context)?.LocalTimeToUtc(context, ArrivalDateTime);
  }


  /// <summary>
  /// Constructs through the edit-mode constructor, then copies every property, including booking
  /// id, tattoo and segment number.
  /// </summary>
  public GdsFlightSegment Clone()
  {
    GdsFlightSegment result = new(true);
    ClonelAllPropertiesTo(result);
    return result;
  }

  public bool Equals(string departureCode, string arrivalCode)
  {
    return PlaceCodeComparer.Default.Equals(DepartureCode, departureCode) &&
           PlaceCodeComparer.Default.Equals(ArrivalCode, arrivalCode);
  }

  /// <summary>
  /// Compares only the day and month of the departure, ignoring the year and the time. Departures
  /// on the same day and month of different years therefore count as equal.
  /// </summary>
  public bool Equals(string departureCode, string arrivalCode, DateTime departureDate)
  {
    return PlaceCodeComparer.Default.Equals(DepartureCode, departureCode) &&
           PlaceCodeComparer.Default.Equals(ArrivalCode, arrivalCode) &&
           DepartureDateTime.Day == departureDate.Day &&
           DepartureDateTime.Month == departureDate.Month;
  }

  public bool Equals(string departureCode, string arrivalCode, string marketingCarrierCode, string flightNumber,
                     DateTime departureDate)
  {
    return string.Equals(MarketingCarrierCode, marketingCarrierCode, StringComparison.OrdinalIgnoreCase) &&
           string.Equals(FlightNumber, flightNumber, StringComparison.OrdinalIgnoreCase) &&
           Equals(departureCode, arrivalCode, departureDate);
  }

  /// <summary>
  /// Unlike the overload with a date, this one compares the full calendar date of both departures,
  /// year included, and still ignores the time.
  /// </summary>
  public bool Equals(GdsFlightSegment other)
  {
    return PlaceCodeComparer.Default.Equals(DepartureCode, other.DepartureCode) &&
           PlaceCodeComparer.Default.Equals(ArrivalCode, other.ArrivalCode) &&
           DepartureDateTime.Date == other.DepartureDateTime.Date;
  }

  /// <summary>
  /// Expresses the departure instant in the arrival place's local clock. When the arrival place is
  /// not found, the UTC value is returned unchanged.
  /// </summary>
  public async Task<DateTime> DepartureTimeToArrivalLocalTimeAsync(DataContext context, CancellationToken ct)
  {
    var depTime = await GetDepartureDateTimeUtcAsync(context, ct);
    var arr = await GetArrivalPlaceAsync(context, ct);
    return arr?.UtcToLocalTime(context, depTime) ?? depTime;
  }
}
