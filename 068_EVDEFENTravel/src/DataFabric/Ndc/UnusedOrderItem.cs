/*
 * Models one unused airline order item, usually a ticket, as a persisted row keyed by GDS name and
 * item id, and refreshes it from GDS, booking and backoffice data. UpdateAsync is the entry point:
 * it runs in a child DataContext, reloads the GdsTicket when it is stale, and hands the ticket to
 * UpdateTicketDataAsync to copy fields and derive Status. It then tries to link a GdsBooking and
 * spreads the booking id or load error to sibling items with the same PNR. Last it fills
 * backoffice booking, customer and card-payment data, and saves once at the end when anything
 * changed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using Serilog;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.DataFabric.Backoffice;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.Settings;

namespace EVDEFEN.Travel.DataFabric.Ndc;

/// <summary>
/// Rows live in UnusedOrderItems; the gin index with gin_trgm_ops lets PostgreSQL serve substring
/// searches on SchemeProcessedMarks, and the second index keys on the issue day of TicketIssuedDate
/// taken in GMT.
/// </summary>
[DataContract]
[DbBackendTable("UnusedOrderItems")]
[DbIndexEx("_scheme_processed_marks", SqlDialectEnum.PostgreSql, new[] { "schemeprocessedmarks gin_trgm_ops" }, "gin")]
[DbIndexEx("_issued_day", SqlDialectEnum.PostgreSql, new[]
{
    "((ticketissueddate AT TIME ZONE 'GMT'::text)::date)",
})]
public class UnusedOrderItem : PersistentObject
{
    // Backing store for the lazily loaded SchemeProcessedMarks; it stays null until the setter or
    // the lazy fill assigns it.
    private string _schemeProcessedMarks;
        
    // Holds the GDS as its enum name text and forms the first part of the composite key; the Gds
    // property converts to and from this string.
    [DbBackendColumn("Gds", IsKey = true, MaxLength = 10, Order = 1)]
    private string _gds { get; set; } = "";

    // Second key part; the code also uses it as the ticket number, matching GdsTicket.TicketNo and
    // GdsTicketCoupon.TicketNo against it.
    [DataMember]
    [DbBackendColumn("OrderItemId", MaxLength = 50, IsKey = true, Order = 2)]

    public string OrderItemId { get; set; } = "";

    // Passes editMode through and leaves every field at its default, so Gds reads Unknown until
    // _gds is assigned.
    public UnusedOrderItem(bool editMode)
        : base(editMode)
    {
    }

    // Creates a new item in edit mode in its starting state: Active, LoadDate stamped in UTC, and
    // all GDS and backoffice presence flags false until UpdateAsync checks them.
    public UnusedOrderItem(GdsEnum gds, string orderItemId, string officeId, string iata, string statusCode, int usedCount,
        DateTime transactionDate, DateTime purgeDate, bool? unableToVerify, string personName)
        : base(true)
    {
        Gds = gds;
        OrderItemId = orderItemId;

        GdsStatusCode = statusCode;
        UsedCount = usedCount;
        TransactionDate = transactionDate;
        PurgeDate = purgeDate;
        UnableToVerify = unableToVerify;
        OfficeId = officeId;
        PersonName = personName;
        LoadDate = DateTime.UtcNow;
        Status = UnusedTicketStatusEnum.Active;
        Iata = iata;
        HasTicketInGds = false;
        HasBookingInGds = false;
        HasBookingInBackoffice = false;
        IsDeleted = false;
    }

    // Composite identity in the form "gds/orderItemId", so GDS X with item 123 gives "X/123".
    public override string Id
    {
        get { return GetId(Gds, OrderItemId); }
        protected set
        {
            // The setter needs exactly two parts; an item id that itself holds a '/' splits into
            // three and the assignment is silently ignored.
            string[] parts = value.Split('/');
            if (parts.Length != 2)
                return;
            _gds = parts[0];
            OrderItemId = parts[1];
        }
    }

    private static string GetId(GdsEnum gds, string orderItemId)
    {
        return $"{gds}/{orderItemId}";
    }

    // Selects the row by both key columns with equality, using the raw _gds text rather than the
    // parsed enum.
    public override List<BackendParameter> GetSelectParameters(string tableName)
    {
        var ret = new List<BackendParameter>
        {
            new BackendParameter(nameof(Gds), _gds, BackendParameterCompareEnum.EQ),
            new BackendParameter(nameof(OrderItemId), OrderItemId, BackendParameterCompareEnum.EQ),
        };
        return ret;
    }


    [DataMember]
    public GdsEnum Gds
    {
        get
        {
            // Unparsable text, including the empty default, reads as GdsEnum.Unknown instead of
            // throwing.
            return Enum.TryParse<GdsEnum>(_gds, out var ret) ? ret : GdsEnum.Unknown;
        }

        set => _gds = value.ToString();
    }

    [DataMember]

    [DbBackendColumn("OfficeId", MaxLength = 20, Order = 10, IsCaseSensitive = false)]
    public string OfficeId { get; set; }
        
    [DataMember]
    [DbBackendColumn("Iata", MaxLength = 20, Order = 15, IsCaseSensitive = false)]
    public string Iata { get; set; }

    [DataMember]
    [DbBackendColumn("OrderId", MaxLength = 50, Order = 20)]
    public string OrderId { get; set; }

    [DataMember]

    [DbBackendColumn("Pnr", MaxLength = 6, Order = 21)]
    public string Pnr { get; set; }

    [DataMember]

    [DbBackendColumn("TicketIssuedDate", Order = 22, DateTimeKindProcessing = DateTimeKindProcessingEnum.Utc)]
    public DateTime? TicketIssuedDate { get; set; }

    [DataMember]
    [DbBackendColumn("BackofficeBookingId", MaxLength = 100, Order = 23)]
    public string BackofficeBookingId { get; set; }

    [DataMember]
    [DbBackendColumn("LoadDate", Order = 25)]
    [DbIndex("_1")]
    public DateTime LoadDate { get; set; }
        
    // Status is persisted as the enum name text; the Status property below parses it.
    [DbBackendColumn("Status", Order = 30)]
    private string _status { get; set; }

    [DataMember]
    public UnusedTicketStatusEnum Status
    {
        get
        {
            // A null or unrecognised stored value reads as Active.
            if (!Enum.TryParse(_status, out UnusedTicketStatusEnum ret))
                ret = UnusedTicketStatusEnum.Active;
            return ret;
        }
        set
        {
            // Logs the old raw text and the new value before storing, so each status change leaves
            // a debug trace keyed by item and GDS.
            Log.ForContext<UnusedOrderItem>().Debug(
                "UnusedOrderItem.Status_set. UT status was changed from {Status} to {NewStatus}. OrderItemId={OrderItemId}; Gds={Gds};", _status, value, OrderItemId, Gds);
            _status = value.ToString();
        }
    }

    [DataMember]
    [DbBackendColumn("LastUpdate", Order = 40)]
    public DateTime LastUpdate { get; set; }

    [DataMember]
    [DbBackendColumn("TransactionDate", Order = 50)]
    public DateTime TransactionDate { get; set; }
        
    [DataMember]
    [DbBackendColumn("PurgeDate", Order = 51)]
    public DateTime PurgeDate { get; set; }

    [DataMember]
    [DbBackendColumn("UnableToVerify", Order = 60)]
    public bool? UnableToVerify { get; set; }

    [DataMember]
    [DbBackendColumn("PersonName", MaxLength = 300, Order = 70)]

    public string PersonName { get; set; }

    [DataMember]
    [DbBackendColumn("Fop", MaxLength = 160, Order = 71)]
    public string Fop { get; set; }

    [DataMember]
    [DbBackendColumn("GdsStatusCode", MaxLength = 20, Order = 80)]
    public string GdsStatusCode { get; set; }

    [DataMember]
    [DbBackendColumn("UsedCount", Order = 90)]
    public int UsedCount { get; set; }

    [DataMember]
    [DbBackendColumn("HasBookingInBackoffice", Order = 98)]
    public bool HasBookingInBackoffice { get; set; }

    [DataMember]
    [DbBackendColumn("HasTicketInGds", Order = 99)]
    public bool HasTicketInGds { get; set; }

    [DataMember]
    [DbBackendColumn("HasBookingInGds", Order = 100)]
    public bool HasBookingInGds { get; set; }

    [DataMember]
    [DbBackendColumn("CardPay", Order = 101)]
    public bool? IsPaidByCard { get; set; }

    [DataMember]
    [DbBackendColumn("IsDeleted", Order = 102)]
    public bool IsDeleted { get; set; }
        
    [DataMember]
    [DbBackendColumn("Carrier", Order = 103, MaxLength = 2)]
    public string CarrierCode { get; set; }

    [DataMember]
    [DbBackendColumn("CustomerNumber", Order = 104, MaxLength = 100)]
    public string CustomerNumber { get; set; }

    [DataMember]
    [DbBackendColumn("CustomerName", Order = 105, IsCaseSensitive = false)]
    public string CustomerName { get; set; }

    [DataMember]
    [DbBackendColumn("OpenSegments", Order = 106, IsNullable = true)]
    public int? OpenSegmentCount { get; set; }

    [DataMember]
    [DbBackendColumn("Segments", Order = 107, IsNullable = true)]
    public int? SegmentCount { get; set; }

    [DataMember]
    [DbBackendColumn("Departure", Order = 108)]
    public DateTime? DepartureDate { get; set; }

    [DataMember]
    [DbBackendColumn("BookingLoadError", Order = 109, IsCaseSensitive = false)]
    public string BookingLoadError { get; set; }

    [DataMember]
    [DbBackendColumn("TicketLoadError", Order = 110, IsCaseSensitive = false)]
    public string TicketLoadError { get; set; }

    [DataMember]
    [DbBackendColumn("DeletedBy", Order = 110, MaxLength = 100, IsNullable = true)]
    public string DeletedBy { get; set; }

    [DataMember]
    [DbBackendColumn("ProcessedBy", Order = 111, MaxLength = 100, IsNullable = true)]
    public string ProcessedBy { get; set; }

    [DataMember]
    [DbBackendColumn("Deleted", Order = 112, IsNullable = true)]
    public DateTime? Deleted { get; set; }

    [DataMember]
    [DbBackendColumn("Processed", Order = 113, IsNullable = true)]
    public DateTime? Processed { get; set; }

    [DataMember]
    [DbBackendColumn("CompletionDate", Order = 114, IsNullable = true)]
    public DateTime? CompletionDate { get; set; }

    [DataMember]
    [DbBackendColumn("Comment", Order = 115, MaxLength = 150, IsNullable = true, IsCaseSensitive = false)]
    public string Comment { get; set; }

    [DataMember]
    [DbBackendColumn("Tags", Order = 116, MaxLength = 100, IsNullable = true)]
    public string Tags { get; set; }

    [DataMember]
    [DbBackendColumn("RefundInfoReceived", Order = 117, Default = false)]
    public bool RefundInfoReceived { get; set; }

    [DataMember]
    [DbBackendColumn("BackofficeDataLoaded", Order = 120, Default = false)]
    public bool BackofficeDataLoaded { get; set; }

    // Loaded lazily; the gin trigram index above covers this column.
    [DataMember]
    [DbBackendColumn("SchemeProcessedMarks", Order = 200, IsNullable = true, IsCaseSensitive = false, LazyLoadImplemented = true)]
    public string SchemeProcessedMarks
    {
        get
        {
            // Until the value is loaded, reading it asks ObjectFabric.FillLazyLoadProperty to fill
            // it, which is expected to come back through the setter.
            if (!IsSchemeProcessedMarksLoaded)
            {
                ObjectFabric.FillLazyLoadProperty(this, nameof(SchemeProcessedMarks), null);
            }

            return _schemeProcessedMarks;
        }
        set
        {
            _schemeProcessedMarks = value;
            // Assigning a value, including null, counts as loaded, so later reads skip the lazy
            // fill.
            IsSchemeProcessedMarksLoaded = true;
        }
    }

    // Becomes true only through the SchemeProcessedMarks setter.
    public bool IsSchemeProcessedMarksLoaded
    {
        get; private set;
    }

    // Looks up the coupons whose TicketNo equals this item's OrderItemId.
    public Task<List<GdsTicketCoupon>> GetCouponsAsync(DataContext context, CancellationToken ct)
    {
        return ObjectFabric.SearchObjectsAsync<GdsTicketCoupon>(
            new()
            {
                new BackendParameter(nameof(GdsTicketCoupon.TicketNo), this.OrderItemId),
            },
            context, false, ct);
    }

    // Static, so it is shared by every instance in the process: once one IsTicketPaidByCard call
    // throws, later updates on any item skip that lookup.
    private static bool _isBackofficeProblem;
    // Refreshes this item from GDS and backoffice, saving through SaveAsync when a step sets
    // needSave (callers can force that with needSave true). Exceptions inside are logged rather
    // than thrown, and the returned value is the local ret.
    public async Task<bool> UpdateAsync(DataContext ocontext, CancellationToken ct, bool needSave = false, bool updateBooking = true)
    {
        bool ret = false;
        // Hidden and Used items are left untouched.
        if (Status == UnusedTicketStatusEnum.Hidden || Status == UnusedTicketStatusEnum.Used)
            return false;

        var fabric = GdsBackendBase.Gds2FabricName(Gds);
        GdsTicket t = null;

        // Work runs in a child context of ocontext so the cache hints and GDS restriction set
        // below stay local; it is disposed in the outer finally.
        var innerContext = new DataContext(
            ocontext, false, false, null, null);
        try
        {
            innerContext.BackendHints = BackendHintEnum.CacheSearch | BackendHintEnum.CacheUpdate | BackendHintEnum.Insert |
                BackendHintEnum.Update | BackendHintEnum.Select;
            innerContext.CacheUse = CacheUseHint.ReadOnly;
            innerContext.PushBusinessContext(
                "Unused ticket update (" + OrderItemId + ") ");

            try
            {
                // Limits GDS access to this item, GDS and office for everything done through
                // innerContext.
                innerContext.SetGdsRestriction(OrderItemId, Gds, OfficeId, true, true);
                // First branch: the item has no OrderId and no recorded booking error yet, so both
                // the ticket and the booking link are attempted.
                if (string.IsNullOrWhiteSpace(OrderId) && string.IsNullOrWhiteSpace(BookingLoadError))
                {
                    // A ticket already loaded in the caller's context is reused before
                    // GetTicketAsync is asked.
                    t = ocontext.GetObjects<GdsTicket>(false).FirstOrDefault(x => x.TicketNo == OrderItemId)
                        ?? await GdsTicket.GetTicketAsync(OrderItemId, innerContext, Gds, ct).ConfigureAwait(false);
                    // A forced GDS reload happens only when neither context carries the UPDATED
                    // token for this item and open segments are unknown or positive. It also needs
                    // one of these: refund info was received, no ticket was found, the last
                    // successful sync is over 20 days old, or the item was processed within the
                    // last 5 days.
                    if (!innerContext.HasToken("UPDATED:" + OrderItemId) 
                        && !ocontext.HasToken("UPDATED:" + OrderItemId)
                        && (OpenSegmentCount == null || OpenSegmentCount > 0)
                        && (RefundInfoReceived || t == null
                        || t.LastSuccessSyncTime < DateTime.UtcNow.AddDays(-20)
                        || Processed > DateTime.UtcNow.AddDays(-5)))
                    {
                        Log.ForContext<UnusedOrderItem>().Debug(
                            "UnusedOrderItems.Update {OrderItemId}. Update from GDS", OrderItemId);

                        var hint = innerContext.CacheUse;
                        // Refresh is added for this one call and the previous hint is restored
                        // right after.
                        innerContext.CacheUse = CacheUseHint.ReadOnly | CacheUseHint.Refresh;
                        t = await GdsTicket.GetTicketAsync(OrderItemId, innerContext, Gds, ct)
                            .ConfigureAwait(false);
                        innerContext.CacheUse = hint;
                    }

                    // A null ticket skips this, because the negated null HasValue compares unequal
                    // to true; an existing ticket without a validity date gets it computed and
                    // stored in the caller's context.
                    if (t?.SyncState != SyncStateEnum.NotExists && !t?.ValidityCalculateUtc.HasValue == true)
                    {
                        await t.CalculateAndStoreValidityDateAsync(ocontext, ct).ConfigureAwait(false);
                    }

                    // A missing or unsynchronised ticket still counts as a change:
                    // UpdateTicketDataAsync zeroes open segments and can set Status, and
                    // cancelling ct does not reach that call.
                    if (t?.SyncState != SyncStateEnum.Synchronized)
                    {
                        Log.ForContext<UnusedOrderItem>().Debug(
                            "UnusedOrderItems.Update {OrderItemId}. Ticket not found", OrderItemId);
                        needSave = true;
                        await UpdateTicketDataAsync(innerContext, t, CancellationToken.None).ConfigureAwait(false);
                        // Errors of 1000 characters or more are cut to their first 999; shorter or
                        // null errors are kept as they are.
                        TicketLoadError = t?.LastSyncError is not { Length: >= 1000 }
                            ? t?.LastSyncError
                            : t.LastSyncError.Substring(0, 999);
                        HasTicketInGds = false;
                        var tch = innerContext.CacheUse;
                        innerContext.CacheUse = CacheUseHint.ReadOnly;
                        // A second read-only lookup through ObjectFabric decides HasTicketInGds,
                        // so a synchronised copy found there still counts as present.
                        t = await ObjectFabric.GetObjectAsync(typeof(GdsTicket), OrderItemId, innerContext, false, ct)
                            .ConfigureAwait(false) as GdsTicket;
                        innerContext.CacheUse = tch;
                        HasTicketInGds = t is {SyncState: SyncStateEnum.Synchronized};
                    }
                    else
                    {
                        HasTicketInGds = true;
                    }
                    // Runs after either path above, including when the re-read turned up a
                    // synchronised ticket.
                    if (t is { SyncState: SyncStateEnum.Synchronized })
                    {
                        Log.ForContext<UnusedOrderItem>().Debug(
                            "UnusedOrderItems.Update {OrderItemId}. Unused ticket update fields", OrderItemId);
                        needSave = true;
                        await UpdateTicketDataAsync(innerContext, t, ct).ConfigureAwait(false);
                        // A booking is looked up only when asked for, the ticket carries a PNR,
                        // and no earlier booking error or OrderId exists.
                        if (updateBooking
                            && !string.IsNullOrWhiteSpace(t.PNR)
                            && string.IsNullOrWhiteSpace(BookingLoadError)
                            && string.IsNullOrWhiteSpace(OrderId))
                        {
                            // Booking id is built from the ticket's PNR, GDS and PCC, and is
                            // loaded through the GDS fabric name resolved at the start.
                            var objectId = GdsBooking.EncodeId(t.PNR, null, Gds, t.PCC);
                            Log.ForContext<UnusedOrderItem>().Debug(
                                "UnusedOrderItems.Update {OrderItemId}. Loading info about booking {BookingId}", OrderItemId, objectId);

                            try
                            {
                                Log.ForContext<UnusedOrderItem>().Debug(
                                    "UnusedOrderItem. Try to update GdsBooking PNR={Pnr}; OrderItemId={OrderItemId}; BookingLoadError='{BookingLoadError}'", t.PNR, OrderItemId, BookingLoadError);
                                var booking = await ObjectFabric.GetObjectAsync(typeof(GdsBooking), objectId, innerContext, fabric, false, ct)
                                        .ConfigureAwait(false) as GdsBooking;
                                if (booking is not { SyncState: SyncStateEnum.Synchronized })
                                {
                                    // The error comes from the booking's LastSyncError first, then
                                    // from the GDS session's last command error.
                                    var session = GdsSession.GetSessionFromContext(innerContext, Gds, false);
                                    string error = session?.LastCommandError;
                                    var finError = booking?.LastSyncError ?? error;
                                    Log.ForContext<UnusedOrderItem>().Debug(
                                        "UnusedOrderItems.Update {OrderItemId}. Booking loading error \"{Error}\"",
                                        OrderItemId, finError);
                                    BookingLoadError = finError is not { Length: >= 1000 } ? finError : finError.Substring(0, 999);
                                    HasBookingInGds = false;
                                    var tch = innerContext.CacheUse;
                                    innerContext.CacheUse = CacheUseHint.ReadOnly;
                                    // A read-only second lookup may still return a booking object;
                                    // that result feeds the OrderId step below even though it was
                                    // not synchronised.
                                    booking = await ObjectFabric.GetObjectAsync(typeof(GdsBooking), objectId, innerContext, false, ct)
                                        .ConfigureAwait(false) as GdsBooking;
                                    innerContext.CacheUse = tch;

                                    // Every other item sharing the ticket's PNR gets the same
                                    // truncated error and HasBookingInGds false, and each is saved
                                    // right away.
                                    foreach (var ut in await ObjectFabric.SearchObjectsAsync<UnusedOrderItem>(
                                                 new List<BackendParameter> {
                                                         new(nameof(GdsTicket.PNR), t.PNR),
                                                         new(nameof(UnusedOrderItem.OrderItemId), this.OrderItemId, BackendParameterCompareEnum.NEQ)},
                                                 innerContext, true, ct).ConfigureAwait(false))
                                    {
                                        ut.BookingLoadError = finError is not { Length: >= 1000 } ? finError : finError.Substring(0, 999);
                                        ut.HasBookingInGds = false;
                                        await ut.SaveAsync(innerContext, false, ct).ConfigureAwait(false);
                                    }
                                }
                                else
                                {
                                    HasBookingInGds = true;
                                }
                                // Any booking object found, synchronised or not, sets OrderId here
                                // and on all sibling items with the same PNR.
                                if (booking is not null)
                                {
                                    Log.ForContext<UnusedOrderItem>().Debug(
                                        "UnusedOrderItems.Update {OrderItemId}. Booking found \"{BookingId}\"",
                                        OrderItemId, booking.Id);
                                    OrderId = booking.Id;
                                    foreach (var ut in await ObjectFabric.SearchObjectsAsync<UnusedOrderItem>(
                                                 new List<BackendParameter>
                                                     { new(nameof(GdsTicket.PNR), t.PNR), new(nameof(UnusedOrderItem.OrderItemId), this.OrderItemId, BackendParameterCompareEnum.NEQ) },
                                                 innerContext, true, ct).ConfigureAwait(false))
                                    {
                                        ut.OrderId = booking.Id;
                                        await ut.SaveAsync(innerContext, false, ct).ConfigureAwait(false);
                                    }
                                }
                            }
                            catch (NoBookingException ex)
                            {
                                Log.ForContext<UnusedOrderItem>().Information(ex, "UnusedOrderItem loading NoBookingException {Pnr}, {Gds}", t.PNR, Gds);
                            }
                            catch (Exception ex)
                            {
                                var session = GdsSession.GetSessionFromContext(innerContext, Gds, false);
                                string error = session?.LastCommandError;
                                Log.ForContext<UnusedOrderItem>().Warning(ex,
                                    "Problem to receive gdsbooking. objectId={BookingId}; LastCommandError: {Error}", objectId, error);
                            }
                        }
                    }
                }
                else if (HasTicketInGds && string.IsNullOrWhiteSpace(TicketLoadError))
                {
                    t = ocontext.GetObjects<GdsTicket>(false).FirstOrDefault(x => x.TicketNo == OrderItemId)
                        ?? await GdsTicket.GetTicketAsync(OrderItemId, innerContext, Gds, ct).ConfigureAwait(false);
                    bool updated = false;
                    // Same token and segment rules as above, but a ticket is treated as stale
                    // after 10 days instead of 20.
                    if (!innerContext.HasToken("UPDATED:" + OrderItemId)
                        && !ocontext.HasToken("UPDATED:" + OrderItemId)
                        && (OpenSegmentCount == null || OpenSegmentCount > 0)
                        && (RefundInfoReceived || t == null
                            || t.LastSuccessSyncTime < DateTime.UtcNow.AddDays(-10)
                            || Processed > DateTime.UtcNow.AddDays(-5)))
                    {
                        Log.ForContext<UnusedOrderItem>().Debug(
                            "UnusedOrderItems.Update {OrderItemId}. Ticket update from GDS 2", OrderItemId);
                        var hint = innerContext.CacheUse;
                        innerContext.CacheUse = CacheUseHint.ReadOnly | CacheUseHint.Refresh;
                        t = await GdsTicket.GetTicketAsync(OrderItemId, innerContext, Gds, ct).ConfigureAwait(false);
                        innerContext.CacheUse = hint;
                        updated = true;
                    }

                    if (t?.SyncState != SyncStateEnum.NotExists
                        && !t?.ValidityCalculateUtc.HasValue == true)
                    {
                        await t.CalculateAndStoreValidityDateAsync(ocontext, ct).ConfigureAwait(false);
                    }

                    // The && pairs bind first: fields are refreshed after a successful reload that
                    // has a PNR, or whenever the ticket has a PNR and this item's Pnr is still
                    // empty.
                    if (updated && t is { SyncState: SyncStateEnum.Synchronized } && !string.IsNullOrWhiteSpace(t.PNR)
                        || !string.IsNullOrWhiteSpace(t?.PNR) && string.IsNullOrWhiteSpace(Pnr))
                    {
                        Log.ForContext<UnusedOrderItem>().Debug(
                            "UnusedOrderItems.Update {OrderItemId}. Refresh fields", OrderItemId);
                        needSave = true;
                        await UpdateTicketDataAsync(innerContext, t, ct).ConfigureAwait(false);
                    }
                    else if (updated && t != null && t.SyncState != SyncStateEnum.Synchronized)
                    {
                        Log.ForContext<UnusedOrderItem>().Debug(
                            "UnusedOrderItems.Update {OrderItemId}. Ticket loading error \"{LastSyncError}\"", OrderItemId, t.LastSyncError);
                        await UpdateTicketDataAsync(innerContext, t, CancellationToken.None).ConfigureAwait(false);
                        // A null error reads as null here, since the null length comparison is
                        // false and the null-conditional Substring yields null.
                        TicketLoadError = t.LastSyncError?.Length < 1000 ? t.LastSyncError : t.LastSyncError?.Substring(0, 999);
                        needSave = true;
                    }
                }

                // Backoffice lookup runs once per item: only while not yet loaded, no backoffice
                // booking id is stored, and the ticket is known in GDS.
                if (!BackofficeDataLoaded && string.IsNullOrWhiteSpace(BackofficeBookingId) && HasTicketInGds)
                {
                    // A ticket loaded earlier in this call is reused; otherwise it is fetched
                    // through the GDS fabric name.
                    t = t ?? await ObjectFabric.GetObjectAsync(typeof(GdsTicket), OrderItemId, innerContext, fabric, false, ct, true).ConfigureAwait(false) as GdsTicket;
                    if (t?.SyncState == SyncStateEnum.Synchronized)
                    {
                        if (BackofficeAppConnector.Default != null)
                        {
                            try
                            {
                                // The flag is set before the backoffice calls, so an exception
                                // below still leaves it true on this object.
                                BackofficeDataLoaded = true;
                                Log.ForContext<UnusedOrderItem>().Debug(
                                    "UnusedOrderItems.Update {OrderItemId}. Backoffice information loading", OrderItemId);
                                TicketLoadError = null;
                                // The backoffice booking id is found from the ticket's PNR; an
                                // empty result leaves HasBookingInBackoffice unchanged.
                                BackofficeBookingId = BackofficeAppConnector.Default.GetBackofficeIdFromPNR(innerContext, t.PNR);
                                if (!string.IsNullOrWhiteSpace(BackofficeBookingId))
                                {
                                    HasBookingInBackoffice = true;
                                    var bb = await ObjectFabric.GetObjectAsync<BackofficeBooking>(BackofficeBookingId,
                                        innerContext, false, ct).ConfigureAwait(false);
                                    // Customer name and number come from the backoffice booking's
                                    // brand and are only written when a brand is returned.
                                    var brand = bb?.GetBrand(innerContext);
                                    if (brand != null)
                                    {
                                        needSave = true;
                                        CustomerName = brand.Name;
                                        CustomerNumber = brand.Id;
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                Log.ForContext<UnusedOrderItem>().Warning(ex, 
                                    "SabreSession.OnLoadUnusedOrderItemsAsync Backoffice data loading error {OrderItemId}", OrderItemId);
                            }
                        }
                    }
                    else if (t != null && t.SyncState != SyncStateEnum.Synchronized)
                    {
                        TicketLoadError = t.LastSyncError?.Length < 1000 ? t.LastSyncError : t.LastSyncError?.Substring(0, 999);
                    }
                }

                // Card payment is asked for only while unknown and no earlier backoffice failure
                // has been recorded in this process.
                if (!IsPaidByCard.HasValue && !_isBackofficeProblem)
                {
                    try
                    {
                        if (BackofficeAppConnector.Default != null)
                        {
                            // needSave is set before the call, so the item is saved even if the
                            // call fails.
                            needSave = true;
                            IsPaidByCard = BackofficeAppConnector.Default.IsTicketPaidByCard(innerContext, OrderItemId);
                        }
                    }
                    catch (Exception ex)
                    {
                        Log.ForContext<UnusedOrderItem>().Warning(ex, "Unused ticket update. IsTicketPaidByCard exception");
                        _isBackofficeProblem = true;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure above ends the update early but still runs the finally block, so
                // changes made before the failure are saved when needSave is set.
                Log.ForContext<UnusedOrderItem>().Error(ex, "UnusedOrderItem update exception {OrderItemId}", OrderItemId);
            }
            finally
            {
                // Pops the one business context pushed at the start before saving.
                innerContext.PopBusinessContext(1);
                if (needSave)
                {
                    LastUpdate = DateTime.UtcNow;
                    await SaveAsync(innerContext, true, ct).ConfigureAwait(false);
                }
            }

            // This stamp is made on the object only; it reaches storage only through a later save.
            LastUpdate = DateTime.UtcNow;
        }
        finally
        {
            // The child context is released even when the save in the inner finally throws.
            if (innerContext != null) await innerContext.DisposeAsync();
        }

        return ret;
    }

    // Copies ticket fields onto this item and derives OpenSegmentCount, CompletionDate, Status,
    // DepartureDate and GdsStatusCode. UpdateAsync calls it after each ticket load; it sets fields
    // only and does not save.
    public async Task UpdateTicketDataAsync(DataContext context, GdsTicket t, CancellationToken ct)
    {
        // A null or unsynchronised ticket zeroes the open segments, which makes the status rules
        // below treat the item as used up.
        if (t?.SyncState != SyncStateEnum.Synchronized)
        {
            OpenSegmentCount = 0;
            TicketLoadError = t?.LastSyncError;
        }
        else
        {
            TicketLoadError = null;
            Fop = t.FOP;
            Pnr = t.PNR;
            OfficeId = t.PCC;
            TicketIssuedDate = t.IssuedDate;
            CarrierCode = t.CarrierCode;
            // Coupons whose DepartureCode is ARUNK are left out of both segment counts.
            SegmentCount = t.Coupons.Count(c => c.DepartureCode != "ARUNK");
            // A coupon is open when its status is in the configured UnusedTicketCouponStatuses;
            // three coupons with two in that set give OpenSegmentCount 2.
            OpenSegmentCount = t.Coupons.Count(c =>
                TravelTaskSchedulerSettings.UnusedTicketCouponStatuses.Contains(c.CouponStatus)
                && c.DepartureCode != "ARUNK");
            // MinValue and MaxValue departure times are skipped; coupons leaving on day 3 and day
            // 10 give CompletionDate day 10, and no dated coupon gives MaxValue.
            var dd = t.Coupons.Where(x => x.GetDepartureDateTimeUtc(context) != DateTime.MaxValue
                                          && x.GetDepartureDateTimeUtc(context) != DateTime.MinValue).ToArray();
            CompletionDate =
                dd.Any() ? dd.Max(x => x.GetDepartureDateTimeUtc(context)) : DateTime.MaxValue;
        }

        // OpenSegmentCount is always set above, so it is never null here.
        if (OpenSegmentCount < 1)
        {
            // With no open segments, a refunded coupon marks the item Processed by "Foreign",
            // dated at RefundedUtc or, when that is null, the last successful sync.
            if (t?.Coupons.Any(x => x.CouponStatus == GdsTicketCouponStatusEnum.Refunded) == true)
            {
                Processed = t.RefundedUtc == null ? t.LastSuccessSyncTime : t.RefundedUtc;
                ProcessedBy = "Foreign";
                Status = UnusedTicketStatusEnum.Processed;
            }
            else if (t?.SyncState != SyncStateEnum.NotExists)
                Status = UnusedTicketStatusEnum.Used;
        }
        else if (Status == UnusedTicketStatusEnum.Used)
            Status = UnusedTicketStatusEnum.Active;


        // The first coupon's departure fills DepartureDate only when it is null or has zero ticks
        // and the ticket has coupons; otherwise the stored value is kept and null becomes
        // MinValue.
        DepartureDate = DepartureDate is null or { Ticks: 0 }
                        && t?.Coupons.Count > 0
                ? await t.Coupons[0].GetDepartureDateTimeUtcAsync(context, ct).ConfigureAwait(false)
                : DepartureDate ?? DateTime.MinValue;

        // A null generalized status keeps the previous GdsStatusCode.
        GdsStatusCode = t?.GeneralizedStatus ?? GdsStatusCode;
        LastUpdate = DateTime.UtcNow;
    }
}
