/*
 * Models one logged call and fetches the request or response body that was stored for it. An
 * instance is built either from deserialized MetaData, with Host set to this machine, or from a
 * database row. Reading a body depends on Host. A record from this machine goes through a chain of
 * local sources: the log folder, then the cache folder, then a local archive unpacked into the
 * cache, then an archive loaded through S3Broker and unpacked the same way. A record from any
 * other host is fetched over HTTP from that host's remote web log API, using one shared HttpClient
 * per host name. Exception and OptionalValues are stored only as JSON strings, and FullKey joins
 * the fields that identify the record.
 */
global using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Net.Http;
using System.Runtime.CompilerServices;
using Newtonsoft.Json;
using ProtoBuf;
using Serilog;
using BrivoLio.Logging;
using BelbeRix;
using BrivoLio.Settings;
using WebLogBase;
using System.Net.Http.Json;
using System.Web;
using System.Collections.Concurrent;

namespace WebLog.Archived;

public class DbStoredData : MetaData, IWebLogStoredData
{
    /// <summary>
    /// Host is set to the local machine name, so RemoteAwareReadFileAsync treats the record as
    /// local. Settings stays null here, so ReadFileAsync on such an instance logs an error and
    /// returns null, and GetArchiveFilePath falls back to ".".
    /// </summary>
    public DbStoredData(MetaData metaData) : base(metaData)
    {
        Host = Environment.MachineName;
    }

    /// <summary>
    /// Columns are looked up by name. The columns read without an IsDBNull check (processid,
    /// accesstime, appendage, duration, archived, ok, hasrequest, hasresponse, sequence, host,
    /// application) must be non-null in the row, or the typed getter throws. Every other column
    /// maps DBNull to null.
    /// </summary>
    public DbStoredData(IDataRecord record, IWebLogSettings settings)
    {
        Settings = settings;
        ProcessId = record.GetInt32(record.GetOrdinal("processid"));
        AccessTime = record.GetDateTime(record.GetOrdinal("accesstime"));
        Appendage = record.GetInt32(record.GetOrdinal("appendage"));
        CallDuration = record.GetInt64(record.GetOrdinal("duration"));
        IsArchived = record.GetBoolean(record.GetOrdinal("archived"));
        IsOk = record.GetBoolean(record.GetOrdinal("ok"));
        HasRequest = record.GetBoolean(record.GetOrdinal("hasrequest"));
        HasResponse = record.GetBoolean(record.GetOrdinal("hasresponse"));
        Sequence = record.GetInt32(record.GetOrdinal("sequence"));

        var ord = record.GetOrdinal("callcontextid");
        CallContextId = record.IsDBNull(ord) ? null : record.GetString(ord);
        ord = record.GetOrdinal("shelfdate");
        ShelfDate = record.IsDBNull(ord) ? null : record.GetDateTime(ord);
        Host = record.GetString(record.GetOrdinal("host"));
        Application = record.GetString(record.GetOrdinal("application"));
        ord = record.GetOrdinal("url");
        Url = record.IsDBNull(ord) ? null : record.GetString(ord);
        ord = record.GetOrdinal("functionname");
        FunctionName = record.IsDBNull(ord) ? null : record.GetString(ord);
        ord = record.GetOrdinal("action");
        SoapAction = record.IsDBNull(ord) ? null : record.GetString(ord);
        ord = record.GetOrdinal("sessionid");
        SessionId = record.IsDBNull(ord) ? null : record.GetString(ord);
        ord = record.GetOrdinal("messageid");
        MessageId = record.IsDBNull(ord) ? null : record.GetString(ord);
        ord = record.GetOrdinal("archivename");
        ArchiveFileName = record.IsDBNull(ord) ? null : record.GetString(ord);
        ord = record.GetOrdinal("headersrq");
        RequestHeaders = record.IsDBNull(ord) ? null : record.GetString(ord);
        ord = record.GetOrdinal("headersrs");
        ResponseHeaders = record.IsDBNull(ord) ? null : record.GetString(ord);
        ord = record.GetOrdinal("error");
        Error = record.IsDBNull(ord) ? null : record.GetString(ord);
        ord = record.GetOrdinal("exception");
        ExceptionJson = record.IsDBNull(ord) ? null : record.GetString(ord);
        ord = record.GetOrdinal("optionalvalues");
        OptionalValuesJson = record.IsDBNull(ord) ? null : record.GetString(ord);

    }

    /// <summary>
    /// Only the IDataRecord constructor assigns this.
    /// </summary>
    public IWebLogSettings Settings { get; }

    public string Host { get; set; }
    public bool IsArchived { get; set; }

    public DateTime? ShelfDate { get; set; }

    public string ArchiveFileName
    {
        // When no name has been set or loaded, the name is derived from AccessTime as eight digits
        // (year, month, day) followed by ".tar.gz.enc".
        get => _archiveFileName ?? $"{AccessTime:yyyyMMdd}.tar.gz.enc";
        // Assigning null brings back the date-derived default.
        [param: AllowNull] set => _archiveFileName = value;
    }

