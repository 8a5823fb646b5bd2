/*
 * Persists one row per scheme and main item in the IntermediateCandidates table. Each row records
 * when the item was observed and, once it has been picked up, which instance handles it. The
 * composite Id "mainItemId~schemeId" ties the Id property to the two key columns and to the
 * GetRecord lookups. GetUnprocessedRecord and its async variant return the oldest row that has no
 * instance, and ClearOldRecords and its async variant delete stale rows at most once every eight
 * hours.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;

namespace EVDEFEN.Processor.WF;

[DbBackendTable("IntermediateCandidates")]
public class IntermediateCandidateRecord : PersistentObject
{
    /// <summary>
    /// Second part of the composite key after Scheme, limited to 250 characters.
    /// </summary>
    [DbBackendColumn("MainItemId", IsKey = true, Order = 2, MaxLength = 250)]
    public string MainItemId { get; set; } = "";

    [JsonConstructor]
    public IntermediateCandidateRecord(bool editMode) : base(editMode)
    {
    }

    /// <summary>
    /// Creates a new record in edit mode, stamped with the current UTC time as its observe time.
    /// </summary>
    public IntermediateCandidateRecord(string mainItemId, Guid schemeId) : base(true)
    {
        MainItemId = mainItemId;
        SchemeId = schemeId;
        ObserveTimeUtc = DateTime.UtcNow;
    }

    /// <summary>
    /// For example, item "A1" in scheme g gives "A1~g". The item id comes first, so the Id setter
    /// splits on the first separator.
    /// </summary>
    private static string CreateId(Guid schemeId, string mainItemId)
    {
        return $"{mainItemId}~{schemeId}";
    }
    public override string Id
    {
        get => CreateId(SchemeId, MainItemId);
        protected set
        {
            // Only a value that splits into exactly two parts is applied. An item id containing
            // '~' produces more parts, and the fields are then left unchanged. Guid.Parse throws
            // if the second part is not a GUID.
            var parts = value.Split('~');
            if(parts.Length == 2)
            {
                MainItemId = parts[0];
                SchemeId = Guid.Parse(parts[1]);
            }
        }
    }

    /// <summary>
    /// Selects the single row by both key columns, matching the composite Id.
    /// </summary>
    public override List<BackendParameter> GetSelectParameters(string tableName)
    {
        var parameters = new List<BackendParameter>
        {
            new BackendParameter("Scheme", SchemeId),
            new BackendParameter("MainItemId", MainItemId)
        };
        return parameters;
    }

    [DbBackendColumn("Scheme", IsKey = true, Order = 1)]
    public Guid SchemeId { get; set; }

    /// <summary>
    /// Stored as UTC. It drives the oldest-first ordering and the three-day cleanup cutoff.
    /// </summary>
    [DbBackendColumn("ObserveTime", Order = 10, DateTimeKindProcessing = DateTimeKindProcessingEnum.Utc)]
    public DateTime ObserveTimeUtc { get; set; }

    /// <summary>
    /// Null while the candidate is unprocessed, which is the condition UnprocessedSearchParameters
    /// filters on.
    /// </summary>
    [DbBackendColumn("Instance", Order = 11)]
    public Guid? InstanceId { get; set; }

    /// <summary>
    /// Resolves the record through its composite Id, so callers only pass the scheme and item.
    /// </summary>
    public static IntermediateCandidateRecord GetRecord(DataContext context, Guid schemeId, string mainItemId, bool editMode)
    {
        return ObjectFabric.GetObject<IntermediateCandidateRecord>(CreateId(schemeId, mainItemId), context, editMode);
    }
    public static Task<IntermediateCandidateRecord> GetRecordAsync(DataContext context, Guid schemeId, string mainItemId, bool editMode, CancellationToken ct)
    {
        return ObjectFabric.GetObjectAsync<IntermediateCandidateRecord>(CreateId(schemeId, mainItemId), context, editMode, ct);
    }

    /// <summary>
    /// Loads in edit mode and returns null when no row matches.
    /// </summary>
    public static IntermediateCandidateRecord GetUnprocessedRecord(DataContext context, Guid schemeId, DateTime? lastSeenObserveTime)
    {
        var searchParameters = UnprocessedSearchParameters(schemeId, lastSeenObserveTime);
        var result = ObjectFabric.SearchObjects<IntermediateCandidateRecord>(searchParameters, context, editMode:true);
        return result?.FirstOrDefault();
    }

    private static List<BackendParameter> UnprocessedSearchParameters(Guid schemeId, DateTime? lastSeenObserveTime)
    {
        // Rows of this scheme with no instance, ordered by observe time ascending and limited to
        // the first one, so the oldest candidate is returned.
        var searchParameters = new List<BackendParameter>
        {
            new BackendParameter("Scheme", schemeId),
            new BackendParameter("Instance", null),
            new BackendParameter("ObserveTime", "ASC", BackendParameterCompareEnum.Order),
            new BackendParameter(null, 1, BackendParameterCompareEnum.Top)
        };
        // When a time is given, only rows observed strictly after it qualify. This lets a caller
        // move past a candidate it has already seen, for example one observed at 10:00 is skipped
        // once 10:00 is passed.
        if (lastSeenObserveTime != null)
        {
            searchParameters.Add(new BackendParameter("ObserveTime", lastSeenObserveTime, BackendParameterCompareEnum.GT));
        }

        return searchParameters;
    }

    /// <summary>
    /// Async form of GetUnprocessedRecord, using the same search parameters.
    /// </summary>
    public static async Task<IntermediateCandidateRecord> GetUnprocessedRecordAsync(DataContext context, Guid schemeId, DateTime? lastSeenObserveTime,CancellationToken ct)
    {
        var searchParameters = UnprocessedSearchParameters(schemeId, lastSeenObserveTime);
        var result = await ObjectFabric.SearchObjectsAsync<IntermediateCandidateRecord>(searchParameters, context, editMode: true,ct).ConfigureAwait(false);
        return result?.FirstOrDefault();
    }

    /// <summary>
    /// Returns the number of deleted rows, or 0 when the cleanup is skipped.
    /// </summary>
    public static int ClearOldRecords(DataContext context)
    {
        // Throttle: if the last cleanup happened less than eight hours ago (for example five
        // hours), nothing is deleted.
        var checkValueTime = DateTime.UtcNow.AddHours(-8);
        if (GlobalSettings.LastClearIntermediateCandidateRecords > checkValueTime)
            return 0;

        // Deletes every record observed more than three days ago, regardless of scheme or
        // instance.
        var observeTimeValue = DateTime.UtcNow.AddDays(-3);
        var searchParameters = new List<BackendParameter>
        {
            new BackendParameter("ObserveTime", observeTimeValue, BackendParameterCompareEnum.LT)
        };
        var result = ObjectFabric.DeleteObjects(typeof(IntermediateCandidateRecord), searchParameters, context);
        // The timestamp is set only after the delete succeeds, so a failed delete is retried on
        // the next call.
        GlobalSettings.LastClearIntermediateCandidateRecords = DateTime.UtcNow;
        return result;
    }
    /// <summary>
    /// Async form of ClearOldRecords, with the same eight-hour throttle and three-day cutoff.
    /// </summary>
    public static async Task<int> ClearOldRecordsAsync(DataContext context,CancellationToken ct)
    {
        var checkValueTime = DateTime.UtcNow.AddHours(-8);
        if (GlobalSettings.LastClearIntermediateCandidateRecords > checkValueTime)
            return 0;

        var observeTimeValue = DateTime.UtcNow.AddDays(-3);
        var searchParameters = new List<BackendParameter>
        {
            new BackendParameter("ObserveTime", observeTimeValue, BackendParameterCompareEnum.LT)
        };
        int result = await ObjectFabric.DeleteObjectsAsync(typeof(IntermediateCandidateRecord), searchParameters, context, ct).ConfigureAwait(false);
        GlobalSettings.LastClearIntermediateCandidateRecords = DateTime.UtcNow;
        return result;
    }
}
