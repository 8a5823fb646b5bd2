namespace SoapWebServices.Telvonia.Ndc {

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="ServiceAssocType", Namespace="http://eltatra.com/flx/ServiceListRS")]
[System.Xml.Serialization.XmlRootAttribute("ServiceAssocType", Namespace="http://eltatra.com/flx/ServiceListRS", IsNullable=true)]
public partial class ServiceAssocType19 {
    
    private ServiceAssocTypePassenger19 passengerField;
    
    private ServiceAssocTypeFlight19 flightField;
    
    private ServiceAssocTypeOffer19 offerField;
    
    private ServiceOtherAssocTypeOtherAssociation19[] otherAssociationsField;
    
    private string seatReferenceField;
    
    public ServiceAssocTypePassenger19 Passenger {
      get {
        return this.passengerField;
      }
      set {
        this.passengerField = value;
      }
    }
    
    public ServiceAssocTypeFlight19 Flight {
      get {
        return this.flightField;
      }
      set {
        this.flightField = value;
      }
    }
    
    public ServiceAssocTypeOffer19 Offer {
      get {
        return this.offerField;
      }
      set {
        this.offerField = value;
      }
    }
    
    [System.Xml.Serialization.XmlArrayItemAttribute("OtherAssociation", IsNullable=false)]
    public ServiceOtherAssocTypeOtherAssociation19[] OtherAssociations {
      get {
        return this.otherAssociationsField;
      }
      set {
        this.otherAssociationsField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="IDREF")]
    public string SeatReference {
      get {
        return this.seatReferenceField;
      }
      set {
        this.seatReferenceField = value;
      }
    }
}
}