    private string _archiveFileName;

    /// <summary>
    /// Both durations always read as -1, and their setters discard the value.
    /// </summary>
    public long SerializationDuration { get => -1; set { } }
    public long DeserializationDuration { get => -1; set { } }

    public Exception Exception
    {
        // Each get deserializes ExceptionJson again. The "as" cast yields null when the JSON is
        // null or describes something that is not an Exception.
        get => JsonHelper.JsonToObject(ExceptionJson, JsonHelper.TypedSettings) as Exception;
        set => ExceptionJson = JsonHelper.ObjectToJson(value, JsonHelper.TypedSettings);
    }

    /// <summary>
    /// Each get returns a freshly deserialized dictionary, so edits to it are lost unless the
    /// dictionary is assigned back.
    /// </summary>
    public Dictionary<string, List<KeyValuePair<string, string>>> OptionalValues
    {
        get => JsonHelper.JsonToObject(OptionalValuesJson, JsonHelper.TypedSettings) as Dictionary<string,
            List<KeyValuePair<string, string>>>;
        set => OptionalValuesJson = JsonHelper.ObjectToJson(value, JsonHelper.TypedSettings);
    }

    /// <summary>
    /// Example: host "h1", application "app", process 42 and appendage 0 give
    /// "h1|app|42|&lt;AccessTime.Ticks&gt;|0". Using ticks keeps full time precision and avoids
    /// culture-dependent date text.
    /// </summary>
    public static string GetFullKey(string host, string application, int processId, DateTime accessTime, int appendage)
        => $"{host}|{application}|{processId}|{accessTime.Ticks}|{appendage}";

    public string FullKey => GetFullKey(Host, Application, ProcessId, AccessTime, Appendage);

    [System.Obsolete("Use GetRequestAsStringAsync instead.")]
    public string GetRequestAsString() => RemoteAwareReadFile(readRequest: true);

    public async Task<string> GetRequestAsStringAsync(CancellationToken ct)
        => await RemoteAwareReadFileAsync(readRequest: true, ct).ConfigureAwait(false);

    [System.Obsolete("Use GetResponseAsStringAsync instead.")]
    public string GetResponseAsString() => RemoteAwareReadFile(readRequest: false);

    public async Task<string> GetResponseAsStringAsync(CancellationToken ct)
        => await RemoteAwareReadFileAsync(readRequest: false, ct).ConfigureAwait(false);

    [System.Obsolete("Use RemoteAwareReadFileAsync instead.")]
    private string RemoteAwareReadFile(bool readRequest)
    {
        // Blocks the calling thread until the async read finishes, and passes no cancellation.
        return AsyncHelpers.RunSync(() => RemoteAwareReadFileAsync(readRequest, CancellationToken.None));
    }

    private async Task<string> RemoteAwareReadFileAsync(bool readRequest, CancellationToken ct)
    {
        string fileContent;
        // The host match ignores case. Only a record from this machine is read from disk. Any
        // other host is read over HTTP, and a host that is not configured makes that call throw.
        if (string.Equals(Host, Environment.MachineName, StringComparison.OrdinalIgnoreCase))
        {
            fileContent = await ReadFileAsync(readRequest, ct).ConfigureAwait(false);
        }
        else
        {
            fileContent = await ReadFileFromRemoteWebLogApiAsync(readRequest, ct).ConfigureAwait(false);
        }

        return fileContent;
    }

