/*
 * Keeps one sale-report record per GDS document (a ticket or an EMD), keyed by document number,
 * and refreshes it from GDS data. The static factories take a cross-process mutex for the document
 * and hand it to the instance in _docLock. That lock is released by the save hooks when
 * _unlockAfterSave is set, or otherwise by DisposeAsync. GetTicketAndUpdateIfNeed and
 * GetEmdAndUpdateIfNeed first try cached objects through a fast context and fall back to a
 * GDS-querying context when data is missing or unsynchronized. They then fill blanks on this
 * record, build DocSign and save. Three check results are kept as lazily loaded JSON text columns,
 * and an extension method fills ticket gaps from this record.
 */
using System.Globalization;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using MivoNix.Client;
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.WF;
using EVDEFEN.Tasks;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.Extensions;
using EVDEFEN.Travel.Processor.WF;

namespace EVDEFEN.Travel.DataFabric.Gds;

/// <summary>
/// The record lives in table GdsDocSalesInfo. The extra index is a gin trigram index on the
/// schemeprocessedmarks column, so substring-style searches on SchemeProcessedMarks can use it.
/// </summary>
[DataContract]
[DbBackendTable("GdsDocSalesInfo")]
[DbIndexEx("_scheme_processed_marks", SqlDialectEnum.All, new[] { "schemeprocessedmarks gin_trgm_ops" }, "gin")]
public class GdsDocSaleInfo : GdsPersistentObject, IAsyncDisposable
{
    // This is the document mutex owned by this instance. It is set by GetLockedDocAsync,
    // GetOrCreateAsync and BuildFromGdsTicketAsync, and released by OnAfterSave(Async) or
    // DisposeAsync. While it is non-null, the two update methods do not take a lock of their own.
    private MutexLock? _docLock = null;
    // These backing fields hold the deserialized JSON columns. A null value alone does not tell
    // "empty" from "not loaded yet"; the matching Is...Loaded flags carry that distinction.
    private DuplicatesCheckResultData _duplicatesCheckResult;
    private GhostCheckResultData _ghostCheckResult;
    private DocSignData _docSign;
    // This is the backing field for the lazily loaded SchemeProcessedMarks column.
    private string _schemeProcessedMarks;

    private static Serilog.ILogger _logger = Serilog.Log.ForContext<GdsDocSaleInfo>();

    // Only GetOrCreateAsync sets this flag, and only for a record that already exists in the
    // database. The next save then releases the lock. Records built new keep their lock across
    // saves until DisposeAsync.
    private bool _unlockAfterSave = false;
    // These sync states are treated as final failures. An object found in one of them is not
    // fetched from the GDS again, and its LastSyncError is copied into UpdateError.
    private static readonly SyncStateEnum[] _notRepeatStates = { SyncStateEnum.NoGdsData, SyncStateEnum.NotActual };

    internal GdsDocSaleInfo(bool editMode) : base(editMode)
    {
    }

    // Takes the document number from an Id string through DecodeId, which accepts an optional "@"
    // or "%" suffix. It also stamps Loaded with the current UTC time.
    internal GdsDocSaleInfo(bool editMode, string id) : base(editMode)
    {
        DecodeId(id, out var docNo);

        DocNo = docNo;
        Loaded = DateTime.UtcNow;
    }

    // Creates a new record in edit mode. Loaded is set to the current UTC time, which places the
    // record inside the Loaded window that GetDocumentsForUpdateAsync and IsNeedUpdate search.
    protected GdsDocSaleInfo(string docNo, GdsEnum gds, string officeId, GdsDocType docType = GdsDocType.Ticket,
        bool? isNdc = null) : base(true)
    {
        DocNo = docNo;
        Loaded = DateTime.UtcNow;
        Gds = gds;
        DocType = docType;
        OfficeId = officeId;
        IsNdc = isNdc;
    }

    // Builds a record from a ticket already loaded from the GDS. Passenger prefers the cleared
    // first name and appends the surname. A null first name leaves a leading space that the final
    // Trim removes, so null plus "SMITH" ends as "SMITH".
    private GdsDocSaleInfo(GdsTicket tkt, GdsEnum gds, bool? isNdc = null) : this(
        tkt.TicketNo, gds, tkt.PCC,
        GdsDocType.Ticket, isNdc)
    {
        Conj = tkt.Conjunction;
        Passenger = ((tkt.PaxFirstnameCleared ?? tkt.PaxFirstname) + " " + tkt.PaxSurname).NormalizeSpaces().Trim();
        Amount = tkt.Total.Amount;
        Currency = tkt.Total.Currency;
        Tax = tkt.TaxTotal.Amount;
        Fop = tkt.FOP;
        Issued = tkt.IssuedDate;
        CarrierCode = tkt.CarrierCode;
        IsNdc = isNdc;

        // A synchronized ticket marks the record as updated at the ticket's sync time. Any other
        // state keeps the ticket's last sync error and leaves DocDataUpdated null, which is the
        // column the update queries filter on.
        if (tkt.SyncState == SyncStateEnum.Synchronized)
            DocDataUpdated = tkt.LastSyncTime;
        else
            UpdateError = tkt.LastSyncError;
    }

    // The document number is the only key column, with a maximum length of 17.
    [DataMember]
    [DbBackendColumn("docNo", MaxLength = 17, IsKey = true, Order = 0)]
    public string DocNo { get; set; }

    [DataMember]
    [JsonIgnore]
    public string DisplayDocNo => GetDisplayDocNo(DocNo);

    // Inserts a dash after the first three characters, so "1234567890123" becomes "123-4567890123"
    // and a 3-character input becomes "123-". Inputs shorter than three characters make Substring
    // throw ArgumentOutOfRangeException.
    public static string GetDisplayDocNo(string ticketNumber) =>
        string.Format("{0}-{1}", ticketNumber.Substring(0, 3), ticketNumber.Substring(3));

    // The value is stored as its enum name and is the first column of composite index _3.
    [DataMember]
    [DbBackendColumn("DocType", Order = 1, ConvertTo = typeof(string), MaxLength = 10)]
    [DbIndex("_3", 1)]
    public GdsDocType DocType { get; set; }

    // Null means the NDC status is not known yet. The update methods call DetectNdc only while it
    // is null, and DetectNdc only ever sets it to true, so once true it stays true.
    [DbBackendColumn("IsNdc", Order = 2, Default = null)]
    public bool? IsNdc { get; protected set; }

    // Waits for the mutex whose id is built from this type and the document number, passing 30000
    // as the wait argument. Any exception is logged and turned into a null result, so callers get
    // null instead of an error when the lock is not obtained.
    public static async Task<MutexLock?> GetLockAsync(DataContext context, string docNo, CancellationToken ct)
    {
        try
        {
            // Every instance that locks the same document number builds the same lock id. This
            // includes the LockId used inside the update methods, so all of them contend on one
            // mutex per document.
            var lockId = PersistentObject.CreateLockId(typeof(GdsDocSaleInfo), docNo);
            var ret = await context.CoreClient.WaitMutexAsync(lockId, 30000, ct);
            return ret;
        }
        catch (Exception e)
        {
            _logger.Warning(e, "Cannot lock GdsDocSaleInfo {0}", docNo);
        }

        return null;
    }

    // Used by the factories. It returns the lock from GetLockAsync, or null after logging any
    // exception that escapes it.
    protected static async Task<MutexLock?> LockAsync(DataContext context, string docNo,
        CancellationToken ct)
    {
        try
        {
            return await GetLockAsync(context, docNo, ct).ConfigureAwait(false);
        }
        catch (Exception e)
        {
            _logger.Warning(e, "Cannot lock GdsDocSaleInfo {0}", docNo);
        }

        return null;
    }

    // Takes the document lock before loading, so the returned instance was read while the lock was
    // held. When no stored record exists, or loading throws, the lock is released and null is
    // returned. On success the lock moves into _docLock and the caller becomes responsible for
    // releasing it. If the lock could not be taken, a found record is still returned with a null
    // _docLock.
    public static async Task<GdsDocSaleInfo?> GetLockedDocAsync(DataContext context, string docNo,
        CancellationToken ct)
    {
        var docLock = await LockAsync(context, docNo, ct).ConfigureAwait(false);
        try
        {
            var tktSaleInfo = await GetAsync(context, docNo, ct).ConfigureAwait(false);
            if (tktSaleInfo == null || !tktSaleInfo.HasDbRecord)
            {
                // An ObjectDisposedException while releasing is only logged, so the method still
                // returns null normally.
                if (docLock != null)
                    try
                    {
                        await docLock.DisposeAsync();
                        docLock = null;
                    }
                    catch (ObjectDisposedException e)
                    {
                        _logger.Warning(e, "Lock dispose exception");
                    }

                return null;
            }

            // Ownership transfer: from here on, the save hooks or DisposeAsync release this lock
            // instead of this method.
            tktSaleInfo._docLock = docLock;
            return tktSaleInfo;
        }
        catch (Exception e)
        {
            // Load failures are swallowed here. The lock is released and control reaches the final
            // return null, the same as for a missing record.
            _logger.Warning(e, "GetLockedDocAsync exception");
            if (docLock != null)
                try
                {
                    await docLock.DisposeAsync();
                }
                catch (ObjectDisposedException err)
                {
                    _logger.Warning(err, "Lock dispose exception");
                }
        }

        return null;
    }

