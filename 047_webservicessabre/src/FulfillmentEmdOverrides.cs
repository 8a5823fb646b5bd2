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
    [XmlRoot("Fulfillment.EmdOverrides", Namespace = "http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0", IsNullable = true)]
    [XmlType(TypeName = "Fulfillment.EmdOverrides", Namespace = "http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0")]
    public class FulfillmentEmdOverrides
    {
        public webservices.sabre.Amount8 RefundableAmountOnEMD;
        [XmlAttribute("doNotIssueEMDForChangeFee")]
        public bool doNotIssueEMDForChangeFee;
        [XmlIgnore()]
        public bool doNotIssueEMDForChangeFeeSpecified;
    }
}
