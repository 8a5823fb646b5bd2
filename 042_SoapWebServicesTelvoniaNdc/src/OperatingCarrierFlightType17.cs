using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[System.Serializable()]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough()]
[DesignerCategory("code")]
[XmlType(TypeName="OperatingCarrierFlightType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
[XmlRoot("OperatingCarrierFlightType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=true)]
public class OperatingCarrierFlightType17 {

    private AirlineID17 airlineIDField;

    private string nameField;

    private FlightNumber18 flightNumberField;

    private string resBookDesigCodeField;

    private string refsField;

    public AirlineID17 AirlineID {
        get {
            return this.airlineIDField;
        }
        set {
            this.airlineIDField = value;
        }
    }

    public string Name {
        get {
            return this.nameField;
        }
        set {
            this.nameField = value;
        }
    }

    public FlightNumber18 FlightNumber {
        get {
            return this.flightNumberField;
        }
        set {
            this.flightNumberField = value;
        }
    }

    public string ResBookDesigCode {
        get {
            return this.resBookDesigCodeField;
        }
        set {
            this.resBookDesigCodeField = value;
        }
    }

    [XmlAttribute(DataType="IDREFS")]
    public string refs {
        get {
            return this.refsField;
        }
        set {
            this.refsField = value;
        }
    }
}