    /// <summary>
    /// Sources are tried from cheapest to most expensive. The method returns null when the content
    /// is found in none of them.
    /// </summary>
    private async Task<string> ReadFileAsync(bool readRequest, CancellationToken ct)
    {
        if (Settings == null)
        {
            _logger.Error("Settings are not initialized");
            return null;
        }

        string filePath;
        // 1. try to get content from original WebLog base folder
        filePath = readRequest ? GetRequestFileName(Settings.LogBasePath) : GetResponseFileName(Settings.LogBasePath);
        // The first source is the file's location under the live log folder, before any archiving.
        if (File.Exists(filePath)) return await File.ReadAllTextAsync(filePath, ct);
        _logger.Debug<string>("Non-archived file not found. {FilePath}", filePath);

        // 2. try to get content from cache folder
        ct.ThrowIfCancellationRequested();
        // The cache lookup also passes Host, unlike the lookup in the log folder.
        filePath = readRequest ? GetRequestFileName(Settings.CacheBasePath, Host) : GetResponseFileName(Settings.CacheBasePath, Host);
        if (File.Exists(filePath)) return await File.ReadAllTextAsync(filePath, ct);
        _logger.Debug<string>("Cached file not found. {FilePath}", filePath);

        // 3. get data from archives

        // 3.1. local archives
        ct.ThrowIfCancellationRequested();
        var archivePath = GetArchiveFilePath();
        // Once a local archive exists, the method ends here. If unpacking fails or the file is
        // still missing, it returns null and the remote archive is never tried.
        if (File.Exists(archivePath))
        {
            if (await Archiver.UnpackAsync(Settings, Host, archivePath, ct))
            {
                // This re-checks the same cache path as step 2, now that the archive has been
                // unpacked.
                filePath = readRequest ? GetRequestFileName(Settings.CacheBasePath, Host) : GetResponseFileName(Settings.CacheBasePath, Host);
                if (File.Exists(filePath)) return await File.ReadAllTextAsync(filePath, ct);
            }

            return null;
        }
        _logger.Debug<string>("Local archive file not found. {FilePath}", archivePath);

        // 3.2. remote archives
        archivePath = null;
        // archivePath was reset to null just above, so the finally block deletes only a file
        // returned by S3Broker and never the local archive from step 3.1.
        try
        {
            archivePath = await S3Broker.LoadAsync(Settings, Host, Application, ArchiveFileName, ct);
            if (archivePath != null && await Archiver.UnpackAsync(Settings, Host, archivePath, ct))
            {
                filePath = readRequest ? GetRequestFileName(Settings.CacheBasePath, Host) : GetResponseFileName(Settings.CacheBasePath, Host);
                if (File.Exists(filePath)) return await File.ReadAllTextAsync(filePath, ct);
            }
        }
        finally
        {
            // The downloaded archive is removed whether unpacking succeeded, failed or threw.
            if (archivePath != null) File.Delete(archivePath);
        }

        return null;
    }

    public string GetArchiveFilePath()
    {
        // With no Settings, the path is relative to the current directory, for example
        // "./app/<ArchiveFileName>".
        return Path.Combine(Settings?.LogBasePath ?? ".", Application, ArchiveFileName);
    }

    private static readonly ILogger _logger = Log.ForContext(typeof(DbStoredData));
    /// <summary>
    /// Clients are cached for the life of the process under the host string as given, compared
    /// case-sensitively. "HOST1" and "host1" therefore get separate clients, although the
    /// configuration lookup ignores case.
    /// </summary>
    private static readonly ConcurrentDictionary<string, HttpClient> _clients = new();

    private static HttpClient GetHttpClient(string host)
    {
        // If the factory throws because configuration is missing, the host is disabled or no URL
        // is set, nothing is cached, so the next call checks the configuration again.
        return _clients.GetOrAdd(host, static h =>
        {
            var opts = GlobalSettings.RemoteWebLogHosts
                .FirstOrDefault(hh => string.Equals(hh.Host, h, StringComparison.OrdinalIgnoreCase))?.Options;
            if (opts == null)
                throw new InvalidOperationException($"No remote log settings configured for {h}.");
            if (!opts.Enable)
                throw new InvalidOperationException($"Access to remote logs is disabled for {h}.");
            if (string.IsNullOrWhiteSpace(opts.BaseUrl))
                throw new InvalidOperationException($"No Base URL configured for remote host {h}.");

            // Pooled connections are recycled every five minutes, so a long-lived client picks up
            // DNS changes.
            var handler = new SocketsHttpHandler
            {
                PooledConnectionLifetime = TimeSpan.FromMinutes(5)
            };

            var client = new HttpClient(handler)
            {
                BaseAddress = new Uri(opts.BaseUrl, UriKind.Absolute)
            };

            if (!string.IsNullOrEmpty(opts.ApiKey))
            {
                // The key goes as a default header on every request this client sends.
                client.DefaultRequestHeaders.Add("X-Api-Key", opts.ApiKey);
            }

            return client;

        });
    }

    private async Task<string?> ReadFileFromRemoteWebLogApiAsync(
        bool readRequest,
        CancellationToken ct = default)
    {
        ct.ThrowIfCancellationRequested();

        try
        {
            var http = GetHttpClient(Host);
            // The relative URL is resolved against the client's BaseAddress. FullKey is appended
            // as it stands, and the flag is formatted invariantly as "True" or "False".
            var url = "remoteweblog/getfilecontent?"
                      + "fullKey=" + FullKey +
                      "&getRequest=" + readRequest.ToString(CultureInfo.InvariantCulture);

            return await http.GetStringAsync(url, ct).ConfigureAwait(false);
        }
        catch (OperationCanceledException)
        {
            // Cancellation is rethrown unchanged, so callers see it as cancellation and not as a
            // connectivity failure.
            throw;
        }
        catch (Exception ex)
        {
            _logger.Error(ex, "Error while reading remote weblog api from {Host} for {FullKey}", Host, FullKey);
            // All other failures, including configuration errors from GetHttpClient, are logged
            // with FullKey. They are then rethrown as InvalidOperationException carrying only the
            // original message, and the exception object itself is only logged.
            throw new InvalidOperationException($"Could not reach remote log host {Host}. Details: {ex.Message}");
        }
    }
}
