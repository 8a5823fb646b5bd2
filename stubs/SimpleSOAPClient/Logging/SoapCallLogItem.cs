// Stands in for the SimpleSOAPClient library: the record of one SOAP call, filled by SoapClient.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using WebLogBase;

namespace SimpleSOAPClient.Logging
{
    /// <summary>
    /// One SOAP call: identity set by the caller, and URL, action, timings (ticks) and outcome set by
    /// <see cref="SimpleSOAPClient.SoapClient"/> while it sends the call.
    /// </summary>
    public class SoapCallLogItem : IWebLoggingItem, IWebLogData
    {
        private static readonly string ProcessName = GetProcessName();

        public SoapCallLogItem()
        {
            Application = ProcessName;
            ProcessId = Environment.ProcessId;
        }

        public Dictionary<string, object> LoggersBucket { get; } = new();

        public Dictionary<string, List<KeyValuePair<string, string>>> OptionalValues { get; set; }

        public string Application { get; }

        public int ProcessId { get; }

        public Guid? RequestId { get; set; }

        public string TraceIdentifier { get; set; }

        public string Url { get; set; }

        public string SoapAction { get; set; }

        public string FunctionName { get; set; }

        public string CallContextId { get; set; }

        public string SessionId { get; set; }

        public int Sequence { get; set; }

        public string MessageId { get; set; }

        public DateTime AccessTime { get; set; }

        public long SerializationDuration { get; set; }

        public long CallDuration { get; set; }

        public long DeserializationDuration { get; set; }

        public bool IsOk { get; set; }

        public string Error { get; set; }

        public Exception Exception { get; set; }

        private static string GetProcessName()
        {
            try { return Process.GetCurrentProcess().ProcessName; }
            catch (Exception) { return AppDomain.CurrentDomain.FriendlyName; }
        }
    }
}
