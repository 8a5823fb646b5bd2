using System;
using System.Collections.Generic;
using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Serialization;
using BelbeRix;
using Serilog;
using WebLogBase;

namespace LoggedHttp
{
    /// <summary>
    /// One item per call: it carries identity, timing and status, and also serves as a Kiota
    /// request option so it can travel with a request.
    /// </summary>
    public class HttpCallLogItem : IWebLoggingItem, IWebLogData, IRequestOption
    {
        /// <summary>
        /// Private space for loggers, such as the file logger's meta file path, kept between calls
        /// for the same item.
        /// </summary>
        public Dictionary<string, object> LoggersBucket { get; } = new();

        /// <summary>
        /// Session id and sequence are set only here and cannot be changed, so they identify the
        /// call for its whole life.
        /// </summary>
        public HttpCallLogItem(string sessionId, int sequence)
        {
            Application = DiagnosticHelper.AppName;
            ProcessId = DiagnosticHelper.ProcessId;
            SessionId = sessionId;
            Sequence = sequence;
        }

        /// <summary>
        /// An item a caller builds up front and attaches to its requests (Kiota option); the
        /// session id and sequence are left empty then.
        /// </summary>
        public HttpCallLogItem() : this(null, 0)
        {
        }

        public string Application { get; }
        
        public int ProcessId { get; }
        
        public Guid? RequestId { get; set; }

        public string? TraceIdentifier { get; set; }

        public string? Url { get; set; }
        
        public string? SoapAction { get; set; }  // need for SOAP services

        public string? FunctionName { get; set; }

        public string? CallContextId { get; set; }

        public string? SessionId { get; }

        public int Sequence { get; }
        
        public string? MessageId { get; set; }
        
        public DateTime AccessTime { get; set; }

        public long SerializationDuration { get; set; }
        
        public long CallDuration { get; set; }

        public long DeserializationDuration { get; set; }

        public bool IsOk { get; set; }
        
        public string? Error { get; set; }
        
        public Exception? Exception { get; set; }

        public Dictionary<string, List<KeyValuePair<string, string>>>? OptionalValues { get; set; }

        /// <summary>
        /// The kind of service the call goes to, e.g. "Travelport JSON API".
        /// </summary>
        public string? GDSCallType { get; set; }

        public string? GDSCallModuleName { get; set; }

        public string? GDSCallSubModuleName { get; set; }

        /// <summary>
        /// The PCC (pseudo city) the call is made for.
        /// </summary>
        public string? GDSPCC { get; set; }

        public HttpCallTypeEnum CallType { get; set; }

        /// <summary>
        /// Which request and response headers go into the log.
        /// </summary>
        public HeaderAttachingEnum LogHeadersEnum { get; set; }

        /// <summary>
        /// Trace headers sent with every request that carries this item.
        /// </summary>
        public Dictionary<string, string> RequestTraceHeaders { get; private set; } = new(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// True once the item was written by Dispose(ILogger); it is written at most once.
        /// </summary>
        public bool IsDisposed { get; private set; }

        /// <summary>
        /// The given headers take the place of all trace headers set before; null clears them.
        /// </summary>
        public void ReplaceRequestTraceHeaders(IEnumerable<KeyValuePair<string, string>>? traceHeaders)
        {
            var headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            if (traceHeaders != null)
                foreach (var header in traceHeaders)
                    headers[header.Key] = header.Value;
            RequestTraceHeaders = headers;
        }

        /// <summary>
        /// Writes the item to the logger explicitly (needed for async calls whose log would
        /// otherwise be written late); later calls do nothing.
        /// </summary>
        public void Dispose(ILogger? logger)
        {
            if (IsDisposed)
                return;
            IsDisposed = true;
            if (logger == null)
                return;
            if (IsOk && Exception == null && string.IsNullOrEmpty(Error))
                logger.Information("{CallType} {Module}/{SubModule} PCC {Pcc} {CallKind} call {Url} (session {SessionId} #{Sequence}, request {RequestId}) took {CallDuration} ms",
                    GDSCallType, GDSCallModuleName, GDSCallSubModuleName, GDSPCC, CallType, Url, SessionId, Sequence, RequestId, CallDuration);
            else
                logger.Warning(Exception, "{CallType} {Module}/{SubModule} PCC {Pcc} {CallKind} call {Url} (session {SessionId} #{Sequence}, request {RequestId}) failed after {CallDuration} ms: {Error}",
                    GDSCallType, GDSCallModuleName, GDSCallSubModuleName, GDSPCC, CallType, Url, SessionId, Sequence, RequestId, CallDuration, Error ?? Exception?.Message);
        }

        public enum HttpCallTypeEnum
        {
            Soap,
            Rest
        }

        /// <summary>
        /// How headers are attached to the request logs: for each request only, and/or all
        /// response headers to every request log.
        /// </summary>
        [Flags]
        public enum HeaderAttachingEnum
        {
            None = 0,
            OnlyForEachRequest = 1,
            AttachAllResponseHeadersToAllRequestLogs = 2
        }
    }
}
