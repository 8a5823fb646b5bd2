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
    [XmlType(TypeName = "Payment.Other", Namespace = "http://www.sabre.com/ns/Ticketing/EDoc")]
    [XmlRoot("Payment.Other", Namespace = "http://www.sabre.com/ns/Ticketing/EDoc", IsNullable = true)]
    public class PaymentOther1
    {
        public string Details;

        public PaymentOther1()
        {
        }
    }
}
