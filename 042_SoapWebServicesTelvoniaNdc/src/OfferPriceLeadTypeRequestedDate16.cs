namespace SoapWebServices.Telvonia.Ndc {
  [System.SerializableAttribute()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRQ")]
  public class OfferPriceLeadTypeRequestedDate16 : OfferPriceLeadDetailType16 {
    
    private PricedFlightOfferAssocType16[] associationsField;
    
    [System.Xml.Serialization.XmlElementAttribute("Associations")]
    public PricedFlightOfferAssocType16[] Associations {
      get {
        return this.associationsField;
      }
      set {
        this.associationsField = value;
      }
    }
  }
}
