using System;
using System.Linq;
using System.Runtime.Serialization;
using System.Collections.Generic;
using System.Globalization;
using System.Threading.Tasks;

using Antlr4.Runtime;
using Antlr4.Runtime.Misc;
using MoreLinq;
using Newtonsoft.Json;
using BrivoLio;
using BelbeRix;

namespace EVDEFEN.Travel.DataFabric
{
    [DataContract]
    [DbBackendTable("GdsTicket")]
    public partial class GdsTicket : GdsPersistentObject, IDataContextToken, EVDEFEN.Processor.IProcessingItem, IGdsPricingModifiers
    {
        [DbBackendColumn("PCC", MaxLength = 20, Order = 4)]
        [JsonIgnore]
        protected volatile string _Pcc;

        [DbBackendColumn("PurgeDate", DateTimeKindProcessing = DateTimeKindProcessingEnum.Utc, Order= 5)]
        [JsonProperty("PurgeDate")]
        private DateTime? _purgeDate;//не наследуем обязательно от purgeable, но такие билеты тоже можно чистить по этому объекту

        [DataMember]
        [DbBackendColumn("FareBrand", Order = 46)]
        [JsonProperty("FareBrand")]
        private string _brandCode;

        private decimal _rate;
        /// <summary>
        /// TourID - part of the itinerary info "FN/FCUSD1887.00//TC/GC-WONDERLAND241210/IF/IT" without slashes.
        /// <br />Usually available after booking is issued on TRATY in forms like "GC-SL241210CJTY", "GC-WONDERLAND241210" or "GC-Tsu241210TSU".
        /// <br />Example: GC-WONDERLAND24, where GC - Tour code, WONDERLAND - tour id, 24 - year
        /// </summary>
        [DataMember]
        [DbBackendColumn("TourId", MaxLength = 25, Order = 65)]//GC-WONDERLAND24
        private string _tourId;

        /// <summary>
        /// Фейсовое значение типа тарифа. <br />
        /// </summary>
        [DbBackendColumn("FareTypes", Order = 67, ConvertTo = typeof(int), IsNullable = true, Default=FareTypeEnum.Unknown)]
        [JsonIgnore]
        private FareTypeEnum? _fareType;

        [DataMember]
        [DbBackendColumn("ItModifier", IsNullable = true, Order = 73)]
        private bool? _itModifier;

        /// <summary>
        /// !!! When null - not yet set or unknown.
        /// </summary>
        [DbBackendColumn("ConfidentData", Order=100, ConvertTo = typeof(long))]
        [JsonIgnore]
        private ConfidentTicketDataEnum? _confidentData;

        [DataMember]
        [DbBackendColumn("TourCode", Order = 98)]
        private string _tourCode;

        private List<GdsTicketCoupon> _coupons;

        private GdsFixedPQ _creationPq;

        private static volatile Travel.Services.Calendar.GdsTicketCalendarFileGenerator _calendarGenerator;

        /// <summary>
        /// It is ok, not correct is only extraction from PCC.
        /// </summary>
        private volatile GdsOfficeInfo _issueOffice;

        private MoneyValue _equivFare;

        /// <summary>
        /// // a list in string representation form decendant
        /// </summary>
        private volatile string _realPnr;

        private List<GdsTax> _taxes;

        /// <summary>
        /// Analizer output: fare factor around the pricing. can be null! 
        /// <br />We need to make a new tariff factors picture so not to fill this in agent's app, but internal world to exclude databasse field for FareCalculation.
        /// <br />FareCalculation raw text transform to into FavoredPlacesRaw, RestrictedPlacesRaw  and also Brand
        /// </summary>
        private string _fareCalculation;

        [DataMember]
        [DbBackendColumn("TicketNo", IsKey = true, MaxLength = 17, Order = 0)]
        public string TicketNo { get; set; } = "";

