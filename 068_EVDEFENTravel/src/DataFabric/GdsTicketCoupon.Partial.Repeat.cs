#nullable enable
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Processor;
using EVDEFEN.Travel.Services.Calendar;
using Newtonsoft.Json;


namespace EVDEFEN.Travel.DataFabric
{
    /// <summary>
    /// Ticket data
    /// </summary>
    [DataContract]
    [DbBackendTable("GdsTicket")]
    public partial class GdsTicket : GdsPersistentObject, IDataContextToken, IProcessingItem, IGdsPricingModifiers
    {
        /// <summary>
        /// Home PCC of GDS to which the Office Id belongs
        /// </summary>
        [DbBackendColumn("PCC", MaxLength = 20, Order = 4)]
        [JsonIgnore]
        protected volatile string _Pcc;

        /// <summary>
        /// Date of purging from the AlphaTicket's service local database
        /// </summary>
        [DbBackendColumn("PurgeDate", DateTimeKindProcessing = DateTimeKindProcessingEnum.ToUtcIfUnspecified, Order = 5)]
        [JsonProperty("PurgeDate")]
        private DateTime? _purgeDate;

        /// <summary>
        /// Brand code of fare
        /// </summary>
        [DataMember]
        [DbBackendColumn("FareBrand", Order = 46)]
        [JsonProperty("FareBrand")]
        private string? _brandCode;

        /// <summary>
        /// FareCalculation rate in EquivFare currency
        /// </summary>
        private decimal _rate;

        /// <summary>
        /// Id of the Golden TourCode or TourId.
        /// </summary>
        [DataMember]
        [DbBackendColumn("TourId", MaxLength = 25, Order = 65)]
        private string? _tourId;

        /// <summary>
        /// Fare type of tariff
        /// </summary>
        [DbBackendColumn("FareTypes", Order = 67, ConvertTo = typeof(int), IsNullable = true, Default = FareTypeEnum.Unknown)]
        [JsonIgnore]
        private FareTypeEnum? _fareType = null;

        /// <summary>
        /// Was the IT Fare Modifier applied.
        /// </summary>
        [DataMember]
        [DbBackendColumn("ItModifier", IsNullable = true, Order = 73)]
        private bool? _itModifier;

        /// <summary>
        /// Atribute reserved for future use.
        /// </summary>
        [DbBackendColumn("ConfidentData", Order = 100, ConvertTo = typeof(long))]
        [JsonIgnore]
        private ConfidentTicketDataEnum? _confidentData;

        /// <summary>
        /// Tour code of the ticket.
        /// </summary>
        [DataMember]
        [DbBackendColumn("TourCode", Order = 98)]
        private string? _tourCode;

        /// <summary>
        /// set of coupons making the ticket
        /// </summary>
        private List<GdsTicketCoupon>? _coupons;

        /// <summary>
        /// PQ used for searching of this ticket.
        /// </summary>
        private GdsFixedPQ? _creationPq;

        /// <summary>
        /// Generator for ics files.
        /// </summary>
        private static volatile GdsTicketCalendarFileGenerator? _calendarGenerator;

        /// <summary>
        /// Issue office information
        /// </summary>
        private volatile GdsOfficeInfo? _issueOffice;

        /// <summary>
        /// Backing value of EquivFare.
        /// </summary>
        private MoneyValue? _equivFare;

        /// <summary>
        /// Real PNR of ticket. Cached
        /// </summary>
        private volatile string? _realPnr;

        /// <summary>
        /// Taxes collection
        /// </summary>
        private List<GdsTax> _taxes = null!;

        /// <summary>
        /// Gets or sets the fare calculation string
        /// </summary>
        private string? _fareCalculation;

        /// <summary>
        /// Lock used for the rate.
        /// </summary>
        private object _rateLock = new object();

        /// <summary>
        /// City of issue.
        /// </summary>
        private Place? _issueCity = null;

        /// <summary>
        /// Ticket ID.
        /// </summary>
        [DataMember, DbBackendColumn("TicketNo", IsKey = true, MaxLength = 17, Order = 0)]
        public string TicketNo { get; set; } = "";

