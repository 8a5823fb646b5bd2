/*
 * Reads archived web log records through a PostgreSQL-backed broker that is created lazily on
 * first use. Each public method first ensures the broker is initialized, through the sync or async
 * init to match the method, and then forwards its arguments unchanged to the matching broker
 * query. When initialization fails, the methods return a neutral result: false, an empty array, or
 * null for a single record. Both init paths share the one _dbBroker field, so a broker initialized
 * by a sync call is reused by async calls and the other way round.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using WebLog.Archived.Postgree;
using WebLogBase;

namespace WebLog.Archived;

public class WebLogReader : IWebLogReader
{
    /// <summary>
    /// Stays null until an Init or InitAsync succeeds. After a failed attempt it is still null, so
    /// the next call builds a fresh PgBroker and tries again.
    /// </summary>
    private IDbBroker _dbBroker;
    private readonly IWebLogSettings  _settings;
    public WebLogReader(IWebLogSettings settings)
    {
        _settings = settings;
    }

    /// <summary>
    /// Lets nullable analysis treat _dbBroker as non-null after a true result, which is why callers
    /// use it right after InitDbBroker() with no null check.
    /// </summary>
    [MemberNotNullWhen(true, nameof(_dbBroker))]
    private bool InitDbBroker()
    {
        // The broker is kept only after a successful Init. Later calls reuse the
        // initialized instance and do not call Init again.
        if (_dbBroker != null)
            return true;

        IDbBroker broker = new PgBroker(_settings);
        if (!broker.Init())
            return false;
        _dbBroker = broker;
        return true;
    }

    /// <summary>
    /// Async counterpart of InitDbBroker. The token is handed to InitAsync, and the field is set
    /// only when that call returns true.
    /// </summary>
    private async Task<bool> InitDbBrokerAsync(CancellationToken ct = default)
    {
        if (_dbBroker != null)
            return true;

        IDbBroker broker = new PgBroker(_settings);
        if (!await broker.InitAsync(ct).ConfigureAwait(false))
            return false;
        _dbBroker = broker;
        return true;
    }

    public bool HasRecords(DateTime? from, DateTime? to)
    {
        // The && short-circuits, so after a failed init the broker is never queried and the answer
        // is false.
        return InitDbBroker() && _dbBroker.HasRecords(from, to);
    }

    public IWebLogStoredData[] Get(IEnumerable<string> dataContextIds, IEnumerable<string> gdsSessionIds, DateTime? from, DateTime? to)
    {
        // The ?. means a null sequence from the broker gives null here rather than an empty array.
        // A failed init still gives an empty array.
        return InitDbBroker() ? _dbBroker.Get(dataContextIds, gdsSessionIds, from, to)?.ToArray<IWebLogStoredData>() : Array.Empty<IWebLogStoredData>();
    }

    public async Task<bool> HasRecordsAsync(DateTime? from, DateTime? to, CancellationToken ct)
    {
        if (!await InitDbBrokerAsync(ct).ConfigureAwait(false))
            return false;

        return await _dbBroker.HasRecordsAsync(from, to, ct).ConfigureAwait(false);
    }

    public async Task<IWebLogStoredData[]> GetAsync(string sessionId, CancellationToken ct)
    {
        if (!await InitDbBrokerAsync(ct).ConfigureAwait(false))
            return Array.Empty<IWebLogStoredData>();

        var res = await _dbBroker.GetBySessionAsync(sessionId, ct).ConfigureAwait(false);
        return res;
    }

    public async Task<IWebLogStoredData[]> GetAsync(IEnumerable<string> dataContextIds,DateTime? from, DateTime? to, CancellationToken ct)
    {
        if (!await InitDbBrokerAsync(ct).ConfigureAwait(false))
            return Array.Empty<IWebLogStoredData>();

        var res = await _dbBroker.GetByDataContextsAsync(dataContextIds, from, to, ct).ConfigureAwait(false);
        return res;
    }

    public async Task<IWebLogStoredData[]> GetAsync(IEnumerable<string> dataContextIds,IEnumerable<string> sessionIds, DateTime? from, DateTime? to, CancellationToken ct)
    {
        if (!await InitDbBrokerAsync(ct).ConfigureAwait(false))
            return Array.Empty<IWebLogStoredData>();

        // A null result is replaced by an empty DbStoredData array, which array covariance lets be
        // returned as IWebLogStoredData[].
        var res = await _dbBroker.GetAsync(dataContextIds, sessionIds, from, to, ct).ConfigureAwait(false) ?? Array.Empty<DbStoredData>();
        return res;
    }

    public IWebLogStoredData GetData(string fullKey)
    {
        // Null here can mean a failed init. Otherwise the broker's result for fullKey is passed
        // through as is.
        return InitDbBroker() ? _dbBroker.GetByFullKey(fullKey) : null;
    }

    public IWebLogStoredData[] GetHistoryWebLog(long historyId, DateOnly startDate, DateTime startUtc, DateTime finishUtc, int[] onlyHistoryEventIds)
    {
        return !InitDbBroker()
            ? Array.Empty<IWebLogStoredData>()
            : _dbBroker.GetHistoryWebLog(historyId, startDate, startUtc, finishUtc, onlyHistoryEventIds).ToArray<IWebLogStoredData>();
    }

    public async Task<IWebLogStoredData[]> GetHistoryWebLogAsync(long historyId, DateOnly startDate, DateTime startUtc, DateTime finishUtc,
        int[] onlyHistoryEventIds, CancellationToken ct)
    {
        if (!await InitDbBrokerAsync(ct).ConfigureAwait(false))
            return Array.Empty<IWebLogStoredData>();
        return (await _dbBroker.GetHistoryWebLogAsync(historyId, startDate, startUtc, finishUtc, onlyHistoryEventIds, ct)).ToArray<IWebLogStoredData>();
    }
}
