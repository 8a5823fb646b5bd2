/*
 * Records HTTP calls and WCF Message calls to disk as a text metadata file plus separate request
 * and response body files. HttpCallFileLogger works in stages: InitAsync checks that the base
 * directory is writable and enables the logger; BeforeRequestAsync creates the metadata file and
 * stores its path in the log item's LoggersBucket; ResponseReceivedAsync and ProcessedAsync
 * rewrite that file in place; ErrorAsync creates it if it is missing. Final rewrites enqueue the
 * path with an uploader. The two obsolete types below cannot be referenced, because their Obsolete
 * attribute is set to error.
 */
namespace LoggedHttp;

using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.ServiceModel.Channels;
using System.Threading.Tasks;
using BelbeRix;
using Microsoft.Kiota.Abstractions;
using Newtonsoft.Json;
using Serilog;
using WebLogBase;

/// <summary>
/// Per-call record; the constructor fixes application, process id, session and sequence, and the
/// settable fields are filled in as the call proceeds.
/// </summary>
public class HttpCallLogItem : IWebLoggingItem, IWebLogData, IRequestOption
{
    /// <summary>
    /// Scratch space for loggers; HttpCallFileLogger keeps its metadata file path here under
    /// "LoggedHttp.MetaFilePath".
    /// </summary>
    public Dictionary<string, object> LoggersBucket { get; } = new Dictionary<string, object>();

    public HttpCallLogItem(string sessionId, int sequence)
    {
        Application = DiagnosticHelper.AppName;
        ProcessId = DiagnosticHelper.ProcessId;
        SessionId = sessionId;
        Sequence = sequence;
    }

    public string Application { get; }
    public int ProcessId { get; }
    public Guid? RequestId { get; set; }
    public string TraceIdentifier { get; set; }
    public string Url { get; set; }
    public string SoapAction { get; set; }
    public string FunctionName { get; set; }
    public string CallContextId { get; set; }
    public string SessionId { get; }
    public int Sequence { get; }
    public string MessageId { get; set; }
    public DateTime AccessTime { get; set; }
    public long SerializationDuration { get; set; }
    public long CallDuration { get; set; }
    public long DeserializationDuration { get; set; }
    public bool IsOk { get; set; }
    public string Error { get; set; }
    public Exception Exception { get; set; }
    /// <summary>
    /// Nothing here initializes this, so it stays null until a caller sets it.
    /// </summary>
    public Dictionary<string, List<KeyValuePair<string, string>>> OptionalValues { get; set; }
}

public class HttpCallFileLogger : IWebLogger, IDisposable
{
    private static readonly Serilog.ILogger Logger = Log.ForContext<HttpCallFileLogger>();
    private readonly IWebLogBaseSettings _settings;
    private readonly IDbUploaderResolver _uploaderResolver;
    /// <summary>
    /// Null until InitAsync succeeds; while it is null, final updates are written but nothing is
    /// enqueued.
    /// </summary>
    private IWebLogMetadataUploader? _uploader;

    public HttpCallFileLogger(IWebLogBaseSettings settings)
        : this(settings, DbUploadFactory.Default) { }

    public HttpCallFileLogger(IWebLogBaseSettings settings, IDbUploaderResolver uploaderResolver)
    {
        // Starts disabled, so every hook returns early until InitAsync succeeds.
        Enabled = false;
        ArgumentNullException.ThrowIfNull(settings);
        ArgumentNullException.ThrowIfNull(uploaderResolver);
        _settings = settings;
        _uploaderResolver = uploaderResolver;
        // Null, empty and whitespace-only paths all throw here, after the fields have been
        // assigned.
        if (string.IsNullOrWhiteSpace(settings.LogBasePath))
            throw new ArgumentException("Base path should be supplied.", nameof(settings));
    }

    private string BaseDir => _settings.LogBasePath;
    public bool Enabled { get; set; }

