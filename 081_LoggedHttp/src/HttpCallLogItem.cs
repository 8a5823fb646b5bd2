using System;
using System.Collections.Generic;
using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Serialization;
using BelbeRix;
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
    }
}
