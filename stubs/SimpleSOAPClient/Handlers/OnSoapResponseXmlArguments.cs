// Stands in for the SimpleSOAPClient library: the reply XML text before it is read.
using System;
using SimpleSOAPClient.Logging;

namespace SimpleSOAPClient.Handlers
{
    /// <summary>The reply XML text; what the handler leaves in <see cref="Xml"/> is read.</summary>
    public class OnSoapResponseXmlArguments : SoapHandlerArguments
    {
        public OnSoapResponseXmlArguments(string url, string action, Guid trackingId, SoapCallLogItem logItem, object state, string xml)
            : base(url, action, trackingId, logItem, state)
        {
            Xml = xml;
        }

        public string Xml { get; set; }
    }
}