        #region Constructors
        /// <summary>
        /// Use this constructor in partials or derived classes to crerate object for Json deserializer
        /// </summary>
        [JsonConstructor]
        public GdsTicket(string ticketNo, List<GdsTicketCoupon> coupons, List<GdsTax> taxes, DateTime? purgeDate)
            : base(false)
        {
            TicketNo = ticketNo;
            // Taxes go through the setter and are parsed against FareCalculation, which is not yet
            // set at this point.
            Coupons = coupons;
            Taxes = taxes;
            _purgeDate = purgeDate;
        }
        /// <summary>
        /// Use this constructor in partials or derived classes to crerate object for Json deserializer
        /// </summary>
        public GdsTicket() : base(false)
        {
        }
        /// <summary>
        /// Use this constructor in partials or derived classes to crerate object
        /// </summary>
        /// <param name="editMode"></param>
        public GdsTicket(bool editMode) : base(editMode)
        {
        }
        /// <summary>
        /// Use this constructor in partials or derived classes to crerate object
        /// </summary>
        /// <param name="editMode"></param>
        internal GdsTicket(bool editMode, string id) : base(editMode)
        {
            // Starts with an empty tax list; coupons stay null, so saving does not touch coupon
            // rows until a list is assigned.
            Taxes = new List<GdsTax>();
            string ticketNo;
            DecodeId(id, out ticketNo);
            TicketNo = ticketNo ?? "";
        }
        /// <summary>
        /// Use this constructor from server or client code to create object
        /// </summary>
        /// <param name="ticketNo">Empty mode: TicketNo is creation point for GdsTicket</param>
        public GdsTicket(string ticketNo) : base(true)
        {
            TicketNo = ticketNo;
            Taxes = new List<GdsTax>();
            // A new ticket starts in edit mode with empty tax and coupon lists, so a save writes
            // an empty coupon set.
            _coupons = new List<GdsTicketCoupon>();
        }

        /// <summary>
        /// An object backend creation and modification priority.
        /// </summary>
        public int DataContextTokenPriority
        {
            get { return 10; }
        }

        public string DataContextToken
        {
            // Built from the runtime type name, so derived types give different tokens for the
            // same ticket. Example: "GdsTicket:1234567890123".
            get { return string.Format("{0}:{1}", GetType().Name, Id); }
        }

        private object _rateLock = new object();
        private Place _issueCity = null;
        #endregion
        /// <summary>
        /// TicketNo, ConjonctedTicketNo, GdsBooking original id (not refined, bot original GDS booking id - there may be more than one GDS booking per 6i booking)
        /// or TicketNo12@Gds for 6i booking (6i can be both db object and string id info about db object to read)
        /// or 990
        /// or empty string - draft ticket
        /// </summary>
        public override string Id
        {
            get { return TicketNo; }
            protected set
            {
                // Accepts the same forms as DecodeId, so any '@' or '%' suffix is dropped and only
                // the ticket number is stored.
                string ticketNo;
                DecodeId(value, out ticketNo);
                TicketNo = ticketNo ?? "";
            }
        }

        /// <summary>
        /// Can decode drafts
        /// </summary>
        /// <param name="value"></param>
        /// <param name="ticketNo"></param>
        public static void DecodeId(string value, out string ticketNo)
        {
            ticketNo = "";
            if (string.IsNullOrWhiteSpace(value)) return;
            // Only the part before the first '@' or '%' is kept. Two or more separators give three
            // or more parts and throw. Null or whitespace yields an empty ticket number.
            string[] arr = value.Split(new[] { '@', '%' });
            if (arr.Length < 1 || arr.Length > 2) throw new ArgumentException("Wrong Id format (<TicketNo_13_digits>@<GDSType> or <TicketNo_13_digits>)", "value");
            ticketNo = arr[0];
        }
        #region Edit - Save
        public override List<BackendParameter> GetSelectParameters(string tableName)
        {
            // Rows are selected by TicketNo alone; Conjunction is not part of the key.
            var prms = new List<BackendParameter>() { new BackendParameter("TicketNo", TicketNo) };
            return prms;
        }

        public override bool OnAfterSave(BackendBase backend, DataContext context, bool keepEdit, bool saveWithoutChildren)
        {
            if (!saveWithoutChildren)
            {
                // A null list skips coupon saving; an empty list is still passed to
                // SaveAggregated. Coupons are saved after the ticket row.
                if(_coupons != null)
                {
                    SaveAggregated(new Type[] { typeof(Travel.DataFabric.GdsTicketCoupon) }, _coupons, context, keepEdit);
                }
            }
            return base.OnAfterSave(backend, context, keepEdit, saveWithoutChildren);
        }