        /// <summary>
        /// Number of ticket conjuction.
        /// </summary>
        [DataMember, DbBackendColumn("TicketNoConj", Order = 0, MaxLength = 3)]
        public string? Conjunction { get; set; }

        /// <summary>
        /// The Id of related Booking file
        /// </summary>
        [DataMember]
        [DbBackendColumn("GdsBookingId", Order = 1, MaxLength = 50)]
        [DbIndex("_bookingid")]
        public string? GdsBookingId { get; set; }

        /// <summary>
        /// Date of the split check.
        /// </summary>
        [DataMember]
        [DbBackendColumn("SplitCheck", IsNullable = true, Order = 2)]
        public DateTime? SplitCheck { get; set; }

        /// <summary>
        /// Home PCC of GDS to which the Office Id belongs.
        /// Get or set ticket's PCC value.
        /// </summary>
        [DataMember]
        public string? PCC
        {
            get => _Pcc;
            set
            {
                if (_Pcc != value)
                {
                    _Pcc = value;
                    // Clears the cached office info so it is looked up again for the new PCC. It
                    // is reset only on a real change.
                    _issueOffice = null;
                }
            }
        }

        /// <summary>
        /// GDS of the ticket. Nullable due to backward compatibility
        /// </summary>
        [DataMember]
        [DbBackendColumn("Gds", MaxLength = 20, ConvertTo = typeof(string), Order = 5)]
        public GdsEnum? Gds { get; set; } = null;

        /// <summary>
        /// Gets the purge date of this ticket
        /// </summary>
        public DateTime? GetPurgeDate()
        {
            return _purgeDate;
        }

        /// <summary>
        /// Sets the purge date of this ticket; an untrusted value can only move it later
        /// </summary>
        public DateTime? SetPurgeDate(DateTime? value, bool trustedValue)
        {
            // A trusted value replaces the date, including with null. An untrusted value is
            // applied only when no date is set or it is later. For example, with the stored date
            // on day 10, an untrusted day 5 is ignored and day 12 is taken.
            if (trustedValue)
                _purgeDate = value;
            else if (_purgeDate == null || (_purgeDate < value))
                _purgeDate = value;
            return _purgeDate;
        }

        /// <summary>
        /// Test to check if ticket is purged
        /// </summary>
        public override bool IsPurged(DataContext context)
        {
            // Both the purge date and the current time are UTC here; the column converts
            // unspecified-kind dates to UTC on read.
            return GetPurgeDate() != null && GetPurgeDate() < DateTime.UtcNow;
        }

        /// <summary>
        /// Code of issuer.
        /// </summary>
        [DataMember]
        [DbBackendColumn("Issuer", MaxLength = 30, Order = 5)]
        public string? IssuerCode { get; set; }

        /// <summary>
        /// "SYS" in either the issuer code or the PCC marks the ticket as a carrier's own ticket.
        /// </summary>
        public bool IsCarriersTicket => IssuerCode == "SYS" || PCC == "SYS";

        /// <summary>
        /// Date of issue.
        /// </summary>
        [DataMember]
        [DbBackendColumn("IssuedDate", DateTimeKindProcessing = DateTimeKindProcessingEnum.Specified, Order = 6)]
        public DateTime? IssuedDate { get; set; }
        
        /// <summary>
        /// Date of refund.
        /// </summary>
        [DataMember]
        [DbBackendColumn("Refunded", DateTimeKindProcessing = DateTimeKindProcessingEnum.Specified, Order = 6)]
        public DateTime? RefundedUtc { get; set; }

        /// <summary>
        /// Who did refund action.
        /// </summary>
        [DataMember]
        [DbBackendColumn("RefundedBy", IsNullable = true, Order = 6, MaxLength = 30)]
        public string? RefundedBy { get; set; }

        /// <summary>
        /// Date of void.
        /// </summary>
        [DataMember]
        [DbBackendColumn("Voided", DateTimeKindProcessing = DateTimeKindProcessingEnum.Specified, Order = 6)]
        public DateTime? VoidedUtc { get; set; }

