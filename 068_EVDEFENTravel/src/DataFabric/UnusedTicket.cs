/*
 * Stores and refreshes one unused airline ticket record, keyed by GDS name and ticket number, and
 * keeps it in sync with GDS ticket, GDS booking and back-office data. UpdateAsync decides whether
 * to re-fetch the ticket, copies its fields through UpdateTicketDataAsync, links the booking, and
 * then looks up back-office and card-payment data. UpdateAsync saves only when one of those steps
 * set needSave. UpdateTicketDataAsync also derives the open-segment count and can move Status to
 * Used, Processed or back to Active. The static _isBackofficeProblem flag is shared by every
 * instance in the process. Once set, it turns off the card-payment lookup for all records.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using Antlr4.Runtime.Misc;
using Newtonsoft.Json;
using Serilog;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.DataFabric.Backoffice;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.Settings;

namespace EVDEFEN.Travel.DataFabric
{
    /// <summary>
    /// Maps to the UnusedTickets table and adds two PostgreSQL indexes. One is a trigram GIN index
    /// on schemeprocessedmarks, which serves substring (LIKE/ILIKE) searches on the marks. The
    /// other is an expression index on the GMT calendar day of ticketissueddate, which serves
    /// queries that filter by issue day.
    /// </summary>
    [DataContract]
    [DbBackendTable("UnusedTickets")]
    [DbIndexEx("_scheme_processed_marks", SqlDialectEnum.PostgreSql, new string[] { "schemeprocessedmarks gin_trgm_ops" }, "gin")]
    [DbIndexEx("_issued_day", SqlDialectEnum.PostgreSql, new string[] { "((ticketissueddate AT TIME ZONE 'GMT'::text)::date)" }, null)]

    public class UnusedTicket : PersistentObject
    {
        // Used by the persistence layer to build instances. editMode is passed straight to the
        // base class.
        public UnusedTicket(bool editMode) : base(editMode)
        {
        }

        // Creates a new record in edit mode. Identity and the GDS status fields come from the
        // arguments. LoadDate is stamped with the current UTC time, Status starts as Active, and
        // every presence and deleted flag starts false. PNR, booking ids and segment data stay
        // unset until UpdateAsync fills them.
        public UnusedTicket(GdsEnum gds, string ticketNumber, string officeId,
            string iata,
            string statusCode,
            int usedCount,
            DateTime transactionDate,
            DateTime purgeDate,
            bool? unableToVerify,
            string personName)
            : base(true)
        {
            Gds = gds;

            TicketNumber = ticketNumber;

            GdsStatusCode = statusCode;
            UsedCount = usedCount;
            TransactionDate = transactionDate;

            PurgeDate = purgeDate;
            UnableToVerify = unableToVerify;

            OfficeID = officeId;

            PersonName = personName; // Гендисская фамилия пассажира

            LoadDate = DateTime.UtcNow;

            Status = UnusedTicketStatusEnum.Active;
            IATA = iata;
            HasTicketInGds = false;
            HasBookingInGds = false;
            HasBookingInBackoffice = false;
            IsDeleted = false;
        }

        // The identity is composed as "Gds/TicketNumber", so it always matches what GetId builds
        // for the same pair.
        public override string Id
        {
            get
            {
                return GetId(Gds, TicketNumber);
            }
            protected set
            {
                // The setter only applies ids that split into exactly two parts. For example,
                // "X/123" sets the raw GDS string to "X" and TicketNumber to "123". A value with
                // no slash, or with extra slashes such as "X/1/2", is ignored and the current key
                // is left as it was.
                var parts = value.Split(new char[] { '/' });
                if (parts.Length == 2)
                {
                    // Writes the raw column directly rather than through the Gds property, so the
                    // text is stored even if it does not parse to a GdsEnum.
                    _gds = parts[0];

                    TicketNumber = parts[1];

                }
            }
        }

        // Uses the enum name through string.Format. For example, a ticket "123" on a GDS whose
        // enum name is X gives "X/123", the same format the Id setter splits.
        public static string GetId(GdsEnum gds, string ticketNumber)
        {
            return string.Format("{0}/{1}", gds, ticketNumber);
        }

        // Selects by the two key columns with equality, using the raw GDS string rather than the
        // parsed enum. tableName does not affect the result.
        public override List<BackendParameter> GetSelectParameters(string tableName)
        {
            var parameters = new List<BackendParameter>();
            parameters.Add(new BackendParameter(nameof(Gds), _gds, BackendParameterCompareEnum.EQ));
            parameters.Add(new BackendParameter(nameof(TicketNumber), TicketNumber, BackendParameterCompareEnum.EQ));
            return parameters;
        }

        // Raw text of the GDS enum name, stored as the first key column. Gds parses it on every
        // read.
        [DbBackendColumn("Gds", IsKey = true, MaxLength = 10, Order = 1)]
        private string _gds { get; set; }

        /// <summary>
        /// Gds code (SABRE/AMADEUS/GALILEO)
        /// </summary>
        [DataMember]
        public GdsEnum Gds
        {
            // An unparsable or empty stored value reads as default(GdsEnum) rather than throwing.
            get
            {
                if (!Enum.TryParse(_gds, out GdsEnum gdsEnum))
                    return default(GdsEnum);
                return gdsEnum;
            }
            set
            {
                _gds = value.ToString();
            }
        }

        /// <summary>
        /// Номер билета
        /// </summary>
        [DataMember]
        [DbBackendColumn("TicketNumber",  MaxLength = 50, IsKey = true, Order = 2)]
        public string TicketNumber { get; set; }

        /// <summary>
        /// Идентификатор офиса
        /// </summary>
        [DataMember]
        [DbBackendColumn("OfficeID",  MaxLength = 20, Order = 10, IsCaseSensitive = false)]
        public string OfficeID { get; set; }

        /// <summary>
        /// Номер билетопечатной машины
        /// </summary>
        [DataMember]
        [DbBackendColumn("IATA",  MaxLength = 20, Order = 15, IsCaseSensitive = false)]
        public string IATA { get; set; }

        /// <summary>
        /// GDS booking Id
        /// </summary>
        [DataMember]
        [DbBackendColumn("GdsBookingId", MaxLength = 50, Order = 20)]
        public string GdsBookingId { get; set; }
        /// <summary>
        /// PNR
        /// </summary>
        [DataMember]
        [DbBackendColumn("PNR", MaxLength = 6, Order = 21)]
        public string PNR { get; set; }

        /// <summary>
		/// Дата выписки
        /// </summary>
        [DataMember]
        [DbBackendColumn("TicketIssuedDate", Order = 22, DateTimeKindProcessing = DateTimeKindProcessingEnum.Utc)]
        public DateTime? TicketIssuedDate { get; set; }

        /// <summary>
        /// ID брони в бэк-офисе
        /// </summary>
        [DataMember]
        [DbBackendColumn("BackofficeBookingId", MaxLength = 100, Order = 23)]
        public string BackofficeBookingId { get; set; }

        /// <summary>
        /// Дата добавления
        /// </summary>
        [DataMember]
        [DbBackendColumn("LoadDate", Order = 25)]
        [DbIndex("_1", 1, false)]

        public DateTime LoadDate { get; set; }

        /// <summary>
        /// Статус записи
        /// </summary>
        [DbBackendColumn("Status", Order = 30)]
        private string _status { get; set; }

        // Stored as text in _status. A null or unknown stored value reads back as Active, so
        // records with no saved status act as active ones.
        [DataMember]
        public UnusedTicketStatusEnum Status
        {
            get
            {
                if (!Enum.TryParse(_status, out UnusedTicketStatusEnum ut))
                    return UnusedTicketStatusEnum.Active;
                return ut;
            }
            set
            {
                // Logs the old raw stored string next to the new enum value, so a first assignment
                // logs an empty old status.
                Log.ForContext<UnusedTicket>().Debug("UnusedTicket.Status_set. UT status was changed from {Status} to {NewStatus}. TicketNumber={TicketNumber}; Gds={Gds};",
                    _status, value, TicketNumber, Gds);

                _status = value.ToString();
            }
        }

        /// <summary>
        /// Last update time
        /// </summary>
        [DataMember]
        [DbBackendColumn("LastUpdate", Order = 40)]
        public DateTime LastUpdate { get; set; }

        /// <summary>
        /// Дата транзакции
        /// </summary>
        [DataMember]
        [DbBackendColumn("TransactionDate", Order = 50)]
        public DateTime TransactionDate { get; set; }

        /// <summary>
        /// Дата, когда запись будет недоступна для просмотра в панели сервисов
        /// </summary>
        [DataMember]
        [DbBackendColumn("PurgeDate", Order = 51)]
        public DateTime PurgeDate { get; set; }

        /// <summary>
        /// Флаг, что необходимо связаться с авиакомпанией и проверить билет
        /// </summary>
        [DataMember]
        [DbBackendColumn("UnableToVerify", Order = 60)]
        public bool? UnableToVerify { get; set; }

        /// <summary>
        /// Полное имя пассажира в билете
        /// </summary>
        [DataMember]
        [DbBackendColumn("PersonName",  MaxLength = 300, Order = 70)]
        public string PersonName { get; set; }

        /// <summary>
        /// FOP
        /// </summary>
        [DataMember]
        [DbBackendColumn("Fop", MaxLength = 160, Order = 71)]
        public string Fop { get; set; }

        // Set from the GDS ticket's GeneralizedStatus when a ticket is available. Otherwise the
        // previous value is kept.
        [DataMember]
        [DbBackendColumn("GdsStatusCode", MaxLength = 20, Order = 80)]
        public string GdsStatusCode { get; set; }

        // Filled only by the constructor. Nothing in this class changes it afterwards.
        [DataMember]
        [DbBackendColumn("UsedCount", Order = 90)]
        public int UsedCount { get; set; }

        // Set true by the back-office step in UpdateAsync once a back-office id is found for the
        // PNR.
        [DataMember]
        [DbBackendColumn("HasBookingInBackoffice", Order = 98)]
        public bool HasBookingInBackoffice { get; set; }

        // Set by the first branch of UpdateAsync. When true and TicketLoadError is empty, later
        // updates take the second branch.
        [DataMember]
        [DbBackendColumn("HasTicketInGds", Order = 99)]
        public bool HasTicketInGds { get; set; }

        // False whenever the booking could not be loaded in a synchronized state. It is also
        // cleared on sibling records that share the PNR.
        [DataMember]
        [DbBackendColumn("HasBookingInGds", Order = 100)]
        public bool HasBookingInGds { get; set; }

        // Stored in the CardPay column. Null means the lookup has not run yet; UpdateAsync queries
        // the back office only while it is null.
        [DataMember]
        [DbBackendColumn("CardPay", Order = 101)]
        public bool? IsPaidByCard { get; set; }

        [DataMember]
        [DbBackendColumn("IsDeleted", Order = 102)]
        public bool IsDeleted { get; set; }

        // Two-character carrier code copied from the synchronized GDS ticket.
        [DataMember]
        [DbBackendColumn("Carrier", Order = 103, MaxLength = 2)]
        public string CarrierCode { get; set; }

        // Filled with the Id of the brand linked to the back-office booking.
        [DataMember]
        [DbBackendColumn("CustomerNumber", Order = 104, MaxLength = 100)]
        public string CustomerNumber { get; set; }

        // Filled with the Name of the brand linked to the back-office booking.
        [DataMember]
        [DbBackendColumn("CustomerName", Order = 105, IsCaseSensitive = false)]
        public string CustomerName { get; set; }

        // Coupons whose status is in the configured unused-coupon set. Null means not yet
        // computed, and the refresh checks in UpdateAsync treat null as possibly open. A value of
        // 0 stops those GDS refreshes.
        [DataMember]
        [DbBackendColumn("OpenSegments", Order = 106, IsNullable = true)]
        public int? OpenSegmentCount { get; set; }

        // All non-null coupons except those with departure code "ARUNK".
        [DataMember]
        [DbBackendColumn("Segments", Order = 107, IsNullable = true)]
        public int? SegmentCount { get; set; }

        // Filled once, from the first coupon, while it is null or DateTime.MinValue. After that it
        // is kept.
        [DataMember]
        [DbBackendColumn("Departure", Order = 108)]
        public DateTime? DepartureDate { get; set; }

        // Last booking load error, cut to at most 999 characters. While non-empty, UpdateAsync
        // does not try the booking again, and the first branch is no longer taken.
        [DataMember]
        [DbBackendColumn("BookingLoadError", Order = 109, IsCaseSensitive = false)]
        public string BookingLoadError { get; set; }

        // Last ticket load error, cut to at most 999 characters by UpdateAsync. While non-empty,
        // the second refresh branch of UpdateAsync is skipped.
        [DataMember]
        [DbBackendColumn("TicketLoadError", Order = 110, IsCaseSensitive = false)]
        public string TicketLoadError { get; set; }

        [DataMember]
        [DbBackendColumn("DeletedBy", Order = 110, MaxLength = 100, IsNullable = true)]
        public string DeletedBy { get; set; }

        // Set to "Foreign" by UpdateTicketDataAsync when a refunded coupon is found.
        [DataMember]
        [DbBackendColumn("ProcessedBy", Order = 111, MaxLength = 100, IsNullable = true)]
        public string ProcessedBy { get; set; }

        [DataMember]
        [DbBackendColumn("Deleted", Order = 112, IsNullable = true)]
        public DateTime? Deleted { get; set; }

        // Set to the refund time, or to the last successful sync time, when a refunded coupon is
        // found. A value within the last five days also makes UpdateAsync re-fetch the ticket from
        // the GDS.
        [DataMember]
        [DbBackendColumn("Processed", Order = 113, IsNullable = true)]
        public DateTime? Processed { get; set; }

        /// <summary>
        /// Время выполнения транзакции согласно рекомендациям Сабре
        /// </summary>
        [DataMember]
        [DbBackendColumn("CompletionDate", Order = 114, IsNullable = true)]
        public DateTime? CompletionDate { get; set; }

        /// <summary>
        /// Comment
        /// </summary>
        [DataMember]
        [DbBackendColumn("Comment", Order = 115, MaxLength = 150, IsNullable = true,
                IsCaseSensitive = false)]
        public string Comment { get; set; }

        /// <summary>
        /// Tags
        /// </summary>

        [DataMember]
        [DbBackendColumn("Tags", Order = 116, MaxLength = 100, IsNullable = true)]
        public string Tags { get; set; }

        /// <summary>
        /// Refund Info recieved during the load UnusedTickets or control
        /// </summary>
        [DataMember]
        [DbBackendColumn("RefundInfoReceived", Order = 117, Default = false)]
        public bool RefundInfoReceived { get; set; }

        #region Проблема с синхронизацией записей из двух источников - из Sabre и PDS


        // Set true just before the back-office lookup in UpdateAsync, so a failing lookup is not
        // repeated on later updates once the record is saved.
        [DataMember]
        [DbBackendColumn("BackofficeDataLoaded", Order = 120, Default = false)]
        public bool BackofficeDataLoaded { get; set; }

        #endregion

        // Backing field for the lazily loaded marks. It only holds a meaningful value once
        // IsSchemeProcessedMarksLoaded is true.
        string? _schemeProcessedMarks;

        /// <summary>
        /// Признак обработанности по различным правилам + комментарий
        /// </summary>
        [DataMember]
        [DbBackendColumn("SchemeProcessedMarks", Order = 200, IsNullable = true, IsCaseSensitive = false,  LazyLoadImplemented = true)]
        public string? SchemeProcessedMarks
        {
            // The first read asks ObjectFabric to fill this property, so the marks are fetched
            // only when someone reads them.
            get
            {
                if (!IsSchemeProcessedMarksLoaded)
                {
                    ObjectFabric.FillLazyLoadProperty(this, nameof(SchemeProcessedMarks));

                }

                return _schemeProcessedMarks;
            }
            // Any assignment, including null, marks the value as loaded and stops further lazy
            // fetches.
            set
            {
                _schemeProcessedMarks = value;
                IsSchemeProcessedMarksLoaded = true;
            }
        }

        // False for a freshly built instance until the setter of SchemeProcessedMarks runs.
        public bool IsSchemeProcessedMarksLoaded { get; private set; }

        // Process-wide and shared by every UnusedTicket. It is set true after the first
        // IsTicketPaidByCard failure, and nothing in this class sets it back to false. After that,
        // card-payment lookups are skipped for every record until the process restarts.
        static bool _isBackofficeProblem = false;


        /// <summary>
        /// Получение списка сегментов для заполненного билета (GdsTicket)
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        public Task<List<GdsTicketCoupon>> GetCouponsAsync(DataContext context, CancellationToken ct)
        {
            // Looks up coupons by equality on the TicketNo column against this record's
            // TicketNumber. The Gds is not part of the filter.
            return ObjectFabric.SearchObjectsAsync<GdsTicketCoupon>(new List<BackendParameter>
            {
                new BackendParameter("TicketNo", TicketNumber, BackendParameterCompareEnum.EQ)
            },
                context, false, ct);
        }

        /// <summary>
        /// Заполнение необходимых даннных для Unused-записи
        /// </summary>
        /// <param name="context"></param>
        /// <param name="ct"></param>
        public async Task<bool>  UpdateAsync(DataContext ocontext, CancellationToken ct, bool needSave = false, bool updateBooking = true)
        {
            var ret = false;

            // Hidden and Used records are left completely untouched: nothing is fetched or saved,
            // and LastUpdate does not change.
            if (Status == UnusedTicketStatusEnum.Hidden || Status == UnusedTicketStatusEnum.Used)
                return false;

            // Fabric name for this GDS. It is passed to the booking fetch and to the fallback
            // ticket fetch in the back-office step.
            var fabric = GdsBackendBase.Gds2FabricName(Gds);


            GdsTicket t = null;

            // A private child context for this update. Its hints and cache use are changed step by
            // step below. It is disposed in the outer finally, so these settings never leak into
            // the caller's context.
            var innerContext = new DataContext(ocontext)
            {
                BackendHints = BackendHintEnum.DontCreateSession  | BackendHintEnum.DontUsePool | BackendHintEnum.MayModify | BackendHintEnum.MayFetchBackendData | BackendHintEnum.AskBackend,
                CacheUse = CacheUseHint.StoreLocalReadFirst
            };

            try
            {

                // Tags log and backend activity with the ticket number. It is popped in the inner
                // finally, before any save.
                innerContext.PushBusinessContext("Unused ticket update (" + this.TicketNumber + ") ");

                try
                {
                    innerContext.SetGdsRestriction(this.TicketNumber, Gds, this.OfficeID );   // Для корректной работы по собственной сессии

                    // Проверка наличия Booking у билета
                    if (string.IsNullOrWhiteSpace(GdsBookingId) && string.IsNullOrWhiteSpace(BookingLoadError))  // Цепочка загрузки билета оборвалась - нужно все перепроверить заново
                    {

                        // The ticket is reused from the caller's context when already loaded
                        // there. Otherwise it is loaded through the inner context.
                        t = ocontext.GetObjects<GdsTicket>(false).FirstOrDefault(x => x.TicketNo == TicketNumber) ?? await GdsTicket.GetTicketAsync(TicketNumber, innerContext, Gds, ct).ConfigureAwait(false);
                        
                        // OH-110 если нет в токене обновления записи (UPDATED:), то билет нужно обновить, проверив его в Копилоте
                        if ((innerContext.HasToken("UPDATED:" + TicketNumber,false)==false && ocontext.HasToken("UPDATED:" + TicketNumber, false) == false)
                            &&
                            (OpenSegmentCount == null || OpenSegmentCount > 0)
                            &&
                           (RefundInfoReceived || t == null || t.LastSuccessSyncTime < DateTime.UtcNow.AddDays(-20 ) || Processed > DateTime.UtcNow.AddDays(-5) )
                            )
                        {
                            // The refresh runs only when neither context carries an
                            // "UPDATED:<ticket>" token and open segments are unknown or above
                            // zero. One of four triggers must also hold: refund info received, no
                            // ticket, last successful sync older than 20 days, or Processed within
                            // the last 5 days. For example, a sync 25 days old with 2 open
                            // segments refreshes. A null Processed never counts as recent.
                            Log.ForContext<UnusedTicket>().Debug("UnusedTickets.Update {TicketNumber}. Update from GDS",  TicketNumber);

                            var hint2 = innerContext.CacheUse;
                            // Forces a fresh fetch from the fabric, bypassing the local cache, and
                            // keeps the result as cache. The previous hint is restored right
                            // after.
                            innerContext.CacheUse = CacheUseHint.AskFabricButStoreAsCache | CacheUseHint.DontTryToLoadFromLocalCache;
                            t = await GdsTicket.GetTicketAsync(TicketNumber, innerContext, Gds, ct).ConfigureAwait(false);
                            innerContext.CacheUse = hint2;
                        }

                        if (t != null
                            && t.SyncState != SyncStateEnum.NoPersistedData
                            && t.ValidityCalculateUtc == null)
                        {
                            // Validity is calculated once per ticket, only when it has persisted
                            // data and no validity time yet. It runs on the caller's context, not
                            // the inner one.
                            await t.CalculateAndStoreValidityDateAsync(ocontext, ct).ConfigureAwait(false);
                        }

                        if (t == null || t.SyncState != SyncStateEnum.Synchronized)
                        {
                            Log.ForContext<UnusedTicket>().Debug("UnusedTickets.Update {TicketNumber}. Ticket not found", TicketNumber);

                            // A missing or unsynchronized ticket always leads to a save.
                            // UpdateTicketDataAsync then sets OpenSegmentCount to 0 and usually
                            // Status to Used.
                            needSave = true;

                            // Called without the caller's token, so cancellation cannot leave the
                            // derived status half updated.
                            await UpdateTicketDataAsync(innerContext, t, CancellationToken.None).ConfigureAwait(false);

                            // Keeps errors shorter than 1000 characters as they are. A
                            // 1500-character error is cut to its first 999. A null error compares
                            // false and stays null through the null-conditional Substring.
                            TicketLoadError = t?.LastSyncError?.Length < 1000 ? t?.LastSyncError : t?.LastSyncError?.Substring(0, 999); 
                            HasTicketInGds = false;

                            // в любом случае обновляем информацию о билете, загружая объект из кэша, чтоб получить запись об ошибке в GDS
                            var hint = innerContext.CacheUse;
                            innerContext.CacheUse = CacheUseHint.KeepCachesIntouched;

                            // The reload uses the three-argument-context overload without the
                            // fabric name, under KeepCachesIntouched, so existing cache entries
                            // are not altered.
                            t = await ObjectFabric.GetObjectAsync(typeof(GdsTicket), TicketNumber, innerContext, false, ct).ConfigureAwait(false) as GdsTicket;

                            innerContext.CacheUse = hint;

                            if (t != null &&  t.SyncState == SyncStateEnum.Synchronized)
                            {
                                // Билет найден через @A нотацию! Дальше отрабатываем по нему
                                HasTicketInGds = true;
                            }
                            else
                            {
                                // ничего не найдено - нет смысла тянуть дальше и проверять записи
                                HasTicketInGds = false;
                            }
                        }
                        else
                        {
                            // Reached when the first fetch already returned a synchronized ticket.
                            HasTicketInGds = true;
                        }

                        if (t != null && t.SyncState == SyncStateEnum.Synchronized)
                        {
                            Log.ForContext<UnusedTicket>().Debug("UnusedTickets.Update {TicketNumber}. Unused ticket update fields", TicketNumber);

                            // Also reached after a successful cache reload. That second
                            // UpdateTicketDataAsync call recomputes the segments and can move a
                            // status just set to Used back to Active.
                            needSave = true;

                            await UpdateTicketDataAsync(innerContext, t, ct).ConfigureAwait(false);

                            // Update GdsBooking info
                            if (updateBooking
                                && !string.IsNullOrWhiteSpace(t.PNR)
                                && string.IsNullOrWhiteSpace(BookingLoadError)
                                && string.IsNullOrWhiteSpace(GdsBookingId)
                                )
                            {
                                // The booking id is built from the ticket's PNR, GDS and PCC, with
                                // the second part left null.
                                var objectId = GdsBooking.EncodeId(t.PNR, null, Gds, t.PCC);

                                Log.ForContext<UnusedTicket>().Debug("UnusedTickets.Update {TicketNumber}. Loading info about booking {BookingId}",
                                     TicketNumber, objectId);

                                try
                                {
                                    Log.ForContext<UnusedTicket>().Debug("UnusedTicket. Try to update GdsBooking PNR={Pnr}; ticketNumber={TicketNumber}; BookingLoadError='{BookingLoadError}'", t.PNR, TicketNumber, BookingLoadError );

                                    // The booking is fetched through the GDS fabric. A not-found
                                    // booking can surface as NoBookingException, which is caught
                                    // below.
                                    var booking = await ObjectFabric.GetObjectAsync(typeof(GdsBooking), objectId, innerContext, fabric, false, ct).ConfigureAwait(false) as GdsBooking;

                                    if (booking == null || booking.SyncState != SyncStateEnum.Synchronized)
                                    {
                                        var session = GdsSession.GetSessionFromContext(innerContext, Gds);

                                        var error = session?.LastCommandError;   // Можно взять из  booking.LastSyncError, но так корректно
                                        // Prefers the booking's own sync error and falls back to
                                        // the session's last command error when the booking is
                                        // null or has none.
                                        var finError = booking?.LastSyncError ?? error;    

                                        Log.ForContext<UnusedTicket>().Debug(
                                        "UnusedTickets.Update {TicketNumber}. Booking loading error \"{Error}\"",
                                        this.TicketNumber, finError);

                                        // если не найдено из-за ошибки в загрузке или ошибка транспорта - попробуем получить через кэш
                                        
                                            BookingLoadError = finError?.Length < 1000 ? finError : finError?.Substring(0, 999);
                                            this.HasBookingInGds = false;


                                            var hint = innerContext.CacheUse;
                                            // A second, cache-only look at the booking. It may
                                            // return an unsynchronized object, which still lets
                                            // GdsBookingId be filled below.
                                            innerContext.CacheUse = CacheUseHint.KeepCachesIntouched;
                                            booking = await ObjectFabric.GetObjectAsync(typeof(GdsBooking), objectId, innerContext, false, ct).ConfigureAwait(false) as GdsBooking;
                                            innerContext.CacheUse = hint;

                                        // Every other record with the same PNR but a different
                                        // ticket number gets the same error and flag and is saved
                                        // at once, so siblings do not each repeat the failing
                                        // lookup.
                                        foreach (var ut in await ObjectFabric.SearchObjectsAsync<UnusedTicket>(new List<BackendParameter>
                                            {
                                                new BackendParameter(nameof(PNR), t.PNR, BackendParameterCompareEnum.EQ),  // Firstly, we look for our copy
                                                new BackendParameter(nameof(TicketNumber),TicketNumber, BackendParameterCompareEnum.NEQ)
                                            }, innerContext, true, ct).ConfigureAwait(false))
                                        {
                                            ut.BookingLoadError = finError?.Length < 1000 ? finError : finError?.Substring(0, 999); 
                                            ut.HasBookingInGds = false;

                                            await ut.SaveAsync(innerContext, false, ct).ConfigureAwait(false);
                                        }


                                    }
                                    else
                                    {
                                        this.HasBookingInGds = true;
                                    }
                                    
                                    // Runs for a synchronized booking and also for an
                                    // unsynchronized one returned from cache. In the second case
                                    // the record ends up with both BookingLoadError and
                                    // GdsBookingId set. Either value keeps later updates out of
                                    // this first branch.
                                    if (booking != null)
                                    {
                                     Log.ForContext<UnusedTicket>().Debug(
                                    "UnusedTickets.Update {TicketNumber}. Booking found \"{BookingId}\"",
                                    this.TicketNumber, booking.Id);

                                    GdsBookingId = booking.Id;

                                    // Same sibling search as above, now copying the booking id.
                                    // Each sibling is saved separately from this record.
                                    foreach (var ut in await ObjectFabric.SearchObjectsAsync<UnusedTicket>(new List<BackendParameter>
                                        {
                                                new BackendParameter(nameof(PNR), t.PNR, BackendParameterCompareEnum.EQ),  // Firstly, we look for our copy
                                                new BackendParameter(nameof(TicketNumber),TicketNumber, BackendParameterCompareEnum.NEQ)
                                        }, innerContext, true, ct).ConfigureAwait(false))
                                    {
                                         ut.GdsBookingId = booking.Id;  // Для других записей заполняем тоже
                                         await ut.SaveAsync(innerContext, false, ct).ConfigureAwait(false);
                                    }

                                    }
                                }
                                catch (NoBookingException nbe)
                                {
                                    // Neither exception is rethrown. The ticket data copied above
                                    // is still saved, because needSave was already set.
                                    Log.ForContext<UnusedTicket>().Information(nbe, "UnusedTicket loading NoBookingException {Pnr}, {Gds}", t.PNR, Gds);
                                }
                                catch (Exception e)
                                {
                                    var session = GdsSession.GetSessionFromContext(innerContext, Gds);

                                    var error = session?.LastCommandError;

                                    Log.ForContext<UnusedTicket>().Warning(
                                    e, "Problem to receive gdsbooking. objectId={BookingId}; LastCommandError: {Error}",
                                    objectId, error);
                                }
                            }
                        }
                    }
                    else if (HasTicketInGds && string.IsNullOrWhiteSpace(TicketLoadError))
                    {
                        // Second branch: the booking was already linked or failed before, and the
                        // ticket was found earlier without error. The ticket is taken from the
                        // caller's context first.
                        t = ocontext.GetObjects<GdsTicket>(false).FirstOrDefault(x => x.TicketNo == TicketNumber) ?? await GdsTicket.GetTicketAsync(TicketNumber, innerContext, Gds, ct).ConfigureAwait(false);

                        bool updated = false;

                        // OH-110 если нет в токене обновления записи (UPDATED:), то билет нужно обновить, проверив его в Копилоте
                        if ((innerContext.HasToken("UPDATED:" + TicketNumber, false) == false && ocontext.HasToken("UPDATED:" + TicketNumber, false) == false) 
                            &&
                            (this.OpenSegmentCount == null || this.OpenSegmentCount > 0)
                            &&
                        (RefundInfoReceived || t == null || t.LastSuccessSyncTime < DateTime.UtcNow.AddDays(-10) || Processed > DateTime.UtcNow.AddDays(-5) )
                            )
                        {
                            // Same refresh rule as the first branch, except the staleness limit is
                            // 10 days instead of 20. For example, a sync 15 days old is refreshed
                            // here but would not be in the first branch.
                            Log.ForContext<UnusedTicket>().Debug("UnusedTickets.Update {TicketNumber}. Ticket update from GDS 2",
                                TicketNumber);

                            var hint = innerContext.CacheUse;
                            innerContext.CacheUse = CacheUseHint.AskFabricButStoreAsCache | CacheUseHint.DontTryToLoadFromLocalCache;
                            t = await GdsTicket.GetTicketAsync(TicketNumber, innerContext, Gds, ct).ConfigureAwait(false);
                            innerContext.CacheUse = hint;

                            updated = true;
                        }
                        if (t != null && t.SyncState != SyncStateEnum.NoPersistedData
                            && t.ValidityCalculateUtc == null)
                        {
                            await t.CalculateAndStoreValidityDateAsync(ocontext, ct).ConfigureAwait(false);
                        }

                        // Fields are copied either when the refresh returned a synchronized ticket
                        // with a PNR, or when any available ticket has a PNR that this record
                        // still lacks. For example, a ticket with a PNR from the caller's context
                        // fills an empty record without a GDS call.
                        if ((updated && t!= null && t.SyncState == SyncStateEnum.Synchronized && !string.IsNullOrWhiteSpace(t.PNR))
                             ||
                            ( !string.IsNullOrWhiteSpace(t?.PNR) && string.IsNullOrWhiteSpace(this.PNR)
                            ))
                        {
                            // Если был update И появился PNR OR ( внутри было PNR), то обновим данные
                            Log.ForContext<UnusedTicket>().Debug("UnusedTickets.Update {TicketNumber}. Refresh fields",
                            TicketNumber);

                            needSave = true;

                            await UpdateTicketDataAsync(innerContext, t, ct).ConfigureAwait(false);


                        }
                        else if (updated && t != null && t.SyncState != SyncStateEnum.Synchronized)
                        {

                            Log.ForContext<UnusedTicket>().Debug(
                                "UnusedTickets.Update {TicketNumber}. Ticket loading error \"{LastSyncError}\"",
                                TicketNumber, t.LastSyncError);

                            await UpdateTicketDataAsync(innerContext, t, CancellationToken.None).ConfigureAwait(false);

                            TicketLoadError = t.LastSyncError?.Length < 1000 ? t.LastSyncError : t.LastSyncError?.Substring(0, 999);
                            needSave = true;
                        }
                    }

                    // The back-office step runs at most once per saved record: only while it is
                    // not yet marked loaded, no back-office id is known, and the ticket was seen
                    // in the GDS.
                    if (!BackofficeDataLoaded && string.IsNullOrWhiteSpace(BackofficeBookingId) && HasTicketInGds)
                    {
                        if (t == null)
                        {
                            // Only when neither branch produced a ticket. It uses the fabric name
                            // and an extra final argument, unlike the earlier fetches.
                            t = await ObjectFabric.GetObjectAsync(typeof(GdsTicket), TicketNumber, innerContext, fabric, false, ct, true).ConfigureAwait(false) as GdsTicket;
                        }

                        // CKOP-6629 Дефект - загрузка неиспользованных билетов - не заполняется браузикс/банкомат и номер клиента для проверки
                        if (t != null && t.SyncState == SyncStateEnum.Synchronized
                            && BackofficeAppConnector.Default != null
                            )
                        {
                            try
                            {
                                BackofficeDataLoaded = true;      // Не пытаться дальше вытаскивать после исключения
                                Log.ForContext<UnusedTicket>().Debug("UnusedTickets.Update {TicketNumber}. Backoffice information loading",
                                    TicketNumber);

                                // Cleared because the ticket has just been confirmed synchronized.
                                TicketLoadError = null;

                                // The back-office id is found from the ticket's PNR. An empty
                                // result leaves HasBookingInBackoffice unchanged.
                                BackofficeBookingId = BackofficeAppConnector.Default.GetBackofficeIdFromPNR(innerContext, t.PNR);

                                if (!string.IsNullOrWhiteSpace(BackofficeBookingId))
                                {
                                    HasBookingInBackoffice = true;

                                    var bb =
                                        await ObjectFabric.GetObjectAsync<BackofficeBooking>(BackofficeBookingId, innerContext, false, ct).ConfigureAwait(false);

                                    if (bb != null)
                                    {
                                        var brand = bb.GetBrand(innerContext);

                                        if (brand != null)
                                        {
                                            // Only a resolved brand marks the record for saving
                                            // here. If no brand is found, the flags set above are
                                            // kept only in memory unless another step sets
                                            // needSave.
                                            needSave = true;
                                            CustomerName = brand.Name;
                                            CustomerNumber = brand.Id;
                                        }
                                    }
                                }
                            }
                            catch (Exception e)
                            {
                                Log.ForContext<UnusedTicket>().Warning(e, "SabreSession.OnLoadUnusedTicketsAsync Backoffice data loading error {TicketNumber}",
                                    TicketNumber);
                            }

                        }
                        else if (t != null && t.SyncState != SyncStateEnum.Synchronized)
                        {
                            // Records why the back office could not be queried, using the same
                            // 999-character cut.
                            TicketLoadError = t.LastSyncError?.Length < 1000 ? t.LastSyncError : t.LastSyncError?.Substring(0, 999);
                        }
                    }

                    // признак, что тикет оформлен по карте
                    if (!IsPaidByCard.HasValue 
                        && _isBackofficeProblem == false)  // CKOP-6693 Дефект - загрузка неиспользованных билетов - взорвался билетопроцессинг
                    {
                        try
                        {
                            if (BackofficeAppConnector.Default != null)
                            {
                                // needSave is set before the call, so the record is saved even if
                                // the lookup then throws and IsPaidByCard stays null.
                                needSave = true;
                                IsPaidByCard = BackofficeAppConnector.Default.IsTicketPaidByCard(innerContext, TicketNumber);
                            }

                        }
                        catch (Exception e)
                        {
                            Log.ForContext<UnusedTicket>().Warning(e, "Unused ticket update. IsTicketPaidByCard exception");
                            // Because the flag is static, one failure here stops the card lookup
                            // for every other ticket handled by this process.
                            _isBackofficeProblem = true;                    // Если после получения билетов, теряется доступ к билетопроцессингу - он "умирает" - нужно устранить причину в процессинге.
                        }
                    }
                }
                catch (Exception e)
                {
                    // Failures anywhere in the update are logged and swallowed, so callers get no
                    // exception. Whatever was already changed is still saved when needSave is set.
                    Log.ForContext<UnusedTicket>().Error(e, "UnusedTicket update exception {TicketNumber}",  TicketNumber);
                }
                finally
                {
                    // Popped before saving, so the save runs outside this ticket's business
                    // context.
                    innerContext.PopBusinessContext();

                    if (needSave)
                    {
                        this.LastUpdate = DateTime.UtcNow;  // technical - to associate with cache info

                        // Saved through the inner context before it is disposed.
                        await this.SaveAsync(innerContext, true, ct).ConfigureAwait(false);
                    }

                }

                // Updated even when nothing was saved, so the in-memory LastUpdate moves forward
                // without being persisted.
                this.LastUpdate = DateTime.UtcNow;
            }
            finally
            {
                // Disposes the inner context on every path, including early exceptions from the
                // inner finally.
                if (innerContext != null)
                    await innerContext.DisposeAsync();
            }


            return ret;
        }

        /// <summary>
        /// Заполнение полей в соответствии с загруженными данными
        /// </summary>
        /// <param name="context"></param>
        /// <param name="t"></param>
        /// <param name="ct"></param>
        /// <returns></returns>
        public async Task UpdateTicketDataAsync(DataContext context, GdsTicket t, CancellationToken ct)
        {
            // With no synchronized ticket, OpenSegmentCount becomes 0, which always routes to the
            // status checks below. The raw sync error is stored without truncation here, and the
            // callers in UpdateAsync overwrite it with a truncated copy.
            if (t == null || t.SyncState != SyncStateEnum.Synchronized)
            {
                OpenSegmentCount = 0; // в любом случае не показывает
                TicketLoadError = t?.LastSyncError;
            }
            else
            {
                TicketLoadError = null;
                Fop = t.FOP;
                PNR = t.PNR;
                OfficeID = t.PCC;
                TicketIssuedDate = t.IssuedDate;
                CarrierCode = t.CarrierCode;
                // For example, three coupons with one "ARUNK" entry give SegmentCount 2.
                SegmentCount = t.Coupons.Count(c => c != null && c.DepartureCode != "ARUNK"); // Кол-во сегментов

                // Кол-во невозвращенных

                OpenSegmentCount = t.Coupons.Count(c => 
                c != null 
                && TravelTaskSchedulerSettings.UnusedTicketCouponStatuses.Contains(c.CouponStatus)
                && c.DepartureCode != "ARUNK");

                // Keeps only coupons whose departure time resolves to a real value, meaning
                // neither DateTime.MinValue nor DateTime.MaxValue.
                var couponsArray = t.Coupons
                           .Where(c => c.GetDepartureDateTimeUtc(context) != DateTime.MaxValue
                           && c.GetDepartureDateTimeUtc(context) != DateTime.MinValue
                           ).ToArray();

                // The latest resolvable departure becomes the completion time. For example,
                // coupons leaving at 10:00 and 18:00 give 18:00. With no resolvable coupon the
                // value is DateTime.MaxValue.
                CompletionDate = couponsArray.Any() ?  couponsArray.Max(c => c.GetDepartureDateTimeUtc(context)) : DateTime.MaxValue;

                couponsArray = null;

            }

            // Both branches above assign OpenSegmentCount, so it is never null here. Zero means no
            // coupon is in an open status.
            if (OpenSegmentCount < 1)  // This OUR check. we presume, that ticket is refunded, if sabre give us no coupons with this (correct) status
            {                       // if you set Processed, please fix by hands "Processed By" and "Processed Time"   -- otherwise it may be hanged ProcessedBy for a long time
                // A missing ticket gives false here, so it falls to the next check.
                if (t?.Coupons.Any(x => x.CouponStatus == GdsTicketCouponStatusEnum.Refunded) ?? false)
                {
                    // The refund time is preferred. If it is null, the last successful sync time
                    // stands in.
                    Processed = t.RefundedUtc ?? t.LastSuccessSyncTime;
                    ProcessedBy = "Foreign";
                    Status = UnusedTicketStatusEnum.Processed;
                }
                else if (t?.SyncState != SyncStateEnum.ExceptionLoading)
                {
                    // Билет использован, но не отрефандирован, значит это ошибка
                    Status = UnusedTicketStatusEnum.Used;
                }
            }
            else if (Status == UnusedTicketStatusEnum.Used)
            {
                Status = UnusedTicketStatusEnum.Active;
            }


            // Filled only while DepartureDate is null or MinValue. It takes the first coupon's
            // departure when any coupons exist, and otherwise the existing value or MinValue. For
            // example, a null date and a ticket with no coupons give MinValue.
            DepartureDate = DepartureDate == null || DepartureDate == DateTime.MinValue ?
               t?.Coupons.Count > 0 ?
               await t.Coupons[0].GetDepartureDateTimeUtcAsync(context, ct).ConfigureAwait(false)
               : DepartureDate ?? DateTime.MinValue
                : DepartureDate;

            // A null ticket or a null GeneralizedStatus keeps the stored code.
            GdsStatusCode = t?.GeneralizedStatus ?? GdsStatusCode; // может устареть в самом UT - нужно иметь в виду
            LastUpdate = DateTime.UtcNow;
        }

        /// <summary>
        /// Пометить, что UnusedTicket обработан в Node
        /// </summary>
        /// <param name="context"></param>
        /// <param name="userName"></param>
        public bool MarkAsProcessed(DataContext context, string userName)
        {
            // Only logs and forwards the change to the back office. Status, Processed and
            // ProcessedBy on this record are not changed here.
            Log.ForContext<UnusedTicket>().Information("UnusedTicket.MarkAsProcessed. UT {TicketNumber} market as processed by {UserName}. Gds={Gds}; BackofficeBookingId={BackofficeBookingId} ",
                TicketNumber, userName, Gds, BackofficeBookingId);

            // The back office is addressed by BackofficeBookingId plus TicketNumber, so a record
            // with an empty back-office id is still passed through as it is. Without a connector
            // the result is false.
            if (BackofficeAppConnector.Default != null)
                return BackofficeAppConnector.Default.MarkUnusedTicketAsProcessed(context, BackofficeBookingId, TicketNumber, userName);

            return false;
        }

        /// <summary>
        /// UnusedTicket marked as Unprocessed on Node
        /// </summary>
        /// <param name="context"></param>
        /// <param name="userName"></param>
        public bool MarkAsUnprocessed(DataContext context, string userName)
        {
            // userName is logged here but is not passed to the back office.
            Log.ForContext<UnusedTicket>().Information("UnusedTicket.MarkAsUnprocessed. UT {TicketNumber} market as unprocessed by {UserName}. Gds={Gds}; BackofficeBookingId={BackofficeBookingId} ",
                TicketNumber, userName, Gds, BackofficeBookingId);

            // Returns the connector's answer, or false when no connector is configured. No local
            // field changes.
            if (BackofficeAppConnector.Default != null)
                return BackofficeAppConnector.Default.MarkUnusedTicketAsUnprocessed(context, BackofficeBookingId, TicketNumber);

            return false;

        }

    }
}
