// Stands in for the SimpleSOAPClient library: the HTTP request before it is sent.
using System;
using System.Net.Http;
using SimpleSOAPClient.Logging;

namespace SimpleSOAPClient.Handlers
{
    /// <summary>The HTTP request, whose headers the handler may change before it is sent.</summary>
    public class OnHttpRequestArguments : SoapHandlerArguments
    {
        public OnHttpRequestArguments(string url, string action, Guid trackingId, SoapCallLogItem logItem, object state, HttpRequestMessage request)
            : base(url, action, trackingId, logItem, state)
        {
            Request = request;
        }

        public HttpRequestMessage Request { get; }
    }
}
