namespace SoapWebServices.Telvonia.Ndc {
  [System.SerializableAttribute()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRQ")]
  public class BaggageOfferCoreTypeBagDetail16 {
    
    private string validatingCarrierField;
    
    private BagOfferAssocType16 associationsField;
    
    private CheckedBags16 checkedBagsField;
    
    private CarryOnBags16 carryOnBagsField;
    
    private BagDisclosureType16 disclosureField;
    
    private BaggageOfferCoreTypeBagDetailPrice16 priceField;
    
    public string ValidatingCarrier {
      get {
        return this.validatingCarrierField;
      }
      set {
        this.validatingCarrierField = value;
      }
    }
    
    public BagOfferAssocType16 Associations {
      get {
        return this.associationsField;
      }
      set {
        this.associationsField = value;
      }
    }
    
    public CheckedBags16 CheckedBags {
      get {
        return this.checkedBagsField;
      }
      set {
        this.checkedBagsField = value;
      }
    }
    
    public CarryOnBags16 CarryOnBags {
      get {
        return this.carryOnBagsField;
      }
      set {
        this.carryOnBagsField = value;
      }
    }
    
    public BagDisclosureType16 Disclosure {
      get {
        return this.disclosureField;
      }
      set {
        this.disclosureField = value;
      }
    }
    
    public BaggageOfferCoreTypeBagDetailPrice16 Price {
      get {
        return this.priceField;
      }
      set {
        this.priceField = value;
      }
    }
  }
}
