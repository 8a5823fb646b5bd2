using System;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OfferPriceRQ")]
[XmlRoot("ApplicableFlight", Namespace = "http://eltatra.com/flx/OfferPriceRQ", IsNullable = false)]
[Serializable]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategory("code")]
public class ApplicableFlight4 : FlightInfoAssocType4
{
}
