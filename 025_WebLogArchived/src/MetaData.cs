/*
 * Describes one logged web call as a protobuf-serialized record and derives the on-disk names of
 * its metadata, request and response files. Values come in from a logging item, and the
 * archive-specific ones travel through its LoggersBucket under the WebLog.Archived.* keys that
 * SaveToLogItem writes back. Files live under baseDir/[host/]Application/yyyyMMdd/ProcessId, named
 * by access time plus an optional Appendage suffix. CreateMetaFileAsync settles Appendage while
 * opening the metadata file, and the request and response names depend on the value it settles on.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ProtoBuf;
using Serilog;
using BelbeRix;
using WebLogBase;
using ThreadTask = System.Threading.Tasks.Task;

namespace WebLog.Archived;

/// <summary>
/// ProtoMember numbers fix the wire layout of stored .protobuf files; renumbering or reusing one
/// makes existing files read back into the wrong properties.
/// </summary>
[ProtoContract]
public class MetaData
{
    /// <summary>
    /// Backing fields let the extension setters add a leading dot; null means the extension is
    /// still unknown and may be looked up on disk.
    /// </summary>
    private string _requestExt;
    private string _responseExt;

    /// <summary>
    /// Only derived types can call this; the extensions pass through the setters again, which
    /// leaves already dotted values unchanged.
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
        SoapAction = metadata.SoapAction;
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

    public MetaData() { }

    /// <summary>
    /// Exception and optional values are stored as typed JSON strings, null when absent. The
    /// archive fields are read from LoggersBucket under the same keys SaveToLogItem writes, falling
    /// back to 0, false or null when a key is missing or holds null.
    /// </summary>
    public MetaData(IWebLoggingItem loggingItem)
    {
        Application = loggingItem.Application;
        ProcessId = loggingItem.ProcessId;
        RequestId = loggingItem.RequestId;
        TraceIdentifier = loggingItem.TraceIdentifier;
        Url = loggingItem.Url;
        FunctionName = loggingItem.FunctionName;
        CallContextId = loggingItem.CallContextId;
        SoapAction = loggingItem.SoapAction;
        SessionId = loggingItem.SessionId;
        Sequence = loggingItem.Sequence;
        MessageId = loggingItem.MessageId;
        AccessTime = loggingItem.AccessTime;
        CallDuration = loggingItem.CallDuration;
        IsOk = loggingItem.IsOk;
        Error = loggingItem.Error;
        ExceptionJson = loggingItem.Exception == null ? null : JsonHelper.ObjectToJson(loggingItem.Exception, JsonHelper.TypedSettings);
        OptionalValuesJson = loggingItem.OptionalValues == null ? null : JsonHelper.ObjectToJson(loggingItem.OptionalValues, JsonHelper.TypedSettings);
        Appendage = loggingItem.LoggersBucket.TryGetValue("WebLog.Archived.Appendage", out object objectValue) ? (int)(objectValue ?? 0) : 0;
        HasRequest = loggingItem.LoggersBucket.ContainsKey("WebLog.Archived.HasRequest") && (bool)(loggingItem.LoggersBucket["WebLog.Archived.HasRequest"] ?? false);
        HasResponse = loggingItem.LoggersBucket.ContainsKey("WebLog.Archived.HasResponse") && (bool)(loggingItem.LoggersBucket["WebLog.Archived.HasResponse"] ?? false);
        RequestHeaders = (string)(loggingItem.LoggersBucket.TryGetValue("WebLog.Archived.RequestHeaders", out object objectRH) ? objectRH : null);
        ResponseHeaders = (string)(loggingItem.LoggersBucket.TryGetValue("WebLog.Archived.ResponseHeaders", out object objectRSH) ? objectRSH : null);
        RequestExt = (string)(loggingItem.LoggersBucket.TryGetValue("WebLog.Archived.RequestExt", out object objectRE) ? objectRE : null);
        ResponseExt = (string)(loggingItem.LoggersBucket.TryGetValue("WebLog.Archived.ResponseExt", out object objectRSE) ? objectRSE : null);
    }

    [ProtoMember(1)]
    public string Application { get; set; } = "";

    [ProtoMember(2)]
    public int ProcessId { get; set; }

    [ProtoMember(3)]
    public DateTime AccessTime { get; set; }

    [ProtoMember(4)]
    public int Appendage { get; set; }

    [ProtoMember(5)]
    public string Url { get; set; }

    [ProtoMember(6)]
    public string FunctionName { get; set; }

    [ProtoMember(7)]
    public string CallContextId { get; set; }

    [ProtoMember(8)]
    public string SoapAction { get; set; }

    [ProtoMember(9)]
    public string SessionId { get; set; }

    [ProtoMember(10)]
    public int Sequence { get; set; }

    [ProtoMember(11)]
    public string MessageId { get; set; }

    [ProtoMember(12)]
    public long CallDuration { get; set; }

    [ProtoMember(13)]
    public bool IsOk { get; set; }

    [ProtoMember(14)]
    public string Error { get; set; }

    [ProtoMember(15)]
    public string ExceptionJson { get; set; }

    [ProtoMember(16)]
    public bool HasRequest { get; set; }

    [ProtoMember(17)]
    public bool HasResponse { get; set; }

    [ProtoMember(18)]
    public string RequestHeaders { get; set; }

    [ProtoMember(19)]
    public string ResponseHeaders { get; set; }

    [ProtoMember(20)]
    public string OptionalValuesJson { get; set; }

    [ProtoMember(21)]
    public string RequestExt
    {
        get => _requestExt;
        // Prepends a dot unless the value is blank or already dotted: "xml" becomes ".xml",
        // ".json" stays, and null or whitespace is stored as given.
        set => _requestExt = !string.IsNullOrWhiteSpace(value) && !value.StartsWith(".") ? "." + value : value;
    }

    [ProtoMember(22)]
    public string ResponseExt
    {
        get => _responseExt;
        set => _responseExt = !string.IsNullOrWhiteSpace(value) && !value.StartsWith(".") ? "." + value : value;
    }

    [ProtoMember(23)]
    public Guid? RequestId { get; set; }

    [ProtoMember(24)]
    public string TraceIdentifier { get; set; }

    /// <summary>
    /// With a host the path is baseDir/host/Application/yyyyMMdd/ProcessId; without one the host
    /// level is dropped.
    /// </summary>
    private string GetLoggingFilePath(string baseDir, string host = null)
    {
        return string.IsNullOrEmpty(host)
            ? Path.Combine(baseDir, Application, $"{AccessTime:yyyyMMdd}", ProcessId.ToString())
            : Path.Combine(baseDir, host, Application, $"{AccessTime:yyyyMMdd}", ProcessId.ToString());
    }

    /// <summary>
    /// A null baseDir yields a bare name; an access time of 14:05:09 gives "140509" with Appendage
    /// 0 and "140509-2" with Appendage 2.
    /// </summary>
    private string GetFileNamePrefix(string baseDir, string host = null)
    {
        return baseDir == null
            ? $"{AccessTime:HHmmss}{(Appendage <= 0 ? null : $"-{Appendage}")}"
            : Path.Combine(GetLoggingFilePath(baseDir, host), $"{AccessTime:HHmmss}{(Appendage <= 0 ? null : $"-{Appendage}")}");
    }

    public string GetMetaFileName(string baseDir)
    {
        return GetFileNamePrefix(baseDir) + ".protobuf";
    }

    public string GetRequestFileName(string baseDir = null, string host = null)
    {
        // The extension is looked up only while RequestExt is null and is then kept in the
        // property; if the lookup also returns null, the name ends in "-RQ" with no extension.
        RequestExt ??= FindUnknownExtension(GetFileNamePrefix(baseDir, host) + "-RQ");
        return GetFileNamePrefix(baseDir, host) + "-RQ" + RequestExt;
    }

    public string GetResponseFileName(string baseDir = null, string host = null)
    {
        ResponseExt ??= FindUnknownExtension(GetFileNamePrefix(baseDir, host) + "-RS");
        return GetFileNamePrefix(baseDir, host) + "-RS" + ResponseExt;
    }

    /// <summary>
    /// Returns null when the exact extensionless file exists, prefers ".xml" when that file exists,
    /// and otherwise takes the extension of the first file matching name.* in the folder. For a
    /// bare name from a null baseDir the folder part is empty, Directory.Exists fails and null is
    /// returned.
    /// </summary>
    private static string FindUnknownExtension(string filePath)
    {
        if (File.Exists(filePath)) return null;
        if (File.Exists(filePath + ".xml")) return ".xml";

        string path = Path.GetDirectoryName(filePath);
        string name = Path.GetFileName(filePath);

        if (!Directory.Exists(path)) return null;
        name = Directory.EnumerateFiles(path, name + ".*").FirstOrDefault();
        return name == null ? null : Path.GetExtension(name);
    }

    /// <summary>
    /// The keys must match those read by the logging-item constructor, or the values are lost on
    /// the round trip.
    /// </summary>
    public void SaveToLogItem(IWebLoggingItem metadata)
    {
        metadata.LoggersBucket["WebLog.Archived.Appendage"] = Appendage;
        metadata.LoggersBucket["WebLog.Archived.HasRequest"] = HasRequest;
        metadata.LoggersBucket["WebLog.Archived.HasResponse"] = HasResponse;
        metadata.LoggersBucket["WebLog.Archived.RequestHeaders"] = RequestHeaders;
        metadata.LoggersBucket["WebLog.Archived.ResponseHeaders"] = ResponseHeaders;
        metadata.LoggersBucket["WebLog.Archived.RequestExt"] = RequestExt;
        metadata.LoggersBucket["WebLog.Archived.ResponseExt"] = ResponseExt;
    }

    public async Task<FileStream> CreateMetaFileAsync(string baseDir, CancellationToken ct = default)
    {
        // CreatePath makes the parent day folder; the loop then creates the process folder while
        // it is missing and rethrows on the eleventh failure.
        string dirName = GetLoggingFilePath(baseDir);
        CreatePath(dirName);
        for (int tryCount = 0; !Directory.Exists(dirName);)
        {
            try
            {
                Directory.CreateDirectory(dirName);
            }
            catch (Exception)
            {
                if (++tryCount > 10) throw;
            }
        }

        // Tries Appendage 0, 1, 2 up to 1000, so at most 1001 attempts; the result is null when
        // none succeeds, and the returned stream is left to the caller to dispose.
        Appendage = 0;
        FileStream file = await TryOpenMetaFileAsync(baseDir, ct).ConfigureAwait(false);
        while (file == null && Appendage < 1000)
        {
            Appendage++;
            file = await TryOpenMetaFileAsync(baseDir, ct).ConfigureAwait(false);
        }

        return file;
    }

    private static void CreatePath(string path)
    {
        string dirName = Path.GetDirectoryName(path);
        if (dirName != null && !Directory.Exists(dirName))
        {
            Directory.CreateDirectory(dirName);
        }
    }

    /// <summary>
    /// Runs synchronously and returns completed tasks; cancellation is checked before each attempt
    /// and throws out of CreateMetaFileAsync.
    /// </summary>
    private Task<FileStream> TryOpenMetaFileAsync(string baseDir, CancellationToken ct)
    {
        ct.ThrowIfCancellationRequested();
        string fileName = GetMetaFileName(baseDir);
        if (File.Exists(fileName)) return ThreadTask.FromResult((FileStream)null);

        string dirName = Path.GetDirectoryName(fileName);
        string finalFile = Path.GetFileNameWithoutExtension(fileName);
        // Any file starting with the prefix blocks the name, so with Appendage 0 a folder holding
        // 140509-1.protobuf or 140509-RQ.xml makes "140509" count as taken.
        if (Directory.EnumerateFiles(dirName, finalFile + "*").Any()) return ThreadTask.FromResult((FileStream)null);

        try
        {
            // FileMode.CreateNew fails if the file appeared since the checks, and any failure
            // returns null so the caller moves on to the next Appendage.
            return ThreadTask.FromResult(File.Open(fileName, FileMode.CreateNew, FileAccess.Write));
        }
        catch
        {
            return ThreadTask.FromResult((FileStream)null);
        }
    }
}
