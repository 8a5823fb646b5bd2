using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[System.Serializable()]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough()]
[DesignerCategory("code")]
[XmlType(TypeName="FlightType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
[XmlRoot("FlightType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=true)]
public class FlightType17 {

    private string originDestinationKeyField;

    private TotalJourney17 totalJourneyField;

    private FlightTypeFlight17[] flightField;

    private string refsField;

    [XmlElement(DataType="ID")]
    public string OriginDestinationKey {
        get {
            return this.originDestinationKeyField;
        }
        set {
            this.originDestinationKeyField = value;
        }
    }

    public TotalJourney17 TotalJourney {
        get {
            return this.totalJourneyField;
        }
        set {
            this.totalJourneyField = value;
        }
    }

    [XmlElement("Flight")]
    public FlightTypeFlight17[] Flight {
        get {
            return this.flightField;
        }
        set {
            this.flightField = value;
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