        public override async ValueTask<bool> OnAfterSaveAsync(BackendBase backend, DataContext context, bool keepEdit, bool saveWithoutChildren, System.Threading.CancellationToken ct)
        {
            if (!saveWithoutChildren)
            {
                if (_coupons != null)
                {
                    await SaveAggregatedAsync(new Type[] { typeof(Travel.DataFabric.GdsTicketCoupon) }, _coupons, context, keepEdit, ct).ConfigureAwait(false);
                }
            }
            return await base.OnAfterSaveAsync(backend, context, keepEdit, saveWithoutChildren, ct).ConfigureAwait(false);
        }

        public override bool OnBeforeDelete(BackendBase backend, DataContext context)
        {
            // Deletes every coupon row with this TicketNo, including coupons never loaded into
            // this object, before the ticket itself is deleted.
            var searchParameters = new List<BackendParameter>() { new BackendParameter("TicketNo", this.TicketNo) };
            ObjectFabric.DeleteObjects(typeof(Travel.DataFabric.GdsTicketCoupon), searchParameters, context);
            return base.OnBeforeDelete(backend, context);
        }
        /// <summary>
        /// Deleting GdsTicketCoupons before deletion
        /// </summary>
        /// <param name="backend"></param>
        /// <param name="context"></param>
        /// <returns></returns>
        public async override Task<bool> OnBeforeDeleteAsync(BackendBase backend, DataContext context, System.Threading.CancellationToken ct)
        {
            var searchParameters = new List<BackendParameter>() { new BackendParameter("TicketNo", this.TicketNo) };
            await ObjectFabric.DeleteObjectsAsync(typeof(Travel.DataFabric.GdsTicketCoupon), searchParameters, context, ct).ConfigureAwait(false);
            return await base.OnBeforeDeleteAsync(backend, context, ct).ConfigureAwait(false);
        }
        #endregion

        /// <summary>
        /// The fabric name without a data context: from the ticket's own GDS or KnownFabricName.
        /// </summary>
        public string GetFabricName() => GetFabricName(null);

        public override string GetFabricName(DataContext context)
        {
            // Priority: the GDS the context picks for this ticket number, then the ticket's own
            // Gds (Unknown ignored), then KnownFabricName, then the base name. A null context or a
            // default(GdsEnum) answer counts as no answer.
            var gds = (context?.GetGdsToUse(this.TicketNo)).GetValueOrDefault();
            if (gds != default(GdsEnum)) return GdsBackendBase.Gds2FabricName(gds);
            else
            {
                if (Gds != null && Gds.Value != GdsEnum.Unknown) return GdsBackendBase.Gds2FabricName(Gds.Value);
                else if (!string.IsNullOrWhiteSpace(KnownFabricName)) return KnownFabricName;
                else return base.GetFabricName(context);
            }
        }

        public override bool IsStaticFabric
        {
            get
            {
                return false; //do not static, since we rewrite coupon statuses sweeping each time in UpdateCoupons
            }
        }