    // Creates an unsaved record from a ticket while holding the document lock. Because
    // _unlockAfterSave stays false, saving does not release the lock; only DisposeAsync does.
    public static async Task<GdsDocSaleInfo> BuildFromGdsTicketAsync(DataContext context, GdsTicket ticket,
        GdsEnum gds, bool isNdc, CancellationToken ct)
    {
        var docLock = await LockAsync(context, ticket.TicketNo, ct).ConfigureAwait(false);
        return new GdsDocSaleInfo(ticket, gds, isNdc) { _docLock = docLock };
    }

    // Runs after persistence. When the record came from GetOrCreateAsync as an existing row, it
    // releases the document lock and clears _docLock, so later saves run unlocked and the update
    // methods will take their own lock. The base hook runs after the release attempt, even when
    // disposal threw ObjectDisposedException.
    public override bool OnAfterSave(BackendBase backend, DataContext context, bool keepEdit, bool saveWithoutChildren)
    {
        if (_unlockAfterSave && _docLock != null)
        {
            try
            {
                _docLock.Dispose();
                _docLock = null;
            }
            catch (ObjectDisposedException e)
            {
                _logger.Warning(e, "Lock dispose exception");
            }
        }

        return base.OnAfterSave(backend, context, keepEdit, saveWithoutChildren);
    }

    // This is the asynchronous counterpart of OnAfterSave, with the same release rule and order:
    // release the lock first, then call the base hook.
    public override async ValueTask<bool> OnAfterSaveAsync(BackendBase backend, DataContext context, bool keepEdit,
        bool saveWithoutChildren, CancellationToken ct)
    {
        if (_unlockAfterSave && _docLock != null)
        {
            try
            {
                await _docLock.DisposeAsync();
                _docLock = null;
            }
            catch (ObjectDisposedException e)
            {
                _logger.Warning(e, "Lock dispose exception");
            }
        }

        return await base.OnAfterSaveAsync(backend, context, keepEdit, saveWithoutChildren, ct).ConfigureAwait(false);
    }

    // The Id is the bare document number. The setter accepts the suffixed forms through DecodeId
    // and throws "Wrong Id" when the value is empty or whitespace, because DecodeId then yields
    // null.
    public override string Id
    {
        get => DocNo;
        protected set
        {
            DecodeId(value, out var docNo);
            DocNo = docNo ?? throw new ArgumentException("Wrong Id");
        }
    }

    // Splits on "@" and "%" and keeps the first part, so "1234567890123@GDS" gives
    // "1234567890123". Text with both separators, such as "a@b%c", splits into three parts and
    // throws. A null or whitespace value returns a null docNo without throwing.
    public static void DecodeId(string value, out string docNo)
    {
        docNo = null;

        if (string.IsNullOrWhiteSpace(value)) return;

        var elements = value.Split('@', '%');
        if (elements.Length is < 1 or > 2)
            throw new ArgumentException("Wrong Id format (<docNo_13_digits>@<GDSType> or <docNo_13_digits>)", nameof(value));

        docNo = elements[0];
    }

    // Rows are selected by docNo alone. The Gds column is therefore not part of identity, and the
    // same number reported by two GDSs maps to one row.
    public override List<BackendParameter> GetSelectParameters(string tableName) =>
        new() { new BackendParameter("docNo", DocNo) };

    [DataMember]
    [DbBackendColumn("Gds", Order = 5, ConvertTo = typeof(string), MaxLength = 20)]
    [DbIndex("_2", 1)]
    [DbIndex("_3", 2)]
    public GdsEnum Gds { get; set; }

    [DataMember]
    [DbBackendColumn("OfficeId", Order = 6, MaxLength = 50)]
    [DbIndex("_1", 1)]
    [DbIndex("_3", 3)]
    public string OfficeId { get; set; }

    // This is the UTC creation time of the record. It is descending in index _1 and is the time
    // window column of both update queries.
    [DbBackendColumn("Loaded", Order = 10, DateTimeKindProcessing = DateTimeKindProcessingEnum.Utc)]
    [DbIndex("_1", 2, isDescendant: true)]
    [DbIndex("_2", 2)]
    [DbIndex("_3", 4)]
    public DateTime Loaded { get; protected set; }

    // Records when GDS data was last applied. LogSyncResultAsync sets it back to null when the
    // booking's ticket list lacks this ticket, and the update paths refill it when it has no
    // value.
    [DbBackendColumn("DocDataUpdated", Order = 20, Default = null,
        DateTimeKindProcessing = DateTimeKindProcessingEnum.Utc)]
    [DbIndex("_2", 3)]
    public DateTime? DocDataUpdated { get; set; }

    [DataMember]
    [DbBackendColumn("UpdateError", Order = 21, Default = null)]
    public string UpdateError { get; set; }

    // The update queries accept only rows where this is absent or false. Setting it to true, as
    // SetBlockUpdate and the Finalized branches do, removes the record from those queries.
    [DbBackendColumn("BlockUpdate", Order = 22, Default = null)]
    [DbIndex("_2", 4)]
    [DbIndex("_3", 5)]
    public bool? BlockUpdate { get; protected set; }

    [DbBackendColumn("BlockReason", Order = 23, Default = null)]
    public string BlockReason { get; protected set; }

    // Marks the record as blocked with a reason. It does not save; the caller must persist the
    // change.
    public void SetBlockUpdate(string reason)
    {
        BlockUpdate = true;
        BlockReason = reason;
    }

    [DbBackendColumn("Conj", Order = 30, MaxLength = 3)]
    public string Conj { get; set; }

    [DbBackendColumn("Passenger", Order = 40, MaxLength = 255)]
    public string Passenger { get; set; }

    [DbBackendColumn("Amount", Order = 50, Default = null)]
    public decimal? Amount { get; set; }
    // Read-only alias of Amount. There is no separate column behind it.
    public decimal? Total => Amount;

    [DbBackendColumn("Currency", Order = 60, MaxLength = 5)]
    public string Currency { get; set; }

    [DbBackendColumn("Fare", Order = 70, Default = null)]
    public decimal? Fare { get; set; }

    [DbBackendColumn("Tax", Order = 71, Default = null)]
    public decimal? Tax { get; set; }

    [DbBackendColumn("Commission", Order = 80, Default = null)]
    public decimal? Commission { get; set; }

    [DbBackendColumn("Fop", Order = 90, MaxLength = 30)]
    public string Fop { get; set; }

    [DbBackendColumn("Refunded", Order = 100, Default = null)]
    public bool? Refunded { get; set; }

    [DbBackendColumn("Voided", Order = 110, Default = null)]
    public bool? Voided { get; set; }

    [DbBackendColumn("Exchanged", Order = 111, Default = null)]
    public bool? Exchanged { get; set; }

    [DbBackendColumn("VoidedDate", Order = 112, Default = null)]
    public DateTime? VoidedDateUtc { get; set; }

    [DbBackendColumn("Status", Order = 120, MaxLength = 30)]
    public string Status { get; set; }

    [DbBackendColumn("Pnr", Order = 130, MaxLength = 10)]
    public string Pnr { get; set; }

    [DbBackendColumn("Issued", Order = 140, Default = null,
        DateTimeKindProcessing = DateTimeKindProcessingEnum.Utc)]
    public DateTime? Issued { get; set; }

    [DbBackendColumn("CarrierCode", Order = 150, MaxLength = 5)]
    public string CarrierCode { get; set; }

    [DbBackendColumn("DuplicatesChecked", Order = 160, Default = false)]
    public bool DuplicatesChecked { get; private set; }

    [DbBackendColumn("DuplicatesCheckedDate", Order = 161, IsNullable = true)]
    public DateTime? DuplicatesCheckedDate { get; set; }

    // When duplicates were found, a separate duplicates record is pushed first; if that push
    // throws, this record stays unmarked. The method then stamps the check time, sets the flag and
    // stores the result in memory. It does not save, so the caller must save to persist the flag
    // and the JSON column.
    public async Task SetDuplicatesChecked(DataContext context, DuplicatesCheckResultData data, CancellationToken ct)
    {
        if (data.IsFound)
            await GdsDocSalesDuplicatesInfo.PushNewAsync(context, DocNo, data, ct, null).ConfigureAwait(false);

        DuplicatesCheckedDate = DateTime.UtcNow;
        DuplicatesChecked = true;

        DuplicatesCheckResult = data;
    }

    // This is the stored JSON form of DuplicatesCheckResult. When the column is not loaded yet,
    // the getter asks ObjectFabric to fill it and keeps the returned flag. It then serializes the
    // backing field, with embedded type names where needed, enums as names and dates in ISO form.
    // A null result gives a null column.
    [JsonIgnore]
    [DbBackendColumn("DuplicatesCheckResult", Order = 162, LazyLoadImplemented = true)]
    public string DuplicatesCheckResultString
    {
        get
        {
            if (!IsDuplicatesCheckResultStringLoaded)
                IsDuplicatesCheckResultStringLoaded = ObjectFabric.FillLazyLoadProperty(this);

            try
            {
                return _duplicatesCheckResult == null ? null : JsonConvert.SerializeObject(_duplicatesCheckResult,
                    new JsonSerializerSettings
                    {
                        TypeNameHandling = TypeNameHandling.Auto,
                        Converters = { new StringEnumConverter(), new IsoDateTimeConverter() },
                    });
            }
            catch (Exception e)
            {
                Serilog.Log.ForContext<GdsDocSaleInfo>()
                    .Fatal(e, "Error on loading Duplicates check result {Id}", Id);
                throw new ApplicationException("Duplicates check result serialization problem for " + Id);
            }
        }

        // Blank text clears the result. Other text is parsed with the same settings the getter
        // writes with, so enum names and ISO dates survive a round trip. A parse failure is logged
        // as fatal and rethrown.
        set
        {
            try
            {
                _duplicatesCheckResult = string.IsNullOrWhiteSpace(value)
                    ? null
                    : JsonConvert.DeserializeObject<DuplicatesCheckResultData>(value,
                        new JsonSerializerSettings
                        {
                            TypeNameHandling = TypeNameHandling.Auto,
                            Converters = { new StringEnumConverter(), new IsoDateTimeConverter() },
                        })!;
            }
            catch (Exception e)
            {
                Serilog.Log.ForContext<GdsDocSaleInfo>()
                    .Fatal(e, "Error on loading Duplicate check result for {Id})", Id);
                throw new ApplicationException("Duplicates check result deserialization problem for " + Id);
            }
        }
    }

