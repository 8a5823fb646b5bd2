/*
 * Maintains per-date Manticore tables of processing history events, a distributed table named
 * processinghistory that spans them, and writes single events into the per-date tables. Creating
 * and dropping tables each hold the shared "Manticore" mutex from the DataContext core client.
 * Under that lock they list the current processinghistory tables, change the local tables and
 * rebuild the distributed table's local list through SetDistributedTableAsync. Every SQL statement
 * goes through the Utils API as raw SQL, and its response is passed to ThrowError, which turns an
 * error field in any result set into an ApplicationException. AddDataAsync looks the event up by
 * id in the table for its event time, then inserts or replaces the document, and returns false
 * rather than throwing on most failures.
 */
using ManticoreSearch.Model;
using MySql.Data.MySqlClient;
using MivoNix.Client;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using Newtonsoft.Json.Linq;
using Serilog;

namespace EVDEFEN.Search.Http
{
    public class ProcessingHistoryIndex(): IProcessingHistoryIndex
    {
        private readonly Serilog.ILogger _logger = Log.ForContext<ProcessingHistoryIndex>();
        /// <summary>
        /// Each index instance owns its own CommonImpl, used for the client configuration and the
        /// full table listing.
        /// </summary>
        private readonly CommonImpl _common = new CommonImpl();

        /// <summary>
        /// Returns list of table names in Manticore that contains indexed history data
        /// </summary>
        /// <returns></returns>
        public async Task<string[]> GetTableNamesAsync(CancellationToken ct)
        {
            List<string> names = new();
            // Keeps the exact distributed table name and every name beginning with
            // processinghistory, so the result includes the distributed table itself when it
            // exists. For example, the listing processinghistory, processinghistory_a, other
            // yields the first two.
            foreach (string tableName in await _common.GetAllTableNamesAsync(ct))
            {
                if (tableName == "processinghistory")
                {
                    names.Add(tableName);
                    continue;
                }
                if (tableName.StartsWith("processinghistory"))
                {
                    names.Add(tableName);
                }
            }

            return names.ToArray();
        }

        /// <summary>
        ///     Creates if not exist, Processing history table for specified period
        /// </summary>
        /// <remarks>
        ///     Database, tables - are shared resources.
        ///     Creates if not exist processing history table for specified day.
        ///     Keys:
        ///     historysession - bigint
        ///     eventnumber - integer, columnar
        ///     eventclass - integer, columnar
        ///     eventtime - timestamp
        ///     workitem - string, columnar
        ///     processortype - string, columnar
        ///     processorid - text, columnar
        ///     processorname - text, columnar
        ///     Text fields:
        ///     title - text indexed
        ///     body - text indexed
        /// </remarks>
        public async Task CreateTableAsync(DataContext context, DateTime date, System.Threading.CancellationToken ct)
        {
            // The mutex is held for the whole check, create and register sequence, so the table
            // list read below stays consistent with the tables being changed.
            MutexLock mutexLock = await context.CoreClient.WaitMutexAsync("Manticore", -1, ct, true, true);
            try
            {
                string[] names = await GetTableNamesAsync(ct);

                // Manticore.TableName maps the date to the per-date table name; the same mapping
                // is used by drop, optimize and AddDataAsync.
                string tableName = Manticore.TableName(date);

                // An existing table returns early, without touching the distributed table; the
                // finally block still releases the mutex.
                if (names.Contains(tableName))
                    return;

                ManticoreSearch.Api.UtilsApi apiInstance = new ManticoreSearch.Api.UtilsApi(_common.GetClientConfiguration());
                // morphology='stem_en' applies English stemming to the indexed title and body
                // fields.
                string body = $"create table {tableName}\n(\n" +
                              "    historysession bigint, \n" +
                              "    eventnumber int engine='columnar',\n" +
                              "    eventclass int engine='columnar', \n" +
                              "    eventtime timestamp, \n" +
                              "    workitem string engine='columnar',\n" +
                              "    processortype string engine='columnar',\n" +
                              "    processorid text engine='columnar',\n" +
                              "    processorname text engine='columnar',\n" +
                              "    title text indexed, \n" +
                              "    body text indexed\n" +
                              " )" +
                              " morphology='stem_en'";

                bool rawResponse = true;
                try
                {
                    // Run the non-query sql and return results as a raw json string
                    ManticoreSearch.Model.SqlResponse sqlResponse = await apiInstance.SqlAsync(body, rawResponse, ct);
                    ThrowError(sqlResponse);
                    _logger.Debug("Index table {TableName} created", tableName);

                    // names was read before the table was created, so appending the new name gives
                    // the full set. Depending on whether processinghistory is already in that set,
                    // the distributed table is then altered or created.
                    await SetDistributedTableAsync(names.Append(tableName), ct);
                }
                catch (OperationCanceledException)
                {
                    // Cancellation passes through without logging; any other failure is logged as
                    // Fatal and rethrown.
                    throw;
                }
                catch (Exception e)
                {
                    _logger.Fatal(e, "Cannot create {TableName}", tableName);
                    throw;
                }
            }
            finally
            {
                // Runs on every exit path, including the early return and rethrown errors, so the
                // shared mutex is never left held.
                if (mutexLock != null)
                    await mutexLock.DisposeAsync();
            }
        }