        public bool IsActual
        {
            get
            {
                // A ticket with no coupons is never actual, nor is one with any coupon in an
                // inactive status or with a void or refund date set.
                return !VoidedUtc.HasValue && !RefundedUtc.HasValue &&
                    Coupons.Count > 0 && !Coupons.Any(cpn => InactiveStatuses.Any(s => cpn.CouponStatus == s));
            }
        }
        /// <summary>
        /// Ticket is finalized if syncstate = Finalized, or all coupon statuses are known and cant' be changed anymore
        /// or all coupon statuses are known and unchanged for 24 hours
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        /// <remarks>
        /// 1) If GDS has changed the ticket status (refunded, voided), it will be detected by IsNeedToUpdateMainTicket call from IsUpdateNeeded.
        /// 2) This IsFinalizedSync also talks to GDS and changes ticket if it is what GDS says.
        /// 3) We must be able to detect that the ticket has become inactive (refunded or voided) by GDS.
        /// 4) Real actual statuses may be got from FB directly or from GdsTicketTiny (CheckStateForExTicket call) these objects are synced by the sweeper.
        /// </remarks>
        private bool IsFinalized(DataContext context, bool ignoreSyncState = false)
        {
            if (!ignoreSyncState && SyncState == SyncStateEnum.Finalized) return true;
            // Calling this can change SyncState, CanBeFinalized, RefundedUtc and VoidedUtc, and
            // can save the ticket, so IsUpdateNeeded has side effects through it. With no coupons
            // the ticket is never finalized here unless SyncState is already Finalized and
            // ignoreSyncState is false.
            if (Coupons.Count == 0 ||
                !Coupons.All(cpn => cpn.IsArunk || FinalStatuses.Any(s => cpn.CouponStatus == s)))//real statuses are not final
            {
                if (Coupons.Count == 0 ||
                    !Coupons.All(cpn => cpn.IsArunk || FinalOnNextDayStatuses.Any(s => cpn.CouponStatus == s)))//FinalOnNextDayStatuses are not final
                    return false;
                // Coupons in next-day statuses finalize 24 hours after the last sync or after the
                // first time this check saw them. Example: LastSyncTime 10:00, now 09:59 the next
                // day gives 23.98 hours and returns false; at 10:00 it finalizes.
                if (DateTime.UtcNow.Subtract(LastSyncTime).TotalHours >= 24 ||
                    (CanBeFinalized != null && (DateTime.UtcNow.Subtract(CanBeFinalized.Value).TotalHours >= 24)))
                {
                    //all ticket coupons are in final status for more than 24 hours - update ticket into final (but not so availability status)
                    SetSyncResult(context, SyncStateEnum.Finalized, "All coupons are in final status");
                    return true;
                }
                var tinyTkt = context.GetObjects<GdsTicketTiny>(false).FirstOrDefault(x => x.TicketNo == this.TicketNo);
                // When the tiny ticket has both dates, the 48-hour age is measured from Voided;
                // Refunded is used only when Voided is null.
                var recentlyVoided = tinyTkt?.Voided ?? tinyTkt?.Refunded;
                if (recentlyVoided != null && (DateTime.UtcNow.Subtract(recentlyVoided.Value).TotalHours >= 48))
                {
                    //all ticket coupons are in final status for more than 48 hours - all chances for reissue are lost
                    bool recount = false;//.RefundedUtc or .VoidedUtc, but not both
                    // Copies any differing refund or void date from the tiny ticket and falls
                    // through without finalizing. Finalization happens only on a later call, once
                    // the local dates already match the tiny ticket and at least one of them is
                    // set.
                    if (!Equals(this.RefundedUtc, tinyTkt.Refunded)) this.RefundedUtc = tinyTkt.Refunded;
                    else if (this.RefundedUtc != null) recount = true;
                    if (!Equals(this.VoidedUtc, tinyTkt.Voided)) this.VoidedUtc = tinyTkt.Voided;
                    else if (this.VoidedUtc != null) recount = true;
                    if (recount)
                    {
                        SetSyncResult(context, SyncStateEnum.Finalized, "All coupons are in final status");
                        this.Save(context, this.EditMode);
                        return true;
                    }
                }
                // Stamped only once, so repeated calls do not restart the 24-hour clock checked
                // above.
                if (CanBeFinalized == null) CanBeFinalized = DateTime.UtcNow;
                return false;
            }
            //all ticket coupons are in final status - update ticket into final
            if (SyncState != SyncStateEnum.Finalized) SetSyncResult(context, SyncStateEnum.Finalized, "All coupons are in final status");
            return true;
        }
        /// <summary>
        /// Ticket is finalized if syncstate = Finalized, or all coupon statuses are known and cant' be changed anymore, or all coupon statuses are known and unchanged for 24 hours
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        /// <remarks>
        /// 1) If GDS has changed the ticket status (refunded, voided), it will be detected by IsNeedToUpdateMainTicket call from IsUpdateNeeded.
        /// 2) This IsFinalizedSync also talks to GDS and changes ticket if it is what GDS says.
        /// 3) We must be able to detect that the ticket has become inactive (refunded or voided) by GDS.
        /// 4) Real actual statuses may be got from FB directly or from GdsTicketTiny (CheckStateForExTicket call) these objects are synced by the sweeper. 
        /// </remarks>
        public async Task<bool> IsFinalizedAsync(DataContext context, System.Threading.CancellationToken ct, bool ignoreSyncState = false)
        {
            if (!ignoreSyncState && SyncState == SyncStateEnum.Finalized) return true;
            // Arunk coupons count as final here, whatever their status.
            if (Coupons.Count == 0 ||
                !Coupons.All(cpn => cpn.IsArunk || FinalStatuses.Any(s => cpn.CouponStatus == s)))//real statuses are not final
            {
                if (Coupons.Count == 0 ||
                    !Coupons.All(cpn => cpn.IsArunk || FinalOnNextDayStatuses.Any(s => cpn.CouponStatus == s)))//FinalOnNextDayStatuses are not final
                    return false;
                if (DateTime.UtcNow.Subtract(LastSyncTime).TotalHours >= 24 ||
                    (CanBeFinalized != null && (DateTime.UtcNow.Subtract(CanBeFinalized.Value).TotalHours >= 24)))
                {
                    //all ticket coupons are in final status for more than 24 hours - update ticket into final (but not so availability status)
                    await SetSyncResultAsync(context, SyncStateEnum.Finalized, "All coupons are in final status", ct).ConfigureAwait(false);
                    return true;
                }
                var tinyTkt = context.GetObjects<GdsTicketTiny>(false).FirstOrDefault(x => x.TicketNo == this.TicketNo);
                var recentlyVoided = tinyTkt?.Voided ?? tinyTkt?.Refunded;
                if (recentlyVoided != null && (DateTime.UtcNow.Subtract(recentlyVoided.Value).TotalHours >= 48))
                {
                    //all ticket coupons are in final status for more than 48 hours - all chances for reissue are lost
                    bool recount = false;//.RefundedUtc or .VoidedUtc, but not both
                    // Copies any differing refund or void date and falls through without
                    // finalizing. Finalization needs a later call where the local dates already
                    // match the tiny ticket and at least one is set.
                    if (!Equals(this.RefundedUtc, tinyTkt.Refunded)) this.RefundedUtc = tinyTkt.Refunded;
                    else if (this.RefundedUtc != null) recount = true;
                    if (!Equals(this.VoidedUtc, tinyTkt.Voided)) this.VoidedUtc = tinyTkt.Voided;
                    else if (this.VoidedUtc != null) recount = true;
                    if (recount)
                    {
                        await SetSyncResultAsync(context, SyncStateEnum.Finalized, "All coupons are in final status", ct).ConfigureAwait(false);
                        await this.SaveAsync(context, this.EditMode, ct).ConfigureAwait(false);
                        return true;
                    }
                }
                if (CanBeFinalized == null) CanBeFinalized = DateTime.UtcNow;
                return false;
            }
            //all ticket coupons are in final status - update ticket into final
            if (SyncState != SyncStateEnum.Finalized) await SetSyncResultAsync(context, SyncStateEnum.Finalized, "All coupons are in final status", ct).ConfigureAwait(false);
            return true;
        }
        /// <summary>
        /// Returns true if you should go to server to update the object
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        /// <remarks>Here GDS recommended update policies are actually implemented. GdsTicket -> UpdateTicket is a similar policy but it does not block GDS call
        /// but rather compares data and optimizes database tickets.</remarks>
        public override bool IsUpdateNeeded(DataContext context)
        {
            // Order matters. A forced read wins over everything. Sync-disabled tickets are only
            // rechecked for finalization. The tiny-ticket check runs before IsFinalized, so a void
            // or refund seen on the GDS side forces an update even when all coupons look final.
            if (context.IsForcedRead()) return true;
            if (SyncState.IsSyncDisabled())
            {
                //ticket was probably created by EmptyDC and never have been updated/checked on GDS (sync states 3, 5, 6). We must make sure IsFinalized with Sync answer is correct.
                if (SyncState == SyncStateEnum.Finalized && !IsFinalized(context, true)) return true; //sync with lowest level possible by IsFinalized and update Sync
                return false;
            }
            if (SyncState == SyncStateEnum.Unsynchronized) return true;

            var tinyTkt = context.GetObjects<GdsTicketTiny>(false).FirstOrDefault(x => x.TicketNo == this.TicketNo);
            if (tinyTkt != null)
            {
                if (tinyTkt.IsNeedToUpdateMainTicket(this)) return true;
            }
            var now = DateTime.UtcNow;
            // A finalized ticket is not refreshed even when fresh data is requested; UseFreshData
            // is checked only after this.
            if (IsFinalized(context, false)) return false;
            if(context.UseFreshData()) return true;
            switch (UpdatePolicy)
            {
                case GdsTicketUpdatePolicy.BeforeExecutionPeriod://По времени истечения билета вычислить отрезок време, когда нужно обновление собрать по времени все отрезки и идентификаторы билетов для обновления.
                    return now.Subtract(LastSyncTime).TotalSeconds > UpdateSafetyGapSeconds;
                case GdsTicketUpdatePolicy.BeforeFirstFlight://Найти самый первый полет и собрать периоды для всех билетов.
                    // True when some coupon departed after the last sync and before now. Example:
                    // last sync 08:00, departure 09:30, now 10:00 gives true; after a sync at
                    // 10:00 it stays false until the next departure passes.
                    return Coupons.Any(cpn => cpn.GetDepartureDateTimeUtc(context) < now && cpn.GetDepartureDateTimeUtc(context) > LastSyncTime);
                case GdsTicketUpdatePolicy.Period://Постоянное обновления времени
                    return now.Subtract(LastSyncTime).TotalSeconds > UpdatePeriodSeconds;
            }
            // Any other policy value never asks for an update.
            return false;
        }
        /// <summary>
        /// Returns true if you should go to server to update the object
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        /// <remarks>Here GDS recommended update policies are actually implemented. GdsTicket -> UpdateTicket is a similar policy but it does not block GDS call
        /// but rather compares data and optimizes database tickets.</remarks>
        public override async Task<bool> IsUpdateNeededAsync(DataContext context, System.Threading.CancellationToken ct)
        {
            if (context.IsForcedRead()) return true;
            if (SyncState.IsSyncDisabled())
            {
                //ticket was probably created by EmptyDC and never have been updated/checked on GDS (sync states 3, 5, 6). We must make sure IsFinalized with Sync answer is correct.
                if (SyncState == SyncStateEnum.Finalized && !await IsFinalizedAsync(context, ct, true).ConfigureAwait(false)) return true; //sync with lowest level possible by IsFinalized and update Sync
                return false;
            }
            if (SyncState == SyncStateEnum.Unsynchronized) return true;

            var tinyTkt = context.GetObjects<GdsTicketTiny>(false).FirstOrDefault(x => x.TicketNo == this.TicketNo);
            if (tinyTkt != null)
            {
                if (tinyTkt.IsNeedToUpdateMainTicket(this)) return true;
            }
            var now = DateTime.UtcNow;
            if (await IsFinalizedAsync(context, ct, false).ConfigureAwait(false)) return false;
            if(context.UseFreshData()) return true;//since we do not check statuses in FB it could be updated with NeedToUpdate == false - so we do this check after mandatory checking if it is final
            switch (UpdatePolicy)
            {
                case GdsTicketUpdatePolicy.BeforeExecutionPeriod://По времени истечения билета вычислить отрезок време, когда нужно обновление собрать по времени все отрезки и идентификаторы билетов для обновления.
                    return now.Subtract(LastSyncTime).TotalSeconds > UpdateSafetyGapSeconds;
                case GdsTicketUpdatePolicy.BeforeFirstFlight://Найти самый первый полет и собрать периоды для всех билетов.
                    // With a booking, both departures and arrivals of its real flight segments in
                    // the window since the last sync trigger an update. Without one it falls back
                    // to coupon departures only.
                    var book = await GetBookingAsync(context, ct).ConfigureAwait(false);
                    if (book != null)
                    {
                        return book.GetRealFlightSegments(context, false).Any(seg => seg.GetDepartureDateTimeUtc(context) < now && seg.GetDepartureDateTimeUtc(context) > LastSyncTime ||
                            seg.GetArrivalDateTimeUtc(context) < now && seg.GetArrivalDateTimeUtc(context) > LastSyncTime);
                    }
                    else
                    {
                        return Coupons.Any(cpn => cpn.GetDepartureDateTimeUtc(context) < now && cpn.GetDepartureDateTimeUtc(context) > LastSyncTime);
                    }
                case GdsTicketUpdatePolicy.Period://Постоянное обновления времени
                    return now.Subtract(LastSyncTime).TotalSeconds > UpdatePeriodSeconds;
            }
            return false;
        }
        /// <summary>
        /// Geneirc TktNo and ConjTktNo
        /// </summary>
        [DataMember]
        [DbBackendColumn("TicketNoConj", Order = 0, MaxLength=3)]
        public string Conjunction { get; set; }

