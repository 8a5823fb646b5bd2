using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(Namespace = "http://eltatra.com/flx/OfferPriceRS", AnonymousType = true)]
[XmlRoot("PaymentForm", Namespace = "http://eltatra.com/flx/OfferPriceRS", IsNullable = false)]
public class PaymentForm5 : AcceptedPaymentFormType5
{
}
