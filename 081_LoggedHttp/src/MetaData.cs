/*
 * Holds the metadata of one logged HTTP call, copied from an IWebLoggingItem, and derives the file
 * names under which that call is written. The item constructor reads plain fields directly,
 * serializes Exception and OptionalValues to JSON, and reads file facts from LoggersBucket under
 * the LoggedHttp keys; SaveToLogItem writes those facts back under the same keys so they
 * round-trip. Paths have the form baseDir[/host]/Application/yyyyMMdd/ProcessId/HHmmss[-Appendage]
 * plus ".info.txt", "-RQ" or "-RS" with an extension. CreateMetaFileAsync searches for a free
 * Appendage and opens the meta file exclusively, and that Appendage then also names the request
 * and response files.
 */
using BelbeRix;
using WebLogBase;

namespace LoggedHttp;

public class MetaData
{
    public string Application { get; set; } = "";

    public MetaData()
    {
    }

    public MetaData(IWebLoggingItem loggingItem)
    {
        Application = loggingItem.Application;
        ProcessId = loggingItem.ProcessId;
        RequestId = loggingItem.RequestId;
        TraceIdentifier = loggingItem.TraceIdentifier;
        Url = loggingItem.Url;
        FunctionName = loggingItem.FunctionName;
        CallContextId = loggingItem.CallContextId;
        // HttpMethod takes the item's SoapAction value.
        HttpMethod = loggingItem.SoapAction;
        SessionId = loggingItem.SessionId;
        Sequence = loggingItem.Sequence;
        MessageId = loggingItem.MessageId;
        AccessTime = loggingItem.AccessTime;
        CallDuration = loggingItem.CallDuration;
        IsOk = loggingItem.IsOk;
        Error = loggingItem.Error;
        // Null stays null; otherwise the object is serialized with JsonHelper.TypedSettings on a
        // single line.
        ExceptionJson = loggingItem.Exception == null
            ? null
            : JsonHelper.ObjectToJson(loggingItem.Exception, JsonHelper.TypedSettings, Newtonsoft.Json.Formatting.None);
        OptionalValuesJson = loggingItem.OptionalValues == null
            ? null
            : JsonHelper.ObjectToJson(loggingItem.OptionalValues, JsonHelper.TypedSettings, Newtonsoft.Json.Formatting.None);
        // A missing key or a null value gives 0. The (int) cast unboxes, so a value stored as
        // another numeric type, such as a long, throws InvalidCastException.
        Appendage = loggingItem.LoggersBucket
            .TryGetValue(AppendageKey, out var valueOut) ? (int)(valueOut ?? 0) : 0;
        // A missing key or a null value gives false; a non-bool value throws on the cast.
        HasRequest = loggingItem.LoggersBucket.ContainsKey(HasRequestKey) && (bool)(loggingItem.LoggersBucket[HasRequestKey] ?? false);
        HasResponse = loggingItem.LoggersBucket.ContainsKey(HasResponseKey) && (bool)(loggingItem.LoggersBucket[HasResponseKey] ?? false);
        // A null or missing value leaves the backing field null, so the extension getters then
        // return ".txt".
        RequestHeaders = loggingItem.LoggersBucket.TryGetValue(RequestHeadersKey, out var reqHeadersValue) ? (string?)reqHeadersValue : null;
        ResponseHeaders = loggingItem.LoggersBucket.TryGetValue(ResponseHeadersKey, out var respHeadersValue) ? (string?)respHeadersValue : null;
        RequestExt = loggingItem.LoggersBucket.TryGetValue(RequestExtKey, out var reqExtValue) ? (string?)reqExtValue : null;
        ResponseExt = loggingItem.LoggersBucket.TryGetValue(ResponseExtKey, out var respExtValue) ? (string?)respExtValue : null;
    }

