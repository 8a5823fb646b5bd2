/*
 * Persists one incident row in the "Incident" table, keyed by the generated Id plus a date derived
 * from Moment, with its typed data kept as separate aggregated IncidentDataStorage rows. The typed
 * IncidentDataBase is rebuilt lazily: IncidentTypeId finds the matching IIncidentType, which
 * converts the storage rows into data, and both results are cached on the instance. Load hooks
 * refill StoredData from the backend, and save hooks stamp each storage row with this incident's
 * key before saving them as aggregates. Static helpers stamp the UploadDone, NotificationsDone or
 * RunRequested timestamp on one row by direct SQL, without touching any loaded instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using BelbeRix;
using EVDEFEN.Incidents;

namespace BrivoLio.Incidents;

[DbBackendTable("Incident")]
public class Incident : PersistentObject
{
    /// <summary>
    /// Returning true asks the persistence base to save this object inside a transaction.
    /// </summary>
    public override bool SaveWithTransaction => true;

    /// <summary>
    /// Generated by the database on insert, so it stays 0 on a new object; the save hooks only link
    /// storage rows once it is positive.
    /// </summary>
    [DataMember]
    [DbBackendColumn("Id", IsKey = true, IsDbAutogenerate = true, Order = 1)]
    public long                     Index { get; set; }
    /// <summary>
    /// Always computed from the date part of Moment, with no time-zone conversion, so a Moment at
    /// 23:30 gives that same day; the empty setter discards anything the backend or serializer
    /// assigns.
    /// </summary>
    [DataMember]
    [DbBackendColumn
        ("IncidentDate", 
         DateTimeKindProcessing = DateTimeKindProcessingEnum.Utc,
         IsKey = true, 
         IsNullable = false, 
         Order = 22)]
    [DbDateRangePartitioning]
    public DateOnly IncidentDate { get => DateOnly.FromDateTime(Moment); set { } }

    /// <summary>
    /// Stored as text through ConvertTo and used by GetIncidentType to find the handling
    /// IIncidentType.
    /// </summary>
    [DataMember]
    [DbBackendColumn
        ("IncidentType", 
         ConvertTo = typeof(string), 
         IsNullable = false, 
         Order = 10)]
    public IncidentTypeEnum         IncidentTypeId { get; set; }
    /// <summary>
    /// Set to DateTime.UtcNow by the creating constructor; IncidentBatch filters on it with its
    /// fromDate lower bound.
    /// </summary>
    [DataMember]
    [DbBackendColumn
        ("Moment", 
         IsNullable = false, 
         Order = 11)]
    public DateTime                 Moment { get; set; }
    /// <summary>
    /// Null until MarkNotifiedAsync stamps it; IncidentBatch uses null / not null as its notified
    /// filter.
    /// </summary>
    [DataMember]
    [DbBackendColumn
        ("NotificationsDone", 
         IsNullable = true, 
         Order = 12)]
    public DateTime?                NotificationsDone { get; set; }
    /// <summary>
    /// Null until MarkUploadedAsync stamps it; IncidentBatch also compares it against RunRequested.
    /// </summary>
    [DataMember]
    [DbBackendColumn
        ("UploadDone", 
         IsNullable = true, 
         Order = 13)]
    public DateTime?                UploadDone { get; set; }
    /// <summary>
    /// Stamped by UpdateRunRequestedAsync; an incident whose UploadDone is earlier than this
    /// appears in IncidentBatch.Processed.
    /// </summary>
    [DataMember]
    [DbBackendColumn
        ("RunRequested", 
         IsNullable = true, 
         Order = 14)]
    public DateTime?                RunRequested { get; set; }

    /// <summary>
    /// Static, so one lock is shared by every Incident instance and by the AllIncidentTypes cache;
    /// concurrent GetIncidentData calls on different incidents wait on each other.
    /// </summary>
    private static readonly object _locker = new();
    /// <summary>
    /// Filled by the creating constructor or on first GetIncidentType call.
    /// </summary>
    private IIncidentType?          _incidentType;
    /// <summary>
    /// Cache of the typed data; while it stays null, GetIncidentData builds it again on each call.
    /// </summary>
    private IncidentDataBase?       _incidentData;
    
    /// <summary>
    /// Serialized data rows; null until given by a constructor or loaded by the load hooks or
    /// GetStorageData.
    /// </summary>
    [DataMember]
    public IncidentDataStorage[]?   StoredData { get; private set; }
    
    /// <summary>
    /// Resolves the type, fetches storage rows (loading them if needed) and lets the type build the
    /// typed data, caching the result under the shared lock.
    /// </summary>
    public IncidentDataBase? GetIncidentData(DataContext context)
    {
        lock (_locker)
        {
            if (_incidentData != null) return _incidentData;
            var info = GetIncidentType();
            var storage = GetStorageData(context);
            _incidentData = info.GetIncidentData(storage);
            return _incidentData;
        }
    }

    /// <summary>
    /// Queries the aggregated rows only while StoredData is null; an empty result becomes an empty
    /// array, so it is not queried again.
    /// </summary>
    private IncidentDataStorage[]? GetStorageData(DataContext context)
    {
        if (StoredData == null) StoredData = this.GetAggregated<IncidentDataStorage>(context).ToArray();
        return StoredData;
    }

    /// <summary>
    /// Sets no fields, leaving IncidentTypeId and Moment at their defaults until assigned.
    /// </summary>
    public Incident(bool editMode) : base(editMode) { /* do nothing */ }

    /// <summary>
    /// Used for JSON deserialization and not in edit mode; IncidentDate is absent because it is
    /// derived from Moment.
    /// </summary>
    [JsonConstructor]
    public Incident(
                long                    index, 
                IncidentTypeEnum        incidentTypeId, 
                DateTime                moment,
                DateTime?               notificationsDone, 
                DateTime?               uploadDone, 
                IncidentDataStorage[]?  storedData,
                DateTime?               runRequested) : base(false)
    {
        Index          = index;
        IncidentTypeId = incidentTypeId;
        Moment         = moment;
        NotificationsDone = notificationsDone;
        UploadDone = uploadDone;
        StoredData = storedData;
        RunRequested = runRequested;
    }

    /// <summary>
    /// Creates a new incident in edit mode: Moment is now in UTC, the type serializes the data into
    /// StoredData, and SaveHint forces an insert so the database generates Index.
    /// </summary>
    public Incident(IIncidentType incidentType, IncidentDataBase incidentData) : base(true)
    {
        _incidentType       = incidentType;
        IncidentTypeId      = incidentType.IncidentTypeId;
        Moment              = DateTime.UtcNow;
        _incidentData       = incidentData;
        StoredData          = incidentType.GetStorageData(incidentData);
        SaveHint            = PersistentObjectSaveHint.InsertNewObject;
    }

    public override string Id
    {
        get => Index.ToString();
        // long.Parse throws on text that is not a whole number.
        protected set => Index = long.Parse(value);
    }

    /// <summary>
    /// Selects by Id only, although IncidentDate is also marked as a key.
    /// </summary>
    public override List<BackendParameter> GetSelectParameters(string tableName) => 
    [
        new("Id", Index, BackendParameterCompareEnum.EQ)
    ];

    /// <summary>
    /// Caches the result; the static overload throws if no known type has this IncidentTypeId.
    /// </summary>
    public IIncidentType GetIncidentType() =>
        _incidentType ??= GetIncidentType(IncidentTypeId);

    #region STATIC
    
    public static  IIncidentType[] AllIncidentTypes 
    {
        get
        {
            lock (_locker)
            {
                // Found once by reflection over types in the "EVDEFEN." namespace and then
                // reused.
                if (_allIncidentTypes == null)
                    _allIncidentTypes = ReflectionFinder.CollectAllSubclassTypes<IIncidentType>("EVDEFEN.");
                return _allIncidentTypes;
            }
        }
    } 

    public static IIncidentType GetIncidentType(IncidentTypeEnum incidentTypeId)
    {
        // First throws InvalidOperationException when no discovered type has the id.
        return AllIncidentTypes.First(x => x.IncidentTypeId == incidentTypeId);
    }

    private static IIncidentType[]? _allIncidentTypes;

    /// <summary>
    /// Always replaces StoredData with the backend rows, even if deserialization already supplied
    /// some.
    /// </summary>
    public override bool OnAfterLoad(DataContext context)
    {
        StoredData = this.GetAggregated<IncidentDataStorage>(context).ToArray();
        return base.OnAfterLoad(context);
    }
    
    public override async ValueTask<bool> OnAfterLoadAsync(DataContext context, CancellationToken ct)
    {
        StoredData = (await this.GetAggregatedAsync<IncidentDataStorage>(context, ct).ConfigureAwait(false))
                   .ToArray();
        return await base.OnAfterLoadAsync(context, ct).ConfigureAwait(false);
    }

    /// <summary>
    /// Skips linking when there are no rows or Index is not yet generated; each row gets both key
    /// parts, and a failed aggregate save returns false without calling the base hook.
    /// </summary>
    public override bool OnAfterSave(BackendBase backend, DataContext context, bool keepEdit, bool saveWithoutChildren)
    {
        if (StoredData == null || Index <= 0) return base.OnAfterSave(backend, context, keepEdit, saveWithoutChildren);
        foreach (var d in StoredData)
        {
            d.IncidentIndex = Index;
            d.IncidentDate  = IncidentDate;
        }
        if (!SaveAggregated([typeof(IncidentDataStorage)], StoredData, context, EditMode)) return false;
        return base.OnAfterSave(backend, context, keepEdit, saveWithoutChildren);
    }

    /// <summary>
    /// Same steps as OnAfterSave, written as one guarded block instead of an early return.
    /// </summary>
    public override async ValueTask<bool> OnAfterSaveAsync
            (BackendBase backend, DataContext context, bool keepEdit, bool saveWithoutChildren, CancellationToken ct)
    {
        if (StoredData != null && Index > 0)
        {
            foreach (var d in StoredData)
            {
                d.IncidentIndex = Index;
                d.IncidentDate  = IncidentDate;
            }
            if (!await SaveAggregatedAsync([typeof(IncidentDataStorage)], StoredData, context, EditMode, ct)
                    .ConfigureAwait(false)) return false;
        }
        return await base.OnAfterSaveAsync(backend, context, keepEdit, saveWithoutChildren, ct).ConfigureAwait(false);
    }
    
    /// <summary>
    /// Throws when no default backend exists, returns false when no connection is created, and true
    /// only when exactly one row was updated.
    /// </summary>
    public static async Task<bool> MarkUploadedAsync(DataContext context, long incidentId, CancellationToken ct)
    {
        if (ObjectFabric.DefaultDbBackend == null) throw new InvalidOperationException("DefaultDbBackend is not set");
        var conn = await ObjectFabric.DefaultDbBackend.CreateConnectionForContextAsync(context, ct).ConfigureAwait(false);
        if (conn == null) return false;
        await using var command =
            conn.Command("update Incident set UploadDone=@now where Id=@id;")
                .Parameter("@now", DateTime.UtcNow).Parameter("@id", incidentId);
        return 1 == await command.ExecuteNonQueryAsync(ct).ConfigureAwait(false);
    }
    
    /// <summary>
    /// Same pattern as MarkUploadedAsync, stamping NotificationsDone instead.
    /// </summary>
    public static async Task<bool> MarkNotifiedAsync(DataContext context, long incidentId, CancellationToken ct)
    {
        if (ObjectFabric.DefaultDbBackend == null) throw new InvalidOperationException("DefaultDbBackend is not set");
        var conn = await ObjectFabric.DefaultDbBackend.CreateConnectionForContextAsync(context, ct).ConfigureAwait(false);
        if (conn == null) return false;
        await using var command =
            conn.Command("update Incident set NotificationsDone=@now where Id=@id;")
                .Parameter("@now", DateTime.UtcNow).Parameter("@id", incidentId);
        return 1 == await command.ExecuteNonQueryAsync(ct).ConfigureAwait(false);
    }

    /// <summary>
    /// Delegates to the incident's type, which decides which related objects belong to this
    /// incident.
    /// </summary>
    public Task<IPersistentObject[]> GetIncidentObjectsAsync(DataContext context, CancellationToken ct) =>
        GetIncidentType().GetIncidentObjectsAsync(context, this, ct);

    /// <summary>
    /// Same pattern as MarkUploadedAsync, stamping RunRequested instead.
    /// </summary>
    public static async Task<bool> UpdateRunRequestedAsync(DataContext context, long incidentId, CancellationToken ct)
    {
        if (ObjectFabric.DefaultDbBackend == null) throw new InvalidOperationException("DefaultDbBackend is not set");
        var conn = await ObjectFabric.DefaultDbBackend.CreateConnectionForContextAsync(context, ct).ConfigureAwait(false);
        if (conn == null) return false;
        await using var command =
            conn.Command("update Incident set RunRequested = @now where Id = @id;")
                .Parameter("@now", DateTime.UtcNow).Parameter("@id", incidentId);
        return 1 == await command.ExecuteNonQueryAsync(ct).ConfigureAwait(false);
    }
    #endregion
}