        /// <summary>
        ///     Creates distributed table if it doesn't exist. Updates list of local tablenames which are wrapped in the distributed table
        /// </summary>
        /// <param name="names"></param>
        private async Task SetDistributedTableAsync(IEnumerable<string> names, CancellationToken ct)
        {
            ArgumentNullException.ThrowIfNull(names);
            // Avoids a second enumeration when the caller already passed an array, such as the
            // result of Except or Append.
            string[] namesArray = names as string[] ?? names.ToArray();
            if (namesArray.Length == 0)
            {
                // An empty set leaves the distributed table unchanged. This happens, for example,
                // when DropTablesAsync removes every listed table, including processinghistory.
                return;
            }

            bool hasDelegateTable = namesArray.Contains("processinghistory");
            // Example: the input processinghistory, Processinghistory_b, processinghistory_a gives
            // hasDelegateTable true and tableNames processinghistory_a, Processinghistory_b,
            // because sorting is case-insensitive. That leads to the ALTER branch.
            string[] tableNames = namesArray.Where(x => x != "processinghistory").OrderBy(x => x.ToLowerInvariant()).ToArray();

            // When only processinghistory remains, for example because the last per-date table is
            // being dropped, the distributed table is dropped rather than left with an empty local
            // list.
            if (tableNames.Length == 0)
            {
                // Drop distributed table as all tables are dropped
                ManticoreSearch.Api.UtilsApi apiInstance = new ManticoreSearch.Api.UtilsApi(_common.GetClientConfiguration());
                string body = "DROP TABLE IF EXISTS processinghistory";

                bool rawResponse = true;
                try
                {
                    // Run the non-query sql and return results as a raw json string
                    ManticoreSearch.Model.SqlResponse sqlResponse = await apiInstance.SqlAsync(body, rawResponse, ct);
                    ThrowError(sqlResponse);
                    _logger.Warning("Distributed table {TableName} dropped", "processinghistory");
                }
                catch (OperationCanceledException)
                {
                    throw;
                }
                catch (Exception e)
                {
                    _logger.Fatal(e, "Cannot drop Distributed table {Tablename}", "processinghistory");
                    throw;
                }
            }
            else if (hasDelegateTable)
            {
                // Alter distributed table to add actual names
                ManticoreSearch.Api.UtilsApi apiInstance = new ManticoreSearch.Api.UtilsApi(_common.GetClientConfiguration());
                // Replaces the whole local list, so the distributed table ends up spanning exactly
                // the sorted tableNames.
                string body = $"ALTER TABLE processinghistory local='{string.Join(",", tableNames)}'";

                bool rawResponse = true;
                try
                {
                    // Run the non-query sql and return results as a raw json string
                    ManticoreSearch.Model.SqlResponse sqlResponse = await apiInstance.SqlAsync(body, rawResponse, ct);
                    ThrowError(sqlResponse);
                    _logger.Information("Distributed table {TableName} altered for {@Tables}", "processinghistory", tableNames);
                }
                catch (OperationCanceledException)
                {
                    throw;
                }
                catch (Exception e)
                {
                    _logger.Fatal(e, "Distributed table {TableName} altering for {@Tables}", "processinghistory", tableNames);
                    throw;
                }
            }
            else
            {
                // Create distributed table
                ManticoreSearch.Api.UtilsApi apiInstance = new ManticoreSearch.Api.UtilsApi(_common.GetClientConfiguration());
                // Reached when per-date tables exist but the distributed table does not, for
                // example when the first per-date table is created.
                string body = $"CREATE TABLE processinghistory type='distributed' local='{string.Join(",", tableNames)}'";

                bool rawResponse = true;
                try
                {
                    // Run the non-query sql and return results as a raw json string
                    ManticoreSearch.Model.SqlResponse sqlResponse = await apiInstance.SqlAsync(body, rawResponse, ct);
                    ThrowError(sqlResponse);
                    _logger.Information("Distributed table {TableName} created for {@Tables}", "processinghistory", tableNames);
                }
                catch (OperationCanceledException)
                {
                    throw;
                }
                catch (Exception e)
                {
                    _logger.Fatal(e, "Cannot create distributed table {TableName}", "processinghistory");
                    throw;
                }
            }
        }

