// Stands in for the SimpleSOAPClient library: what every handler stage is told about the call.
using System;
using SimpleSOAPClient.Logging;

namespace SimpleSOAPClient.Handlers
{
    /// <summary>The call a handler stage runs for.</summary>
    public abstract class SoapHandlerArguments
    {
        protected SoapHandlerArguments(string url, string action, Guid trackingId, SoapCallLogItem logItem, object state)
        {
            Url = url;
            Action = action;
            TrackingId = trackingId;
            LogItem = logItem;
            State = state;
        }

        /// <summary>The URL the call is posted to, as the caller gave it.</summary>
        public string Url { get; }

        /// <summary>The SOAP action of the call.</summary>
        public string Action { get; }

        /// <summary>A new id for each call.</summary>
        public Guid TrackingId { get; }

        /// <summary>The caller's log item, or null.</summary>
        public SoapCallLogItem LogItem { get; }

        /// <summary>The caller's state object, or null.</summary>
        public object State { get; }
    }
}
