/*
 * Loads every candidate id from a SQL query into stored IntermediateCandidateRecord rows up front,
 * then hands them out one at a time. Open or OpenAsync checks the selector and scheme, keeps the
 * scheme's encoder, main item type and guid, and calls ClearOldRecords. It then splits the first
 * column of each row and, for each id that passes CheckCandidateLocator, encodes it and saves a
 * record, either creating it or refreshing its ObserveTimeUtc. The first and next callbacks ask
 * for the next unprocessed record after the last one's ObserveTimeUtc. When a scheme instance was
 * created, its GuidId is first stored on the record handed out just before.
 */
using System;
using System.Data.Common;
using System.Threading;
using System.Threading.Tasks;
using Serilog;
using BrivoLio;
using BelbeRix;

namespace EVDEFEN.Processor.WF;

public class DbCandidateSelectorIntermediateSession: CandidateSelectorSession
{
    /// <summary>
    /// Used both to detect and to split multi-id values: "AB12/CD34 EF56" yields three ids.
    /// </summary>
    private static readonly char[] _idSeparators = { ',', ';', '\\', '/', ' ' };

    private Type? _mainItemType;

    private Guid _schemeGuid;

    private EncodeIdFunction? _encoder;

    /// <summary>
    /// The record returned by the latest lookup. Its ObserveTimeUtc is where the next lookup
    /// starts, and it receives the created instance id.
    /// </summary>
    private IntermediateCandidateRecord? _lastRecord;

    public DbCandidateSelectorIntermediateSession(DBCandidateSelector selector) : base(selector) { }

    public void Open(DataContext context, Scheme scheme)
    {
        // This is a direct cast, so a selector of another type throws InvalidCastException here
        // rather than the exception OpenAsync throws.
        var sel = (DBCandidateSelector)Selector;
        if (scheme.SchemeType == null) 
            throw new InvalidOperationException("Scheme type not set");

        if (string.IsNullOrWhiteSpace(sel.ConnectionName))
            throw new InvalidOperationException("Selector should has ConnectionName filled.");

        if (string.IsNullOrWhiteSpace(sel.SelectSQL))
            throw new InvalidOperationException("Selector should has SelectSQL filled.");

        _encoder = scheme.SchemeType.EncodeId;
        _mainItemType = scheme.SchemeType.MainItemType;
        _schemeGuid = scheme.SchemeGuid;
        // Resetting the last record means the first lookup after loading passes no earlier time.
        _lastRecord = null;
        var schemeType = scheme.SchemeType;

        IntermediateCandidateRecord.ClearOldRecords(context);
        // The connection, command and reader are local and disposed when Open returns, so nothing
        // stays open while records are handed out.
        using var cnn = DbBackend.CreateConnection(sel.ConnectionName); 
        if (cnn == null)
            throw new InvalidOperationException("Could not create DB connection");
        cnn.Open();

        using var cmd = cnn.Command(sel.SelectSQL);
        using var reader = cmd.ExecuteReader();
        while (reader.Read())
        {
            if (reader.IsDBNull(0))
            {
                continue;
            }

            var ids = reader.GetValue(0).ToString();
            if (string.IsNullOrWhiteSpace(ids))
                continue;

            // A value with no separator is passed whole. With separators, RemoveEmptyEntries drops
            // the empty pieces that repeated separators produce.
            if (ids.IndexOfAny(_idSeparators) >= 0)
            {
                var arr = ids.Split(_idSeparators, StringSplitOptions.RemoveEmptyEntries);
                foreach (var str in arr)
                {
                    AddIntermediateRecord(context, schemeType, str);
                }
            }
            else
            {
                AddIntermediateRecord(context, schemeType, ids);
            }
        }
    }

    /// <summary>
    /// A rejected id is dropped here without a log entry, while the async variant logs it. An id
    /// already stored for this scheme, from this row or an earlier one, only gets its
    /// ObserveTimeUtc refreshed, so no duplicate record is added.
    /// </summary>
    private void AddIntermediateRecord(DataContext context, SchemeType schemeType, string id)
    {
        if (string.IsNullOrWhiteSpace(id))
            return;

        id = id.ToUpperInvariant().Trim();
            
        string mainItemId;
        if (schemeType.CheckCandidateLocator(context, id, out var _))
        {
            if (_encoder == null)
                throw new InvalidOperationException("_encoder is null");
            mainItemId = ObjectFabric.MakeFullId(_mainItemType ?? throw new InvalidOperationException("_mainItemType is null"), _encoder(id, Selector.GdsOffice));
            var record = IntermediateCandidateRecord.GetRecord(context, _schemeGuid, mainItemId, true);
            if (record == null)
                record = new IntermediateCandidateRecord(mainItemId, _schemeGuid);
            else
                record.ObserveTimeUtc = DateTime.UtcNow;

            record.Save(context, false);
        }
    }