        /// <summary>
        /// Converts each result set of a raw SQL response to TableResponse. The first set with a
        /// non-blank Error logs the whole response and throws ApplicationException with that
        /// message. A response with no error field returns silently, and the callers treat that as
        /// success.
        /// </summary>
        void ThrowError(ManticoreSearch.Model.SqlResponse sqlResponse)
        {
            List<dynamic> queryResults = sqlResponse.GetList();
            foreach (dynamic queryResult in queryResults)
            {
                TableResponse? tableResponse = queryResult.ToObject(typeof(TableResponse),
                    Newtonsoft.Json.JsonSerializer.Create(JsonHelper.CompactSerializerSettings)) as TableResponse;

                if (!string.IsNullOrWhiteSpace(tableResponse?.Error))
                {
                    _logger.Error("Found error in SqlResponse: {SqlResponse}", sqlResponse);
                    throw new ApplicationException(tableResponse.Error);
                }
            }
        }

        private static bool IsValidTableName(string name)
        {
            // Accepts only non-empty names made of ASCII letters, digits and underscores. For
            // example, table_2 passes, while table-2 and a;b fail.
            return !string.IsNullOrEmpty(name) && name.All(c => char.IsAsciiLetterOrDigit(c) || c == '_');
        }

        /// <summary>
        ///     Drops tables from Manticore and updates distributed table
        /// </summary>
        /// <param name="context"></param>
        /// <param name="dropTableNames"></param>
        /// <param name="ct"></param>
        public async Task DropTablesAsync(DataContext context, List<string> dropTableNames, CancellationToken ct)
        {
            ArgumentNullException.ThrowIfNull(dropTableNames);
            // An empty list returns before taking the mutex, so nothing is locked or listed.
            if (dropTableNames.Count == 0)
                return;

            MutexLock mutexLock = await context.CoreClient.WaitMutexAsync("Manticore", -1, ct, true, true);
            try
            {
                _logger.Information("Drop Manticore tables: {DropTables}", string.Join(", ", dropTableNames));
                string[] tableNames = await GetTableNamesAsync(ct);

                // The distributed table is rebuilt from the tables that will remain before any
                // table is dropped, so it stops listing the tables about to go. Names not present
                // in the listing have no effect on this step.
                await SetDistributedTableAsync(tableNames.Except(dropTableNames), ct);

                foreach (string dropTableName in dropTableNames)
                {
                    // Invalid names are logged and skipped; they were already excluded from the
                    // distributed table by the Except above.
                    if (!IsValidTableName(dropTableName))
                    {
                        _logger.Error("Invalid table name {TableName} skipped", dropTableName);
                        continue;
                    }

                    ManticoreSearch.Api.UtilsApi apiInstance = new ManticoreSearch.Api.UtilsApi(_common.GetClientConfiguration());
                    // IF EXISTS lets a name that is already gone, or was never created, pass
                    // without an error.
                    string body = $"DROP TABLE IF EXISTS {dropTableName}";

                    bool rawResponse = true;
                    try
                    {
                        // Run the non-query sql and return results as a raw json string
                        ManticoreSearch.Model.SqlResponse sqlResponse = await apiInstance.SqlAsync(body, rawResponse, ct);
                        ThrowError(sqlResponse);
                    }
                    catch (OperationCanceledException)
                    {
                        throw;
                    }
                    catch (Exception e)
                    {
                        _logger.Fatal(e, "Cannot drop table {TableName}", dropTableName);
                        // A failed drop is rethrown and ends the loop, so later names in the list
                        // are not dropped, although the distributed table already excludes them.
                        throw;
                    }
                }
            }
            finally
            {
                if (mutexLock != null)
                    await mutexLock.DisposeAsync();
            }
        }

