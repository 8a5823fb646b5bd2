// Stands in for the SimpleSOAPClient library: the envelope body.
using System.Xml.Linq;
using System.Xml.Serialization;

namespace SimpleSOAPClient.Models
{
    /// <summary>The SOAP body: the request, reply or fault element.</summary>
    [XmlType("Body", Namespace = Constant.Soap11EnvelopeNamespace)]
    public class SoapEnvelopeBody
    {
        [XmlAnyElement]
        public XElement Value { get; set; }
    }
}
