namespace SoapWebServices.Telvonia.Ndc {
  [System.SerializableAttribute()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRQ")]
  public class OfferPriceLeadDetailTypePriceDetailTotalAmount16 {
    
    private object itemField;
    
    [System.Xml.Serialization.XmlElementAttribute("AwardPricing", typeof(AwardPricing16))]
    [System.Xml.Serialization.XmlElementAttribute("CombinationPricing", typeof(CombinationPricing16))]
    [System.Xml.Serialization.XmlElementAttribute("DetailCurrencyPrice", typeof(DetailCurrencyPrice16))]
    [System.Xml.Serialization.XmlElementAttribute("EncodedCurrencyPrice", typeof(EncodedCurrencyPrice16))]
    [System.Xml.Serialization.XmlElementAttribute("SimpleCurrencyPrice", typeof(SimpleCurrencyPrice16))]
    public object Item {
      get {
        return this.itemField;
      }
      set {
        this.itemField = value;
      }
    }
  }
}
