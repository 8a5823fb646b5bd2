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
public class FlightArrivalTypeAirportCode17 {

    private string applicationField;

    private string areaField;

    private DistanceUnitListType17 uOMField;

    private bool uOMFieldSpecified;

    private string valueField;

    [XmlAttribute]
    public string Application {
        get {
            return this.applicationField;
        }
        set {
            this.applicationField = value;
        }
    }

    [XmlAttribute(DataType="positiveInteger")]
    public string Area {
        get {
            return this.areaField;
        }
        set {
            this.areaField = value;
        }
    }

    [XmlAttribute()]
    public DistanceUnitListType17 UOM {
        get {
            return this.uOMField;
        }
        set {
            this.uOMField = value;
        }
    }

    [XmlIgnore]
    public bool UOMSpecified {
        get {
            return this.uOMFieldSpecified;
        }
        set {
            this.uOMFieldSpecified = value;
        }
    }

    [XmlText()]
    public string Value {
        get {
            return this.valueField;
        }
        set {
            this.valueField = value;
        }
    }
}