    /// <summary>
    /// Creates the directory if needed and proves it is writable. It returns false and stays
    /// disabled on any failure instead of throwing.
    /// </summary>
    public Task<bool> InitAsync()
    {
        var path = _settings.LogBasePath ?? string.Empty;
        try
        {
            if (!Directory.Exists(path))
                Directory.CreateDirectory(path);
            // Probe write: a randomly named file with DeleteOnClose is created and closed at once,
            // so a writable directory is left unchanged, and a failure jumps to the catch.
            using (File.Create(Path.Combine(path, Path.GetRandomFileName()), 1, FileOptions.DeleteOnClose)) { }
            // The uploader is resolved only after the directory check passes; if resolving throws,
            // the logger stays disabled.
            _uploader = _uploaderResolver.Get(_settings);
            Enabled = true;
            Logger.Verbose("Initialized for path {Path}", path);

            return Task.FromResult(true);
        }
        catch (Exception x)
        {
            Logger.Error(x, "Cannot use path {Path} to log web calls", path);
        }

        // Reached only from the catch block.
        Enabled = false;
        return Task.FromResult(false);
    }

    public void Dispose()
    {
    }

    /// <summary>
    /// Creates the metadata file for an HTTP request, then copies the request body into its own
    /// file.
    /// </summary>
    public async Task BeforeRequestAsync(IWebLoggingItem logItem, HttpRequestMessage request, string requestContent)
    {
        if (!Enabled) return;
        var meta = new MetaData(logItem);
        var file = meta.CreateMetaFile(_settings.LogBasePath);
        // A null file from CreateMetaFile skips logging this call; later hooks then find no stored
        // path and skip too.
        if (file is null) return;
        await using (file.ConfigureAwait(false))
        {
            var hasRequest = request.Content is not null;
            meta.RequestHeaders = request.MaskSensitiveHeaders(_settings.SensitiveHeaders);
            meta.HasRequest = hasRequest;
            // The body file extension comes from the content's media type through GetExtension,
            // which is given the default request extension.
            meta.RequestExt = hasRequest ? request.Content?.Headers.ContentType?.MediaType.GetExtension(_settings.DefaultRequestFileExtension) : null;
            await StoreMetaAsync(file, meta);
            await file.FlushAsync().ConfigureAwait(false);
            meta.SaveToLogItem(logItem);
            // The path is stored only after the metadata is written and flushed; the response,
            // processed and error hooks locate the file by this key.
            logItem.LoggersBucket["LoggedHttp.MetaFilePath"] = meta.GetMetaFileName(_settings.LogBasePath);
            if (hasRequest && request.Content != null)
            {
                var requestFile = meta.GetRequestFileName(_settings.LogBasePath);
                await using var f = File.Create(requestFile);
                // Reads the request content stream before the send.
                await request.Content.CopyToAsync(f).ConfigureAwait(false);
            }
        }
    }

