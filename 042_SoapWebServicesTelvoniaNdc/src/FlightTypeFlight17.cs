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
public class FlightTypeFlight17 {

    private string segmentKeyField;

    private FlightTypeFlightIndicators17 indicatorsField;

    private FlightTypeFlightStatus17 statusField;

    private Departure18 departureField;

    private Arrival18 arrivalField;

    private MarketingCarrierFlightType17 marketingCarrierField;

    private FlightTypeFlightOperatingCarrier17 operatingCarrierField;

    private Equipment18 equipmentField;

    private CabinType17 cabinTypeField;

    private ClassOfService18 classOfServiceField;

    private FlightDetailType17 detailsField;

    private string refsField;

    [XmlElement(DataType="ID")]
    public string SegmentKey {
        get {
            return this.segmentKeyField;
        }
        set {
            this.segmentKeyField = value;
        }
    }

    public FlightTypeFlightIndicators17 Indicators {
        get {
            return this.indicatorsField;
        }
        set {
            this.indicatorsField = value;
        }
    }

    public FlightTypeFlightStatus17 Status {
        get {
            return this.statusField;
        }
        set {
            this.statusField = value;
        }
    }

    public Departure18 Departure {
        get {
            return this.departureField;
        }
        set {
            this.departureField = value;
        }
    }

    public Arrival18 Arrival {
        get {
            return this.arrivalField;
        }
        set {
            this.arrivalField = value;
        }
    }

    public MarketingCarrierFlightType17 MarketingCarrier {
        get {
            return this.marketingCarrierField;
        }
        set {
            this.marketingCarrierField = value;
        }
    }

    public FlightTypeFlightOperatingCarrier17 OperatingCarrier {
        get {
            return this.operatingCarrierField;
        }
        set {
            this.operatingCarrierField = value;
        }
    }

    public Equipment18 Equipment {
        get {
            return this.equipmentField;
        }
        set {
            this.equipmentField = value;
        }
    }

    public CabinType17 CabinType {
        get {
            return this.cabinTypeField;
        }
        set {
            this.cabinTypeField = value;
        }
    }

    public ClassOfService18 ClassOfService {
        get {
            return this.classOfServiceField;
        }
        set {
            this.classOfServiceField = value;
        }
    }

    public FlightDetailType17 Details {
        get {
            return this.detailsField;
        }
        set {
            this.detailsField = value;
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
