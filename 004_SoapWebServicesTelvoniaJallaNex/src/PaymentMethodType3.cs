using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.JallaNex;

[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[Serializable]
[XmlType(TypeName = "PaymentMethodType", Namespace = "http://eltatra.com/flx/BoardingPassRQ")]
[XmlRoot("PaymentMethodType", Namespace = "http://eltatra.com/flx/BoardingPassRQ", IsNullable = true)]
public class PaymentMethodType3
{
    public PaymentCardType2 PaymentCard;
}
