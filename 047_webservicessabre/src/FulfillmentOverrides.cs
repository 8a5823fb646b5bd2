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
    [XmlRoot("Fulfillment.Overrides", Namespace = "http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0", IsNullable = true)]
    [XmlType(TypeName = "Fulfillment.Overrides", Namespace = "http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0")]
    public class FulfillmentOverrides
    {
        public webservices.sabre.Amount8 ChangeFee;
        [XmlElement("TaxOnFee")]
        public webservices.sabre.OptionalTaxAmount[] TaxOnFee;
        [XmlAttribute("ExcludeFeeOnPenaltyTax")]
        public bool ExcludeFeeOnPenaltyTax;
        [XmlIgnore()]
        public bool ExcludeFeeOnPenaltyTaxSpecified;
    }
}