    /// <summary>
    /// Copies every property, Appendage included, for derived types that build on an existing
    /// instance.
    /// </summary>
    protected MetaData(MetaData metadata)
    {
        Application = metadata.Application;
        ProcessId = metadata.ProcessId;
        RequestId = metadata.RequestId;
        TraceIdentifier = metadata.TraceIdentifier;
        Url = metadata.Url;
        FunctionName = metadata.FunctionName;
        CallContextId = metadata.CallContextId;
        HttpMethod = metadata.HttpMethod;
        SessionId = metadata.SessionId;
        Sequence = metadata.Sequence;
        MessageId = metadata.MessageId;
        AccessTime = metadata.AccessTime;
        Appendage = metadata.Appendage;
        CallDuration = metadata.CallDuration;
        IsOk = metadata.IsOk;
        Error = metadata.Error;
        ExceptionJson = metadata.ExceptionJson;
        OptionalValuesJson = metadata.OptionalValuesJson;
        HasRequest = metadata.HasRequest;
        HasResponse = metadata.HasResponse;
        RequestHeaders = metadata.RequestHeaders;
        ResponseHeaders = metadata.ResponseHeaders;
        RequestExt = metadata.RequestExt;
        ResponseExt = metadata.ResponseExt;
    }


    public int ProcessId { get; set; }

    public DateTime AccessTime { get; set; }

    public int Appendage { get; set; }

    public string? Url { get; set; }
    public string? FunctionName { get; set; }
    public string? CallContextId { get; set; }
    public string? HttpMethod { get; set; }
    public string? SessionId { get; set; }
    public int Sequence { get; set; }
    public string? MessageId { get; set; }

    public long CallDuration { get; set; }
    public bool IsOk { get; set; }
    public string? Error { get; set; }
    public string? ExceptionJson { get; set; }

    // Generic logging facts
    public bool HasRequest { get; set; }
    public bool HasResponse { get; set; }
    public string? RequestHeaders { get; set; }
    public string? ResponseHeaders { get; set; }
    public string? OptionalValuesJson { get; set; }

    private string? _requestExt;

    /// <summary>
    /// An unset or null value reads as ".txt". The setter adds a missing leading dot, so "json" is
    /// stored as ".json" while ".xml" is kept unchanged. Whitespace-only values are stored as they
    /// are.
    /// </summary>
    public string RequestExt
    {
        get => _requestExt ?? ".txt";
        set
        {
            if (!string.IsNullOrWhiteSpace(value) && !value.StartsWith('.'))
                _requestExt = "." + value;
            else
                _requestExt = value;
        }
    }

    private string? _responseExt;

    /// <summary>
    /// Same defaulting and dot rules as RequestExt.
    /// </summary>
    public string ResponseExt
    {
        get => _responseExt ?? ".txt";
        set
        {
            if (!string.IsNullOrWhiteSpace(value) && !value.StartsWith('.'))
                _responseExt = "." + value;
            else
                _responseExt = value;
        }
    }

    public Guid? RequestId { get; set; }
    public string? TraceIdentifier { get; set; }

    #region Meta keys

    /// <summary>
    /// These keys are shared by the item constructor and SaveToLogItem, so a value written by one
    /// is found by the other.
    /// </summary>
    internal const string MetaFilePathKey = "LoggedHttp.MetaFilePath";
    internal const string AppendageKey = "LoggedHttp.Appendage";
    internal const string HasRequestKey = "LoggedHttp.HasRequest";
    internal const string HasResponseKey = "LoggedHttp.HasResponse";
    internal const string RequestHeadersKey = "LoggedHttp.RequestHeaders";
    internal const string ResponseHeadersKey = "LoggedHttp.ResponseHeaders";
    internal const string RequestExtKey = "LoggedHttp.RequestExt";
    internal const string ResponseExtKey = "LoggedHttp.ResponseExt";

    #endregion

    /// <summary>
    /// With baseDir "logs", Application "App" and ProcessId 42, the result is
    /// logs/App/&lt;yyyyMMdd&gt;/42; a host inserts one more folder right after baseDir.
    /// </summary>
    private string GetLoggingFilePath(string baseDir, string? host = null)
    {
        return string.IsNullOrEmpty(host)
            ? Path.Combine(baseDir, Application, $"{AccessTime:yyyyMMdd}", ProcessId.ToString())
            : Path.Combine(baseDir, host, Application, $"{AccessTime:yyyyMMdd}", ProcessId.ToString());
    }

    /// <summary>
    /// With a time of 14:03:07 the prefix is "140307", or "140307-2" when Appendage is 2. An
    /// Appendage of 0 or less adds nothing, and a null baseDir returns the bare name without
    /// folders.
    /// </summary>
    private string GetFileNamePrefix(string? baseDir, string? host = null)
    {
        return baseDir == null
            ? $"{AccessTime:HHmmss}{(Appendage <= 0 ? null : $"-{Appendage}")}"
            : Path.Combine(GetLoggingFilePath(baseDir, host),
            $"{AccessTime:HHmmss}{(Appendage <= 0 ? null : $"-{Appendage}")}");
    }

