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
public class FlightDepartureTypeTerminal17 {

    private string nameField;

    private string gateField;

    public string Name {
        get {
            return this.nameField;
        }
        set {
            this.nameField = value;
        }
    }

    public string Gate {
        get {
            return this.gateField;
        }
        set {
            this.gateField = value;
        }
    }
}
