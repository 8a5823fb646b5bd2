// Stands in for the SimpleSOAPClient library: the default envelope (de)serializer.
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using SimpleSOAPClient.Exceptions;
using SimpleSOAPClient.Models;

namespace SimpleSOAPClient
{
    /// <summary>
    /// Writes the envelope with XmlSerializer, using <see cref="XmlSerializerNamespaces"/> and
    /// <see cref="XmlWriterSettings"/>; reads a reply envelope with LINQ to XML.
    /// </summary>
    public class SoapEnvelopeSerializationProvider : ISoapEnvelopeSerializationProvider
    {
        private static readonly XNamespace EnvelopeNs = Constant.Soap11EnvelopeNamespace;

        /// <summary>
        /// Defaults: no XML declaration, no indentation, UTF-8.
        /// </summary>
        public XmlWriterSettings XmlWriterSettings { get; set; } = new XmlWriterSettings
        {
            OmitXmlDeclaration = true,
            Indent = false,
            Encoding = new UTF8Encoding(false),
        };

        /// <summary>
        /// Prefixes declared on the envelope. The default holds one empty entry, so the envelope
        /// is written in its own default namespace and no xsi/xsd prefixes are added.
        /// </summary>
        public XmlSerializerNamespaces XmlSerializerNamespaces { get; set; } =
            new XmlSerializerNamespaces(new[] { XmlQualifiedName.Empty });

        public string ToXmlString(ISoapEnvelope envelope)
        {
            if (envelope == null) throw new ArgumentNullException(nameof(envelope));
            var soapEnvelope = SoapEnvelope.From(envelope);
            // An empty header block list is left out rather than written as an empty Header.
            if (soapEnvelope.Headers != null && (soapEnvelope.Headers.Headers == null || soapEnvelope.Headers.Headers.Length == 0))
                soapEnvelope = new SoapEnvelope { Headers = null, Body = soapEnvelope.Body };

            var settings = (XmlWriterSettings ?? new XmlWriterSettings()).Clone();
            using var text = new EncodedStringWriter(settings.Encoding ?? new UTF8Encoding(false));
            using (var writer = XmlWriter.Create(text, settings))
                XmlSerializationHelper.For(typeof(SoapEnvelope)).Serialize(writer, soapEnvelope, XmlSerializerNamespaces);
            return text.ToString();
        }

        public ISoapEnvelope FromXmlString(string xml)
        {
            XDocument document;
            try
            {
                document = XDocument.Parse(xml ?? string.Empty, LoadOptions.None);
            }
            catch (XmlException e)
            {
                throw new SoapEnvelopeDeserializationException(xml, "The reply is not XML: " + e.Message, e);
            }

            var root = document.Root;
            if (root == null || root.Name != EnvelopeNs + "Envelope")
                throw new SoapEnvelopeDeserializationException(xml, $"The reply root is '{root?.Name}', not a SOAP 1.1 Envelope.");

            var envelope = new SoapEnvelope();
            var header = root.Element(EnvelopeNs + "Header");
            if (header != null)
                envelope.Headers = new SoapEnvelopeHeader { Headers = header.Elements().Select(XmlSerializationHelper.Detach).ToArray() };

            var body = root.Element(EnvelopeNs + "Body");
            if (body == null)
                throw new SoapEnvelopeDeserializationException(xml, "The reply envelope has no Body.");
            var value = body.Elements().FirstOrDefault();
            envelope.Body = new SoapEnvelopeBody { Value = value == null ? null : XmlSerializationHelper.Detach(value) };
            return envelope;
        }

        private sealed class EncodedStringWriter : StringWriter
        {
            public EncodedStringWriter(Encoding encoding) { Encoding = encoding; }
            public override Encoding Encoding { get; }
        }
    }
}
