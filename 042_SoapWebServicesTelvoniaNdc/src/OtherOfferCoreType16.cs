namespace SoapWebServices.Telvonia.Ndc {
  [System.SerializableAttribute()]
  [System.Xml.Serialization.XmlIncludeAttribute(typeof(AltOtherOfferType16))]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlRootAttribute("OtherOfferCoreType", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ", IsNullable=true)]
  [System.Xml.Serialization.XmlTypeAttribute(TypeName="OtherOfferCoreType", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ")]
  public class OtherOfferCoreType16 {
    
    private OtherOfferCoreTypeOfferPrice16 offerPriceField;
    
    public OtherOfferCoreTypeOfferPrice16 OfferPrice {
      get {
        return this.offerPriceField;
      }
      set {
        this.offerPriceField = value;
      }
    }
  }
}
