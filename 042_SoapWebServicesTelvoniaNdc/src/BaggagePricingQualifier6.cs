using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ")]
[XmlRoot("BaggagePricingQualifier", Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ", IsNullable = false)]
public class BaggagePricingQualifier6 : BaggagePricingQualifierType16
{
}