    [JsonIgnore]
    public bool IsDuplicatesCheckResultStringLoaded { get; private set; }

    // Reading this property triggers the lazy column load through the string property when it has
    // not loaded yet. The private setter marks the column as loaded, so a value assigned in memory
    // is not replaced by a later lazy fill.
    [DataMember]
    public DuplicatesCheckResultData DuplicatesCheckResult
    {
        get
        {
            if (!IsDuplicatesCheckResultStringLoaded)
                _ = DuplicatesCheckResultString;

            return _duplicatesCheckResult;
        }
        private set
        {
            IsDuplicatesCheckResultStringLoaded = true;
            _duplicatesCheckResult = value;
        }
    }

    [DbBackendColumn("GhostChecked", Order = 170, Default = false)]
    public bool GhostChecked { get; private set; }

    [DbBackendColumn("GhostCheckedDate", Order = 171, IsNullable = true)]
    public DateTime? GhostCheckedDate { get; private set; }

    // Once the stored result has IsFound true, later calls return early. A positive ghost finding
    // is therefore never replaced by a later negative one, and its date is kept. Reading
    // GhostCheckResult here may trigger the lazy load. Nothing is saved.
    public void SetGhostChecked(GhostCheckResultData data)
    {
        if (GhostCheckResult?.IsFound ?? false) return;
        
        GhostCheckedDate = DateTime.UtcNow;
        GhostChecked = true;

        GhostCheckResult = data;
    }

    // Uses the same lazy-load and JSON pattern as DuplicatesCheckResultString, with its own loaded
    // flag and the same fatal-log-and-rethrow on failure.
    [JsonIgnore]
    [DbBackendColumn("GhostCheckResult", Order = 172, LazyLoadImplemented = true)]
    public string GhostCheckResultString
    {
        get
        {
            if (!IsGhostCheckResultStringLoaded)
                IsGhostCheckResultStringLoaded = ObjectFabric.FillLazyLoadProperty(this);

            try
            {
                return _ghostCheckResult == null ? null : JsonConvert.SerializeObject(_ghostCheckResult,
                    new JsonSerializerSettings
                    {
                        TypeNameHandling = TypeNameHandling.Auto,
                        Converters = { new StringEnumConverter(), new IsoDateTimeConverter() },
                    });
            }
            catch (Exception e)
            {
                Serilog.Log.ForContext<GdsDocSaleInfo>()
                    .Fatal(e, "Error on loading Ghost check result {Id}", Id);
                throw new ApplicationException("Ghost check result serialization problem for " + Id);
            }
        }

        set
        {
            try
            {
                // Blank text clears the ghost result. Other text is parsed with the settings used
                // by the getter.
                _ghostCheckResult = string.IsNullOrWhiteSpace(value)
                    ? null
                    : JsonConvert.DeserializeObject<GhostCheckResultData>(value,
                        new JsonSerializerSettings
                        {
                            TypeNameHandling = TypeNameHandling.Auto,
                            Converters = { new StringEnumConverter(), new IsoDateTimeConverter() },
                        })!;
            }
            catch (Exception e)
            {
                Serilog.Log.ForContext<GdsDocSaleInfo>()
                    .Fatal(e, "Error on loading Ghost check result for {Id})", Id);
                throw new ApplicationException("Ghost check result deserialization problem for " + Id);
            }
        }
    }

    [JsonIgnore]
    public bool IsGhostCheckResultStringLoaded { get; private set; }

    // Reading loads the column on first access, and setting marks it loaded, so SetGhostChecked's
    // assignment wins over any later lazy fill.
    [DataMember]
    public GhostCheckResultData GhostCheckResult
    {
        get
        {
            if (!IsGhostCheckResultStringLoaded)
                _ = GhostCheckResultString;

            return _ghostCheckResult;
        }
        private set
        {
            IsGhostCheckResultStringLoaded = true;
            _ghostCheckResult = value;
        }
    }

    // Uses the same lazy JSON pattern for DocSign, which holds the coupon and passenger snapshot
    // built by GetDocSignAsync.
    [JsonIgnore]
    [DbBackendColumn("DocSign", Order = 173, LazyLoadImplemented = true)]
    public string DocSignString
    {
        get
        {
            if (!IsDocSignStringLoaded)
                IsDocSignStringLoaded = ObjectFabric.FillLazyLoadProperty(this);

            try
            {
                return _docSign == null ? null : JsonConvert.SerializeObject(_docSign, new JsonSerializerSettings
                {
                    TypeNameHandling = TypeNameHandling.Auto,
                    Converters = { new StringEnumConverter(), new IsoDateTimeConverter() },
                });
            }
            catch (Exception e)
            {
                Serilog.Log.ForContext<GdsDocSaleInfo>()
                    .Fatal(e, "Error on loading Doc Signt {Id}", Id);
                throw new ApplicationException("Doc Sign serialization problem for " + Id);
            }
        }

        set
        {
            try
            {
                _docSign = string.IsNullOrWhiteSpace(value)
                    ? null
                    : JsonConvert.DeserializeObject<DocSignData>(value,
                        new JsonSerializerSettings
                        {
                            TypeNameHandling = TypeNameHandling.Auto,
                            Converters = { new StringEnumConverter(), new IsoDateTimeConverter() },
                        })!;
            }
            catch (Exception e)
            {
                Serilog.Log.ForContext<GdsDocSaleInfo>()
                    .Fatal(e, "Error on loading Doc Sign for {Id})", Id);
                throw new ApplicationException("Doc Sign deserialization problem for " + Id);
            }
        }
    }

    [JsonIgnore]
    public bool IsDocSignStringLoaded { get; private set; }

    // The update methods read this to decide whether a snapshot exists. Reading it can trigger the
    // lazy column load, and assigning it marks the column as loaded.
    [DataMember]
    public DocSignData DocSign
    {
        get
        {
            if (!IsDocSignStringLoaded)
                _ = DocSignString;

            return _docSign;
        }
        private set
        {
            IsDocSignStringLoaded = true;
            _docSign = value;
        }
    }

    [DbBackendColumn("FullyTicketedChecked", Order = 180, Default = false)]
    public bool FullyTicketedChecked { get; set; }

    [DbBackendColumn("FullyTicketedCheckedDate", Order = 181, IsNullable = true)]
    public DateTime? FullyTicketedCheckedDate { get; set; }

    [DbBackendColumn("MismatchesChecked", Order = 181, Default = false)]
    public bool MismatchesChecked { get; set; }

    [DbBackendColumn("GdsLine", Order = 190, IsNullable = true, Default = null)]
    public int? GdsLine { get; set; }

    // A case-insensitive text column covered by the trigram index. While the column is not marked
    // loaded, the getter asks ObjectFabric to fill it. The setter marks it loaded, so assigning a
    // value before reading stops a later lazy fill from replacing it.
    [DataMember]
    [DbBackendColumn("SchemeProcessedMarks", Order = 200, IsCaseSensitive = false, IsNullable = true,
        LazyLoadImplemented = true)]
    public string? SchemeProcessedMarks
    {
        get
        {
            if (!IsSchemeProcessedMarksLoaded)
            {
                ObjectFabric.FillLazyLoadProperty(this);
            }

            return _schemeProcessedMarks;
        }
        set
        {
            _schemeProcessedMarks = value;
            IsSchemeProcessedMarksLoaded = true;
        }
    }

    public bool IsSchemeProcessedMarksLoaded { get; private set; }

    [DbBackendColumn("ProblemDescription", Order = 210, MaxLength = 512, IsNullable = true)]
    public string? ProblemDescription { get; set; }

    // Builds the log form of the record. For example, a Ticket "1234567890123" with Conj "125" and
    // Refunded true reads "Ticket 1234567890123-125; Ref=True; Void=; ..." because null booleans
    // print as empty.
    public override string ToString() =>
        $"{DocType} {DocNo}{(string.IsNullOrWhiteSpace(Conj) ? "" : "-" + Conj)}; Ref={Refunded}; Void={Voided}; Status={Status}; Pnr={Pnr}";

