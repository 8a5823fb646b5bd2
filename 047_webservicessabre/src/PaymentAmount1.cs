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
    [XmlType(TypeName = "PaymentAmount", Namespace = "http://www.sabre.com/ns/Ticketing/EDoc")]
    [XmlRoot("PaymentAmount", Namespace = "http://www.sabre.com/ns/Ticketing/EDoc", IsNullable = true)]
    public class PaymentAmount1
    {
        [XmlAttribute()]
        public string currencyCode;
        [XmlAttribute(DataType = "integer")]
        public string decimalPlace;
        [XmlText()]
        public decimal Value;

        public PaymentAmount1()
        {
        }
    }
}
