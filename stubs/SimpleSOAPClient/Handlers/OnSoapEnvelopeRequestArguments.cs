// Stands in for the SimpleSOAPClient library: the request envelope before it is written.
using System;
using SimpleSOAPClient.Logging;
using SimpleSOAPClient.Models;

namespace SimpleSOAPClient.Handlers
{
    /// <summary>The request envelope, which the handler may change before it is written.</summary>
    public class OnSoapEnvelopeRequestArguments : SoapHandlerArguments
    {
        public OnSoapEnvelopeRequestArguments(string url, string action, Guid trackingId, SoapCallLogItem logItem, object state, SoapEnvelope envelope)
            : base(url, action, trackingId, logItem, state)
        {
            Envelope = envelope;
        }

        public SoapEnvelope Envelope { get; }
    }
}
