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
public class FlightTypeFlightStatus17 {

    private string statusCodeField;

    private bool changeOfGaugeIndField;

    private bool changeOfGaugeIndFieldSpecified;

    private bool scheduleChangeIndField;

    private bool scheduleChangeIndFieldSpecified;

    public string StatusCode {
        get {
            return this.statusCodeField;
        }
        set {
            this.statusCodeField = value;
        }
    }

    [XmlAttribute()]
    public bool ChangeOfGaugeInd {
        get {
            return this.changeOfGaugeIndField;
        }
        set {
            this.changeOfGaugeIndField = value;
        }
    }

    [XmlIgnore]
    public bool ChangeOfGaugeIndSpecified {
        get {
            return this.changeOfGaugeIndFieldSpecified;
        }
        set {
            this.changeOfGaugeIndFieldSpecified = value;
        }
    }

    [XmlAttribute()]
    public bool ScheduleChangeInd {
        get {
            return this.scheduleChangeIndField;
        }
        set {
            this.scheduleChangeIndField = value;
        }
    }

    [XmlIgnore]
    public bool ScheduleChangeIndSpecified {
        get {
            return this.scheduleChangeIndFieldSpecified;
        }
        set {
            this.scheduleChangeIndFieldSpecified = value;
        }
    }
}