    /// <summary>
    /// No host is passed, so the meta file stays in the host-less folder even when the request and
    /// response files use a host.
    /// </summary>
    public string GetMetaFileName(string baseDir)
    {
        return GetFileNamePrefix(baseDir) + ".info.txt";
    }

    public string GetRequestFileName(string baseDir, string? host = null)
    {
        // For example "140307-2-RQ.json" inside the folder built by GetLoggingFilePath.
        return GetFileNamePrefix(baseDir, host) + "-RQ" + RequestExt;
    }

    public string GetResponseFileName(string baseDir, string? host = null)
    {
        return GetFileNamePrefix(baseDir, host) + "-RS" + ResponseExt;
    }

    public void SaveToLogItem(IWebLoggingItem metadata)
    {
        metadata.LoggersBucket[AppendageKey] = Appendage;
        metadata.LoggersBucket[HasRequestKey] = HasRequest;
        metadata.LoggersBucket[HasResponseKey] = HasResponse;
        metadata.LoggersBucket[RequestHeadersKey] = RequestHeaders;
        metadata.LoggersBucket[ResponseHeadersKey] = ResponseHeaders;
        // Writes through the getters, so unset extensions are stored as ".txt".
        metadata.LoggersBucket[RequestExtKey] = RequestExt;
        metadata.LoggersBucket[ResponseExtKey] = ResponseExt;
    }

    /// <summary>
    /// Returns an open write stream that the caller must dispose, or null when Appendage values 0
    /// through 1000 are all taken.
    /// </summary>
    public async Task<FileStream?> CreateMetaFileAsync(string baseDir, CancellationToken ct = default)
    {
        var dirName = GetLoggingFilePath(baseDir);
        // Creates only the parent of dirName; the loop below creates dirName itself.
        CreatePath(dirName);
        var tryCount = 0;

        while (!Directory.Exists(dirName))
        {
            try
            {
                Directory.CreateDirectory(dirName);
            }
            catch (Exception)
            {
                // Up to ten failures are absorbed; the eleventh rethrows.
                if (++tryCount > 10)
                    throw;
            }
        }

        // Reset so the search starts from the unsuffixed name even if this instance was used
        // before.
        Appendage = 0;
        var stream = await TryCreateMetaFileAsync(baseDir, ct).ConfigureAwait(false);

        while (stream == null && Appendage < 1000)
        {
            Appendage++;
            stream = await TryCreateMetaFileAsync(baseDir, ct).ConfigureAwait(false);
        }

        return stream;
    }

    private static void CreatePath(string path)
    {
        var dir = Path.GetDirectoryName(path);
        if (dir != null && !Directory.Exists(dir))
        {
            Directory.CreateDirectory(dir);
        }
    }

    /// <summary>
    /// All work is synchronous, and the results are wrapped in completed tasks. Cancellation is
    /// checked once per attempt, so it surfaces as OperationCanceledException from
    /// CreateMetaFileAsync.
    /// </summary>
    private Task<FileStream?> TryCreateMetaFileAsync(string baseDir, CancellationToken ct)
    {
        ct.ThrowIfCancellationRequested();

        var metaFilePath = GetMetaFileName(baseDir);

        if (File.Exists(metaFilePath))
            return Task.FromResult<FileStream?>(null);

        var folder = Path.GetDirectoryName(metaFilePath)!;
        // Only the last extension is removed, so for "140307-2.info.txt" the pattern is
        // "140307-2.info*".
        var nameNoExt = Path.GetFileNameWithoutExtension(metaFilePath);

        if (Directory.EnumerateFiles(folder, nameNoExt + "*").Any())
            return Task.FromResult<FileStream?>(null);

        try
        {
            // CreateNew fails if the file appeared after the checks; that failure, like any other
            // open error, returns null so the caller tries the next Appendage.
            return Task.FromResult<FileStream?>(File.Open(metaFilePath, FileMode.CreateNew, FileAccess.Write));
        }
        catch
        {
            return Task.FromResult<FileStream?>(null);
        }
    }
}