        /// <summary>
        /// Who did void action.
        /// </summary>
        [DataMember]
        [DbBackendColumn("VoidedBy", IsNullable = true, Order = 6, MaxLength = 30)]
        public string? VoidedBy { get; set; }

        /// <summary>
        /// Total price of ticket.
        /// </summary>
        [DataMember]        
        [DbBackendColumn(ConvertTo = typeof(string), MaxLength = 39, Order = 7)]
        public MoneyValue? Total { get; set; }

        /// <summary>
        /// Fare amount. 
        /// Note, nulls in this parameter and BaseFareCalculated=true indicate that the ticket was not parsed correctly.
        /// If the BaseFare should be null for some other ticket, BaseFareCalculated should be false.
        /// </summary>
        [DataMember]
        [DbBackendColumn(ConvertTo = typeof(string), MaxLength = 39, Order = 8)]
        public MoneyValue? BaseFare { get; set; }

        /// <summary>
        /// True if BaseFare was recalculated, false if filled by line from BaseFareString
        /// </summary>
        [DataMember]
        [DbBackendColumn("BaseFareCalculated", Order = 10)]
        public bool IsBaseFareCalculated { get; set; }

        /// <summary>
        /// Was the fare with IT modifier applied when the fare was calculated manually.
        /// </summary>
        [DataMember]
        [DbBackendColumn("BaseFareIsIT", Order = 11, Default = false)]
        public bool BaseFareIsIT { get; set; }

        /// <summary>
        /// Fare amount converted in EQUIVALENT currency.
        /// </summary>
        [DataMember]
        [DbBackendColumn(ConvertTo = typeof(string), MaxLength = 39, Order = 12)]
        public MoneyValue? EquivFare
        {
            get => _equivFare;
            // Stores null when both Currency and Amount are null. This way an empty money value
            // read from storage compares as absent instead of as an empty value.
            set => _equivFare = value is {Currency: { }} || value is {Amount: { }} ? value : null;
        }

        /// <summary>
        /// Tax total.
        /// </summary>
        [DataMember]
        [DbBackendColumn(ConvertTo = typeof(string), MaxLength = 39, Order = 13)]
        public MoneyValue? TaxTotal { get; set; }

        /// <summary>
        /// Text representation of Taxes collection 
        /// </summary>
        [DbBackendColumn(ConvertTo = typeof(string), Order = 14)]
        [JsonIgnore]
        protected string? TaxesString
        {
            get
            {
                // An empty tax list is stored as null rather than "[]", so empty and missing taxes
                // look the same in storage.
                if (Taxes == null || Taxes.Count == 0)
                    return null;
                return JsonHelper.ObjectToJson(Taxes.ToArray());
            }
            set
            {
                try
                {
                    // The JSON form is tried first. If it throws, the value is read below as older
                    // line-based text, one tax per line. Lines GdsTax.Parse cannot read are
                    // dropped.
                    Taxes = JsonHelper.JsonToObject<GdsTax[]>(value!)?.ToList();
                    // A JSON "null" or null input sets Taxes through the setter with null. It does
                    // not fall through to line parsing.
                    return;
                }
                catch (Exception ex)
                {
                    Logger.Warning(ex, "TaxesString: Cannot read JSON: {Json}", value);
                }

                var taxes = new List<GdsTax>();
                if (!string.IsNullOrWhiteSpace(value))
                {
                    var lines = value.Split(StringExtender.MultiLineSplitters, StringSplitOptions.RemoveEmptyEntries);
                    foreach (var line in lines)
                    {
                        var tax = GdsTax.Parse(line);
                        if (tax != null)
                            taxes.Add(tax);
                    }
                }

                Taxes = taxes;
            }
        }

