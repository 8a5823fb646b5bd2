/*
 * Holds one optional (ancillary) service booked for a passenger inside a GDS booking, persisted as
 * a row of the OptionalService table and serialized through data contract and JSON attributes.
 * Collections such as coupons, SSR lists, indicators and EMD numbers are stored as JSON or
 * space-joined string columns whose property setters rebuild the typed arrays on load. The Status
 * property derives a lifecycle state from indicators, EMD data, SSR statuses and the raw status
 * code, and DetermineDuplicates uses that state to skip declined services. GetEmds and
 * GetEmdsAsync load the linked EMD documents from the backend only, patch them and this service
 * with each other's missing data, and keep the result behind a weak reference.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Serilog;
using Serilog.Events;
using BrivoLio;
using EVDEFEN.DictSync.Dictionary;
using EVDEFEN.DictSync.Dictionary.RFIC;
using BelbeRix;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.OptionalService;

namespace EVDEFEN.Travel.DataFabric;

[DataContract]
[DbBackendTable("OptionalService")]
public sealed class GdsOptionalService : PersistentObject
{
    [JsonConstructor]
    public GdsOptionalService(bool editMode) : base(editMode)
    {
        // The logger carries this type as its source context and is used only by the Status getter
        // when no state can be derived.
        _logger = Log.ForContext<GdsOptionalService>();
    }

    public static GdsOptionalService Create(
        string gdsBookingId,
        DateTime detected,
        OptionalServiceTypeEnum serviceType,
        OptionalServiceSourceEnum serviceSource,
        string quantity,
        string paxIndex,
        string supplierCode,
        IEnumerable<GdsOptionalServiceCoupon> coupons,
        string serviceCode,
        string rficCode,
        string rficSubcode,
        string? commercialName = null,
        string? statusCode = null)
    {
        // A blank booking id or pax index yields null instead of a service, so callers must check
        // the result; every other argument is accepted as given.
        if (string.IsNullOrWhiteSpace(gdsBookingId) || string.IsNullOrWhiteSpace(paxIndex))
            return null;

        // Null quantity, supplier and RFIC values become empty strings so the non-nullable columns
        // can be written. Coupons are enumerated once and pass through the Coupons setter, so they
        // arrive sorted and renumbered.
        return new GdsOptionalService(true)
        {
            GdsBookingId = gdsBookingId,
            Detected = detected,
            IsMissed = false,
            ServiceType = serviceType,
            ServiceSource = serviceSource,
            Quantity = quantity ?? "",
            PaxIndex = paxIndex,
            SupplierCode = supplierCode ?? "",
            Coupons = coupons.ToArray(),
            ServiceCode = serviceCode,
            RficCode = rficCode ?? "",
            RficSubcode = rficSubcode ?? "",
            CommercialName = commercialName,
            StatusCode = statusCode,
            SaveHint = PersistentObjectSaveHint.SerializeOnly
        };
    }

    public override string Id
    {
        // The public Id is the text form of the database-generated Index, so it is "0" until the
        // row has been stored.
        get => Index.ToString();
        // long.Parse throws on text that is not a whole number, so only ids produced by the getter
        // can be assigned back.
        protected set => Index = long.Parse(value);
    }

    public override List<BackendParameter> GetSelectParameters(string tableName)
    {
        return new List<BackendParameter> {new("Id", Index, BackendParameterCompareEnum.EQ)};
    }

    [DataMember]
    [DbBackendColumn("Id", IsKey = true, IsDbAutogenerate = true, Order = 0)]
    public long Index { get; set; }

    [DataMember]
    [DbBackendColumn("GdsBookingId", IsNullable = false, MaxLength = 50, Order = 1, AggregateToParentProperty = nameof(Id))]
    [DbForeignKey("_bid", typeof(GdsBooking), nameof(GdsBookingId),
        DbConstraintRuleEnum.NoAction, DbConstraintRuleEnum.NoAction)]
    [DbIndex("_1", 1, isUnique: false)]
    public string GdsBookingId { get; set; }

    [DataMember]
    [DbBackendColumn("Missed", IsNullable = false, Order = 2)]
    public bool IsMissed { get; set; }

    [DataMember]
    [DbBackendColumn("Detected", IsNullable = false, Order = 4)]
    public DateTime Detected { get; set; }

    [DataMember]
    [DbBackendColumn("Type", IsNullable = false, ConvertTo = typeof(string), MaxLength = 50, Order = 5)]
    public OptionalServiceTypeEnum ServiceType { get; set; }

    [DataMember]
    [DbBackendColumn("Source", IsNullable = false, ConvertTo = typeof(string), MaxLength = 50, Order = 5)]
    public OptionalServiceSourceEnum ServiceSource { get; set; }

    [DataMember]
    [DbBackendColumn("Quantity", IsNullable = false, Order = 6)]
    public string Quantity { get; set; }

    [DataMember]
    [DbBackendColumn("PaxIndex", IsNullable = false, MaxLength = 25, Order = 10)]
    public string PaxIndex { get; set; } //Tattoo of passenger

    [DataMember]
    [DbBackendColumn("SupplierCode", IsNullable = false, MaxLength =4, Order = 11)]
    public string SupplierCode { get; set; }

    [DataMember]
    [DbBackendColumn("Tattoo", IsNullable = true, Order = 11)]
    public string Tattoo { get; set; }

    /// <summary>
    /// Backing array for Coupons; it can be null when nothing has been assigned, which ToDump reads
    /// directly and counts as zero.
    /// </summary>
    private GdsOptionalServiceCoupon[] _coupons;
    [DataMember]
    public GdsOptionalServiceCoupon[] Coupons
    {
        // Readers never see null: a missing array reads as an empty one.
        get => _coupons ?? Array.Empty<GdsOptionalServiceCoupon>();
        set
        {
            // Coupons are ordered by the text "EmdNo EmdCoupon Number" and then renumbered 1..n in
            // that order, so the stored Number reflects position, not the incoming value. For
            // example, coupons with keys "B 1 7" and "A 2 3" come out as A with Number "1" and B
            // with Number "2". The coupon objects passed in are modified in place.
            _coupons = value?.OrderBy(x => $"{x.EmdNo} {x.EmdCoupon} {x.Number}").ToArray() ?? Array.Empty<GdsOptionalServiceCoupon>();
            //Number property should tell to which coupom a coupon is related
            for (int i = 0; i < _coupons.Length; i++)
            {
                _coupons[i].Number = (i + 1).ToString();
            }
        }
    }

    [JsonIgnore]
    [System.Text.Json.Serialization.JsonIgnore]
    [DbBackendColumn("Coupons", Order = 12)]
    public string GdsOptionalServiceCouponJson
    {
        // Type names are embedded for every object so that derived coupon types survive the round
        // trip through the Coupons column.
        get => JsonHelper.ObjectToJson(Coupons, new JsonHelperSettings { TypeNameHandling = TypeNameHandling.Objects });
        set
        {
            var coupons = JsonHelper.JsonToObject<GdsOptionalServiceCoupon[]>(value, new JsonHelperSettings { TypeNameHandling = TypeNameHandling.Objects });
            // Loading goes through the Coupons setter, so stored coupons are re-sorted and
            // renumbered on every read, and a null deserialization result becomes an empty array.
            Coupons = coupons ?? Array.Empty<GdsOptionalServiceCoupon>();
        }
    }

    [DataMember]
    [DbBackendColumn("Code", MaxLength = 10, Order = 13)]
    public string ServiceCode { get; set; }
    /// <summary>
    /// Read-only alias of ServiceCode used by ToString, GetBookedAncillaryServices and the dump.
    /// </summary>
    public string SsrCode => ServiceCode;

    [DataMember]
    [DbBackendColumn("RficCode", IsNullable = false, MaxLength = 25, Order = 14)]
    public string RficCode { get; set; } = "";

    [DataMember]
    [DbBackendColumn("RficSubcode", IsNullable = false, MaxLength = 25, Order = 15)]
    public string RficSubcode { get; set; } = "";

    [DataMember]
    [DbBackendColumn("Name", MaxLength = 250, Order = 16)]
    public string CommercialName { get; set; }

    [DataMember]
    [DbBackendColumn("Status", MaxLength = 25, Order = 17)]
    public string StatusCode { get; set; }

    [DataMember]
    public GdsSsr[] InitialSsrs { get; set; }

    [DbBackendColumn("InitialSsrs", Order = 18)]
    [JsonIgnore]
    [System.Text.Json.Serialization.JsonIgnore]
    public string InitialSsrsJson
    {
        // Stores InitialSsrs compactly; a null column value leaves InitialSsrs null, unlike
        // EmdSsrsJson, which substitutes an empty array.
        get => JsonHelper.ObjectToJson(InitialSsrs, JsonHelper.CompactSerializerSettings);
        set => InitialSsrs = JsonHelper.JsonToObject<GdsSsr[]>(value, JsonHelper.CompactSerializerSettings);
    }
    [DataMember]
    public GdsSsr[] ConfirmSsrs { get; set; }

    [DbBackendColumn("ConfirmSsrs", Order = 19)]
    [JsonIgnore]
    public string ConfirmSsrsJson
    {
        // Same compact storage as InitialSsrsJson; ConfirmSsrs can also be left null by a null
        // column value.
        get => JsonHelper.ObjectToJson(ConfirmSsrs, JsonHelper.CompactSerializerSettings);
        set => ConfirmSsrs = JsonHelper.JsonToObject<GdsSsr[]>(value, JsonHelper.CompactSerializerSettings);
    }

    [DataMember]
    [DbBackendColumn("Created", Order = 20)]
    public DateTime? Created { get; set; }

    [DataMember]
    [DbBackendColumn("Pcc", MaxLength = 20, Order = 21)]
    public string Pcc { get; set; }

    [DataMember]
    [DbBackendColumn("Creator", MaxLength = 50, Order = 22)]
    public string Creator { get; set; }

    // work with money values
    [DataMember]
    [DbBackendColumn("BasePrice", ConvertTo = typeof(string), Order = 30)]
    public MoneyValue BasePrice { get; set; }

    [DataMember]
    [DbBackendColumn("Taxes", ConvertTo = typeof(string), Order = 31)]
    public MoneyValue Taxes { get; set; }

    [DataMember]
    [DbBackendColumn("TotalPrice", ConvertTo = typeof(string), Order = 32)]
    public MoneyValue TotalPrice { get; set; }

    [DataMember]
    [DbBackendColumn("OriginalTotal", ConvertTo = typeof(string), Order = 33)]
    public MoneyValue OriginalTotal { get; set; }

    [DataMember]
    [DbBackendColumn("ReissuePrice", ConvertTo = typeof(string), Order = 34)]
    public MoneyValue ReissuePrice { get; set; }

    [DataMember]
    [DbBackendColumn("FareCalc", Order = 35)]
    public string FareCalc { get; set; }

    [DataMember]
    [DbBackendColumn("EmdIssued", Order = 40)]
    public DateTime? EmdIssued { get; set; }

    [DbBackendColumn("EmdSsrs", Order = 41)]
    [JsonIgnore]
    public string EmdSsrsJson
    {
        get => JsonHelper.ObjectToJson(EmdSsrs, JsonHelper.CompactSerializerSettings);
        // A null deserialization result is replaced with an empty array, so EmdSsrs is never null
        // after a load.
        set => EmdSsrs = JsonHelper.JsonToObject<GdsSsr[]>(value, JsonHelper.CompactSerializerSettings) ?? Array.Empty<GdsSsr>();
    }

    [DataMember]
    [DbBackendColumn("TicketNumber", MaxLength = 15, Order = 42)]
    public string TicketNumber { get; set; }

    [DataMember]
    [DbBackendColumn("IssueError", Order = 43)]
    public string IssueError { get; set; }

    [DataMember]
    public GdsSsr[] EmdSsrs { get; set; } = Array.Empty<GdsSsr>();

    [DbBackendColumn("EmdNumbers", Order = 44)]
    public string EmdNumbersString
    {
        // Only non-blank numbers are written, once each, joined by single spaces; with none left
        // the column is null. For example, ["A", " ", "A", "B"] is stored as "A B".
        get => EmdNumbers?.Count(x => !string.IsNullOrWhiteSpace(x)) > 0
            ? string.Join(" ", EmdNumbers.Where(x => !string.IsNullOrWhiteSpace(x)).Distinct())
            : null;
        // Splitting drops empty entries and repeats and keeps only non-blank parts, so a null
        // column value becomes an empty array instead of null.
        set => EmdNumbers =
            value?.Split(BelbeRix.StringExtender.SpaceSplitter, StringSplitOptions.RemoveEmptyEntries).Distinct()
                .Where(x => !string.IsNullOrWhiteSpace(x)).ToArray() ?? Array.Empty<string>();
    }

    [DataMember]
    public string[] EmdNumbers { get; set; } = Array.Empty<string>();

    [DataMember]
    [DbBackendColumn("FCP", Order = 50)]
    public bool? IsFareCalculationPricing { get; set; }

    [DataMember]
    [DbBackendColumn("FCR", Order = 51)]
    public bool? IsFareCalculationReporting { get; set; }

    [DataMember]
    [DbBackendColumn("INT", ConvertTo = typeof(string), MaxLength = 25, Order = 52)]
    public InternationalDomesticEnum? IsInternationalOrDomestic { get; set; }

    [DataMember]
    [DbBackendColumn("TsmType", ConvertTo = typeof(string), MaxLength = 20, Order = 53)]
    public EmdTypeEnum? TsmType { get; set; }

    [DataMember]
    public GdsOptionalServiceIndicatorEnum[] Indicators { get; set; }

    [DbBackendColumn("Indicators", Order = 54)]
    [JsonIgnore]
    [System.Text.Json.Serialization.JsonIgnore]
    public string IndicatorsJson
    {
        get => JsonHelper.ObjectToJson(Indicators, JsonHelper.CompactSerializerSettings);
        set => Indicators = JsonHelper.JsonToObject<GdsOptionalServiceIndicatorEnum[]>(value, JsonHelper.CompactSerializerSettings);
    }

    [DataMember]
    [DbBackendColumn("SequenceNumber", Order = 54)]
    public string SequenceNumber { get; set; }

    [DataMember]
    [DbBackendColumn("IsPrivate", Order = 55)]
    public bool? IsPrivate { get; set; }

    public GdsOptionalServiceStatusEnum Status
    {
        get
        {
            // Indicators win over everything else: Issued is checked before IssuanceRequired, so a
            // service holding both counts as EmdIssued.
            if (Indicators?.Length > 0)
            {
                if (Indicators.Any(x => x == GdsOptionalServiceIndicatorEnum.Issued))
                    return GdsOptionalServiceStatusEnum.EmdIssued;
                if (Indicators.Any(x => x == GdsOptionalServiceIndicatorEnum.IssuanceRequired))
                    return GdsOptionalServiceStatusEnum.NeedToPay;
            }

            // Without a deciding indicator, any non-blank EMD number or any non-null EMD SSR means
            // the EMD has been issued.
            if (EmdNumbers?.Count(x => !string.IsNullOrWhiteSpace(x)) > 0
                || EmdSsrs?.Count(x => x != null) > 0
                || Indicators?.Length > 0 && Indicators.Any(x => x == GdsOptionalServiceIndicatorEnum.Issued))
                return GdsOptionalServiceStatusEnum.EmdIssued;

            // Checks run from most to least advanced state, so the order matters: HD or KD on a
            // confirm SSR or on the status code means payment is still due, even if other SSRs
            // look declined or confirmed.
            if (ConfirmSsrs?.Any(x => x.Status == "KD" || x.Status == "HD") == true
                || StatusCode is "HD" or "KD"
                || Indicators?.Length > 0 && Indicators.Any(x => x == GdsOptionalServiceIndicatorEnum.IssuanceRequired))
                return GdsOptionalServiceStatusEnum.NeedToPay;

            // Decline codes are tested before confirm codes, so confirm SSRs with both HK and UC
            // yield Declined.
            if (ConfirmSsrs?.Any(x => x.Status is "NO" or "UC" or "HX") == true ||
                StatusCode is "NO" or "UC" or "HX")
                return GdsOptionalServiceStatusEnum.Declined;

            if (ConfirmSsrs?.Any(x => x.Status is "HK" or "KK") == true
                || StatusCode is "HK" or "KK" or "Confirmed")
                return GdsOptionalServiceStatusEnum.Confirmed;

            // Any non-null InitialSsrs array satisfies this test, even an empty one, as do the
            // Offered or PD status codes and a confirm SSR with status PD.
            if (InitialSsrs?.Length >= 0
                || StatusCode is "Offered" or "PD"
                || ConfirmSsrs?.Length > 0 && ConfirmSsrs.Any(x => x.Status == "PD"))
                return GdsOptionalServiceStatusEnum.Requested;

            // Reached only when every earlier test failed; the service text and its confirm SSRs
            // are logged, and an attached debugger is stopped, before Unknown is returned.
            _logger.Error("Unknown status for service: {Service}. ConfirmSsrs: {ConfirmSsrs}", ToString(),
                string.Join("\n", ConfirmSsrs?.Select(x => x.ToString()) ?? Array.Empty<string>()));
            if (Debugger.IsAttached)
                Debugger.Break();
            return GdsOptionalServiceStatusEnum.Unknown;
        }
    }

    public override string ToString() => ToString(false);

    public string ToString(bool showIssueError, GdsPassenger[] paxes = null)
    {
        // The passenger is found by exact PaxIndex match here, unlike SamePax, which goes through
        // PaxTattoosComparer; without a match the raw PaxIndex is printed.
        var pax = paxes?.FirstOrDefault(x => x.PaxIndex == PaxIndex);
        // Four formats come from two choices: EMD numbers lead the line when present, and " -
        // IssueError" is appended only when asked for and non-blank. The ⊗ mark follows the status
        // code for a missed service.
        return showIssueError && !string.IsNullOrWhiteSpace(IssueError)
            ? !string.IsNullOrWhiteSpace(EmdNumbersString)
                ? $"{EmdNumbersString} {SsrCode} {(pax != null ? pax.PrintName : PaxIndex)}: {CommercialName} {TicketNumber} {StatusCode}{(IsMissed ? "⊗" : "")} - {IssueError}"
                : $"{SsrCode} {(pax != null ? pax.PrintName : PaxIndex)}: {CommercialName} {TicketNumber} {StatusCode}{(IsMissed ? "⊗" : "")} - {IssueError}"
            : !string.IsNullOrWhiteSpace(EmdNumbersString)
                ? $"{EmdNumbersString} {SsrCode} {(pax != null ? pax.PrintName : PaxIndex)}: {CommercialName} {TicketNumber} {StatusCode}{(IsMissed ? "⊗" : "")}"
                : $"{SsrCode} {(pax != null ? pax.PrintName : PaxIndex)}: {CommercialName} {TicketNumber} {StatusCode}{(IsMissed ? "⊗" : "")}";
    }

    public bool IsCommitted(GdsEnum gds)
    {
        // Only Apollo and Amadeus have a committing status code here; every other GDS reports
        // false.
        return gds switch
        {
            GdsEnum.Apollo => StatusCode == "HD",
            GdsEnum.Amadeus => StatusCode == "Fulfilled",
            _ => false
        };
    }

    public static GdsOptionalService[] GetServices(DataContext context, string gdsBookingId)
    {
        var searchParameters = new List<BackendParameter>
        {
            new("GdsBookingId", gdsBookingId, BackendParameterCompareEnum.EQ)
        };
        // Returns every stored service of the booking, declined ones included.
        return ObjectFabric.SearchObjects<GdsOptionalService>(searchParameters, context).ToArray();
    }

    public static async Task<GdsOptionalService[]> GetServicesAsync(DataContext context, string gdsBookingId,
        CancellationToken ct)
    {
        var searchParameters = new List<BackendParameter>
        {
            new("GdsBookingId", gdsBookingId, BackendParameterCompareEnum.EQ)
        };
        // Same query as GetServices, run asynchronously with cancellation.
        return (await ObjectFabric.SearchObjectsAsync<GdsOptionalService>(searchParameters, context, ct: ct)
            .ConfigureAwait(false)).ToArray();
    }

    public static GdsOptionalService[] FindOptionalServicesByTicketNumber(DataContext context, string ticketNumber)
    {
        var searchParameters = new List<BackendParameter>
        {
            new("TicketNumber", ticketNumber, BackendParameterCompareEnum.EQ)
        };
        // Exact match on the ticket number column.
        return ObjectFabric.SearchObjects<GdsOptionalService>(searchParameters, context).ToArray();
    }

    public static async Task<GdsOptionalService[]> FindOptionalServicesByTicketNumberAsync(DataContext context,
        string ticketNumber, CancellationToken ct)
    {
        var searchParameters =
            new List<BackendParameter> {new("TicketNumber", ticketNumber, BackendParameterCompareEnum.EQ)};
        return (await ObjectFabric.SearchObjectsAsync<GdsOptionalService>(searchParameters, context, ct: ct)
            .ConfigureAwait(false)).ToArray();
    }

    public static GdsOptionalService[] DetermineDuplicates(IEnumerable<GdsOptionalService> services)
    {
        // A null input gives an empty result rather than an exception.
        if (services == null) return Array.Empty<GdsOptionalService>();
        var duplicatedClients = new List<GdsOptionalService>();
        // Declined services are excluded before comparing; Status is evaluated once per service
        // here.
        var activeClients = services.Where(x => x.Status != GdsOptionalServiceStatusEnum.Declined).ToArray();

        // Each pair is compared once, the later element against all earlier ones. Two services are
        // duplicates when RFIC code and subcode match, the passengers match under
        // PaxTattoosComparer and at least one pair of their coupons compares equal as flight
        // segments. Both members are added once, so for services A, B, C where only A and C match
        // the result is [C, A].
        for (var i = 1; i < activeClients.Length; i++)
        {
            var serviceA = activeClients[i];
            for (var j = 0; j < i; j++)
            {
                var serviceB = activeClients[j];
                if (serviceA.RficCode == serviceB.RficCode
                    && serviceA.RficSubcode == serviceB.RficSubcode
                    && PaxTattoosComparer.Default.Equals(serviceA.PaxIndex, serviceB.PaxIndex)
                    && serviceA.Coupons.Any(ca =>
                        serviceB.Coupons.Any(cb => ca.Equals((FlightSegmentDescriptor)cb, true))))
                {
                    if (!duplicatedClients.Contains(serviceA)) duplicatedClients.Add(serviceA);
                    if (!duplicatedClients.Contains(serviceB)) duplicatedClients.Add(serviceB);
                }
            }
        }

        return duplicatedClients.ToArray();
    }

    /// <summary>
    /// Weak cache of the last EMD load; the garbage collector may clear it at any time, after which
    /// the next call loads again.
    /// </summary>
    private WeakReference<GdsEmd[]> _emdsRef;

    public GdsEmd[] GetEmds(DataContext context, bool dropCache = true)
    {
        GdsEmd[] cachedEmds = null;
        // The cache is consulted only when dropCache is false; the default always reloads.
        if (!dropCache) _emdsRef?.TryGetTarget(out cachedEmds);
        if (cachedEmds != null) return cachedEmds;

        // The booking id is decoded for its GDS, which selects the source for each EMD lookup.
        GdsBooking.DecodeId(GdsBookingId, out var pnr, out var bookDate, out var gds, out _);

        var oldHint = context.BackendHints;
        var oldCacheUse = context.CacheUse;
        try
        {
            // Lookups are restricted to local backend data while loading; the caller's original
            // hints are restored in the finally block even if a lookup throws.
            context.BackendHints |= BackendHintEnum.NoRemote;
            context.CacheUse |= CacheUseHint.UseBackendOnly;
            var emds = new List<GdsEmd>();
            // Numbers are loaded in EmdNumbers order; blank numbers and EMDs that cannot be found
            // are skipped.
            foreach (var emdNumber in EmdNumbers ?? Array.Empty<string>())
            {
                if (string.IsNullOrWhiteSpace(emdNumber))
                    continue;
                var emd = GdsEmd.GetEmd(context, emdNumber, gds);
                if (emd == null)
                    continue;
                // This sync error stops the loop entirely, so only the EMDs collected before it
                // are returned and cached.
                if (emd.LastSyncError == "Not implemented")
                    break;
                // An EMD is saved only when UpdateEmdAfterLoad changed it, before this service
                // copies prices from it.
                if (UpdateEmdAfterLoad(emd)) emd.Save(context, false);
                emds.Add(emd);
                UpdateAfterEmdLoad(emd);
            }

            var retVal = emds.ToArray();
            // The weak reference object is created once and then retargeted, so later loads
            // replace the cached array.
            if (_emdsRef == null) _emdsRef = new WeakReference<GdsEmd[]>(retVal);
            else _emdsRef.SetTarget(retVal);

            return retVal;
        }
        finally
        {
            context.BackendHints = oldHint;
            context.CacheUse = oldCacheUse;
        }
    }

    /// <summary>
    /// Copies price parts from the EMD only when this service has exactly one EMD number, so prices
    /// are never taken from one of several EMDs. Only missing values are filled, and the result
    /// reports whether any was copied.
    /// </summary>
    private bool UpdateAfterEmdLoad(GdsEmd emd)
    {
        var result = false;
        if (EmdNumbers?.Length == 1)
        {
            if (TotalPrice == null && emd.TotalPrice != null)
            {
                result = true;
                TotalPrice = emd.TotalPrice;
            }

            if (Taxes == null && emd.Taxes != null)
            {
                result = true;
                Taxes = emd.Taxes;
            }

            if (BasePrice == null && emd.BasePrice != null)
            {
                result = true;
                BasePrice = emd.BasePrice;
            }
        }

        return result;
    }

    /// <summary>
    /// Fills gaps in a loaded EMD from this service and returns true when the EMD needs saving.
    /// </summary>
    private bool UpdateEmdAfterLoad(GdsEmd emd)
    {
        var result = false;
        //Sabre doesn't contain GdsBookingId in EMD
        if (string.IsNullOrEmpty(emd.GdsBookingId) || emd.GdsBookingId.IndexOf('%') > 0)
        {
            //Apparently PNR can not contain % in name. It works for Sabre
            emd.GdsBookingId = GdsBookingId;
            result = true;
        }

        // A missing creation date, or one before the year 2000, is replaced with this service's
        // Created value when that exists.
        if ((emd.Created?.Year ?? 0) < 2000 && Created.HasValue)
        {
            emd.Created = Created.Value;
            result = true;
        }

        return result;
    }

    public async Task<GdsEmd[]> GetEmdsAsync(DataContext context, CancellationToken ct, bool dropCache = true,
        GdsUsageRestriction restriction = null)
    {
        GdsEmd[] emds = null;
        // Same cache rule as GetEmds: the weak reference is read only when dropCache is false.
        if (!dropCache) _emdsRef?.TryGetTarget(out emds);
        if (emds != null) return emds;

        GdsBooking.DecodeId(GdsBookingId, out var pnr, out var bookDate, out var gds, out _);

        var oldHint = context.BackendHints;
        var oldCacheUse = context.CacheUse;

        try
        {
            context.BackendHints |= BackendHintEnum.NoRemote;
            context.CacheUse |= CacheUseHint.UseBackendOnly;
            var emdList = new List<GdsEmd>();
            if (EmdNumbers != null)
            {
                foreach (var emdNumber in EmdNumbers)
                {
                    if (string.IsNullOrWhiteSpace(emdNumber))
                        continue;
                    // With a required PCC, a GDS restriction for each EMD number is added to the
                    // context before that EMD is fetched.
                    if (restriction?.RequiredPcc != null)
                    {
                        context.AppendGdsRestriction(emdNumber, restriction.RequiredGds, null, true, false,
                            new[] {restriction.RequiredPcc});
                    }

                    var emd = await GdsEmd.GetEmdAsync(context, emdNumber, gds, ct).ConfigureAwait(false);
                    if (emd == null)
                        continue;
                    // As in GetEmds, this error ends the loop and the partial list is still cached
                    // and returned.
                    if (emd.LastSyncError == "Not implemented")
                        break;
                    // Here prices are copied from the EMD before it is added to the list, which
                    // does not change the outcome.
                    if (UpdateEmdAfterLoad(emd)) await emd.SaveAsync(context, false, ct).ConfigureAwait(false);
                    UpdateAfterEmdLoad(emd);
                    emdList.Add(emd);
                }
            }

            emds = emdList.ToArray();
            if (_emdsRef == null) _emdsRef = new WeakReference<GdsEmd[]>(emds);
            else _emdsRef.SetTarget(emds);

            return emds;
        }
        finally
        {
            context.BackendHints = oldHint;
            context.CacheUse = oldCacheUse;
        }
    }

    public bool SamePaxAndSegment(PaxOnSegment paxOnSegment)
    {
        // A null argument never matches.
        if (paxOnSegment == null) return false;
        var fsd = paxOnSegment.SegmentDescriptor;
        // Both the passenger (by tattoo comparison) and at least one coupon's segment must match.
        return PaxTattoosComparer.Default.Equals(PaxIndex, paxOnSegment.PaxIndex)
               && Coupons.Any(c => c.Equals(fsd));
    }

    public bool HasEmd(string ticketNo)
    {
        // Exact, case-sensitive comparison against the stored EMD numbers.
        return EmdNumbers?.Length > 0 && EmdNumbers.Contains(ticketNo);
    }

    public bool SamePax(string paxTattoo)
    {
        return PaxTattoosComparer.Default.Equals(paxTattoo, PaxIndex);
    }

    public bool HasSsr(string ssrTattoo)
    {
        // A null tattoo never matches; otherwise the tattoo is searched in the confirm, EMD and
        // initial SSR lists.
        return ssrTattoo != null
               && ((ConfirmSsrs?.Any(x => x.Tattoo == ssrTattoo) ?? false)
                   || (EmdSsrs?.Any(x => x.Tattoo == ssrTattoo) ?? false)
                   || (InitialSsrs?.Any(x => x.Tattoo == ssrTattoo) ?? false));
    }

    public bool HasSsr(GdsSsr ssr)
    {
        return HasSsr(ssr?.Tattoo);
    }

    public bool HasOneOfSsrs(GdsSsr[] ssrs)
    {
        // A null or empty array gives false; otherwise any SSR found by tattoo is enough.
        return ssrs?.Length > 0 && ssrs.Any(HasSsr);
    }

    public static async Task<GdsOptionalService[]> FindByEmdNumberAsync(DataContext context, string emdNumber,
        CancellationToken ct)
    {
        // Substring search on the space-joined EMD column, so a number that appears inside a
        // longer stored number also matches; callers needing an exact hit can filter with HasEmd.
        var searchParameters = new List<BackendParameter>
        {
            new("EmdNumbers", $"%{emdNumber}%", BackendParameterCompareEnum.Like)
        };
        return (await ObjectFabric.SearchObjectsAsync<GdsOptionalService>(searchParameters, context, ct: ct)
            .ConfigureAwait(false)).ToArray();
    }

    public void AddConfirmSsrs(GdsSsr ssr)
    {
        // The new SSR replaces any entry with the same tattoo and goes to the end of the list.
        if (ConfirmSsrs == null || ConfirmSsrs.Length == 0)
            ConfirmSsrs = new[] {ssr};
        else
            ConfirmSsrs = ConfirmSsrs.Where(x => x.Tattoo != ssr.Tattoo).Concat(new[] {ssr}).ToArray();
        // A copy of the same tattoo in the initial or EMD lists is flagged as missed, so each
        // tattoo stays current in one list only. The three Add methods follow this same pattern,
        // each for its own list.
        var missed = InitialSsrs?.FirstOrDefault(x => x.Tattoo == ssr.Tattoo);
        if (missed != null) missed.IsMissed = true;
        missed = EmdSsrs?.FirstOrDefault(x => x.Tattoo == ssr.Tattoo);
        if (missed != null) missed.IsMissed = true;
    }

    public void AddEmdSsrs(GdsSsr ssr)
    {
        // Same replace-and-append rule as AddConfirmSsrs, applied to the EMD SSR list.
        if (EmdSsrs == null || EmdSsrs.Length == 0)
            EmdSsrs = new[] { ssr };
        else
            EmdSsrs = EmdSsrs.Where(x => x.Tattoo != ssr.Tattoo).Concat(new[] { ssr }).ToArray();
        // Entries with this tattoo in the initial and confirm lists become missed.
        var missed = InitialSsrs?.FirstOrDefault(x => x.Tattoo == ssr.Tattoo);
        if (missed != null) missed.IsMissed = true;
        missed = ConfirmSsrs?.FirstOrDefault(x => x.Tattoo == ssr.Tattoo);
        if (missed != null) missed.IsMissed = true;
    }

    public void AddInitialSsrs(GdsSsr ssr)
    {
        // Same replace-and-append rule as AddConfirmSsrs, applied to the initial SSR list.
        if (InitialSsrs == null || InitialSsrs.Length == 0)
            InitialSsrs = new[] { ssr };
        else
            InitialSsrs = InitialSsrs.Where(x => x.Tattoo != ssr.Tattoo).Concat(new[] { ssr }).ToArray();
        // Entries with this tattoo in the confirm and EMD lists become missed.
        var missed = ConfirmSsrs?.FirstOrDefault(x => x.Tattoo == ssr.Tattoo);
        if (missed != null) missed.IsMissed = true;
        missed = EmdSsrs?.FirstOrDefault(x => x.Tattoo == ssr.Tattoo);
        if (missed != null) missed.IsMissed = true;
    }

    public async Task<BaggagePiece[]> GetBaggagePiecesAsync(DataContext context, CancellationToken ct)
    {
        // Only RFIC code "C" with a non-blank subcode is looked up; every other service has no
        // baggage pieces.
        if (RficCode != "C" || string.IsNullOrWhiteSpace(RficSubcode))
            return Array.Empty<BaggagePiece>();

        var bagPiece = await BaggagePiece.FromBaggageRficSubcodeAsync(context, RficSubcode, ct).ConfigureAwait(false);
        // Exactly one piece is built from the subcode, whatever Quantity says.
        return new[] { bagPiece };
    }

    public bool HasSsrCode(string code)
    {
        // The comparison ignores case and checks the service code, then the SSR type codes in the
        // confirm and EMD lists; initial SSRs are not consulted.
        return string.Equals(ServiceCode, code, StringComparison.OrdinalIgnoreCase)
               || ConfirmSsrs?.Any(x => string.Equals(x.SsrTypeCode, code, StringComparison.OrdinalIgnoreCase)) ==
               true
               || (EmdSsrs?.Any(x => string.Equals(x.SsrTypeCode, code, StringComparison.OrdinalIgnoreCase)) ??
                   false);
    }

    private readonly ILogger _logger;

    public void AddEmdNumber(string emdNumber, DateTime? emdIssueDate)
    {
        if (this.EmdNumbers == null || this.EmdNumbers.Length == 0)
        {
            // The first number also sets the issue date as given, null included.
            this.EmdNumbers = new string[1] { emdNumber };
            this.EmdIssued = emdIssueDate;
        }
        else
        {
            // Union adds the number only if it is not already present, keeping the existing order.
            this.EmdNumbers = EmdNumbers.Union([emdNumber]).ToArray();
            DateTime? emdIssued = this.EmdIssued;
            DateTime? nullable = emdIssueDate;
            // The existing date is kept only when both dates exist and the existing one is later;
            // otherwise the new value replaces it, even when the new value is null. For example,
            // existing 10 May and new 12 May give 12 May, while existing 12 May and new 10 May
            // keep 12 May.
            if (!(emdIssued.HasValue & nullable.HasValue ? emdIssued.GetValueOrDefault() > nullable.GetValueOrDefault() : false))
                this.EmdIssued = emdIssueDate;
        }
    }

    /// <summary>
    /// One entry is produced per coupon, carrying that coupon's route, flight and departure date;
    /// without coupons a single entry with no segment data is returned. Every entry shares the
    /// service-level type, quantity, codes, name (empty when null), total price and privacy flag.
    /// </summary>
    public BookedAncillaryService[] GetBookedAncillaryServices() =>
        this.Coupons.Length == 0 ? new BookedAncillaryService[1]
        {
            new(PaxIndex, null, null,
                null, new DateTime?(), this.ServiceType, this.Quantity, this.SupplierCode,
                this.SsrCode, this.RficCode, this.RficSubcode, this.CommercialName ?? "", this.TotalPrice, this.IsPrivate)
        }
          : this.Coupons.Select(c =>
              new BookedAncillaryService(this.PaxIndex, c.DepartureCode, c.ArrivalCode, c.FlightNumber, new DateTime?(c.DepartureDate), this.ServiceType, this.Quantity, this.SupplierCode, this.SsrCode, this.RficCode, this.RficSubcode, this.CommercialName ?? "", this.TotalPrice, this.IsPrivate)).ToArray();

    public override object ToDump()
    {
        // Array references are read once into locals so each count and status list in the dump
        // comes from the same array even if a property is reassigned meanwhile.
        var confirm = ConfirmSsrs;
        var emds = EmdSsrs;
        var initial = InitialSsrs;
        var coupons = _coupons;
        var indicators = Indicators;
        return new OptionalServiceDump(
            base.ToDump(),
            this.Index,
            this.GdsBookingId,
            this.PaxIndex,
            this.IsMissed,
            this.Detected,
            this.ServiceType,
            this.ServiceSource,
            this.Quantity,
            this.SupplierCode,
            this.Tattoo,
            this.ServiceCode,
            this.SsrCode,
            this.RficCode,
            this.RficSubcode,
            this.CommercialName,
            this.StatusCode,
            this.Status,
            coupons?.Length ?? 0,
            this.EmdNumbers ?? Array.Empty<string>(),
            this.EmdIssued,
            this.TicketNumber,
            this.IssueError,
            this.SequenceNumber,
            this.IsPrivate,
            this.IsFareCalculationPricing,
            this.IsFareCalculationReporting,
            this.IsInternationalOrDomestic,
            this.TsmType,
            indicators?.Length ?? 0,
            initial?.Length ?? 0,
            confirm?.Length ?? 0,
            emds?.Length ?? 0,
            ExtractSsrStatuses(confirm),
            ExtractSsrStatuses(emds),
            this.FareCalc,
            this.Pcc,
            this.Creator,
            this.Created,
            this.TotalPrice?.ToString(),
            this.BasePrice?.ToString(),
            this.Taxes?.ToString(),
            this.OriginalTotal?.ToString(),
            this.ReissuePrice?.ToString());
    }

    private static String[] ExtractSsrStatuses(GdsSsr[] ssrs)
    {
        // A null or empty array gives an empty array.
        if (ssrs is not { Length: > 0 })
            return Array.Empty<string>();

        var results = new string[ssrs.Length];
        for (int i = 0; i < ssrs.Length; i++)
        {
            var ssr = ssrs[i];
            // Each SSR becomes "Status:Tattoo" at its original position; null entries become empty
            // strings so positions still line up with the counts.
            results[i] = ssr == null
                ? ""
                : ssr.Status + ":" + ssr.Tattoo;
        }

        return results;
    }

    /// <summary>
    /// Flat snapshot of the service for diagnostics: lists are reduced to counts or status strings
    /// and money values to their text form.
    /// </summary>
    public readonly record struct OptionalServiceDump(
        Object Base,
        Int64 Index,
        String? GdsBookingId,
        String? PaxIndex,
        Boolean IsMissed,
        DateTime Detected,
        OptionalServiceTypeEnum ServiceType,
        OptionalServiceSourceEnum ServiceSource,
        String? Quantity,
        String? SupplierCode,
        String? Tattoo,
        String? ServiceCode,
        String? SsrCode,
        String? RficCode,
        String? RficSubcode,
        String? CommercialName,
        String? StatusCode,
        GdsOptionalServiceStatusEnum Status,
        Int32 CouponsCount,
        String?[] EmdNumbers,
        DateTime? EmdIssued,
        String? TicketNumber,
        String? IssueError,
        String? SequenceNumber,
        Boolean? IsPrivate,
        Boolean? IsFareCalculationPricing,
        Boolean? IsFareCalculationReporting,
        InternationalDomesticEnum? IsInternationalOrDomestic,
        EmdTypeEnum? TsmType,
        Int32 IndicatorsCount,
        Int32 InitialSsrsCount,
        Int32 ConfirmSsrsCount,
        Int32 EmdSsrsCount,
        String?[] ConfirmSsrStatuses,
        String?[] EmdSsrStatuses,
        String? FareCalc,
        String? Pcc,
        String? Creator,
        DateTime? Created,
        String? TotalPrice,
        String? BasePrice,
        String? Taxes,
        String? OriginalTotal,
        String? ReissuePrice);

    /// <summary>
    /// Возвращает BaggagePiece если только RficCode = C
    /// </summary>
    /// <param name="context"></param>
    /// <returns></returns>
    public BaggagePiece[] GetBaggagePieces(DataContext context)
    {
        // The same rule as GetBaggagePiecesAsync, run synchronously.
        return RficCode != "C" || string.IsNullOrWhiteSpace(RficSubcode) ? Array.Empty<BaggagePiece>() : new[] { BaggagePiece.FromBaggageRficSubcode(context, RficSubcode) };
    }
}
