// Stands in for the SimpleSOAPClient library: the request XML text before it is posted.
using System;
using SimpleSOAPClient.Logging;

namespace SimpleSOAPClient.Handlers
{
    /// <summary>The request XML text; what the handler leaves in <see cref="Xml"/> is posted.</summary>
    public class OnSoapRequestXmlArguments : SoapHandlerArguments
    {
        public OnSoapRequestXmlArguments(string url, string action, Guid trackingId, SoapCallLogItem logItem, object state, string xml)
            : base(url, action, trackingId, logItem, state)
        {
            Xml = xml;
        }

        public string Xml { get; set; }
    }
}
