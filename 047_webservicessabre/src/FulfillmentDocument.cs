using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
namespace webservices.sabre
{
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlRoot("Fulfillment.Document", Namespace = "http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0", IsNullable = true)]
    [XmlType(TypeName = "Fulfillment.Document", Namespace = "http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0")]
    public class FulfillmentDocument
    {
        public FulfillmentDocumentFeeCollectionMethod ChangeFeeCollectionMethod;
        [XmlAttribute("mediaType")]
        public FulfillmentDocumentMediaType mediaType;
        [XmlIgnore()]
        public bool mediaTypeSpecified;
    }
}