        /// <summary>
        /// Collection of parsed taxes.
        /// </summary>
        [DataMember]
        public List<GdsTax> Taxes
        {
            get => _taxes;
            // Every assignment is passed through ParseFareCalcToTaxes with the current
            // FareCalculation. Because of that, setting FareCalculation after Taxes can leave the
            // taxes out of step with it.
            set => _taxes = ParseFareCalcToTaxes(value, FareCalculation);
        }

        /// <summary>
        /// Creates new instance.
        /// </summary>
        /// <param name="ticketNo">Physical ticket number. Together with conjunction number create unique key</param>
        /// <param name="coupons">Coupons collection.</param>
        /// <param name="taxes">Taxes collection.</param>
        /// <param name="purgeDate">Date of purging from the booking service local database</param>
        [JsonConstructor]
        public GdsTicket(string ticketNo, List<GdsTicketCoupon> coupons, List<GdsTax> taxes, DateTime? purgeDate)
            : base(false)
        {
            TicketNo = ticketNo;
            Coupons = coupons;
            // Assigned after Coupons and through the setter, so the fare-calculation parsing runs
            // on the supplied taxes as well.
            Taxes = taxes;
            _purgeDate = purgeDate;
        }

        /// <summary>
        /// Creates new instance with editMode == false.
        /// </summary>
        public GdsTicket()
            : base(false)
        { }

        /// <summary>
        /// Creates new instance.
        /// </summary>
        /// <param name="editMode">Copy this ticket if false.</param>
        public GdsTicket(bool editMode) : base(editMode) { }

        /// <summary>
        /// Creates new instance.
        /// </summary>
        /// <param name="editMode">Copy this ticket if false.</param>
        /// <param name="id">PNR and GDSType divided by comma.</param>
        internal GdsTicket(bool editMode, string id)
            : base(editMode)
        {
            Taxes = new List<GdsTax>();
            string? ticketNo;
            // Accepts an id in either the plain or the suffixed form; blank input leaves TicketNo
            // empty.
            DecodeId(id, out ticketNo);
            TicketNo = ticketNo ?? "";
        }

        /// <summary>
        /// Creates new instance of GdsTicket.
        /// </summary>
        /// <param name="ticketNo">Physical ticket number. Together with conjunction number create unique key</param>
        public GdsTicket(string ticketNo)
            : base(true)
        {
            TicketNo = ticketNo;
            Taxes = new List<GdsTax>();
            _coupons = new List<GdsTicketCoupon>();
        }

        /// <summary>
        /// Gets the priority of context token.
        /// </summary>
        public int DataContextTokenPriority => 10;

        /// <summary>
        /// The token used for forced caching
        /// </summary>
        public string DataContextToken => $"{GetType().Name}:{Id}";

        #region Override Members and Virtual Methods

        /// <summary>
        /// Ticket ID. ID contains GDS Office ID divided by comma with ticket number.
        /// </summary>
        public override string Id
        {
            get { return TicketNo; }
            protected set
            {
                string? ticketNo;
                DecodeId(value, out ticketNo);
                TicketNo = ticketNo ?? "";
            }
        }

        /// <summary>
        /// Determine the GDS office tag and ticket number from Id.
        /// </summary>
        /// <param name="value">Id to check.</param>
        /// <param name="ticketNo">Ticket number detected.</param>
        /// <exception cref="ArgumentException">Id incorrect format - it must have &lt;TicketNo_13_digits&gt;&lt;@|%&gt;&lt;GDSType&gt; or &lt;TicketNo_13_digits&gt; syntax.</exception>
        public static void DecodeId(string value, out string? ticketNo)
        {
            ticketNo = "";
            if (string.IsNullOrWhiteSpace(value))
                return;

            // Only the part before '@' or '%' is kept as the ticket number; the GDS suffix is
            // discarded. Three or more parts throw, and blank input gives an empty number.
            string[] parts = value.Split('@', '%');
            if (parts.Length < 1 || parts.Length > 2)
                throw new ArgumentException("Wrong Id format (<TicketNo_13_digits>@<GDSType> or <TicketNo_13_digits>)", nameof(value));

            ticketNo = parts[0];
        }