    // Returns the EMD and its booking, refreshing them from the GDS when needed. It returns (null,
    // null) for non-EMD records, when the lock cannot be taken, when the office is banned, or when
    // loading throws. A synchronized EMD found in the cache returns early with a null booking,
    // even if a booking was read.
    public async Task<(GdsEmd? emd, GdsBooking? booking)> GetEmdAndUpdateIfNeed(DataContext context,
        CancellationToken ct, WorkItem workItem = null)
    {
        if (DocType != GdsDocType.Emd)
            return (null, null);

        // A lock is taken here only when this instance holds none. It is released in the outermost
        // finally, on every exit path after it was taken.
        MutexLock? docLock = null;
        try
        {
            if (_docLock == null)
                try
                {
                    docLock = await context.CoreClient.WaitMutexAsync(LockId, 30000, ct).ConfigureAwait(false);
                }
                catch (Exception e)
                {
                    _logger.Warning(e, "Cannot lock GdsDocSaleInfo {0}", Id);
                    return (null, null);
                }

            // This context is restricted to this document and its PNR under this GDS and office.
            // It is used for the cache lookups below and for saving this record and the EMD.
            var fastContext = new DataContext(context)
            {
                CacheUse = CacheUseHint.UseInMemoryOnly | CacheUseHint.CreateOnMissing,
                BackendHints = BackendHintEnum.GdsModifiers | BackendHintEnum.EnforceSingleSearch,
            };
            fastContext.SetGdsRestriction(DocNo, Gds, OfficeId);
            fastContext.SetGdsRestriction(Pnr, Gds, OfficeId);
            try
            {
                var emd = await ObjectFabric.GetObjectAsync<GdsEmd>(DocNo, fastContext, ct: ct).ConfigureAwait(false);
                GdsBooking? booking = null;
                if (!string.IsNullOrWhiteSpace(emd?.GdsBookingId))
                    booking = await ObjectFabric.GetObjectAsync<GdsBooking>(emd.GdsBookingId, fastContext, ct: ct)
                        .ConfigureAwait(false);

                // NDC detection runs only while IsNdc is unknown. It uses the booking, or the EMD
                // coupons matched against NDC segments.
                if (IsNdc == null) DetectNdc(context, emd, booking);

                // Fast path: a synchronized EMD needs no GDS call. Blanks on this record and on
                // the EMD are filled from each other, both are saved through the fast context, and
                // the method returns.
                if (emd is { SyncState: SyncStateEnum.Synchronized })
                {
                    if (string.IsNullOrWhiteSpace(emd.Iata) && !string.IsNullOrWhiteSpace(emd.TicketNumber))
                    {
                        var tkt = await GdsTicket.GetTicketAsync(emd.TicketNumber, fastContext, ct).ConfigureAwait(false);
                        emd.Iata = tkt?.IATA;
                    }

                    // paxFullName always contains the joining space, so the check rejects it only
                    // when both names are null or blank. For example, null plus null gives " " and
                    // is rejected, while "ANNA" plus null gives "ANNA " with a trailing space and
                    // is accepted.
                    if (string.IsNullOrWhiteSpace(Passenger))
                    {
                        var paxFullName = emd.PaxFirstname + " " + emd.PaxSurname;
                        if (!string.IsNullOrWhiteSpace(paxFullName))
                        {
                            Passenger = paxFullName;
                        }
                    }

                    // An existing DocDataUpdated is kept, so the first recorded sync time is not
                    // overwritten.
                    if (!DocDataUpdated.HasValue && emd.SyncState == SyncStateEnum.Synchronized)
                    {
                        DocDataUpdated = emd.LastSyncTime;
                    }

                    // These are fill-only assignments in both directions: the record's void date
                    // goes to the EMD and the EMD's issue date goes to the record, and neither
                    // replaces a value already present.
                    emd.Voided ??= VoidedDateUtc;
                    Issued ??= emd.IssueDate;

                    await SaveAsync(fastContext, false, ct).ConfigureAwait(false);
                    await emd.SaveAsync(fastContext, false, ct).ConfigureAwait(false);
                    return (emd, null);
                }

                _logger.Debug("Try to update EMD {DocNo}", DocNo);
                // A current ban on the matching retrieve function for this GDS and office stops
                // the GDS call. The method returns without saving.
                if (await OfficeBannedAsync(context, Gds, OfficeId, ct).ConfigureAwait(false))
                {
                    return (null, null);
                }

                // This context may query the GDS, restricted to this GDS and office. Its extra
                // hint is paired with the ignored problem type on the next line.
                var gdsContext = new DataContext(context)
                {
                    CacheUse = CacheUseHint.UseInMemoryOnly | CacheUseHint.CreateOnMissing,
                    BackendHints = BackendHintEnum.GdsModifiers | BackendHintEnum.EnforceSingleSearch
                                                                | BackendHintEnum.NoOperationIfExtensionMissing,
                };
                gdsContext.IgnoreProblem(BrivoLio.Diagnostic.ProblemTypeEnum.ExtensionMissingOperationFiltered);
                try
                {
                    // The business context labels are pushed on both contexts here and popped from
                    // both in the finally block.
                    gdsContext.PushBusinessContext($"GDS context EMD loading {DocNo}; PNR={Pnr}");
                    fastContext.PushBusinessContext($"Fast context EMD loading {DocNo}; PNR={Pnr}");
                    _logger.Debug("GdsDocSaleInfo.EMD loading from {Gds} {Row}", Gds, ToString());
                    gdsContext.SetGdsRestriction(Gds, OfficeId);
                    // Because && binds tighter than ||, the GDS is queried when nothing is cached,
                    // or when the cached EMD is neither synchronized nor in a final failure state.
                    // A cached EMD in state NotActual is not fetched again.
                    if (emd == null || emd.SyncState != SyncStateEnum.Synchronized &&
                        _notRepeatStates.All(x => x != emd.SyncState))
                    {
                        emd = await GdsEmd.GetEmdAsync(gdsContext, DocNo, Gds, ct).ConfigureAwait(false);
                        // A fetched EMD stamps DocDataUpdated with the current time and is saved
                        // through the GDS context before its booking is read from the cache.
                        if (emd != null)
                        {
                            _logger.Debug("EMD {DocNo} loaded from GDS {Gds} with IATA={Iata}", DocNo, Gds, emd.Iata);
                            DocDataUpdated = DateTime.UtcNow;
                            await emd.SaveAsync(gdsContext, ct: ct).ConfigureAwait(false);

                            if (!string.IsNullOrWhiteSpace(emd.GdsBookingId))
                                booking = await ObjectFabric.GetObjectAsync<GdsBooking>(emd.GdsBookingId,
                                    fastContext, ct: ct).ConfigureAwait(false);
                        }
                    }

                    if (emd != null)
                    {
                        Issued ??= emd.IssueDate;

                        if (booking != null)
                            Pnr = booking.PNR;

                        var needSave = false;

                        if (string.IsNullOrWhiteSpace(Passenger))
                        {
                            var paxFullName = emd.PaxFirstname + " " + emd.PaxSurname;
                            if (!string.IsNullOrWhiteSpace(paxFullName))
                            {
                                Passenger = paxFullName;
                            }
                        }

                        // A finalized EMD blocks this record from later update queries. This is
                        // persisted by the SaveAsync at the end of the method.
                        if (emd.SyncState == SyncStateEnum.Finalized)
                        {
                            BlockUpdate = true;
                            BlockReason = "Finalized emd";
                        }

                        // For a final failure state, the EMD's error is kept on the record and a
                        // warning is logged. The record is still saved below.
                        if (_notRepeatStates.Any(x => x == emd.SyncState))
                        {
                            UpdateError = emd?.LastSyncError;
                            Serilog.Log.ForContext<GdsSession>().Warning("Synchronization error for EMD {EmdNo}",
                                DocNo);
                        }

                        // When the EMD has no IATA, it is first taken from the linked ticket. If
                        // that still leaves it blank, the next block tries the office's agent IATA
                        // code.
                        if (string.IsNullOrWhiteSpace(emd?.Iata) && !string.IsNullOrWhiteSpace(emd?.TicketNumber))
                        {
                            needSave = true;
                            var tkt = await GdsTicket.GetTicketAsync(emd.TicketNumber, fastContext, ct)
                                .ConfigureAwait(false);
                            _logger.Debug("EMD {EmdNumber} IATA empty. Try to get from GdsTicket={TicketNo}; IATA={Iata}",
                                emd.EmdNumber, emd.TicketNumber, tkt?.IATA);
                            emd.Iata = tkt?.IATA;
                        }

                        // A missing PCC falls back to this record's office. A missing IATA falls
                        // back to the office's agent code only when that code is non-blank.
                        if (string.IsNullOrWhiteSpace(emd.Pcc) || string.IsNullOrWhiteSpace(emd?.Iata))
                        {
                            needSave = true;
                            if (string.IsNullOrWhiteSpace(emd.Pcc)) emd.Pcc = OfficeId;
                            if (string.IsNullOrWhiteSpace(emd?.Iata))
                            {
                                var office = await GdsOfficeInfo
                                    .GetOfficeInfoAsync(fastContext, Gds, OfficeId, ct: ct)
                                    .ConfigureAwait(false);
                                if (!string.IsNullOrWhiteSpace(office?.AgentIataCode))
                                {
                                    _logger.Debug(
                                        "EMD {EmdNumber} IATA empty. Try to get from Office={Office}; IATA={Iata}",
                                        emd.EmdNumber, OfficeId, office.AgentIataCode);
                                    emd.Iata = office?.AgentIataCode;
                                }
                            }
                        }

                        // The record's void date overrides the EMD's only when both have one.
                        // Unlike the fast path, an EMD without a void date is not filled here.
                        if (emd.Voided.HasValue && VoidedDateUtc.HasValue)
                        {
                            needSave = true;
                            emd.Voided = VoidedDateUtc;
                        }

                        // The EMD is saved only when one of the repairs above changed it. This
                        // record is saved separately below.
                        if (needSave)
                        {
                            await emd.SaveAsync(gdsContext, false, ct).ConfigureAwait(false);
                        }
                    }

                    _logger.Debug("Update done with EMD={DocNo} {DocSyncState}; ", emd?.EmdNumber, emd?.SyncState);

                    // When nothing set DocDataUpdated, it becomes the EMD's last sync time, or now
                    // when no EMD was found, so even a failed lookup stamps the record.
                    if (!DocDataUpdated.HasValue)
                    {
                        DocDataUpdated = emd?.LastSyncTime ?? DateTime.UtcNow;
                    }

                    // DocSign is built once, only for a synchronized EMD, and an existing snapshot
                    // is kept.
                    if (DocSign == null && emd?.SyncState == SyncStateEnum.Synchronized)
                    {
                        DocSign = await GetDocSignAsync(fastContext, emd, booking, workItem, ct).ConfigureAwait(false);
                    }

                    await SaveAsync(fastContext, false, ct).ConfigureAwait(false);

                    return (emd, booking);
                }
                catch (BackendException err)
                {
                    Serilog.Log.ForContext<GdsSession>()
                        .Information(err, "BackendException in GdsDocSaleInfo update PNR load {Pnr} {TicketNo}", Pnr,
                            DocNo);
                }
                catch (Exception err)
                {
                    Serilog.Log.ForContext<GdsSession>().Error(err, "Exception during GDS objects update");
                }
                finally
                {
                    // Cleanup always runs: both labels are popped, this instance is removed from
                    // both contexts, and the GDS context is disposed. The fast context is disposed
                    // by the enclosing finally.
                    gdsContext.PopBusinessContext();
                    fastContext.PopBusinessContext();
                    fastContext.Remove(this);
                    gdsContext.Remove(this);
                    await gdsContext.DisposeAsync();
                }
            }
            finally
            {
                await fastContext.DisposeAsync();
            }
        }
        finally
        {
            if (docLock != null)
                await docLock.DisposeAsync();
        }

        return (null, null);
    }

