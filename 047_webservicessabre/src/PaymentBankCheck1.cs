using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
namespace webservices.sabre
{
    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(TypeName = "Payment.BankCheck", Namespace = "http://www.sabre.com/ns/Ticketing/EDoc")]
    [XmlRoot("Payment.BankCheck", Namespace = "http://www.sabre.com/ns/Ticketing/EDoc", IsNullable = true)]
    public class PaymentBankCheck1
    {
        [XmlElement(DataType = "integer")]
        public string RoutingNumber;
        public string ApprovalCode;

        public PaymentBankCheck1()
        {
        }
    }
}
