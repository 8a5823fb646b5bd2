// Stands in for the SimpleSOAPClient library: the SOAP 1.1 envelope, written with XmlSerializer.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace SimpleSOAPClient.Models
{
    /// <summary>
    /// SOAP 1.1 envelope. Header blocks and the body element are kept as XElements; the envelope
    /// itself is written by XmlSerializer (see <see cref="SoapEnvelopeSerializationProvider"/>).
    /// Handlers see this class, whose <see cref="Body"/> property gives the body element; the
    /// generated clients work through <see cref="ISoapEnvelope"/>.
    /// </summary>
    [XmlRoot("Envelope", Namespace = Constant.Soap11EnvelopeNamespace)]
    [XmlType("Envelope", Namespace = Constant.Soap11EnvelopeNamespace)]
    public class SoapEnvelope : ISoapEnvelope
    {
        /// <summary>The header blocks; null when the envelope has no header.</summary>
        [XmlElement("Header", Namespace = Constant.Soap11EnvelopeNamespace)]
        public SoapEnvelopeHeader Headers { get; set; }

        [XmlElement("Body", Namespace = Constant.Soap11EnvelopeNamespace)]
        public SoapEnvelopeBody Body { get; set; } = new SoapEnvelopeBody();

        /// <summary>
        /// A new, empty envelope for the given protocol version (only SOAP 1.1 is known).
        /// </summary>
        public static ISoapEnvelope Prepare(SoapProtocolVersion version = SoapProtocolVersion.Default)
        {
            return new SoapEnvelope();
        }

        ISoapEnvelope ISoapEnvelope.Body(object body)
        {
            if (body == null) throw new ArgumentNullException(nameof(body));
            Body ??= new SoapEnvelopeBody();
            Body.Value = XmlSerializationHelper.ToXElement(body);
            return this;
        }

        T ISoapEnvelope.Body<T>() => XmlSerializationHelper.FromXElement<T>(Body?.Value);

        public ISoapEnvelope WithHeaders(params SoapHeader[] headers)
            => WithHeaders((headers ?? Array.Empty<SoapHeader>()).Where(h => h != null).Select(h => XmlSerializationHelper.ToXElement(h)).ToArray());

        public ISoapEnvelope WithHeaders(params XElement[] headers)
        {
            var added = (headers ?? Array.Empty<XElement>()).Where(h => h != null).ToArray();
            if (added.Length == 0) return this;
            Headers ??= new SoapEnvelopeHeader();
            Headers.Headers = (Headers.Headers ?? Array.Empty<XElement>()).Concat(added).ToArray();
            return this;
        }

        public T Header<T>(XName name)
        {
            var element = Headers?.Headers?.FirstOrDefault(h => h != null && h.Name == name);
            return element == null ? default : XmlSerializationHelper.FromXElement<T>(element);
        }

        public ISoapEnvelope UpdateOrAddHeader(SoapHeader header)
        {
            if (header == null) throw new ArgumentNullException(nameof(header));
            var element = XmlSerializationHelper.ToXElement(header);
            var current = Headers?.Headers ?? Array.Empty<XElement>();
            var result = new List<XElement>(current.Length + 1);
            var replaced = false;
            foreach (var h in current)
            {
                if (h != null && h.Name == element.Name)
                {
                    if (!replaced) result.Add(element);
                    replaced = true;
                }
                else result.Add(h);
            }
            if (!replaced) result.Add(element);
            Headers ??= new SoapEnvelopeHeader();
            Headers.Headers = result.ToArray();
            return this;
        }

        /// <summary>The envelope itself, when it is this class.</summary>
        internal static SoapEnvelope From(ISoapEnvelope envelope)
            => envelope as SoapEnvelope ?? throw new ArgumentException($"Unknown envelope type {envelope?.GetType().FullName}", nameof(envelope));
    }
}
