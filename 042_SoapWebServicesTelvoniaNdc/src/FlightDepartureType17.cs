using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[System.Serializable()]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough()]
[DesignerCategory("code")]
[XmlType(TypeName="FlightDepartureType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
[XmlRoot("FlightDepartureType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=true)]
public class FlightDepartureType17 {

    private FlightDepartureTypeAirportCode17 airportCodeField;

    private System.DateTime dateField;

    private string timeField;

    private string airportNameField;

    private FlightDepartureTypeTerminal17 terminalField;

    private string refsField;

    public FlightDepartureTypeAirportCode17 AirportCode {
        get {
            return this.airportCodeField;
        }
        set {
            this.airportCodeField = value;
        }
    }

    [XmlElement(DataType="date")]
    public System.DateTime Date {
        get {
            return this.dateField;
        }
        set {
            this.dateField = value;
        }
    }

    public string Time {
        get {
            return this.timeField;
        }
        set {
            this.timeField = value;
        }
    }

    public string AirportName {
        get {
            return this.airportNameField;
        }
        set {
            this.airportNameField = value;
        }
    }

    public FlightDepartureTypeTerminal17 Terminal {
        get {
            return this.terminalField;
        }
        set {
            this.terminalField = value;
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