        /// <summary>
        /// We need to keep original GDS booking id reference not to lost linkage with coupons (flights).
        /// </summary>
        [DataMember]
        [DbBackendColumn("GdsBookingId", Order = 1, MaxLength = 50)]
        [DbIndex("_bookingid", 1)]
        public string GdsBookingId { get; set; }

        /// <summary>
        /// true if the ticket comes from gds booking with given PNR
        /// </summary>
        /// <param name="book"></param>
        /// <returns></returns>
        public bool IsFromBooking(GdsBooking book)
        {
            // With neither a booking id nor a PNR, the ticket matches any booking. Otherwise only
            // the PNR is compared; the other decoded id parts are ignored.
            if (string.IsNullOrWhiteSpace(GdsBookingId) && string.IsNullOrWhiteSpace(PNR)) return true;
            else if (string.IsNullOrWhiteSpace(GdsBookingId))
            {
                return (book.PNR == PNR);
            }
            else
            {
                string pnr;
                DateTime? creationTime;
                GdsEnum gds;
                string rloc;
                GdsBooking.DecodeId(GdsBookingId, out pnr, out creationTime, out gds, out rloc);
                return (book.PNR == pnr);
            }
        }

        [DataMember]
        [DbBackendColumn("SplitCheck", IsNullable = true, Order = 2)]
        public DateTime? SplitCheck { get; set; }

