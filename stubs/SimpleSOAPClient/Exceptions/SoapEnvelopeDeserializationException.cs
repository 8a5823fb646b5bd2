// Stands in for the SimpleSOAPClient library: a reply that is not a readable SOAP envelope.
using System;

namespace SimpleSOAPClient.Exceptions
{
    /// <summary>
    /// The reply could not be read as a SOAP envelope (for example an HTML gateway error page).
    /// </summary>
    public class SoapEnvelopeDeserializationException : SoapClientException
    {
        public SoapEnvelopeDeserializationException(string xmlValue, string message, Exception innerException = null)
            : base(message, innerException)
        {
            XmlValue = xmlValue;
        }

        /// <summary>The reply text that failed to read.</summary>
        public string XmlValue { get; }
    }
}