    // Returns the ticket and booking after refreshing them as needed. busy is true only when the
    // document lock cannot be taken or the office is banned. Non-ticket records, blocked "890"
    // documents and caught exceptions return nulls with busy false.
    public async Task<(GdsTicket? ticket, GdsBooking? booking, bool busy)> GetTicketAndUpdateIfNeed(
        DataContext context, CancellationToken ct, bool updateBooking = true, WorkItem? workItem = null)
    {
        if (DocType != GdsDocType.Ticket)
            return (null, null, false);

        MutexLock? docLock = null;
        // The global setting overrides the caller: with booking updates disabled, only the
        // ticket-only fast path or the ticket refresh can run.
        if (TaskSchedulerSettings.DisableBookingUpdate) updateBooking = false;

        try
        {
            if (_docLock == null)
            {
                try
                {
                    docLock = await context.CoreClient.WaitMutexAsync(LockId, 30000, ct);
                }
                catch (Exception e)
                {
                    _logger.Warning(e, "Cannot lock GdsDocSaleInfo {0}", Id);
                    return (null, null, true);
                }
                
                // Document numbers starting with "890" are marked blocked and saved through the
                // caller's context without any lookup. This check runs only when this method took
                // the lock itself.
                if (DocNo.StartsWith("890"))
                {
                    BlockUpdate = true;
                    BlockReason = "890 carrier not for a ticket";

                    await SaveAsync(context, false, ct).ConfigureAwait(false);
                    return (null, null, false);
                }
            }

            var fastContext = new DataContext(context)
            {
                CacheUse = CacheUseHint.UseInMemoryOnly | CacheUseHint.CreateOnMissing,
                BackendHints = BackendHintEnum.GdsModifiers | BackendHintEnum.EnforceSingleSearch,
            };
            fastContext.SetGdsRestriction(DocNo, Gds, OfficeId);
            fastContext.SetGdsRestriction(Pnr, Gds, OfficeId);
            try
            {
                // This is the cached ticket lookup through the fast context and may return null.
                var tkt = await ObjectFabric.GetObjectAsync<GdsTicket>(DocNo, fastContext, ct: ct).ConfigureAwait(false);
                GdsBooking? book = null;
                GdsTicketTiny[]? tts = null;

                // With booking updates on and a PNR known (this record's PNR first, then the
                // ticket's), the cached booking and its tiny ticket list are read.
                if (updateBooking && !string.IsNullOrWhiteSpace(Pnr ?? tkt?.PNR))
                {
                    _logger.Debug("GetBooking with Pnr {Id}", Pnr ?? tkt?.PNR);
                    book = await GdsBooking.GetBookingAsync(fastContext, Gds, Pnr ?? tkt?.PNR!, null, false, ct).ConfigureAwait(false);
                    if (book != null)
                    {
                        tts = await book.GetTicketsAsync(fastContext, ct).ConfigureAwait(false);
                    }

                    // NDC detection here uses this ticket's entry in the tiny list when there is
                    // one. The same detection may run again later with a null tiny ticket.
                    if (IsNdc == null && tkt != null)
                    {
                        var tt = tts?.FirstOrDefault(x => x.TicketNo == DocNo);
                        DetectNdc(context, tkt, tt, book);
                    }

                    // The method returns here only when the ticket and the booking are both
                    // synchronized and the booking lists this ticket. Otherwise control falls
                    // through to the GDS refresh below.
                    if (tkt is { SyncState: SyncStateEnum.Synchronized } &&
                        book is { SyncState: SyncStateEnum.Synchronized } &&
                        tts?.Any(x => x.TicketNo == DocNo) == true)
                    {
                        if (!DocDataUpdated.HasValue && tkt.SyncState == SyncStateEnum.Synchronized)
                        {
                            DocDataUpdated = tkt.LastSyncTime;
                        }

                        if (string.IsNullOrWhiteSpace(Pnr) && !string.IsNullOrWhiteSpace(tkt?.PNR))
                        {
                            Pnr = tkt.PNR;
                        }

                        var paxFullName = tkt?.GetFullPassengerName(context, null, book);
                        if (string.IsNullOrWhiteSpace(Passenger) && !string.IsNullOrWhiteSpace(paxFullName))
                        {
                            Passenger = paxFullName;
                        }

                        if (IsNdc == null)
                        {
                            var tt = tts?.FirstOrDefault(x => x.TicketNo == DocNo);
                            DetectNdc(context, tkt, tt, book);
                        }

                        tkt.VoidedUtc ??= VoidedDateUtc;
                        Issued ??= tkt.IssuedDate;

                        // On this path DocSign is rebuilt on every call through the caller's
                        // context. The GDS path below builds it only when it is missing.
                        DocSign = await GetDocSignAsync(context, tkt, book, workItem, ct).ConfigureAwait(false);

                        await SaveAsync(fastContext, false, ct).ConfigureAwait(false);

                        return (tkt, book, false);
                    }
                }
                else if (!updateBooking && tkt is { SyncState: SyncStateEnum.Synchronized })
                {
                    // This path is reached with booking updates off and a synchronized cached
                    // ticket. The record is saved only if a field was filled. Issued is filled
                    // after that save decision, so that change alone does not cause a save.
                    var save = false;
                    if (string.IsNullOrWhiteSpace(Pnr) && !string.IsNullOrWhiteSpace(tkt?.PNR))
                    {
                        Pnr = tkt.PNR;
                        save = true;
                    }

                    var paxFullName = tkt?.GetFullPassengerName(context, null, book);
                    if (string.IsNullOrWhiteSpace(Passenger) && !string.IsNullOrWhiteSpace(paxFullName))
                    {
                        save = true;
                        Passenger = paxFullName;
                    }

                    if (!DocDataUpdated.HasValue && tkt.SyncState == SyncStateEnum.Synchronized)
                    {
                        DocDataUpdated = tkt.LastSyncTime;
                        save = true;
                    }

                    if (tkt.VoidedUtc == null && VoidedDateUtc != null)
                    {
                        tkt.VoidedUtc = VoidedDateUtc;
                        save = true;
                    }

                    if (save)
                    {
                        await SaveAsync(fastContext, false, ct).ConfigureAwait(false);
                    }

                    Issued ??= tkt.IssuedDate;

                    return (tkt, null, false);
                }

                // Control reaches here when no fast path returned: the ticket is missing or
                // unsynchronized, the booking is missing or unsynchronized, or the booking does
                // not list this ticket.
                _logger.Debug("Try to update ticket {DocNo}", DocNo);
                if (await OfficeBannedAsync(context, Gds, OfficeId, ct).ConfigureAwait(false))
                {
                    return (null, null, true);
                }

                var gdsContext = new DataContext(context)
                {
                    CacheUse = CacheUseHint.UseInMemoryOnly | CacheUseHint.CreateOnMissing,
                    BackendHints = BackendHintEnum.GdsModifiers | BackendHintEnum.EnforceSingleSearch
                                                                | BackendHintEnum.NoOperationIfExtensionMissing,
                };
                gdsContext.IgnoreProblem(BrivoLio.Diagnostic.ProblemTypeEnum.ExtensionMissingOperationFiltered);
                try
                {
                    gdsContext.PushBusinessContext($"GDS context ticket loading {DocNo}; PNR={Pnr}");
                    fastContext.PushBusinessContext($"Fast context ticket loading {DocNo}; PNR={Pnr}");
                    _logger.Debug("GdsDocSaleInfo.Ticket loading from {Gds} {Row}", Gds, ToString());
                    gdsContext.SetGdsRestriction(Gds, OfficeId);

                    // This is true when no tiny list was read or the list lacks this ticket, so a
                    // null tts gives true and a list containing this ticket gives false. It picks
                    // the context used to load the booking below.
                    var needUpdateBooking = tts?.All(x => x.TicketNo != DocNo) ?? true;
                    _logger.Debug("Need to update booking {Need}", needUpdateBooking);

                    // Same precedence as in the EMD path: fetch when nothing is cached, or when
                    // the cached ticket is unsynchronized and not in a final failure state. A
                    // fetched ticket also forces the booking to be read through the GDS.
                    if (tkt == null || tkt.SyncState != SyncStateEnum.Synchronized &&
                        _notRepeatStates.All(x => x != tkt.SyncState))
                    {
                        tkt = await GdsTicket.GetTicketAsync(DocNo, gdsContext, Gds, ct).ConfigureAwait(false);
                        if (tkt != null)
                        {
                            DocDataUpdated = DateTime.UtcNow;
                            needUpdateBooking = true;
                            await tkt.SaveAsync(gdsContext, ct: ct).ConfigureAwait(false);
                        }
                    }

                    // The issue date is filled whether or not a ticket was fetched. It stays
                    // unchanged when tkt is null.
                    Issued ??= tkt?.IssuedDate;

                    var needSave = false;

                    if (string.IsNullOrWhiteSpace(Pnr) && !string.IsNullOrWhiteSpace(tkt?.PNR))
                    {
                        needSave = true;
                        Pnr = tkt.PNR;
                    }

                    var paxFullName = tkt?.GetFullPassengerName(context, null, book);
                    if (string.IsNullOrWhiteSpace(Passenger) && !string.IsNullOrWhiteSpace(paxFullName))
                    {
                        needSave = true;
                        Passenger = paxFullName;
                    }

                    // A finalized ticket blocks this record from the update queries. needSave here
                    // saves the ticket, while this record is saved at the end.
                    if (tkt?.SyncState == SyncStateEnum.Finalized)
                    {
                        needSave = true;
                        BlockUpdate = true;
                        BlockReason = "Finalized ticket";
                    }

                    if (tkt != null && _notRepeatStates.Any(x => x == tkt.SyncState))
                    {
                        needSave = true;
                        UpdateError = tkt.LastSyncError;
                        Serilog.Log.ForContext<GdsSession>().Warning("Synchronization error for ticket {TicketNo}",
                            DocNo);
                    }

                    if (tkt != null && string.IsNullOrWhiteSpace(tkt.PCC))
                    {
                        needSave = true;
                        tkt.PCC = OfficeId;
                    }

                    // The record's void date overrides the ticket's only when both exist. A ticket
                    // without one is not filled here, unlike the ticket-only fast path.
                    if (tkt?.VoidedUtc != null && VoidedDateUtc != null)
                    {
                        needSave = true;
                        tkt.VoidedUtc = VoidedDateUtc;
                    }

                    // needSave is set only in branches where tkt is non-null. The Pnr and
                    // Passenger branches need ticket data and the others test tkt directly, so
                    // this save always has a ticket.
                    if (needSave)
                    {
                        await tkt.SaveAsync(gdsContext, false, ct).ConfigureAwait(false);
                    }

                    _logger.Debug("Ticket {Tkt} = {SyncState} ", tkt?.DisplayTicketNo, tkt?.SyncState);
                    // The booking is refreshed only when updates are on, a PNR is known, and the
                    // cached booking is missing, has the default sync state, or does not list this
                    // ticket.
                    if (updateBooking && !string.IsNullOrWhiteSpace(Pnr ?? tkt?.PNR) &&
                        (book?.SyncState == null || book.SyncState == default(SyncStateEnum)
                         || tts?.Any(x => x.TicketNo == DocNo) != true))
                    {
                        var bookingObjId =
                            GdsBooking.EncodeId(Pnr ?? tkt?.PNR ?? throw new InvalidOperationException("PNR is unknown"),
                                null, Gds);
                        _logger.Debug("GetBooking with Id {Id}; Need to update={NeedToUpdate}", bookingObjId,
                            needUpdateBooking);
                        try
                        {
                            // The booking is read through the GDS context when the ticket was just
                            // fetched or the cached list lacked it; otherwise it comes from the
                            // cache.
                            book = await ObjectFabric.GetObjectAsync<GdsBooking>(bookingObjId,
                                needUpdateBooking ? gdsContext : fastContext).ConfigureAwait(false);
                            if (book is { SyncState: SyncStateEnum.Synchronized })
                            {
                                tts = await book.GetTicketsAsync(fastContext, ct).ConfigureAwait(false);
                            }

                            // A second attempt goes to the GDS when the booking is missing, is
                            // unsynchronized and not in a final state, or still lacks this ticket.
                            // When the result is synchronized, its ticket values are refreshed and
                            // the booking is saved.
                            if (book == null || book.SyncState != SyncStateEnum.Synchronized && _notRepeatStates.All(
                                    x => x != book.SyncState) ||
                                tts?.All(x => x.TicketNo != DocNo) == true)
                            {
                                if (!needUpdateBooking)
                                {
                                    book = await ObjectFabric.GetObjectAsync<GdsBooking>(bookingObjId, gdsContext)
                                        .ConfigureAwait(false);
                                }

                                if (book is { SyncState: SyncStateEnum.Synchronized })
                                {
                                    await book.GetTicketsAndUpdateTicketValueAsync(gdsContext, false, ct)
                                        .ConfigureAwait(false);
                                    await book.SaveAsync(gdsContext, ct: ct).ConfigureAwait(false);
                                }
                            }

                            // A booking in a final failure state overwrites UpdateError with the
                            // booking's error and logs a warning.
                            if (_notRepeatStates.Any(x => x == book?.SyncState))
                            {
                                UpdateError = book?.LastSyncError;
                                Serilog.Log.ForContext<GdsSession>()
                                    .Warning("Synchronization error for booking {Pnr}; State={SyncState}",
                                        Pnr ?? tkt?.PNR, book?.SyncState);
                            }

                            // With a synchronized booking, all actual tickets of the booking are
                            // loaded. The latest finished GDS optimization scheme instance on this
                            // booking that has no next run and no profit check date is selected,
                            // if there is one.
                            if (book is { SyncState: SyncStateEnum.Synchronized })
                            {
                                _logger.Debug("Book Ok! fix Now");
                                tts = await book.GetTicketsAsync(fastContext, ct).ConfigureAwait(false);
                                var bookTickets = new List<GdsTicket>();
                                foreach (var tt in tts.Where(x => x.IsActual))
                                    bookTickets.Add(await tt.GetTicketAsync(fastContext, ct: ct)
                                        .ConfigureAwait(false));
                                var optSchemeInstance = (await SchemeInstance.FindAsync(fastContext, book.FullId, ct).ConfigureAwait(false))
                                    .Where(si => si.GetScheme(fastContext).SchemeType is GdsOptimizationSchemeType
                                                 && si.State == WorkItemStateEnum.Finished
                                                 && !si.NextRun.HasValue && si.ProfitCheckDate == null)
                                    .MaxBy(si => si.Finished);
                                if (optSchemeInstance != null)
                                {
                                    // The instance lock gets a wait argument of 10000. If taking
                                    // it fails, the failure is written to history and the work
                                    // below still runs without the lock.
                                    MutexLock? instanceLock = null;
                                    try
                                    {
                                        try
                                        {
                                            instanceLock = await context.CoreClient
                                                .WaitMutexAsync(optSchemeInstance.LockId,
                                                    10000, ct);
                                        }
                                        catch (Exception e)
                                        {
                                            _logger.Information(e, "Instance '{InstanceId}' cannot be locked now",
                                                optSchemeInstance.Id);
                                            await HistoryItemSchemeInstanceNoLock.RecordAsync(fastContext, optSchemeInstance, ct).ConfigureAwait(false);
                                        }
                                        
                                        var optData = await GdsBookingOptimizationData.FindAsync(fastContext, book,
                                            optSchemeInstance.SchemeId, ct).ConfigureAwait(false);
                                        // A profit check is requested only when the optimization
                                        // data exists and none of its known ticket numbers appears
                                        // among the booking's current tickets.
                                        if (optData != null &&
                                            !optData.KnownTickets.Any(x => bookTickets.Any(y =>
                                                y.TicketNo == x.TicketNumber)))
                                        {
                                            var st = await optSchemeInstance.GetSchemeAsync(fastContext, ct).ConfigureAwait(false);
                                            var schemeType = st.SchemeType as GdsOptimizationSchemeType;
                                            if (schemeType != null)
                                            {
                                                // A history session is opened only when the fast
                                                // context has none. It is tied to the calling task
                                                // when workItem is a TaskInstance, and otherwise to
                                                // this document.
                                                if ((fastContext.HistorySession == null) && (workItem != null) &&
                                                    (workItem is TaskInstance ti))
                                                {
                                                    HistorySession.CreateEventHistorySession(fastContext,
                                                        optSchemeInstance, ti.ProcessTask.GetType(), workItem.Id,
                                                        ti.ProcessTask.Description);
                                                }
                                                else if (fastContext.HistorySession == null)
                                                {
                                                    HistorySession.CreateEventHistorySession(fastContext,
                                                        optSchemeInstance, typeof(GdsDocSaleInfo),
                                                        DocNo, "Ticket from sales report update");
                                                }

                                                // The result of SetProfitCheckDate gates both the
                                                // history event and the save, so an instance whose
                                                // date was not set records nothing.
                                                if (optSchemeInstance.SetProfitCheckDate(DateTime.UtcNow))
                                                {
                                                    HistoryItemCheckProfitRequest.Event(fastContext,
                                                        optSchemeInstance, [DocNo]);
                                                    await optSchemeInstance.SaveAsync(fastContext, false, ct).ConfigureAwait(false);
                                                }
                                            }
                                        }
                                    }
                                    finally
                                    {
                                        if (instanceLock != null)
                                            await instanceLock.DisposeAsync();
                                    }
                                }
                            }
                        }
                        catch (Exception e)
                        {
                            Serilog.Log.ForContext<GdsSession>()
                                .Warning(e, "Error in GdsDocSaleInfo update booking processing. PNR {Pnr}",
                                    Pnr ?? tkt?.PNR);
                        }
                    }

                    // This fallback NDC detection has no tiny ticket, so it relies on the booking
                    // flag, the booking's ticket list and coupon-to-segment matching.
                    if (IsNdc == null) DetectNdc(context, tkt, null, book);

                    _logger.Debug("Update done with Ticket={TktNo} {TktSyncState}; Booking={Book} {BookSyncState}",
                        tkt?.TicketNo, tkt?.SyncState,
                        book?.PNR, book?.SyncState);

                    // When LogSyncResultAsync clears DocDataUpdated, the next step sets it again
                    // from the ticket's sync time, or from the current time.
                    await LogSyncResultAsync(fastContext, book, tts, tkt).ConfigureAwait(false);

                    if (!DocDataUpdated.HasValue)
                    {
                        DocDataUpdated = tkt?.LastSyncTime ?? DateTime.UtcNow;
                    }

                    // DocSign is built only when missing and the ticket is synchronized, using the
                    // caller's context.
                    if (DocSign == null && tkt.SyncState == SyncStateEnum.Synchronized)
                    {
                        DocSign = await GetDocSignAsync(context, tkt, book, workItem, ct).ConfigureAwait(false);
                    }

                    await SaveAsync(fastContext, false, ct).ConfigureAwait(false);

                    return (tkt, book, false);
                }
                catch (BackendException err)
                {
                    Serilog.Log.ForContext<GdsSession>()
                        .Information(err, "BackendException in GdsDocSaleInfo update PNR load {Pnr} {TicketNo}", Pnr,
                            DocNo);
                }
                catch (Exception err)
                {
                    Serilog.Log.ForContext<GdsSession>().Error(err, "Exception during GDS objects update");
                }
                finally
                {
                    gdsContext.PopBusinessContext();
                    fastContext.PopBusinessContext();
                    fastContext.Remove(this);
                    gdsContext.Remove(this);
                    await gdsContext.DisposeAsync();
                }
            }
            finally
            {
                await fastContext.DisposeAsync();
            }
        }
        finally
        {
            if (docLock != null)
                await docLock.DisposeAsync();
        }

        return (null, null, false);
    }