        /// <summary>
        /// Must unset _issueOffice after change value
        /// </summary>
        [DataMember]
        public string PCC
        {
            get => _Pcc;
            set
            {
                // Resets the cached issue office only on a real change, so it is derived again
                // from the new PCC.
                if (_Pcc != value)
                {
                    _Pcc = value;
                    _issueOffice = null;
                }
            }
        }

        /// <summary>
        /// We select it depending on the right GDS session for ticket retrieval.
        /// </summary>
        [DataMember]
        [DbBackendColumn("Gds", MaxLength = 20, ConvertTo = typeof(string), Order = 5)]
        public GdsEnum? Gds { get; set; }

        public DateTime? GetPurgeDate()
        {
            return _purgeDate;
        }
        public DateTime? SetPurgeDate(DateTime? value, bool trustedValue)
        {
            // A trusted value overwrites, even with null or an earlier date. An untrusted value
            // can only move the purge date later. Example: current date 10 days ahead, untrusted
            // value 5 days ahead, so 10 days is kept. An untrusted null never clears a set date.
            if (trustedValue)
                _purgeDate = value;
            else if (_purgeDate == null || _purgeDate < value)
                _purgeDate = value;
            return _purgeDate;
        }

        public override bool IsPurged(DataContext context)
        {
            // A ticket with no purge date is never purged.
            return GetPurgeDate() != null && GetPurgeDate() < DateTime.UtcNow;
        }