    /// <summary>
    /// The WCF Message variant; the request body may come from the message itself or from the raw
    /// requestContent text.
    /// </summary>
    public async Task BeforeRequestAsync(IWebLoggingItem logItem, Message request, string requestContent)
    {
        if (!Enabled) return;
        var meta = new MetaData(logItem);
        var file = meta.CreateMetaFile(_settings.LogBasePath);
        if (file is null) return;
        await using (file.ConfigureAwait(false))
        {
            // A body exists if the message is non-empty or the raw text is non-blank.
            var hasRequest = !request.IsEmpty || !string.IsNullOrWhiteSpace(requestContent);
            meta.RequestHeaders = FormatHeaders(request.Headers).MaskSensitiveHeaders(_settings.SensitiveHeaders);
            meta.HasRequest = hasRequest;
            var ext = _settings.DefaultRequestFileExtension;
            // ".info.txt", with or without its leading dot, becomes ".info.txt_". Unlike the HTTP
            // overload, the extension never depends on a content type.
            if (ext is ".info.txt" or "info.txt") ext = ".info.txt_";
            meta.RequestExt = ext;
            await StoreMetaAsync(file, meta);
            await file.FlushAsync().ConfigureAwait(false);
            meta.SaveToLogItem(logItem);
            logItem.LoggersBucket["LoggedHttp.MetaFilePath"] = meta.GetMetaFileName(_settings.LogBasePath);
            if (hasRequest)
            {
                var requestFile = meta.GetRequestFileName(_settings.LogBasePath);
                await using var f = File.Create(requestFile);
                // The message text takes priority; requestContent is written only when the message
                // is empty.
                if (!request.IsEmpty)
                {
                    var stringWriter = new StreamWriter(f);
                    await using (stringWriter.ConfigureAwait(false))
                    {
                        await stringWriter.WriteAsync(request.ToString()).ConfigureAwait(false);
                    }
                }
                else if (!string.IsNullOrWhiteSpace(requestContent))
                {
                    var stringWriter = new StreamWriter(f);
                    await using (stringWriter.ConfigureAwait(false))
                    {
                        await stringWriter.WriteAsync(requestContent).ConfigureAwait(false);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Adds the response headers and body to a call whose metadata file already exists.
    /// </summary>
    public async Task ResponseReceivedAsync(IWebLoggingItem logItem, HttpResponseMessage response, string responseContent)
    {
        if (!Enabled) return;
        // No stored path means BeforeRequestAsync wrote no file for this item, so the response is
        // not logged.
        if (!logItem.LoggersBucket.TryGetValue("LoggedHttp.MetaFilePath", out var metaFilePathObj)
            || metaFilePathObj is not string metaFilePath)
            return;

        var meta = new MetaData(logItem);
        var hasResponse = response?.Content is not null;
        meta.HasResponse = hasResponse;
        meta.ResponseHeaders = response.MaskSensitiveHeaders(_settings.SensitiveHeaders);
        meta.ResponseExt = hasResponse ? response?.Content.Headers.ContentType?.MediaType.GetExtension(_settings.DefaultResponseFileExtension) : null;
        meta.SaveToLogItem(logItem);
        // This is not the final update, so nothing is queued for upload yet.
        await UpdateMetaFileAsync(metaFilePath, meta, false).ConfigureAwait(false);
        if (hasResponse && response?.Content != null)
        {
            var responseFileName = meta.GetResponseFileName(_settings.LogBasePath);
            await using var f = File.Create(responseFileName);
            await response.Content.CopyToAsync(f).ConfigureAwait(false);
        }
    }

    public async Task ResponseReceivedAsync(IWebLoggingItem logItem, Message response, string responseContent)
    {
        if (!Enabled) return;
        if (!logItem.LoggersBucket.TryGetValue("LoggedHttp.MetaFilePath", out var metaFilePathObj)
            || metaFilePathObj is not string metaFilePath)
            return;

        var meta = new MetaData(logItem);
        // A null message counts as having no body unless responseContent is non-blank.
        var hasResponse = response?.IsEmpty == false || !string.IsNullOrWhiteSpace(responseContent);
        meta.HasResponse = hasResponse;
        meta.ResponseHeaders = FormatHeaders(response?.Headers)?.MaskSensitiveHeaders(_settings.SensitiveHeaders);
        meta.ResponseExt = _settings.DefaultResponseFileExtension;
        meta.SaveToLogItem(logItem);
        await UpdateMetaFileAsync(metaFilePath, meta, false).ConfigureAwait(false);
        if (hasResponse)
        {
            var responseFileName = meta.GetResponseFileName(_settings.LogBasePath);
            await using var f = File.Create(responseFileName);
            // As with requests, the message text wins over responseContent.
            if (response?.IsEmpty == false)
            {
                var stringWriter = new StreamWriter(f);
                await using (stringWriter.ConfigureAwait(false))
                {
                    await stringWriter.WriteAsync(response.ToString()).ConfigureAwait(false);
                }
            }
            else if (!string.IsNullOrWhiteSpace(responseContent))
            {
                var stringWriter = new StreamWriter(f);
                await using (stringWriter.ConfigureAwait(false))
                {
                    await stringWriter.WriteAsync(responseContent).ConfigureAwait(false);
                }
            }
        }
    }

    /// <summary>
    /// Final rewrite after processing; through UpdateMetaFileAsync it enqueues the file for upload.
    /// </summary>
    public Task ProcessedAsync(IWebLoggingItem logItem)
    {
        if (!Enabled) return Task.CompletedTask;
        if (!logItem.LoggersBucket.TryGetValue("LoggedHttp.MetaFilePath", out var metaFilePathObj)
            || metaFilePathObj is not string metaFilePath)
            return Task.CompletedTask;

        var meta = new MetaData(logItem);
        return UpdateMetaFileAsync(metaFilePath, meta, true);
    }

    /// <summary>
    /// Records a failure even when it happened before BeforeRequestAsync wrote anything: it creates
    /// the metadata file first, then does the final rewrite.
    /// </summary>
    public async Task ErrorAsync(IWebLoggingItem logItem)
    {
        if (!Enabled) return;
        var meta = new MetaData(logItem);
        if (!logItem.LoggersBucket.TryGetValue("LoggedHttp.MetaFilePath", out var metaFilePathObj)
            || metaFilePathObj is not string metaFilePath)
        {
            var file = meta.CreateMetaFile(_settings.LogBasePath);
            if (file is null) return;
            await using (file.ConfigureAwait(false))
            {
                await StoreMetaAsync(file, meta);
                await file.FlushAsync().ConfigureAwait(false);
                meta.SaveToLogItem(logItem);
                // The path is stored so any later hook for this item updates the same file instead
                // of creating another.
                metaFilePath = meta.GetMetaFileName(_settings.LogBasePath);
                logItem.LoggersBucket["LoggedHttp.MetaFilePath"] = metaFilePath;
            }
        }

        await UpdateMetaFileAsync(metaFilePath, meta, true).ConfigureAwait(false);
    }

    /// <summary>
    /// Writes one "Name: inner XML" line per header, with line breaks in the XML turned into
    /// spaces. Null headers give null, and zero headers give an empty string.
    /// </summary>
    private static string? FormatHeaders(MessageHeaders? headers)
    {
        if (headers is null)
            return null;

        var sb = new System.Text.StringBuilder();
        for (int i = 0; i < headers.Count; i++)
        {
            using var reader = headers.GetReaderAtHeader(i);
            sb.Append(headers[i].Name).Append(": ").AppendLine(reader.ReadInnerXml().ReplaceLineEndings(" "));
        }
        return sb.ToString();
    }

    /// <summary>
    /// Reopens an existing metadata file and replaces its entire contents with the current
    /// metadata. FileMode.Open throws if the file has been removed.
    /// </summary>
    private async Task UpdateMetaFileAsync(string filePath, MetaData metaData, bool finalUpdate)
    {
        var file = File.Open(filePath, FileMode.Open, FileAccess.Write);
        await using (file.ConfigureAwait(false))
        {
            // Truncating first matters: if the new text is shorter, the tail of the old text would
            // otherwise stay in the file.
            file.SetLength(0);
            await StoreMetaAsync(file, metaData);
            await file.FlushAsync().ConfigureAwait(false);
            // Only final updates are queued, and only after the flush, so a file is enqueued once
            // its last content is written.
            if (finalUpdate)
                _uploader?.Enqueue(filePath);
        }
    }

    /// <summary>
    /// The writer is created with leaveOpen true, so disposing it does not close the caller's
    /// stream, which is flushed and disposed by the caller. A buffer size of -1 selects the default
    /// size.
    /// </summary>
    private async Task StoreMetaAsync(FileStream file, MetaData metaData)
    {
        await using var writer = new StreamWriter(file, System.Text.Encoding.UTF8, -1, true);
        await writer.WriteLineAsync("Application            : " + metaData.Application);
        await writer.WriteLineAsync($"ProcessId              : {metaData.ProcessId}");
        // The "N" format gives 32 hex digits without hyphens; a null RequestId prints as empty.
        await writer.WriteLineAsync($"RequestId              : {metaData.RequestId:N}");
        await writer.WriteLineAsync("TraceIdentifier        : " + metaData.TraceIdentifier);
        await writer.WriteLineAsync("Url                    : " + metaData.Url);
        await writer.WriteLineAsync("HttpMethod             : " + metaData.HttpMethod);
        await writer.WriteLineAsync("FunctionName           : " + metaData.FunctionName);
        await writer.WriteLineAsync("CallContextId          : " + metaData.CallContextId);
        await writer.WriteLineAsync("SessionId              : " + metaData.SessionId);
        await writer.WriteLineAsync($"Sequence               : {metaData.Sequence}");
        await writer.WriteLineAsync("MessageId              : " + metaData.MessageId);
        // The "O" format gives a round-trip ISO 8601 timestamp.
        await writer.WriteLineAsync($"AccessTime             : {metaData.AccessTime:O}");
        await writer.WriteLineAsync($"CallDuration           : {metaData.CallDuration}");
        await writer.WriteLineAsync($"IsOk                   : {metaData.IsOk}");
        // Header, error and exception sections are written only when present, so the file length
        // varies between updates.
        if (metaData.RequestHeaders != null)
        {
            await writer.WriteLineAsync("RequestHeaders:\n" + metaData.RequestHeaders);
        }

        if (!string.IsNullOrWhiteSpace(metaData.Error)) await writer.WriteLineAsync("Error                  : " + metaData.Error);
        if (metaData.ResponseHeaders != null)
        {
            await writer.WriteLineAsync("ResponseHeaders:\n" + metaData.ResponseHeaders);
        }

        if (!string.IsNullOrWhiteSpace(metaData.ExceptionJson)) await writer.WriteLineAsync("Exception              : " + metaData.ExceptionJson);
        await writer.FlushAsync().ConfigureAwait(false);
    }
}

[Obsolete("Do not use this class", true)]
public class HttpHandlerRegistry : IHttpHandlerRegistry
{
    public static HttpHandlerRegistry Default => _lazyDefault.Value;

    public HttpMessageHandler GetOrCreate(string key, HandlerFactoryDelegate factory)
    {
        // The factory receives the key. Under concurrent calls for one key, ConcurrentDictionary
        // may run it more than once, but only one handler is stored and returned.
        return _handlers.GetOrAdd(key, k => factory(k));
    }

    public bool TryRemove(string key)
    {
        // A handler is disposed only by the call that actually removed it.
        if (_handlers.TryRemove(key, out var handler))
        {
            handler.Dispose();
            return true;
        }

        return false;
    }

    /// <summary>
    /// Enumerating a ConcurrentDictionary tolerates concurrent changes; entries added during the
    /// loop may remain.
    /// </summary>
    public void RemoveAll()
    {
        foreach (var kvp in _handlers)
        {
            if (_handlers.TryRemove(kvp.Key, out var handler))
            {
                handler.Dispose();
            }
        }
    }

    /// <summary>
    /// The Lazy default is thread-safe and builds the instance with the parameterless constructor
    /// on first access.
    /// </summary>
    private static readonly Lazy<HttpHandlerRegistry> _lazyDefault = new Lazy<HttpHandlerRegistry>();
    private readonly ConcurrentDictionary<string, HttpMessageHandler> _handlers = new ConcurrentDictionary<string, HttpMessageHandler>();
}

[Obsolete("Do not use this class", true)]
public static class ClientHelpers
{
    /// <summary>
    /// Registers the logger and returns the same client for chaining; a null client or logger
    /// throws ArgumentNullException.
    /// </summary>
    public static LoggedHttpClient WithLogger(this LoggedHttpClient client, IWebLogger logger)
    {
        ArgumentNullException.ThrowIfNull(client);
        ArgumentNullException.ThrowIfNull(logger);
        client.AddLogger(logger);
        return client;
    }
}
