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
public class FlightTypeFlightOperatingCarrier17 : OperatingCarrierFlightType17 {

    private Disclosures17 disclosuresField;

    public Disclosures17 Disclosures {
        get {
            return this.disclosuresField;
        }
        set {
            this.disclosuresField = value;
        }
    }
}
