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
    [XmlType(TypeName = "Payment.Cash", Namespace = "http://www.sabre.com/ns/Ticketing/EDoc")]
    [XmlRoot("Payment.Cash", Namespace = "http://www.sabre.com/ns/Ticketing/EDoc", IsNullable = true)]
    public class PaymentCash1
    {
        [XmlAttribute()]
        [DefaultValue(true)]
        public bool cashIndicator;

        public PaymentCash1()
        {
            cashIndicator = true;
        }
    }
}