    public async Task OpenAsync(DataContext context, Scheme scheme, CancellationToken ct)
    {
        if (Selector is not DBCandidateSelector sel)
            throw new NullReferenceException("Selector should be type of DBCandidateSelector.");

        if (string.IsNullOrWhiteSpace(sel.ConnectionName))
            throw new InvalidOperationException("Selector should has ConnectionName filled.");

        if (string.IsNullOrWhiteSpace(sel.SelectSQL))
            throw new InvalidOperationException("Selector should has SelectSQL filled.");

        if (scheme.SchemeType == null) 
            throw new InvalidOperationException("Scheme type not set");

        _encoder = scheme.SchemeType.EncodeId;
        _mainItemType = scheme.SchemeType.MainItemType;
        _schemeGuid = scheme.SchemeGuid;
        _lastRecord = null;
        var schemeType = scheme.SchemeType;

        // Records are cleared before the connection is created, in the same order as Open.
        await IntermediateCandidateRecord.ClearOldRecordsAsync(context, ct).ConfigureAwait(false);
        await using var cnn = DbBackend.CreateConnection(sel.ConnectionName);
        if (cnn == null)
            throw new InvalidOperationException("Could not create DB connection");
        await cnn.OpenAsync(ct).ConfigureAwait(false);
        await using var cmd = cnn.Command(sel.SelectSQL);
        try
        {
            // The watchdog is signalled and stopped for the query, signalled on every row read,
            // and signalled again in finally even if loading fails.
            context.Watchdog?.Alive();
            context.Watchdog?.Stop();
            await using var reader = await cmd.ExecuteReaderAsync(ct).ConfigureAwait(false);
            while (await reader.ReadAsync(ct).ConfigureAwait(false))
            {
                context.Watchdog?.Alive();
                // Cancellation stops loading after the current row, and records already saved stay
                // in place.
                if (ct.IsCancellationRequested)
                    break;

                if (await reader.IsDBNullAsync(0, ct).ConfigureAwait(false))
                {
                    continue;
                }

                var ids = reader.GetValue(0).ToString();
                if (string.IsNullOrWhiteSpace(ids))
                    continue;

                if (ids.IndexOfAny(_idSeparators) >= 0)
                {
                    var arr = ids.Split(_idSeparators, StringSplitOptions.RemoveEmptyEntries);
                    foreach (var str in arr)
                    {
                        if (string.IsNullOrWhiteSpace(str))
                            continue;

                        await AddIntermediateRecordAsync(context, schemeType, str).ConfigureAwait(false);
                    }
                }
                else
                {
                    await AddIntermediateRecordAsync(context, schemeType, ids).ConfigureAwait(false);
                }
            }
        }
        finally
        {
            context.Watchdog?.Alive();
        }
    }

    private async Task AddIntermediateRecordAsync(DataContext context, SchemeType schemeType, string id)
    {
        if (string.IsNullOrWhiteSpace(id))
            return;

        id = id.ToUpperInvariant().Trim();
            
        string fullId;
        if (schemeType.CheckCandidateLocator(context, id, out var error))
        {
            if (_encoder == null)
                throw new NullReferenceException("_encoder not set.");
            if (_mainItemType == null)
                throw new NullReferenceException("_mainItemType not set.");
            fullId = ObjectFabric.MakeFullId(_mainItemType, _encoder(id, Selector.GdsOffice));
            // The lookup and save use CancellationToken.None, so ct cannot interrupt an id while
            // it is being stored.
            var record = await IntermediateCandidateRecord.GetRecordAsync(context, _schemeGuid, fullId, true, CancellationToken.None).ConfigureAwait(false);
            if (record == null)
                record = new IntermediateCandidateRecord(fullId, _schemeGuid);
            else
                record.ObserveTimeUtc = DateTime.UtcNow;

            await record.SaveAsync(context, false, CancellationToken.None).ConfigureAwait(false);
        }
        else
        {
            // Rejected ids are logged at Debug level with the reason CheckCandidateLocator gave.
            Log.ForContext<DbCandidateSelectorIntermediateSession>().Debug("Wrong id \"{Id}\": {Error}", id, error);
        }
    }

    /// <summary>
    /// Does the same lookup as GetNextAsync, moving _lastRecord forward to the returned record.
    /// </summary>
    private string? GetNext(DataContext context)
    {
        _lastRecord = IntermediateCandidateRecord.GetUnprocessedRecord(context, _schemeGuid, _lastRecord?.ObserveTimeUtc);
        return _lastRecord?.MainItemId;
    }

    protected override Task<string?> OnGetFirstMainItemFullIdAsync(DataContext context, CancellationToken ct)
    {
        return GetNextAsync(context, ct);
    }

    protected override async Task<string?> OnGetNextMainItemFullIdAsync(DataContext context, SchemeInstance? createdInstance, CancellationToken ct)
    {
        // The instance created for the previous id is linked to its record and saved before the
        // next lookup. A callback without an instance leaves that record's InstanceId unchanged.
        if (createdInstance != null && _lastRecord != null)
        {
            _lastRecord.InstanceId = createdInstance.GuidId;
            await _lastRecord.SaveAsync(context, false, ct).ConfigureAwait(false);
        }

        return await GetNextAsync(context, ct).ConfigureAwait(false);
    }

    private async Task<string?> GetNextAsync(DataContext context, CancellationToken ct)
    {
        // A null result means no unprocessed record was found. It also clears _lastRecord, so a
        // later call would again pass no earlier time.
        _lastRecord = await IntermediateCandidateRecord.GetUnprocessedRecordAsync(context, _schemeGuid, _lastRecord?.ObserveTimeUtc, ct).ConfigureAwait(false);
        return _lastRecord?.MainItemId;
    }
}