        #region Issue
        [DataMember]
        [DbBackendColumn("Issuer", MaxLength = 30, Order = 5)]
        public string IssuerCode { get; set; }

        /// <summary>
        /// Determines whether is carriers ticket.
        /// </summary>
        /// <returns></returns>
        public bool IsCarriersTicket
        {
            // Either the issuer code or the PCC set to "SYS" marks a carrier ticket.
            get => IssuerCode == "SYS" || PCC == "SYS";
        }

        /// <summary>
        /// Issue date.
        /// </summary>
        [DataMember]
        [DbBackendColumn("IssuedDate", DateTimeKindProcessing = DateTimeKindProcessingEnum.Local, Order = 6)]
        public DateTime? IssuedDate { get; set; }
        #endregion

        [DataMember]
        [DbBackendColumn("Refunded", DateTimeKindProcessing = DateTimeKindProcessingEnum.Local, Order = 6)]
        public DateTime? RefundedUtc { get; set; }

        /// <summary>
        /// office (issuer code) who has refunded the ticket
        /// </summary>
        [DataMember]
        [DbBackendColumn("RefundedBy", IsNullable = true, Order = 6, MaxLength = 30)]
        public string RefundedBy { get; set; }

        [DataMember]
        [DbBackendColumn("Voided", DateTimeKindProcessing = DateTimeKindProcessingEnum.Local, Order = 6)]
        public DateTime? VoidedUtc { get; set; }

