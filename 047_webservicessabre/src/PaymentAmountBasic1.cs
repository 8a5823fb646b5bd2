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
    [XmlType(TypeName = "PaymentAmount.Basic", Namespace = "http://www.sabre.com/ns/Ticketing/EDoc")]
    [XmlRoot("PaymentAmount.Basic", Namespace = "http://www.sabre.com/ns/Ticketing/EDoc", IsNullable = true)]
    public class PaymentAmountBasic1
    {
        public PaymentAmount1 Amount;
        public bool ApplyCreditInd;
        [XmlIgnore()]
        public bool ApplyCreditIndSpecified;

        public PaymentAmountBasic1()
        {
        }
    }
}