    // Searches for function bans on this GDS and office that end later than now, with an extra
    // function-type backend parameter. Only the first result is examined. It counts as a ban when
    // its end is still in the future and its function name starts with one of the two retrieve
    // prefixes.
    async Task<bool> OfficeBannedAsync(DataContext context, GdsEnum gds, string officeid, CancellationToken ct)
    {
        var parameters = new List<BackendParameter>
        {
            new("Gds", gds.ToString()),
            new("Scope", officeid),
            new("BanEnd", DateTime.UtcNow, BackendParameterCompareEnum.GT),
            new(null, 1, BackendParameterCompareEnum.Funct),
        };
        var officeBans = await ObjectFabric.SearchObjectsAsync<GdsFunctionBan>(parameters, context, false, ct)
            .ConfigureAwait(false);
        var ban = officeBans?.FirstOrDefault();
        return ban?.BanEndUtc > DateTime.UtcNow && (ban.FunctionName?.StartsWith("EMDRetrieveReq") == true ||
                                                    ban.FunctionName?.StartsWith("Ticket_ProcessETicket") == true);
    }

    // Builds a snapshot for a ticket. Each coupon becomes text like "AAA-BBB 123XY - " followed by
    // the departure date as yy-MM-dd. The booking passenger is matched by tattoo against either
    // the ticket's tattoo or the tiny ticket's pax index. Coupons stay null when the ticket has
    // none.
    async Task<DocSignData> GetDocSignAsync(DataContext context, GdsTicket tkt, GdsBooking? book,
        WorkItem workItem, CancellationToken ct)
    {
        var ret = new DocSignData(context, workItem?.GuidId)
        {
            Coupons = tkt?.Coupons?.Select(x =>
                    $"{x.DepartureCode}-{x.ArrivalCode} {x.FlightNo}{x.CarrierCode} - {x.DepartureDateTime:yy-MM-dd}")
                .ToArray()
        };

        if (book != null)
        {
            var tt = (await book.GetTicketsAsync(context, ct, false)
                    .ConfigureAwait(false))
                ?.FirstOrDefault(x => x.TicketNo == tkt?.TicketNo);
            if (tt != null)
            {
                ret.TtPaxIndex = tt.PaxIndex;
            }

            var paxes = await book.GetPassengersAsync(context, false, ct)
                .ConfigureAwait(false);
            var pax = paxes?.FirstOrDefault(x =>
                PaxTattoosComparer.Default.Equals(x.PaxIndex, tkt?.PaxTatoo) ||
                PaxTattoosComparer.Default.Equals(x.PaxIndex, tt?.PaxIndex));
            if (pax != null)
            {
                ret.PaxPrintName = pax.PrintName;
                // The date of birth is formatted with "G" and the invariant culture, so the stored
                // text does not depend on the server's culture.
                ret.PaxDateOfBirth = pax.DateOfBirth?.ToString("G", CultureInfo.InvariantCulture);
            }
        }

        ret.PaxType = tkt?.PaxType;
        ret.PaxIndex = tkt?.PaxTatoo;
        ret.PaxFirstName = tkt?.PaxFirstname;
        ret.PaxSurName = tkt?.PaxSurname;

        return ret;
    }