        /// <summary>
        /// Return the select parameters used in fabrics implemetation.
        /// </summary>
        /// <param name="tableName">Table name to query.</param>
        /// <returns>List of BackendParameter to apply on select operation.</returns>
        public override List<BackendParameter> GetSelectParameters(string? tableName)
        {
            List<BackendParameter> searchParameters = new List<BackendParameter>
            {
                new BackendParameter("TicketNo", TicketNo)
            };
            return searchParameters;
        }

        /// <summary>
        /// Called after object is saved.
        /// </summary>
        /// <param name="backend">Used fabric.</param>
        /// <param name="context">Used execution context.</param>
        /// <param name="keepEdit">True if keep object in editing state.</param>
        /// <param name="saveWithoutChildren">True if children must be saved too.</param>
        public override bool OnAfterSave(BackendBase backend, DataContext context, bool keepEdit, bool saveWithoutChildren)
        {
            // Coupons are saved after the ticket row so they follow their parent. A null list
            // means the coupons were never loaded, so stored coupons are left as they are.
            if (!saveWithoutChildren && _coupons != null)
            {
                SaveAggregated(new[] { typeof(GdsTicketCoupon) }, _coupons, context, keepEdit);
            }
            return base.OnAfterSave(backend, context, keepEdit, saveWithoutChildren);
        }

        public override async ValueTask<bool> OnAfterSaveAsync(BackendBase backend, DataContext context, bool keepEdit, bool saveWithoutChildren, CancellationToken ct)
        {
            if (!saveWithoutChildren && _coupons != null)
            {
                await SaveAggregatedAsync(new[] { typeof(GdsTicketCoupon) }, _coupons, context, keepEdit, ct).ConfigureAwait(false);
            }

            return await base.OnAfterSaveAsync(backend, context, keepEdit, saveWithoutChildren, ct).ConfigureAwait(false);
        }

        /// <summary>
        /// Called before object is deleted from DbBackend.
        /// </summary>
        /// <param name="backend">Used fabric.</param>
        /// <param name="context">Used execution context.</param>
        public override bool OnBeforeDelete(BackendBase backend, DataContext context)
        {
            List<BackendParameter> searchParameters = new List<BackendParameter>
            {
                new BackendParameter("TicketNo", TicketNo)
            };

            // Coupons are deleted by ticket number before the ticket itself, so none are left
            // without a parent. Any conjunction number is not part of the filter.
            ObjectFabric.DeleteObjects(typeof(GdsTicketCoupon), searchParameters, context);
            return base.OnBeforeDelete(backend, context);
        }

        public override async Task<bool> OnBeforeDeleteAsync(BackendBase backend, DataContext context, CancellationToken ct)
        {
            var searchParameters = new List<BackendParameter>
            {
                new BackendParameter("TicketNo", TicketNo)
            };

            await ObjectFabric.DeleteObjectsAsync(typeof(GdsTicketCoupon), searchParameters, context, ct).ConfigureAwait(false);
            return await base.OnBeforeDeleteAsync(backend, context, ct).ConfigureAwait(false);
        }

        /// <summary>
        /// Gets the name of the fabric to which this object belongs
        /// </summary>
        public override string GetFabricName(DataContext? context)
        {
            // Order of precedence: the GDS the context picks for this ticket, then the stored Gds,
            // then a known fabric name, then the base default. The default enum value counts as
            // unset at each step.
            GdsEnum gdsToUse = context?.GetGdsToUse(TicketNo) ?? default(GdsEnum);
            if (gdsToUse != default(GdsEnum))
                return GdsBackendBase.Gds2FabricName(gdsToUse);

            if (Gds != null && Gds != default(GdsEnum))
                return GdsBackendBase.Gds2FabricName(Gds.Value);

            if (!String.IsNullOrWhiteSpace(KnownFabricName))
                return KnownFabricName!;

            return base.GetFabricName(context);
        }
        public override bool IsStaticFabric => false;

        #endregion

        #region BackendBase.IsUpdateNeeded members

