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
    [XmlRoot("Fulfillment.Document.FeeCollectionMethod", Namespace = "http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0", IsNullable = true)]
    [XmlType(TypeName = "Fulfillment.Document.FeeCollectionMethod", Namespace = "http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0")]
    public class FulfillmentDocumentFeeCollectionMethod
    {
        [XmlAttribute("inTotal")]
        public bool inTotal;
        [XmlIgnore()]
        public bool inTotalSpecified;
        [XmlAttribute("onEMD")]
        public bool onEMD;
        [XmlIgnore()]
        public bool onEMDSpecified;
        [XmlAttribute("asFee")]
        public bool asFee;
        [XmlIgnore()]
        public bool asFeeSpecified;
        [XmlAttribute("asTaxCode")]
        public string asTaxCode;
    }
}
