// Stands in for the SimpleSOAPClient library: the envelope header.
using System.Xml.Linq;
using System.Xml.Serialization;

namespace SimpleSOAPClient.Models
{
    /// <summary>The SOAP header: its header blocks as XML elements.</summary>
    [XmlType("Header", Namespace = Constant.Soap11EnvelopeNamespace)]
    public class SoapEnvelopeHeader
    {
        [XmlAnyElement]
        public XElement[] Headers { get; set; }
    }
}
