/*
 * Implements the storage interface over PostgreSQL. Each call opens a connection from the injected
 * data source and passes it to the matching table object held by the database structure service.
 * InitializeAsync must run first: it creates or checks the schema, and until it has started, the
 * shared connection helper refuses to hand out connections. Most methods only pass the table
 * call's result back and dispose the connection when done. A few add their own logic: retries and
 * field restore when adding news, templates and masks; update-then-insert for notification
 * targets; and one transaction across two incident tables in which a duplicate insert counts as
 * success.
 */
using BootstrapBlazor.Components;
using Npgsql;
using EVDEFEN.Control.Data.Dictionary.Clients;
using EVDEFEN.Control.Data.Incidents;
using EVDEFEN.Control.Data.OptimizationBoost;
using BrivoLio.Incidents;
using EVDEFEN.Incidents;

namespace EVDEFEN.Control.Data.PostgreSql;

/// <summary>
/// Dependencies arrive through the primary constructor. The data source is resolved as a keyed
/// service under DbDataSourceKey, so it must be registered under that key.
/// </summary>
public class DbStoragePostgreSql(ILogger<DbStoragePostgreSql> logger,
                  DbStructurePostgreSql dbStructure,
                  [FromKeyedServices(DbStoragePostgreSql.DbDataSourceKey)] NpgsqlDataSource dbDataSource) : IDbStorage {

    /// <summary>
    /// True only while InitializeAsync runs, so the schema check can open connections before
    /// _initialized is set.
    /// </summary>
    private bool _initializing;
    /// <summary>
    /// Set once the schema has been created or checked. Together with _initializing it decides
    /// whether GetOpenedConnectionAsync hands out a connection.
    /// </summary>
    private bool _initialized;

    /// <summary>
    /// The FromKeyedServices attribute on the constructor uses this string, and so must the
    /// registration of the NpgsqlDataSource.
    /// </summary>
    public const string DbDataSourceKey = "controldb";

    /// <inheritdoc />
    public async Task InitializeAsync(CancellationToken ct) {
        logger.LogDebug("Initializing DB storage...");
        // The flag is raised before the first connection is requested. Otherwise
        // GetOpenedConnectionAsync would throw, because _initialized is still false at this point.
        _initializing = true;
        // This connection serves only the structure check and is disposed when the method returns
        // or throws.
        await using var conn = await GetOpenedConnectionAsync(ct).ConfigureAwait(false);

        // Проверяем и, при необходимости, обновляем структуру базы данных
        if (await dbStructure.CreateOrCheckAsync(conn, ct).ConfigureAwait(false) == false) {
            // A false result from CreateOrCheckAsync becomes a critical log entry and an
            // exception. The caller then stops here with _initialized still false.
            const string msg = "Cannot create or update PostgreSQL database structure";
            logger.LogCritical(msg);
            throw new ApplicationException(msg);
        }

        // The flags switch only after the structure check succeeds. From then on every connection
        // request passes the guard.
        _initializing = false;
        _initialized = true;
        logger.LogDebug("DB storage initialization complete");
    }


    // Получает подключение и открывает его
    // Вызывающий метод должен освободить память и закрыть это подключение
    private ValueTask<NpgsqlConnection> GetOpenedConnectionAsync(CancellationToken ct = default) {
        // With neither flag set, that is before InitializeAsync has been called, callers get an
        // ApplicationException that is also logged as critical. The connection returned below is
        // already open, and the caller owns it; every caller in this class disposes it through
        // await using.
        if (!_initialized && !_initializing) {
            const string errMsg = $"{nameof(DbStoragePostgreSql)} should be initialized with InitializeAsync()";
            logger.LogCritical(errMsg);
            throw new ApplicationException(errMsg);
        }
        // A connection is requested from the data source on every call. Nothing in this class
        // caches a connection or shares one between methods.
        return dbDataSource.OpenConnectionAsync(ct);
    }



    #region Hosts

    /// <inheritdoc />
    public async Task<IEnumerable<Host>> GetAllHostsAsync(string? clientName = null, bool onlyEnabled = false, CancellationToken ct = default) {
        await using var conn = await GetOpenedConnectionAsync(ct).ConfigureAwait(false);
        // A null clientName and a false onlyEnabled are passed through unchanged; any filtering
        // happens inside HostsTable.GetAllAsync.
        return await dbStructure.HostsTable.GetAllAsync(conn, clientName, onlyEnabled, ct).ConfigureAwait(false);
    }

    /// <inheritdoc />
    public async Task<IEnumerable<string>> GetAllClientNamesAsync(bool onlyEnabled = false, CancellationToken ct = default) {
        await using var conn = await GetOpenedConnectionAsync(ct).ConfigureAwait(false);
        // Client names come from the host rows themselves. Hosts with client names A, A and B
        // yield A and B, and a client with no hosts does not appear.
        return (await dbStructure.HostsTable
                                 .GetAllAsync(conn, onlyEnabled: onlyEnabled, ct: ct).ConfigureAwait(false))
                                 .Select(x => x.ClientName)
                                 .Distinct();
    }

    /// <inheritdoc />
    public async Task<IEnumerable<HostSummary>> GetAllHostSummariesAsync(CancellationToken ct = default) {
        await using var conn = await GetOpenedConnectionAsync(ct).ConfigureAwait(false);
        return await dbStructure.HostInfoTable.GetAllHostSummariesAsync(conn, ct).ConfigureAwait(false);
    }

    /// <inheritdoc />
    public async Task<HostSummary> GetHostSummaryAsync(string hostId, CancellationToken ct) {
        await using var conn = await GetOpenedConnectionAsync(ct).ConfigureAwait(false);
        // The summary is looked up by host id in HostInfoTable, which is separate from the
        // HostsTable used for the host records.
        return await dbStructure.HostInfoTable.GetHostSummaryAsync(conn, hostId, ct).ConfigureAwait(false);
    }

    /// <inheritdoc />
    public async Task<bool> SaveHostSummaryAsync(HostSummary summary, CancellationToken ct) {
        await using var conn = await GetOpenedConnectionAsync(ct).ConfigureAwait(false);
        // The table's success flag is returned as is; nothing is retried here.
        return await dbStructure.HostInfoTable.SaveHostSummaryAsync(conn, summary, ct).ConfigureAwait(false);
    }


    /// <inheritdoc />
    public async Task<Host?> GetHostAsync(string hostId, CancellationToken ct = default) {
        await using var conn = await GetOpenedConnectionAsync(ct).ConfigureAwait(false);
        // The result is null when the table method finds no host with this id.
        return await dbStructure.HostsTable.GetAsync(conn, hostId, ct).ConfigureAwait(false);
    }

    /// <inheritdoc />
    public async Task<bool> AddHostAsync(Host host, CancellationToken ct) {
        await using var conn = await GetOpenedConnectionAsync(ct).ConfigureAwait(false);
        return await dbStructure.HostsTable.AddAsync(conn, host, ct).ConfigureAwait(false);
    }

    /// <inheritdoc />
    public async Task<bool> UpdateHostAsync(Host host, CancellationToken ct) {
        await using var conn = await GetOpenedConnectionAsync(ct).ConfigureAwait(false);
        return await dbStructure.HostsTable.UpdateAsync(conn, host, ct).ConfigureAwait(false);
    }

    /// <inheritdoc />
    public async Task<bool> DeleteHostsAsync(IEnumerable<Host> hosts, CancellationToken ct) {
        await using var conn = await GetOpenedConnectionAsync(ct).ConfigureAwait(false);
        // All hosts go to a single DeleteAsync call on one connection.
        return await dbStructure.HostsTable.DeleteAsync(conn, hosts, ct).ConfigureAwait(false);
    }

    #endregion


    #region News

    /// <inheritdoc />
    public async Task<IEnumerable<CentralNews>> GetAllNewsAsync() {
        // Called without a token, so neither opening the connection nor the query can be cancelled
        // by the caller.
        await using var conn = await GetOpenedConnectionAsync().ConfigureAwait(false);
        return await dbStructure.NewsTable.GetAllNewsAsync(conn).ConfigureAwait(false);
    }

    /// <inheritdoc />
    public async Task<CentralNews> GetNewsAsync(string newsId, CancellationToken ct) {
        await using var conn = await GetOpenedConnectionAsync(ct).ConfigureAwait(false);
        return await dbStructure.NewsTable.GetNewsAsync(conn, newsId, ct).ConfigureAwait(false);
    }

    /// <inheritdoc />
    public async Task<bool> AddNewsAsync(CentralNews news, string userName) {
        await using var conn = await GetOpenedConnectionAsync().ConfigureAwait(false);
        // The audit fields are stamped on the caller's object before the insert. Their earlier
        // values are kept so they can be restored if every attempt fails.
        var oldUpdated = news.UpdatedUtc;
        news.UpdatedUtc = DateTime.UtcNow;
        var oldUpdater = news.UpdatedBy;
        news.UpdatedBy = userName;
        var tryCount = 0;
        // Up to five inserts are tried, each with a newly generated NewsId, and the first success
        // returns at once. For example, if the second attempt succeeds, the method returns true
        // after two AddAsync calls, and the object keeps the second id.
        while (tryCount < 5) {
            news.NewsId = EVDEFEN.News.Base.News.CreateNewsId();
            if (await dbStructure.NewsTable.AddAsync(conn, news).ConfigureAwait(false)) return true;
            tryCount++;
        }
        // After five failures the object is restored, except that NewsId is cleared to
        // String.Empty instead of its value before the call.
        news.UpdatedUtc = oldUpdated;
        news.UpdatedBy = oldUpdater;
        news.NewsId = String.Empty;
        return false;
    }

    /// <inheritdoc />
    public async Task<bool> UpdateNewsAsync(CentralNews news, string userName) {
        await using var conn = await GetOpenedConnectionAsync().ConfigureAwait(false);
        // The user name goes on to NewsTable.UpdateAsync rather than being stamped on the object
        // here, as AddNewsAsync does.
        return await dbStructure.NewsTable.UpdateAsync(conn, news, userName).ConfigureAwait(false);
    }

    /// <inheritdoc />
    public async Task<bool> DeleteNewsAsync(CentralNews news, string userName) {
        await using var conn = await GetOpenedConnectionAsync().ConfigureAwait(false);
        return await dbStructure.NewsTable.DeleteAsync(conn, news, userName).ConfigureAwait(false);
    }

    /// <inheritdoc />
    public async Task<bool> DeleteNewsesAsync(IEnumerable<CentralNews> newses, string userName) {
        await using var conn = await GetOpenedConnectionAsync().ConfigureAwait(false);
        // Uses the collection overload of the table's DeleteAsync, so all items are handled in one
        // call on one connection.
        return await dbStructure.NewsTable.DeleteAsync(conn, newses, userName).ConfigureAwait(false);
    }

    /// <inheritdoc />
    public async Task<IEnumerable<NewsSyncData>> GetNewsToSyncAsync(string clientName, CancellationToken ct) {
        await using var conn = await GetOpenedConnectionAsync(ct).ConfigureAwait(false);
        // Sync records for a client come from NewsSyncTable, not from the news table.
        return await dbStructure.NewsSyncTable.GetNewsToSyncAsync(conn, clientName, ct).ConfigureAwait(false);
    }

    #endregion


    #region NewsTemplate

    /// <inheritdoc />
    public async Task<IEnumerable<NewsTemplate>> GetAllNewsTemplatesAsync() {
        await using var conn = await GetOpenedConnectionAsync().ConfigureAwait(false);
        return await dbStructure.NewsTemplateTable.GetAllTemplatesAsync(conn).ConfigureAwait(false);
    }


    /// <inheritdoc />
    public async Task<bool> AddNewsTemplateAsync(NewsTemplate template, string userName) {
        await using var conn = await GetOpenedConnectionAsync().ConfigureAwait(false);
        // As with news, EditedUtc and EditedBy are stamped in place and their old values saved for
        // restoring.
        var oldUpdated = template.EditedUtc;
        template.EditedUtc = DateTime.UtcNow;
        var oldUpdater = template.EditedBy;
        template.EditedBy = userName;
        var tryCount = 0;
        // Up to five AddAsync calls are made with the same template object, and the first true
        // result returns immediately.
        while (tryCount < 5) {
            if (await dbStructure.NewsTemplateTable.AddAsync(conn, template).ConfigureAwait(false)) return true;
            tryCount++;
        }
        // After five failures the audit fields are restored and Id is reset to 0.
        template.EditedUtc = oldUpdated;
        template.EditedBy = oldUpdater;
        template.Id = 0;
        return false;
    }

    /// <inheritdoc />
    public async Task<bool> UpdateNewsTemplateAsync(NewsTemplate item, string userName) {
        await using var conn = await GetOpenedConnectionAsync().ConfigureAwait(false);
        return await dbStructure.NewsTemplateTable.UpdateAsync(conn, item, userName).ConfigureAwait(false);
    }

    /// <inheritdoc />
    public async Task<bool> DeleteNewsTemplatesAsync(IEnumerable<long> ids, string userName) {
        await using var conn = await GetOpenedConnectionAsync().ConfigureAwait(false);
        return await dbStructure.NewsTemplateTable.DeleteAsync(conn, ids, userName).ConfigureAwait(false);
    }
    #endregion


    #region ToNotify

    /// <inheritdoc />
    public async Task<IEnumerable<ToNotify>> GetToNotifyAsync(string clientName, bool onlyEnabled, CancellationToken ct = default) {
        await using var conn = await GetOpenedConnectionAsync(ct).ConfigureAwait(false);
        return await dbStructure.ToNotifyTable.GetAsync(conn, clientName, ct).ConfigureAwait(false);
    }

    /// <inheritdoc />
    public async Task<ToNotify?> GetToNotifyAsync(long toNotifyId, CancellationToken ct) {
        await using var conn = await GetOpenedConnectionAsync(ct).ConfigureAwait(false);
        // The result is null when no target has this id.
        return await dbStructure.ToNotifyTable.GetAsync(conn, toNotifyId, ct).ConfigureAwait(false);
    }

    /// <inheritdoc />
    public async Task<bool> AddOrUpdateToNotifyAsync(ToNotify toNotify, CancellationToken ct) {
        await using var conn = await GetOpenedConnectionAsync(ct).ConfigureAwait(false);
        // The update is tried first, and only if it reports false is the same object inserted,
        // both on one connection. An existing target is updated and a new one added. If both calls
        // report false, the method returns false.
        var result = await dbStructure.ToNotifyTable.UpdateAsync(conn, toNotify, ct).ConfigureAwait(false);
        if (!result) result = await dbStructure.ToNotifyTable.AddAsync(conn, toNotify, ct).ConfigureAwait(false);
        return result;
    }

    /// <inheritdoc />
    public async Task<bool> DeleteToNotifyAsync(long toNotifyId, CancellationToken ct) {
        await using var conn = await GetOpenedConnectionAsync(ct).ConfigureAwait(false);
        return await dbStructure.ToNotifyTable.DeleteAsync(conn, toNotifyId, ct).ConfigureAwait(false);
    }

    #endregion


    #region NewsNotification

    /// <inheritdoc />
    public async Task<IEnumerable<NewsNotification>> GetNewsNotificationsAsync(string newsId) {
        await using var conn = await GetOpenedConnectionAsync().ConfigureAwait(false);
        // Notifications are listed per news id across all clients and targets.
        return await dbStructure.NewsNotificationTable.GetAsync(conn, newsId).ConfigureAwait(false);
    }

    /// <inheritdoc />
    public async Task<IEnumerable<NewsNotification>> GetNewsNotificationsToSendAsync(CancellationToken ct) {
        await using var conn = await GetOpenedConnectionAsync(ct).ConfigureAwait(false);
        return await dbStructure.NewsNotificationTable.GetToSendAsync(conn, ct, 5).ConfigureAwait(false);
    }

    /// <inheritdoc />
    public async Task<bool> AddNewsNotificationAsync(NewsNotification newsNotification) {
        await using var conn = await GetOpenedConnectionAsync().ConfigureAwait(false);
        return await dbStructure.NewsNotificationTable.AddAsync(conn, newsNotification).ConfigureAwait(false);
    }

    /// <inheritdoc />
    public async Task<bool> UpdateNewsNotificationAsync(NewsNotification newsNotification, CancellationToken ct) {
        await using var conn = await GetOpenedConnectionAsync(ct).ConfigureAwait(false);
        return await dbStructure.NewsNotificationTable.UpdateAsync(conn, newsNotification, ct).ConfigureAwait(false);
    }

    /// <inheritdoc />
    public async Task<bool> DeleteNewsNotificationAsync(NewsNotification newsNotification) {
        await using var conn = await GetOpenedConnectionAsync().ConfigureAwait(false);
        // The notification to delete is identified only by its NewsId, ClientName and ToNotifyId;
        // other fields of the object are not passed on.
        return await dbStructure.NewsNotificationTable.DeleteAsync(conn, newsNotification.NewsId, newsNotification.ClientName, newsNotification.ToNotifyId).ConfigureAwait(false);
    }

    #endregion


    #region NewsSyncData

    /// <inheritdoc />
    public async Task<IEnumerable<NewsSyncData>> GetNewsSyncsAsync(string newsId) {
        await using var conn = await GetOpenedConnectionAsync().ConfigureAwait(false);
        // Sync records are listed per news id, so one news item can have one record for each
        // client.
        return await dbStructure.NewsSyncTable.GetAsync(conn, newsId).ConfigureAwait(false);
    }

    /// <inheritdoc />
    public async Task<bool> DeleteNewsSyncAsync(string clientName, string newsId) {
        await using var conn = await GetOpenedConnectionAsync().ConfigureAwait(false);
        // The row to delete is identified by client name and news id together.
        return await dbStructure.NewsSyncTable.DeleteAsync(conn, clientName, newsId).ConfigureAwait(false);
    }

    /// <inheritdoc />
    public async Task<bool> AddNewsSyncAsync(NewsSyncData newsSyncData) {
        await using var conn = await GetOpenedConnectionAsync().ConfigureAwait(false);
        return await dbStructure.NewsSyncTable.AddAsync(conn, newsSyncData).ConfigureAwait(false);
    }

    /// <inheritdoc />
    public async Task<bool> UpdateNewsSyncAsync(NewsSyncData syncData, CancellationToken ct) {
        await using var conn = await GetOpenedConnectionAsync(ct).ConfigureAwait(false);
        return await dbStructure.NewsSyncTable.UpdateAsync(conn, syncData, ct).ConfigureAwait(false);
    }


    #endregion


    #region TelegramChat

    /// <inheritdoc />
    public async Task<IEnumerable<TelegramChat>> GetTelegramChatsAsync() {
        await using var conn = await GetOpenedConnectionAsync().ConfigureAwait(false);
        return await dbStructure.TelegramChatTable.GetAllChatsAsync(conn).ConfigureAwait(false);
    }

    /// <inheritdoc />
    public async Task<bool> AddOrUpdateTelegramChatAsync(long chatId, string chatName, DateTime added, string addedBy, CancellationToken ct) {
        await using var conn = await GetOpenedConnectionAsync(ct).ConfigureAwait(false);
        // Whether this inserts or updates a chat is decided inside AddOrUpdateChatAsync; this
        // method only supplies the connection and the values.
        return await dbStructure.TelegramChatTable.AddOrUpdateChatAsync(conn, chatId, chatName, added, addedBy, ct).ConfigureAwait(false);
    }

    /// <inheritdoc />
    public async Task<bool> DeleteTelegramChatAsync(long chatId, CancellationToken ct) {
        await using var conn = await GetOpenedConnectionAsync(ct).ConfigureAwait(false);
        return await dbStructure.TelegramChatTable.DeleteChatAsync(conn, chatId, ct).ConfigureAwait(false);
    }

    #endregion


    #region GlobalIncident

    /// <summary>
    /// The paging and query options are passed unchanged to GlobalIncidentTable.GetAllAsync, which
    /// builds the SearchResult.
    /// </summary>
    public async Task<SearchResult<GlobalIncident>> GetGlobalIncidentsAsync(QueryPageOptions options) {
        await using var conn = await GetOpenedConnectionAsync().ConfigureAwait(false);
        return await dbStructure.GlobalIncidentTable.GetAllAsync(conn, options).ConfigureAwait(false);
    }

    /// <inheritdoc />
    public async Task<bool> InsertGlobalIncidentAsync(string hostId, string? clientName, Incident incident, CancellationToken ct) {
        // Вставка новой ошибки в GlobalIncident и инцидента в IncidentData — в одной транзакции,
        //  чтобы избежать разрыва связи incident_id между таблицами.
        await using var conn = await GetOpenedConnectionAsync(ct).ConfigureAwait(false);
        // The connection is opened outside the try. A failure to open it, including the
        // not-initialized exception, therefore reaches the caller instead of producing false.
        try {
            // Проверка и создание таблиц для хранения последних ошибок/инцидентов.
            // Таблицы хранятся отдельно для возможности биться о них ниже при конфликте по PK (что прервет транзакцию).
            await dbStructure.GlobalIncidentTable.EnsurePartitionExistAsync(conn, incident.Moment, ct).ConfigureAwait(false);
            // Partitions for the incident's moment are ensured in both tables before the
            // transaction begins, so rolling back the inserts does not undo them.
            await dbStructure.IncidentDataTable.EnsurePartitionExistAsync(conn, incident.Moment, ct).ConfigureAwait(false);
            // Disposing the transaction without a commit rolls it back. If either insert throws,
            // neither row remains.
            await using var tran = await conn.BeginTransactionAsync(ct).ConfigureAwait(false);
            try {
                // A false result from either insert becomes an exception, so it takes the same
                // rollback and logging path as a database error. The IncidentData insert runs only
                // after the GlobalIncident insert succeeds.
                if (!await dbStructure.GlobalIncidentTable.InsertAsync(conn, tran, hostId, clientName, incident, ct).ConfigureAwait(false)) throw new ApplicationException("Cannot insert into GlobalIncident");
                if (!await dbStructure.IncidentDataTable.InsertAsync(conn, tran, hostId, incident, ct).ConfigureAwait(false)) throw new ApplicationException("Cannot insert into IncidentData");
                await tran.CommitAsync(ct).ConfigureAwait(false);
                return true;
            } catch (Exception e) {
                // A unique violation on a table whose name starts with globalincident_ means the
                // incident is already stored. It is logged as a warning and reported as success.
                // The TableName pattern rules out a null name before StartsWith is called. A
                // unique violation on any other table still returns false.
                if (e is PostgresException { SqlState: PostgresErrorCodes.UniqueViolation, TableName: { } } pgEx && pgEx.TableName.StartsWith("globalincident_", StringComparison.OrdinalIgnoreCase)) {
                    // Такая ошибка уже есть, обычный случай из-за банального повтора запроса
                    logger.LogWarning(e, "{Method}: Insert {@Incident} from {HostId}", nameof(InsertGlobalIncidentAsync), incident, hostId);
                    return true;
                }
                // Any other failure inside the transaction is logged as critical and reported as
                // false after the rollback.
                logger.LogCritical(e, "{Method}: Insert {@Incident} from {HostId}", nameof(InsertGlobalIncidentAsync), incident, hostId);
                return false;
            }
        } catch (Exception e) {
            // Errors from ensuring partitions or from beginning the transaction end up here and
            // also return false.
            logger.LogCritical(e, "{Method}: Insert {@Incident} from {HostId}", nameof(InsertGlobalIncidentAsync), incident, hostId);
            return false;
        }
    }


    /// <inheritdoc />
    public async Task MarkGlobalIncidentAsProcessedAsync(IList<GlobalIncident> incidents) {
        await using var conn = await GetOpenedConnectionAsync().ConfigureAwait(false);
        // One call sets the processing time of all given incidents to the current UTC time.
        // MarkGlobalIncidentAsNotProcessedAsync passes null to the same table method to clear it.
        await dbStructure.GlobalIncidentTable.SetDateOfProcessingAsync(conn, incidents, DateTime.UtcNow).ConfigureAwait(false);
    }

    /// <inheritdoc />
    public async Task MarkGlobalIncidentAsNotProcessedAsync(IList<GlobalIncident> incidents) {
        await using var conn = await GetOpenedConnectionAsync().ConfigureAwait(false);
        await dbStructure.GlobalIncidentTable.SetDateOfProcessingAsync(conn, incidents, null).ConfigureAwait(false);
    }

    /// <inheritdoc />
    public async Task<IList<GlobalIncidentData>> GetGlobalIncidentDataAsync(string hostId, DateOnly incidentDate, long incidentId) {
        await using var conn = await GetOpenedConnectionAsync().ConfigureAwait(false);
        // Incident details are found by host id, incident date and incident id together.
        return await dbStructure.IncidentDataTable.GetAsync(conn, hostId, incidentDate, incidentId).ConfigureAwait(false);
    }

    /// <inheritdoc />
    public async Task UpdateDefaultIncidentPatternTemplatesAsync(CancellationToken ct) {
        var conn = await GetOpenedConnectionAsync(ct).ConfigureAwait(false);
        // Disposal goes through the connection's ConfigureAwait wrapper, so, like the other awaits
        // in this method, it does not resume on a captured context.
        await using var _ = conn.ConfigureAwait(false);
        await dbStructure.IncidentPatternTemplateTable.UpdateDefaultTemplatesAsync(conn, ct).ConfigureAwait(false);
    }

    /// <inheritdoc />
    public async Task<IList<string>> GetStepTypesAsync() {
        await using var conn = await GetOpenedConnectionAsync().ConfigureAwait(false);
        return await dbStructure.IncidentDataTable.GetStepTypesAsync(conn).ConfigureAwait(false);
    }

    /// <inheritdoc />
    public async Task UpdateIncidentPatternAndGlobalIncidentTablesAsync() {
        await using var conn = await GetOpenedConnectionAsync().ConfigureAwait(false);
        // The update of both the pattern and the global incident tables happens inside a single
        // table call on this connection.
        await dbStructure.IncidentPatternTable.UpdateIncidentPatternAndGlobalIncidentTablesAsync(conn).ConfigureAwait(false);
    }

    /// <inheritdoc />
    public async Task<SearchResult<IncidentPattern>> GetIncidentPatternsAsync(QueryPageOptions options) {
        await using var conn = await GetOpenedConnectionAsync().ConfigureAwait(false);
        // As with global incidents, the query options are passed unchanged and the table method
        // builds the SearchResult.
        return await dbStructure.IncidentPatternTable.GetAllAsync(conn, options).ConfigureAwait(false);
    }

    /// <inheritdoc />
    public async Task SetIncidentPatternClosedAsync(IList<IncidentPattern> patterns, bool close) {
        await using var conn = await GetOpenedConnectionAsync().ConfigureAwait(false);
        // When close is true the current UTC time is stored; when false, null is passed to clear
        // it. SetIncidentPatternHiddenAsync follows the same rule for hiding.
        await dbStructure.IncidentPatternTable.SetClosedAsync(conn, patterns, close ? DateTime.UtcNow : null).ConfigureAwait(false);
    }

    /// <inheritdoc />
    public async Task SetIncidentPatternHiddenAsync(IList<IncidentPattern> patterns, bool hide) {
        await using var conn = await GetOpenedConnectionAsync().ConfigureAwait(false);
        await dbStructure.IncidentPatternTable.SetHiddenAsync(conn, patterns, hide ? DateTime.UtcNow : null).ConfigureAwait(false);
    }

    /// <inheritdoc />
    public async Task DeleteIncidentPatternsAsync(IList<IncidentPattern> selectedRows) {
        await using var conn = await GetOpenedConnectionAsync().ConfigureAwait(false);
        // All selected patterns are deleted in one table call.
        await dbStructure.IncidentPatternTable.DeleteAsync(conn, selectedRows).ConfigureAwait(false);
    }

    #endregion


    #region DictClientSync

    /// <inheritdoc />
    public async Task<DictClientSync?> GetDictSyncAsync(string dictName, string clientName) {
        await using var conn = await GetOpenedConnectionAsync().ConfigureAwait(false);
        // The sync state is keyed by dictionary name and client name; the result is null when the
        // table method finds none.
        return await dbStructure.DictClientSyncTable.GetAsync(conn, dictName, clientName).ConfigureAwait(false);
    }

    /// <inheritdoc />
    public async Task<bool> SaveDictSyncAsync(DictClientSync item, CancellationToken ct) {
        await using var conn = await GetOpenedConnectionAsync(ct).ConfigureAwait(false);
        return await dbStructure.DictClientSyncTable.SaveAsync(conn, item, ct).ConfigureAwait(false);
    }

    #endregion


    #region DictClientValue

    /// <inheritdoc />
    public async Task<ClientValue?> GetDictClientValueAsync(string dictName, string clientName, string recordId, string propertyName, CancellationToken ct) {
        await using var conn = await GetOpenedConnectionAsync(ct).ConfigureAwait(false);
        // Dictionary name, client name, record id and property name together select a single
        // value.
        return await dbStructure.DictClientValueTable.GetAsync(conn, dictName, clientName, recordId, propertyName).ConfigureAwait(false);
    }

    /// <inheritdoc />
    public async Task<ClientValue[]> GetDictClientValuesAsync(string dictName, string recordId, string? propertyName = null) {
        await using var conn = await GetOpenedConnectionAsync().ConfigureAwait(false);
        return await dbStructure.DictClientValueTable.GetClientValuesAsync(conn, dictName, recordId, propertyName).ConfigureAwait(false);
    }

    /// <inheritdoc />
    public async Task<Dictionary<string, IList<ClientValue>>> GetDictClientValuesAsDictAsync(string dictName, string[]? ids = null, string? clientName = null, CancellationToken ct = default) {
        await using var conn = await GetOpenedConnectionAsync(ct).ConfigureAwait(false);
        await using var _ = conn.ConfigureAwait(false);
        // Null ids and a null clientName are passed through unchanged. Any narrowing of the result
        // is done by the table method.
        return await dbStructure.DictClientValueTable.GetClientValuesAsync(conn, dictName, ids, clientName, ct).ConfigureAwait(false);
    }

    /// <inheritdoc />
    public async Task<ClientValue[]> GetAllClientValuesAsync(string dictName, string clientName, CancellationToken ct) {
        await using var conn = await GetOpenedConnectionAsync(ct).ConfigureAwait(false);
        return await dbStructure.DictClientValueTable.GetAllClientValuesAsync(conn, dictName, clientName, ct).ConfigureAwait(false);
    }

    /// <inheritdoc />
    public async Task<bool> SaveDictClientValueAsync(ClientValue item, CancellationToken ct) {
        await using var conn = await GetOpenedConnectionAsync(ct).ConfigureAwait(false);
        // Whether the value is inserted or overwritten is decided by
        // DictClientValueTable.SaveAsync.
        return await dbStructure.DictClientValueTable.SaveAsync(conn, item, ct).ConfigureAwait(false);
    }

    /// <inheritdoc />
    public async Task<bool> SetClientValueLockAsync(string dictName, string clientName, string recordId, string propertyName, bool locked, CancellationToken ct = default) {
        await using var conn = await GetOpenedConnectionAsync(ct).ConfigureAwait(false);
        return await dbStructure.DictClientValueTable.SetLockAsync(conn, dictName, clientName, recordId, propertyName, locked, ct).ConfigureAwait(false);
    }

    /// <inheritdoc />
    public Task<bool> SetClientValueLockAsync(ClientValue clientValue, bool locked, CancellationToken ct = default) {
        // This overload opens no connection of its own. It takes the four key fields from the
        // value and calls the overload above.
        return SetClientValueLockAsync(clientValue.DictName, clientValue.ClientName, clientValue.RecordId, clientValue.PropertyName, locked, ct);
    }


    /// <inheritdoc />
    public async Task<bool> DeleteDictClientValueAsync(ClientValue item, CancellationToken ct) {
        await using var conn = await GetOpenedConnectionAsync(ct).ConfigureAwait(false);
        return await dbStructure.DictClientValueTable.DeleteAsync(conn, item, ct).ConfigureAwait(false);
    }

    /// <inheritdoc />
    public async Task<string[]> FindRecordIdsWithClientValuesAsync(string dictName, string? propertyName = null, string[]? clientNames = null, string[]? excludePropNames = null) {
        await using var conn = await GetOpenedConnectionAsync().ConfigureAwait(false);
        // The optional filters are passed through as given, with null meaning no value was
        // supplied.
        return await dbStructure.DictClientValueTable.FindRecordIdsWithClientValuesAsync(conn, dictName, propertyName, clientNames, excludePropNames).ConfigureAwait(false);
    }

    /// <inheritdoc />
    public async Task<int> DeleteAllDictClientValuesAsync(string dictName, string clientName, bool exceptLocked = false, CancellationToken ct = default) {
        await using var conn = await GetOpenedConnectionAsync(ct).ConfigureAwait(false);
        // The returned count comes straight from the table method, and exceptLocked is passed
        // through unchanged.
        return await dbStructure.DictClientValueTable.DeleteAllAsync(conn, dictName, clientName, exceptLocked, ct).ConfigureAwait(false);
    }

    /// <inheritdoc />
    public async Task<int> DeleteDictClientValuesAsync(string dictName, string clientName, string[] ids, bool exceptLocked = false, CancellationToken ct = default) {
        await using var conn = await GetOpenedConnectionAsync(ct).ConfigureAwait(false);
        await using var _ = conn.ConfigureAwait(false);
        // Same as DeleteAllDictClientValuesAsync, but limited to the given record ids.
        return await dbStructure.DictClientValueTable.DeleteAsync(conn, dictName, clientName, ids, exceptLocked, ct).ConfigureAwait(false);
    }

    #endregion


    #region DictSetting

    /// <inheritdoc />
    public async Task<string?> GetStringSettingAsync(string settingName, CancellationToken ct) {
        await using var conn = await GetOpenedConnectionAsync(ct).ConfigureAwait(false);
        // Settings are stored as strings; the result is null when the table method returns no
        // value.
        return await dbStructure.SettingsTable.GetSettingAsync(conn, settingName, ct).ConfigureAwait(false);
    }

    /// <inheritdoc />
    public async Task<bool> SetStringSettingAsync(string settingName, string? value, CancellationToken ct) {
        await using var conn = await GetOpenedConnectionAsync(ct).ConfigureAwait(false);
        // A null value is passed to SetSettingAsync as is.
        return await dbStructure.SettingsTable.SetSettingAsync(conn, settingName, value, ct).ConfigureAwait(false);
    }

    #endregion


    #region IncidentMask

    /// <inheritdoc />
    public async Task<IncidentValueMask[]> GetAllIncidentErrorMasksAsync(IncidentTypeEnum? incidentType = null, CancellationToken ct = default) {
        await using var conn = await GetOpenedConnectionAsync(ct).ConfigureAwait(false);
        // A null incidentType is passed through; whether it means every type is decided by the
        // table method.
        return await dbStructure.IncidentValueMaskTable.GetAllAsync(conn, incidentType, ct).ConfigureAwait(false);
    }


    /// <inheritdoc />
    public async Task<bool> SaveIncidentErrorMaskAsync(IncidentValueMask mask, string author, CancellationToken ct)
    {
        await using var conn = await GetOpenedConnectionAsync(ct).ConfigureAwait(false);
        // Author and Saved are overwritten before saving and restored if the save reports false,
        // so a failed save leaves the caller's object as it was.
        var oldAuthor = mask.Author;
        var oldSaved = mask.Saved;
        // A null author is stored as an empty string.
        mask.Author = author ?? "";
        mask.Saved = DateTime.UtcNow;
        var result = await dbStructure.IncidentValueMaskTable.SaveAsync(conn, mask, ct).ConfigureAwait(false);
        if (result) return true;
        mask.Author = oldAuthor;
        mask.Saved = oldSaved;
        return false;
    }

    /// <inheritdoc />
    public async Task<bool> DeleteIncidentErrorMaskAsync(IncidentValueMask mask, CancellationToken ct = default) {
        await using var conn = await GetOpenedConnectionAsync(ct).ConfigureAwait(false);
        // Deletion uses only the mask's Id.
        return await dbStructure.IncidentValueMaskTable.DeleteAsync(conn, mask.Id, ct).ConfigureAwait(false);
    }

    #endregion


    #region OptimizationBoost

    /// <inheritdoc />
    public async Task<string[]> GetOptimizationBoostGroupMembersAsync(CancellationToken ct) {
        await using var conn = await GetOpenedConnectionAsync(ct).ConfigureAwait(false);
        return await dbStructure.OptimizationBoostGroupTable.GetOptimizationBoostGroupMembersAsync(conn, ct).ConfigureAwait(false);
    }

    /// <inheritdoc />
    public async Task<IList<string>> GetIdsOfHostsToSendOptimizationEventAsync(string clientName, CancellationToken ct) {
        await using var conn = await GetOpenedConnectionAsync(ct).ConfigureAwait(false);
        // Host ids are read for one client from the boost group table.
        return await dbStructure.OptimizationBoostGroupTable.GetIdsOfHostsToNotifyAsync(conn, clientName, ct).ConfigureAwait(false);
    }


#region Группы

    /// <inheritdoc />
    public async Task<IList<ClientSummary>> GetAllClientSummariesAsync(CancellationToken ct) {
        await using var conn = await GetOpenedConnectionAsync(ct).ConfigureAwait(false);
        // Client summaries are built by the boost group table, not by the host tables above.
        return await dbStructure.OptimizationBoostGroupTable.GetAllClientSummariesAsync(conn, ct).ConfigureAwait(false);
    }

    /// <inheritdoc />
    public async Task<IList<OptimizationBoostGroup>> GetAllOptimizationBoostGroupsAsync(CancellationToken ct) {
        await using var conn = await GetOpenedConnectionAsync(ct).ConfigureAwait(false);
        return await dbStructure.OptimizationBoostGroupTable.GetAllAsync(conn, ct).ConfigureAwait(false);
    }

    /// <inheritdoc />
    public async Task<bool> AddOptimizationBoostGroupAsync(OptimizationBoostGroup group, CancellationToken ct) {
        await using var conn = await GetOpenedConnectionAsync(ct).ConfigureAwait(false);
        return await dbStructure.OptimizationBoostGroupTable.AddAsync(conn, group, ct).ConfigureAwait(false);
    }


    /// <inheritdoc />
    public async Task<bool> UpdateOptimizationBoostGroupAsync(OptimizationBoostGroup group, CancellationToken ct) {
        await using var conn = await GetOpenedConnectionAsync(ct).ConfigureAwait(false);
        return await dbStructure.OptimizationBoostGroupTable.UpdateAsync(conn, group, ct).ConfigureAwait(false);
    }


    /// <inheritdoc />
    public async Task<bool> DeleteOptimizationBoostGroupsAsync(IEnumerable<OptimizationBoostGroup> groups, CancellationToken ct) {
        await using var conn = await GetOpenedConnectionAsync(ct).ConfigureAwait(false);
        // All groups go to one DeleteAsync call on one connection.
        return await dbStructure.OptimizationBoostGroupTable.DeleteAsync(conn, groups, ct).ConfigureAwait(false);
    }

    /// <inheritdoc />
    public async Task<bool> SetOptimizationBoostGroupsEnabledAsync(IEnumerable<OptimizationBoostGroup> groups, bool enabled, CancellationToken ct) {
        await using var conn = await GetOpenedConnectionAsync(ct).ConfigureAwait(false);
        // The same enabled value is applied to every group in the collection in a single call.
        return await dbStructure.OptimizationBoostGroupTable.SetEnabledAsync(conn, groups, enabled, ct).ConfigureAwait(false);
    }

    #endregion

#endregion
}