        /// <summary>
        /// Wraps the single table name for the date in a list so that locking and the distributed
        /// table update go through DropTablesAsync.
        /// </summary>
        public async Task DropTableAsync(DataContext context, DateTime dateTime, CancellationToken ct)
        {
            List<string> tables = new(1);
            tables.Add(Manticore.TableName(dateTime));
            await DropTablesAsync(context, tables, ct);
        }

        /// <summary>
        /// Runs OPTIMIZE TABLE on the date's table and, unlike create and drop, takes no mutex.
        /// Errors other than cancellation are logged as Fatal and rethrown.
        /// </summary>
        public async Task OptimizeAsync(MySqlConnection conn, DateTime date, System.Threading.CancellationToken ct)
        {
            ManticoreSearch.Api.UtilsApi apiInstance = new ManticoreSearch.Api.UtilsApi(_common.GetClientConfiguration());
            string tableName = Manticore.TableName(date);
            string body = $"OPTIMIZE TABLE {tableName}";
            bool rawResponse = true;
            try
            {
                // Run the non-query sql and return results as a raw json string
                ManticoreSearch.Model.SqlResponse sqlResponse = await apiInstance.SqlAsync(body, rawResponse, ct);
                ThrowError(sqlResponse);
            }
            catch (OperationCanceledException)
            {
                throw;
            }
            catch (Exception e)
            {
                _logger.Fatal(e, "Cannot optimize table {TableName}", tableName);
                throw;
            }
        }

