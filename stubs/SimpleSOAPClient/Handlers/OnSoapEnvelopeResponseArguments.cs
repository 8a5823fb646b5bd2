// Stands in for the SimpleSOAPClient library: the reply envelope after it is read.
using System;
using SimpleSOAPClient.Logging;
using SimpleSOAPClient.Models;

namespace SimpleSOAPClient.Handlers
{
    /// <summary>The reply envelope, which the handler may read or change before it is returned.</summary>
    public class OnSoapEnvelopeResponseArguments : SoapHandlerArguments
    {
        public OnSoapEnvelopeResponseArguments(string url, string action, Guid trackingId, SoapCallLogItem logItem, object state, SoapEnvelope envelope)
            : base(url, action, trackingId, logItem, state)
        {
            Envelope = envelope;
        }

        public SoapEnvelope Envelope { get; }
    }
}
