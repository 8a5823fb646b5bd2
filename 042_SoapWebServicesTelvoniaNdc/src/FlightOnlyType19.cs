namespace SoapWebServices.Telvonia.Ndc {

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="FlightOnlyType", Namespace="http://eltatra.com/flx/ServiceListRS")]
[System.Xml.Serialization.XmlRootAttribute("FlightOnlyType", Namespace="http://eltatra.com/flx/ServiceListRS", IsNullable=true)]
public partial class FlightOnlyType19 {
    
    private string segmentKeyField;
    
    private Departure20 departureField;
    
    private Arrival20 arrivalField;
    
    private MarketingCarrierFlightType19 marketingCarrierField;
    
    private Equipment20[] equipmentField;
    
    private FlightOnlyTypeOperatingCarrier19 operatingCarrierField;
    
    private CabinType19 cabinTypeField;
    
    private ClassOfService20 classOfServiceField;
    
    private FlightDetailType19 detailsField;
    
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
    
    public Departure20 Departure {
      get {
        return this.departureField;
      }
      set {
        this.departureField = value;
      }
    }
    
    public Arrival20 Arrival {
      get {
        return this.arrivalField;
      }
      set {
        this.arrivalField = value;
      }
    }
    
    public MarketingCarrierFlightType19 MarketingCarrier {
      get {
        return this.marketingCarrierField;
      }
      set {
        this.marketingCarrierField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("Equipment")]
    public Equipment20[] Equipment {
      get {
        return this.equipmentField;
      }
      set {
        this.equipmentField = value;
      }
    }
    
    public FlightOnlyTypeOperatingCarrier19 OperatingCarrier {
      get {
        return this.operatingCarrierField;
      }
      set {
        this.operatingCarrierField = value;
      }
    }
    
    public CabinType19 CabinType {
      get {
        return this.cabinTypeField;
      }
      set {
        this.cabinTypeField = value;
      }
    }
    
    public ClassOfService20 ClassOfService {
      get {
        return this.classOfServiceField;
      }
      set {
        this.classOfServiceField = value;
      }
    }
    
    public FlightDetailType19 Details {
      get {
        return this.detailsField;
      }
      set {
        this.detailsField = value;
      }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
    public string refs
    {
      get
      {
        return this.refsField;
      }
      set
      {
        this.refsField = value;
      }
    }
}
}
