using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[System.Serializable()]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough()]
[DesignerCategory("code")]
[XmlType(TypeName="FlightArrivalType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
[XmlRoot("FlightArrivalType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=true)]
public class FlightArrivalType17 {

    private FlightArrivalTypeAirportCode17 airportCodeField;

    private System.DateTime dateField;

    private bool dateFieldSpecified;

    private string timeField;

    private string changeOfDayField;

    private string airportNameField;

    private FlightArrivalTypeTerminal17 terminalField;

    private string refsField;

    public FlightArrivalTypeAirportCode17 AirportCode {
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

    [XmlIgnore]
    public bool DateSpecified {
        get {
            return this.dateFieldSpecified;
        }
        set {
            this.dateFieldSpecified = value;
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

    [XmlElement(DataType="integer")]
    public string ChangeOfDay {
        get {
            return this.changeOfDayField;
        }
        set {
            this.changeOfDayField = value;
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

    public FlightArrivalTypeTerminal17 Terminal {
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
