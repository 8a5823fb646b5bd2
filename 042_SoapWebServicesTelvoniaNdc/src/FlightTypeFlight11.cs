using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;
using System.Xml.Serialization;
namespace SoapWebServices.Telvonia.Ndc {
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRQ")]
  public class FlightTypeFlight11 {
    
    private string segmentKeyField;
    
    private FlightTypeFlightIndicators11 indicatorsField;
    
    private FlightTypeFlightStatus11 statusField;
    
    private Departure12 departureField;
    
    private Arrival12 arrivalField;
    
    private MarketingCarrierFlightType11 marketingCarrierField;
    
    private FlightTypeFlightOperatingCarrier11 operatingCarrierField;
    
    private Equipment12 equipmentField;
    
    private CabinType11 cabinTypeField;
    
    private ClassOfService12 classOfServiceField;
    
    private FlightDetailType11 detailsField;
    
    private string refsField;

    [System.Xml.Serialization.XmlElementAttribute(DataType="ID")]
    public string SegmentKey {
      get {
        return this.segmentKeyField;
      }
      set {
        this.segmentKeyField = value;
      }
    }
    
    public FlightTypeFlightIndicators11 Indicators {
      get {
        return this.indicatorsField;
      }
      set {
        this.indicatorsField = value;
      }
    }
    
    public FlightTypeFlightStatus11 Status {
      get {
        return this.statusField;
      }
      set {
        this.statusField = value;
      }
    }
    
    public Departure12 Departure {
      get {
        return this.departureField;
      }
      set {
        this.departureField = value;
      }
    }
    
    public Arrival12 Arrival {
      get {
        return this.arrivalField;
      }
      set {
        this.arrivalField = value;
      }
    }
    
    public MarketingCarrierFlightType11 MarketingCarrier {
      get {
        return this.marketingCarrierField;
      }
      set {
        this.marketingCarrierField = value;
      }
    }
    
    public FlightTypeFlightOperatingCarrier11 OperatingCarrier {
      get {
        return this.operatingCarrierField;
      }
      set {
        this.operatingCarrierField = value;
      }
    }
    
    public Equipment12 Equipment {
      get {
        return this.equipmentField;
      }
      set {
        this.equipmentField = value;
      }
    }
    
    public CabinType11 CabinType {
      get {
        return this.cabinTypeField;
      }
      set {
        this.cabinTypeField = value;
      }
    }
    
    public ClassOfService12 ClassOfService {
      get {
        return this.classOfServiceField;
      }
      set {
        this.classOfServiceField = value;
      }
    }
    
    public FlightDetailType11 Details {
      get {
        return this.detailsField;
      }
      set {
        this.detailsField = value;
      }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
    public string refs {
      get {
        return this.refsField;
      }
      set {
        this.refsField = value;
      }
    }
  }
}