    // EMD variant of the snapshot. Coupon text has no flight number and defaults to an empty
    // array. PaxType comes from the matched booking passenger, so it stays null without a booking
    // or a match.
    public static async Task<DocSignData> GetDocSignAsync(DataContext context, GdsEmd emd, GdsBooking? book,
        WorkItem workItem, CancellationToken ct)
    {
        var ret = new DocSignData(context, workItem?.GuidId)
        {
            Coupons = emd?.Coupons?.Select(x =>
                    $"{x.DepartureCode}-{x.ArrivalCode} {x.CarrierCode} - {x.DepartureDateTime:yy-MM-dd}")
                .ToArray() ?? Array.Empty<string>(),
        };

        if (book != null)
        {
            var paxes = await book.GetPassengersAsync(context, false, ct)
                .ConfigureAwait(false);
            var pax = paxes?.FirstOrDefault(x =>
                PaxTattoosComparer.Default.Equals(x.PaxIndex, emd?.PaxIndex));
            if (pax != null)
            {
                ret.PaxPrintName = pax.PrintName;
                ret.PaxDateOfBirth = pax.DateOfBirth?.ToString("G", CultureInfo.InvariantCulture);
            }

            ret.PaxType = pax?.PaxType;
        }

        ret.PaxIndex = emd?.PaxIndex;
        ret.PaxFirstName = emd?.PaxFirstname;
        ret.PaxSurName = emd?.PaxSurname;

        return ret;
    }

    // Mostly diagnostic logging, with one side effect: DocDataUpdated is cleared when the
    // booking's tiny ticket list does not contain this ticket. The passenger read runs with
    // CancellationToken.None.
    async Task LogSyncResultAsync(DataContext context, GdsBooking? book, GdsTicketTiny[]? tts, GdsTicket? tkt)
    {
        _logger.Debug("SyncResult.Ticket {TktNo} - {SyncState}; Pax={Pax}; PaxType={PaxType}", tkt?.DisplayTicketNo,
            tkt?.SyncState, tkt?.PaxTatoo, tkt?.PaxType);
        if (book != null)
        {
            _logger.Debug("SyncResult.Book {Book}-{SyncState}", book.PNR, book.SyncState);
            if (tts != null)
            {
                _logger.Debug("SyncResult.TinyTickets {Numbers}",
                    string.Join(", ", tts.Select(x => $"{x.TicketNo}, Pax={x.PaxIndex}")));
                // An empty tiny list also counts as lacking the ticket, because All over no items
                // is true, so it clears DocDataUpdated too.
                if (tts.All(x => x.TicketNo != tkt?.TicketNo))
                {
                    DocDataUpdated = null;
                    _logger.Warning("SyncResult.Attention.NoTTS!!!!!!!!! {PNR} - {TktNo}", book?.PNR ?? tkt?.PNR,
                        tkt?.TicketNo);
                }
            }
            else
            {
                _logger.Warning("SyncResult.Attention.EmptyTTS!!!!!!!!! {PNR} - {TktNo}", book?.PNR ?? tkt?.PNR,
                    tkt?.TicketNo);
            }

            var paxes = await book.GetPassengersAsync(context, true, CancellationToken.None).ConfigureAwait(false);
            if (paxes != null)
            {
                _logger.Debug("SyncResult.Paxes {Paxes}",
                    string.Join(", ",
                        paxes.Select(x => $"{x.Id}, PaxIndex={x.PaxIndex}; PaxName={x.FullName}")));
            }
            else
            {
                _logger.Warning("SyncResult.Attention.EmptyPaxes!!!!!!!!! {PNR} - {TktNo}", book?.PNR ?? tkt?.PNR,
                    tkt?.TicketNo);
            }
        }
        else
        {
            _logger.Warning("SyncResult.Attention.NoBooking!!!!!!!!!!!!! {PNR} - {TktNo}", tkt?.PNR, tkt?.TicketNo);
        }
    }

    // Returns the existing record, holding its lock and marked to unlock after save. Otherwise it
    // returns a new unsaved record with a freshly taken lock. In that case GetLockedDocAsync has
    // already released its own lock, and the new record keeps the second lock across saves until
    // DisposeAsync.
    public static async Task<GdsDocSaleInfo?> GetOrCreateAsync(DataContext context, string docNo,
        GdsEnum gds, string pcc, CancellationToken ct, GdsDocType type = GdsDocType.Ticket, bool forEdit = true, bool? isNdc = null)
    {
        var ret = await GetLockedDocAsync(context, docNo, ct).ConfigureAwait(false);
        if (ret?.HasDbRecord ?? false)
        {
            ret._unlockAfterSave = true;
            return ret;
        }

        ret = new GdsDocSaleInfo(docNo, gds, pcc, type, isNdc) { _docLock = await LockAsync(context, docNo, ct).ConfigureAwait(false) };
        return ret;
    }

