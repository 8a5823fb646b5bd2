// Stands in for the SimpleSOAPClient library: turns envelopes into XML text and back.
using System.Xml;
using SimpleSOAPClient.Models;

namespace SimpleSOAPClient
{
    /// <summary>Writes an envelope to XML text and reads one back.</summary>
    public interface ISoapEnvelopeSerializationProvider
    {
        /// <summary>Writer settings used for the request XML.</summary>
        XmlWriterSettings XmlWriterSettings { get; set; }

        string ToXmlString(ISoapEnvelope envelope);

        ISoapEnvelope FromXmlString(string xml);
    }
}