        /// <summary>
        /// Evaluate is ticket has coupons with statusses are considered as 'IsActual'.
        /// </summary>
        public bool IsActual
        {
            get
            {
                // The ticket is actual only when it is neither voided nor refunded and has at
                // least one coupon, none of them inactive. A ticket with no coupons is never
                // actual.
                return VoidedUtc == null &&
                    RefundedUtc == null &&
                    Coupons.Count > 0 &&
                    !Coupons.Any(cpn => InactiveStatuses.Any(s => cpn.CouponStatus == s));
            }
        }

        /// <summary>
        /// Is ticket has only FinalStatuses or void/refunded
        /// </summary>
        /// <returns></returns>
        private bool IsFinalized(DataContext context, bool ignoreSyncState = false)
        {
            // ignoreSyncState lets IsUpdateNeeded recheck a ticket already marked Finalized.
            // Without it, this check would always return true for that ticket.
            if (!ignoreSyncState && SyncState == SyncStateEnum.Finalized)
                return true;

            // Empty coupons never count as final. All() is true on an empty list, so the explicit
            // Count check is what keeps a ticket with no coupons from being finalized.
            if (Coupons.Count == 0 || Coupons.All(cpn => cpn.IsArunk || FinalStatuses.Any(s => cpn.CouponStatus == s)) == false)
            {
                if (Coupons.Count == 0 || Coupons.All(cpn => cpn.IsArunk || FinalOnNextDayStatuses.Any(s => cpn.CouponStatus == s)) == false)
                    return false;

                // Coupons are all in a next-day final status here, so the ticket becomes final
                // once 24 hours have passed since the last sync or since CanBeFinalized was first
                // stamped. For example, a ticket last synced 30 hours ago is finalized at once,
                // even if CanBeFinalized was set only an hour ago.
                if (((DateTime.UtcNow.Subtract(LastSyncTime).TotalHours >= 24) ||
                    (CanBeFinalized != null && DateTime.UtcNow.Subtract(CanBeFinalized.Value).TotalHours >= 24)))
                {
                    SetSyncResult(context, SyncStateEnum.Finalized, "All coupons are in final status");
                    return true;
                }

                // Fallback through the tiny ticket record. A void or refund date that is at least
                // 48 hours old can finalize the ticket even inside the 24-hour window.
                var tinyTkt = context.GetObjects<GdsTicketTiny>().FirstOrDefault(x => x.TicketNo == TicketNo);
                // The void date takes precedence over the refund date. Only one of them is needed
                // to start the 48-hour check.
                DateTime? dt = tinyTkt?.Voided ?? tinyTkt?.Refunded;
                if (dt != null && DateTime.UtcNow.Subtract(dt.Value).TotalHours >= 48)
                {
                    bool needSave = false;
                    // A differing value is copied without setting needSave. The ticket is
                    // finalized and saved only when both dates already matched and at least one
                    // was set. Otherwise this call only brings the dates into line and returns
                    // false.
                    if (RefundedUtc != tinyTkt!.Refunded)
                        RefundedUtc = tinyTkt.Refunded;
                    else if (RefundedUtc != null) needSave = true;
                    if (VoidedUtc != tinyTkt.Voided)
                        VoidedUtc = tinyTkt.Voided;
                    else if (VoidedUtc != null) needSave = true;
                    if (needSave)
                    {
                        SetSyncResult(context, SyncStateEnum.Finalized, "All coupons are in final status");
                        Save(context, EditMode);
                        return true;
                    }
                }

                // Records the first time all coupons reached a next-day final status, starting the
                // 24-hour clock checked above. Later calls never overwrite it, so the window is
                // not pushed forward.
                if (CanBeFinalized == null)
                    CanBeFinalized = DateTime.UtcNow;
                return false;
            }

            if (SyncState != SyncStateEnum.Finalized)
                SetSyncResult(context, SyncStateEnum.Finalized, "All coupons are in final status");
            return true;
        }

