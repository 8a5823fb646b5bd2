using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/AirShoppingRS")]
    [XmlRoot("PaymentCardMethod", Namespace = "http://eltatra.com/flx/AirShoppingRS", IsNullable = false)]
    public class PaymentCardMethod1 : PaymentCardMethodType1
    {
    }
}
