namespace SoapWebServices.Telvonia.Ndc {
  [System.SerializableAttribute()]
  [System.Xml.Serialization.XmlIncludeAttribute(typeof(AltBaggageOfferType16))]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlRootAttribute("BaggageOfferCoreType", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ", IsNullable=true)]
  [System.Xml.Serialization.XmlTypeAttribute(TypeName="BaggageOfferCoreType", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ")]
  public class BaggageOfferCoreType26 {
    
    private BaggageOfferCoreTypeTotalPrice16 totalPriceField;
    
    private string validatingCarrierField;
    
    private BaggageOfferCoreTypeBagDetail16[] bagDetailsField;
    
    public BaggageOfferCoreTypeTotalPrice16 TotalPrice {
      get {
        return this.totalPriceField;
      }
      set {
        this.totalPriceField = value;
      }
    }
    
    public string ValidatingCarrier {
      get {
        return this.validatingCarrierField;
      }
      set {
        this.validatingCarrierField = value;
      }
    }
    
    [System.Xml.Serialization.XmlArrayItemAttribute("BagDetail", IsNullable=false)]
    public BaggageOfferCoreTypeBagDetail16[] BagDetails {
      get {
        return this.bagDetailsField;
      }
      set {
        this.bagDetailsField = value;
      }
    }
  }
}