        public async Task<bool> IsFinalizedAsync(DataContext context, CancellationToken ct, bool ignoreSyncState = false)
        {
            if (!ignoreSyncState && SyncState == SyncStateEnum.Finalized)
                return true;

            // As in the synchronous version, ARUNK coupons are skipped here. The two checks
            // therefore agree for tickets that contain surface segments.
            if (Coupons.Count == 0 || Coupons.All(cpn => cpn.IsArunk || FinalStatuses.Any(s => cpn.CouponStatus == s)) == false)
            {
                if (Coupons.Count == 0 || Coupons.All(cpn => cpn.IsArunk || FinalOnNextDayStatuses.Any(s => cpn.CouponStatus == s)) == false)
                {
                    return false;
                }

                // met Final states requirements, next conditions to check nessesery are LastSyncTime more than 24 hours ago or CanBeFinalized is over 24 hours
                if (((DateTime.UtcNow.Subtract(LastSyncTime).TotalHours >= 24) || (CanBeFinalized != null && DateTime.UtcNow.Subtract(CanBeFinalized.Value).TotalHours >= 24)))
                {
                    await SetSyncResultAsync(context, SyncStateEnum.Finalized, "All coupons are in final status", ct);
                    return true;
                }

                var tinyTkt = context.GetObjects<GdsTicketTiny>().FirstOrDefault(x => x.TicketNo == TicketNo);

                // Check if ticket is voided or refunded in GdsTicketTiny.
                DateTime? dt = tinyTkt?.Voided ?? tinyTkt?.Refunded;
                if (dt != null && DateTime.UtcNow.Subtract(dt.Value).TotalHours >= 48)
                {
                    bool needSave = false;
                    if (RefundedUtc != tinyTkt!.Refunded)
                        RefundedUtc = tinyTkt.Refunded;
                    else if (RefundedUtc != null) needSave = true;
                    if (VoidedUtc != tinyTkt.Voided)
                        VoidedUtc = tinyTkt.Voided;
                    else if (VoidedUtc != null) needSave = true;
                    if (needSave)
                    {
                        await SetSyncResultAsync(context, SyncStateEnum.Finalized, "All coupons are in final status", ct);
                        await this.SaveAsync(context, EditMode, ct);
                        return true;
                    }
                }

                if (CanBeFinalized == null)
                    CanBeFinalized = DateTime.UtcNow;

                return false;
            }
            else
            {
                if (SyncState != SyncStateEnum.Finalized)
                    await SetSyncResultAsync(context, SyncStateEnum.Finalized, "All coupons are in final status", ct);
                return true;
            }
        }

        /// <summary>
        /// Checks whether the ticket must be refreshed.
        /// </summary>
        public override bool IsUpdateNeeded(DataContext context)
        {
            // It's a semi-dirty hack using DataContextExtension to force object update.
            // But '.IsUpdateNeeded' method is the primary way of deciding whether to update
            // the object, and it doesn't check 'Reservation' or such outside
            if (context.IsForcedRead())
                return true;

            if (SyncState.IsSyncDisabled())
            {
                // A ticket marked Finalized whose coupons no longer meet the final rules is
                // refreshed, even though sync is disabled. This is the only way a disabled ticket
                // returns true from this method.
                if (SyncState == SyncStateEnum.Finalized && !IsFinalized(context, true))
                    return true;
                return false;
            }
            if (SyncState == SyncStateEnum.New)
                return true;

            // A newer tiny-ticket record can force a refresh before the finalization test. Order
            // matters: IsFinalized may set SyncState and save, so this check has to come first.
            var tinyTkt = context.GetObjects<GdsTicketTiny>().FirstOrDefault(x => x.TicketNo == TicketNo);
            if (tinyTkt != null)
            {
                if (tinyTkt.IsNeedToUpdateMainTicket(this))
                    return true;
            }

            var now = DateTime.UtcNow;
            // IsFinalized is not a pure check. It can stamp CanBeFinalized, change SyncState and
            // save the ticket, so calling it has side effects.
            if (IsFinalized(context)) return false;
            if (context.UseFreshData()) return true;

            switch (UpdatePolicy)
            {
                case GdsTicketUpdatePolicy.SafetyGap:
                    return now.Subtract(LastSyncTime).TotalSeconds > UpdateSafetyGapSeconds;

                case GdsTicketUpdatePolicy.Segment:
                {
                    // Refreshes only when a coupon has departed since the last sync. For example,
                    // with a last sync at 10:00, now at 12:00 and a departure at 11:00, the ticket
                    // is refreshed; a departure at 13:00 is not.
                    return Coupons.Any(cpn => cpn.GetDepartureDateTimeUtc(context) < now && cpn.GetDepartureDateTimeUtc(context) > LastSyncTime);
                }

                case GdsTicketUpdatePolicy.Period:
                    return now.Subtract(LastSyncTime).TotalSeconds > UpdatePeriodSeconds;
            }

            return false;
        }