    // A plain load by document number that takes no lock.
    public static Task<GdsDocSaleInfo?> GetAsync(DataContext context, string docNo, CancellationToken ct,
        bool forEdit = true) => ObjectFabric.GetObjectAsync<GdsDocSaleInfo>(docNo, context, forEdit, ct);

    // Finds records for the update run. The query has a DocDataUpdated parameter without a value,
    // BlockUpdate absent or false, Loaded within the last 2 days (365 when UpdateMaximumGdsObjects
    // is set) and newest first. A GDS value of 0 adds no GDS filter.
    public static async Task<List<GdsDocSaleInfo>> GetDocumentsForUpdateAsync(DataContext context,
        CancellationToken ct, bool forEdit = true, GdsEnum? gds = null)
    {
        const string kFilter = "DocDataUpdated";
        const string kBlockUpdate = "BlockUpdate";
        const string kLoaded = "Loaded";
        var parameters = new List<BackendParameter>
        {
            new(kFilter),
            new(null, new List<BackendParameter>
            {
                new(kBlockUpdate),
                new(kBlockUpdate, false),
            }, BackendParameterCompareEnum.OrAnd),
            new(kLoaded, DateTime.UtcNow.AddDays(TaskSchedulerSettings.UpdateMaximumGdsObjects ? -365 : -2),
                BackendParameterCompareEnum.GE),
            new(kLoaded, "desc", BackendParameterCompareEnum.Other)
        };
        if (gds is not null and not 0)
        {
            parameters.Add(new BackendParameter("gds", gds.Value));
        }

        return (await ObjectFabric.SearchObjectsAsync<GdsDocSaleInfo>(parameters, context, forEdit, ct)
            .ConfigureAwait(false)).ToList();
    }

    // Runs the same conditions limited to tickets loaded within the last day, and counts
    // synchronously. It returns true when at least one row matches.
    public static bool IsNeedUpdate(DataContext context, GdsEnum? gds = null)
    {
        const string kFilter = "DocDataUpdated";
        const string kType = "DocType";
        const string kTypeValue = "Ticket";
        const string kBlockUpdate = "BlockUpdate";
        const string kLoaded = "Loaded";
        var parameters = new List<BackendParameter>
        {
            new(kFilter),
            new(kType, kTypeValue),
            new(null, new List<BackendParameter>
            {
                new(kBlockUpdate),
                new(kBlockUpdate, false),
            }, BackendParameterCompareEnum.OrAnd),
            new(kLoaded, DateTime.UtcNow.AddDays(-1), BackendParameterCompareEnum.GE),
        };
        if (gds is not null and not 0)
        {
            parameters.Add(new BackendParameter("gds", gds.Value));
        }

        var cnt = ObjectFabric.GetCount(typeof(GdsDocSaleInfo), parameters, context);
        return cnt > 0;
    }

    // Releases the document lock held by this instance and clears it, so a second call finds no
    // lock and does nothing. ObjectDisposedException is only logged.
    public async ValueTask DisposeAsync()
    {
        try
        {
            if (_docLock != null)
                await _docLock.DisposeAsync();
            _docLock = null;
        }
        catch (ObjectDisposedException e)
        {
            _logger.Warning(e, "Lock dispose exception");
        }
    }

    // Sets IsNdc to true when the booking uses NDC, or when any NDC-flagged booking segment equals
    // one of the EMD's coupons. Without a booking or a match, IsNdc keeps its value.
    private void DetectNdc(DataContext dataContext, GdsEmd? emd, GdsBooking book)
    {
        if (book != null)
        {
            if (book.UseNdc) IsNdc = true;
            else
            {
                var fs = book.GetAllFlightSegments(dataContext, false);
                if (fs?.Where(x => x.IsNdc == true).Any(x => emd?.Coupons?.Any(y => y.Equals(x)) == true) == true)
                {
                    IsNdc = true;
                }
            }
        }
    }

    // Checks in order: the tiny ticket's NDC flag, the booking's NDC flag, any booking ticket with
    // this number flagged NDC, and then NDC segments matched against the ticket's coupons through
    // SameSegment. The first match sets IsNdc to true.
    void DetectNdc(DataContext dataContext, GdsTicket? gdsTicket, GdsTicketTiny? tt, GdsBooking book)
    {
        if (tt?.NdcBooking == true) IsNdc = true;
        else if (book != null)
        {
            if (book.UseNdc) IsNdc = true;
            else
            {
                if (book.GetTickets(dataContext).Any(x => x.TicketNo == gdsTicket?.TicketNo && x.NdcBooking))
                {
                    IsNdc = true;
                    return;
                }
                var fs = book.GetAllFlightSegments(dataContext, false);
                if (fs?.Where(x => x.IsNdc == true).Any(x => gdsTicket?.Coupons?.Any(y =>
                    y.SameSegment(dataContext, x)) == true) == true)
                {
                    IsNdc = true;
                }
            }
        }
    }

    #region Check result storage objects

    // Common header for stored check results. It records the found flag, the UTC time, the context
    // id, the application name, the process id and the work item. The parameterless constructor is
    // for deserialization.
    public abstract class CheckResultBase
    {
        protected CheckResultBase()
        {
        }

        protected CheckResultBase(string? contextId, bool isFound, Guid? workItemId)
        {
            IsFound = isFound;
            ResultDateTime = DateTime.UtcNow;
            ContextId = contextId;
            Application = DiagnosticHelper.AppName;
            ProcessId = DiagnosticHelper.ProcessId;
            WorkItemId = workItemId;
        }

        [DataMember]
        public bool IsFound { get; set; }

        [DataMember]
        public DateTime ResultDateTime { get; set; }

        [DataMember]
        public string? ContextId { get; set; }

        [DataMember]
        public string? Application { get; set; }

        [DataMember]
        public int ProcessId { get; set; }

        [DataMember]
        public Guid? WorkItemId { get; set; }
    }

    // IsFound comes from the tickets argument: true only when the array has at least one entry, so
    // a null or empty array gives false. Pnrs maps a key to a list of values.
    public class DuplicatesCheckResultData : CheckResultBase
    {
        public DuplicatesCheckResultData(DataContext context, string[] tickets,
            Dictionary<string, string[]> pnrs, Guid? workItemId) : base(context?.ContextId,
            tickets?.Any() == true, workItemId)
        {
            Tickets = tickets;
            Pnrs = pnrs;
        }

        [JsonConstructor]
        public DuplicatesCheckResultData()
        {
        }

        [DataMember]
        public string[]? Tickets { get; set; }

        [DataMember]
        public Dictionary<string, string[]>? Pnrs { get; set; }

        /// <summary>
        /// Joins each Pnrs entry as "key: v1, v2" with "; " between entries, so one key with two
        /// values reads "K: a, b".
        /// </summary>
        public override string ToString()
        {
            return string.Join("; ",
                Pnrs.Select(x =>
                    x.Key + ": " + string.Join(", ", x.Value)));
        }
    }

    // Found flag plus the miss reason, PNR and office for a ghost check. The caller supplies
    // IsFound directly.
    public class GhostCheckResultData : CheckResultBase
    {
        public GhostCheckResultData(DataContext context, bool isFound, Guid? workItemId) : base(context?.ContextId,
            isFound, workItemId)
        {
        }

        [JsonConstructor]
        public GhostCheckResultData()
        {
        }

        [DataMember]
        public string? MissReason { get; set; }

        [DataMember]
        public string? Pnr { get; set; }

        [DataMember]
        public string? Office { get; set; }
    }

    // Coupon and passenger snapshot of a document. IsFound is always true for instances built
    // through the context constructor.
    public class DocSignData : CheckResultBase
    {
        public DocSignData(DataContext context, Guid? workItemId) : base(context?.ContextId, true, workItemId)
        {
        }

        [JsonConstructor]
        public DocSignData()
        {
        }

        public string[]? Coupons { get; set; }
        public string? PaxPrintName { get; set; }
        public string? PaxFirstName { get; set; }
        public string? PaxSurName { get; set; }
        public string? PaxIndex { get; set; }
        public string? TtPaxIndex { get; set; }
        public string? PaxType { get; set; }
        public string? PaxDateOfBirth { get; set; }
    }

    #endregion Check result storage objects
}

public static class GdsTicketSaleInfoExtender
{
    /// <summary>
    /// The ticket with what it lacks taken from its sale info (form of payment, validating
    /// carrier, conjunction, issue date); the ticket as it is when there is no sale info.
    /// </summary>
    public static Task<GdsTicket> NormalizeAsync(this GdsTicket ticket, GdsDocSaleInfo? docSale, DataContext context, CancellationToken ct)
    {
        if (docSale != null)
        {
            if (string.IsNullOrEmpty(ticket.FOP)) ticket.FOP = docSale.Fop;
            if (string.IsNullOrEmpty(ticket.CarrierCode)) ticket.CarrierCode = docSale.CarrierCode;
            if (string.IsNullOrEmpty(ticket.Conjunction)) ticket.Conjunction = docSale.Conj;
            ticket.IssuedDate ??= docSale.Issued;
        }
        // Completes synchronously and returns the same ticket instance after changing it in place.
        return Task.FromResult(ticket);
    }
}
