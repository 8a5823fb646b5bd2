using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[System.Serializable()]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough()]
[DesignerCategory("code")]
[XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
[XmlRoot("TotalJourney", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=false)]
public class TotalJourney17 : TotalJourneyType17 {
}