        /// <summary>
        /// office (issuer code) who has voided the ticket
        /// </summary>
        [DataMember]
        [DbBackendColumn("VoidedBy", IsNullable = true, Order = 6, MaxLength = 30)]
        public string VoidedBy { get; set; }

        /// <summary>
        /// Total = Air (EquivFare?) + Taxes?
        /// </summary>
        [DataMember]
        [DbBackendColumn(ConvertTo = typeof(string), MaxLength = 39, Order = 7)]
        public MoneyValue Total { get; set; }

        /// <summary>
        /// BaseFare (in Air Fare info line)
        /// </summary>
        [DataMember]
        [DbBackendColumn( ConvertTo = typeof(string), MaxLength = 39, Order = 8)]
        public MoneyValue BaseFare { get; set; }

        [DataMember]
        [DbBackendColumn("BaseFareCalculated", Order = 10)]
        public bool IsBaseFareCalculated { get; set; }

        [DataMember]
        [DbBackendColumn("BaseFareIsIT", Order = 11, Default = false)]
        public bool BaseFareIsIT { get; set; }

        /// <summary>
        /// EquivFareAmount value (in Air Fare info line)
        /// </summary>
        [DataMember]
        [DbBackendColumn(ConvertTo = typeof(string), MaxLength = 39, Order = 12)]
        public MoneyValue EquivFare { get { return _equivFare; } set { _equivFare = (value!=null && (value.Currency!=null || value.Amount!=null) ? value : null); } }

        /// <summary>
        /// TaxAmount: value of the tax fact on a full ticket level. Not for SU legacy reports. 
        /// </summary>
        [DataMember]
        [DbBackendColumn(ConvertTo = typeof(string), MaxLength = 39, Order = 13)]
        public MoneyValue TaxTotal { get; set; }

        [DbBackendColumn(ConvertTo = typeof(string), Order = 14)]
        [JsonIgnore]
        protected string TaxesString
        {
            get
            {
                // A null or empty tax list stores a null column rather than an empty JSON array.
                if (Taxes == null || Taxes.Count == 0) return null;
                else return JsonHelper.ObjectToJson(Taxes.ToArray());
            }
            set
            {
                #region Old parsing stopped working in new platform
                try
                {
                    // A JSON null yields a null list, which still goes through the Taxes setter.
                    Taxes = JsonHelper.JsonToObject<GdsTax[]>(value)?.ToList();
                }
                catch (Exception ex) { Logger.Warning(ex, "TaxesString: Cannot read JSON: {Json}", value);
                #endregion

                // This fallback sits inside the catch, so it runs only when the value is not valid
                // JSON. It parses one tax per non-empty line and drops lines GdsTax.Parse rejects.
                var res = new List<GdsTax>();
                if (!string.IsNullOrWhiteSpace(value))
                {
                    var arr = value.Split(StringExtender.MultiLineSplitters, StringSplitOptions.RemoveEmptyEntries);
                    foreach (String str in arr)
                    {
                        GdsTax tax = GdsTax.Parse(str);
                        if (tax != null) res.Add(tax);
                    }
                }
                Taxes = res;

                #region old
                }
                #endregion
            }
        }

        [DataMember]
        public List<GdsTax> Taxes
        {
            get => _taxes;
            // Every assignment runs through ParseFareCalcToTaxes with the FareCalculation held at
            // that moment. Assigning Taxes before FareCalculation is set uses whatever
            // FareCalculation holds then.
            set => _taxes = ParseFareCalcToTaxes(value, FareCalculation); 
        }
    }
}