        public override async Task<bool> IsUpdateNeededAsync(DataContext context, CancellationToken ct)
        {
            // It's a semi-dirty hack using DataContextExtension to force object update.
            // But '.IsUpdateNeeded' method is the primary way of deciding whether to update
            // the object, and it doesn't check 'Reservation' or such outside
            if (context.IsForcedRead())
                return true;

            if (SyncState.IsSyncDisabled())
            {
                if (SyncState == SyncStateEnum.Finalized && !await IsFinalizedAsync(context, ct, true))
                    return true;
                return false;
            }
            if (SyncState == SyncStateEnum.New)
                return true;

            var tinyTkt = context.GetObjects<GdsTicketTiny>().FirstOrDefault(x => x.TicketNo == TicketNo);
            if (tinyTkt != null)
            {
                if (tinyTkt.IsNeedToUpdateMainTicket(this))
                    return true;
            }

            var now = DateTime.UtcNow;
            if (await IsFinalizedAsync(context, ct, false)) return false;
            if (context.UseFreshData()) return true;

            switch (UpdatePolicy)
            {
                case GdsTicketUpdatePolicy.SafetyGap:
                    return now.Subtract(LastSyncTime).TotalSeconds > UpdateSafetyGapSeconds;

                case GdsTicketUpdatePolicy.Segment:
                {
                    // The async path prefers the booking's real flight segments and also counts
                    // arrivals. It falls back to the ticket's coupons, checking departures only,
                    // when no booking is found.
                    var book = await GetBookingAsync(context, ct, nameof(IsUpdateNeededAsync));
                    if (book != null)
                    {
                        return book.GetRealFlightSegments(context).Any(seg => (seg.GetDepartureDateTimeUtc(context) < now && seg.GetDepartureDateTimeUtc(context) > LastSyncTime) || (seg.GetArrivalDateTimeUtc(context) < now && seg.GetArrivalDateTimeUtc(context) > LastSyncTime));
                    }

                    return Coupons.Any(cpn => cpn.GetDepartureDateTimeUtc(context) < now && cpn.GetDepartureDateTimeUtc(context) > LastSyncTime);
                }
                case GdsTicketUpdatePolicy.Period:
                    return now.Subtract(LastSyncTime).TotalSeconds > UpdatePeriodSeconds;
            }

            return false;
        }
        #endregion

        #region Extra members


        /// <summary>
        /// Is the ticket has PNR as given in the booking
        /// </summary>
        public bool IsFromBooking(GdsBooking book)
        {
            // A ticket with no booking link and no PNR matches any booking. Without a booking id,
            // the ticket's own PNR is compared directly.
            if (String.IsNullOrWhiteSpace(GdsBookingId) && String.IsNullOrWhiteSpace(PNR))
                return true;

            if (String.IsNullOrWhiteSpace(GdsBookingId))
                return book.PNR == PNR;

            string? pnr;
            DateTime? timestamp;
            GdsEnum gdsType;
            string? agent;

            // The booking id carries the PNR along with other fields; only the PNR is used for the
            // match.
            GdsBooking.DecodeId(GdsBookingId, out pnr, out timestamp, out gdsType, out agent);
            return book.PNR == pnr;
        }
        #endregion
    }
}
