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
[XmlRoot("ShoppingResponseID", Namespace = "http://eltatra.com/flx/OfferPriceRS", IsNullable = false)]
public class ShoppingResponseID5 : ShoppingResponseID_Type5
{
}