        /// <summary>
        /// Returns true only when an insert or replace call completes. Every other path returns
        /// false, except cancellation during data gathering or the lookup, which is rethrown.
        /// </summary>
        public async Task<bool> AddDataAsync(DataContext context, IHistoryEvent historyEvent, CancellationToken ct)
        {
            bool tryUpdate = false;
            string title;
            string body;
            IHistorySession session;
            try
            {
                // Title, details and session are read before contacting Manticore. A null session,
                // or any exception other than cancellation, returns false here.
                title = historyEvent.GetTitle(context);
                body = historyEvent.GetDetails(context);
                session = historyEvent.GetHistorySession(context);
                if (session == null)
                {
                    _logger.Warning("No history session for historyEvent.Index={Index}", historyEvent.Index);
                    return false;
                }
            }
            catch (OperationCanceledException)
            {
                throw;
            }
            catch (Exception e)
            {
                _logger.Error(e, "AddDataAsync on getting data for id={Id}", historyEvent.Index);
                return false;
            }

            bool insert;
            try
            {
                // Looks in the table for the event's time for a document whose id equals
                // historyEvent.Index. Zero hits selects insert, any hit selects replace.
                SearchRequest searchRequest = new SearchRequest(Manticore.TableName(historyEvent.EventTimeUtc), new SearchQuery(
                    equals: new Dictionary<string, dynamic> { { "id", historyEvent.Index } }
                ));

                ManticoreSearch.Api.SearchApi apiInstance = new ManticoreSearch.Api.SearchApi(_common.GetClientConfiguration());
                try
                {
                    var result = await apiInstance.SearchAsync(searchRequest, ct);
                    // For example, one existing hit sets insert to false, so the replace branch
                    // below runs directly.
                    insert = result.Hits.Hits.Count == 0;
                }
                catch (OperationCanceledException)
                {
                    throw;
                }
                catch (Exception e)
                {
                    // A failed lookup, including a missing table for that date, is logged and
                    // returns false without writing anything.
                    _logger.Error(e, "Error when calling SearchAsync on getting data for id={Id}", historyEvent.Index);
                    return false;
                }
            }
            catch (OperationCanceledException)
            {
                throw;
            }
            catch (Exception e)
            {
                _logger.Error(e, "AddDataAsync on getting data for id={Id}", historyEvent.Index);
                return false;
            }

            // Keys match the columns created by CreateTableAsync. eventtime is stored as Unix
            // seconds, eventclass is cast to int for its int column, and null strings become empty
            // strings.
            Dictionary<string, object> doc = new()
            {
                { "historysession", historyEvent.HistorySessionIndex },
                { "eventnumber", historyEvent.EventNumber },
                { "eventclass", (int)historyEvent.EventClass },
                { "eventtime", historyEvent.EventTimeUtc.ToUnixSeconds() },
                { "workitem", session.WorkItemId.ToString("D") },
                { "processortype", session.ProcessorTypeName ?? string.Empty },
                { "processorid", session.ProcessorId ?? string.Empty },
                { "processorname", session.ProcessorName ?? string.Empty },
                { "title", title ?? string.Empty },
                { "body", body ?? string.Empty }
            };

            ManticoreSearch.Api.IndexApi indexApi = new ManticoreSearch.Api.IndexApi(_common.GetClientConfiguration());
            if (insert)
            {
                try
                {
                    // The document id is historyEvent.Index, the same value the lookup matched on,
                    // so a later replace overwrites this document.
                    InsertDocumentRequest newdoc = new InsertDocumentRequest(Manticore.TableName(historyEvent.EventTimeUtc), null, historyEvent.Index, doc);

                    // insert a document
                    var result = await indexApi.InsertAsync(newdoc, ct);
                    _logger.Verbose("AddData result: {Result}", result);
                    return true;
                }
                catch (ManticoreSearch.Client.ApiException e)
                {
                    // An insert rejected with a "duplicate id" message, for example because the
                    // document appeared after the search, falls through to replace. Other API
                    // errors are only logged, and the method ends with false.
                    if (e.Message.StartsWith("duplicate id"))
                        tryUpdate = true;
                    else
                        _logger.Error(e, "AddDataAsync on id={Id}", historyEvent.Index);
                }
                catch (OperationCanceledException)
                {
                    // Cancellation during the write is logged at Debug level and not rethrown;
                    // tryUpdate stays false, so the method returns false.
                    _logger.Debug("AddDataAsync cancelled on id={Id}", historyEvent.Index);
                }
                catch (Exception e)
                {
                    _logger.Error(e, "AddDataAsync on id={Id}", historyEvent.Index);
                }
            }

            // Replace runs when the lookup found the id, or after an insert failed as a duplicate.
            if (!insert | tryUpdate)
            {
                try
                {
                    // replace the document
                    InsertDocumentRequest docRequest = new InsertDocumentRequest(Manticore.TableName(historyEvent.EventTimeUtc), null, historyEvent.Index, doc);
                    // Replace writes the full document under the same id whether or not it already
                    // exists.
                    var result = await indexApi.ReplaceAsync(docRequest, ct);
                    return true;
                }
                catch (ManticoreSearch.Client.ApiException e)
                {
                    _logger.Error(e, "AddDataAsync update id={Id}", historyEvent.Index);
                }
                catch (OperationCanceledException)
                {
                    _logger.Debug("AddDataAsync cancelled on update id={Id}", historyEvent.Index);
                }
                catch (Exception e)
                {
                    _logger.Error(e, "AddDataAsync update id={Id}", historyEvent.Index);
                }
            }

            // Reached when the insert failed for a reason other than a duplicate id, or when the
            // replace failed or was cancelled.
            return false;
        }
    }
}
