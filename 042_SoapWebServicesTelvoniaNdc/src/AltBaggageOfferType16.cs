namespace SoapWebServices.Telvonia.Ndc {
  [System.SerializableAttribute()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(TypeName="AltBaggageOfferType", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ")]
  [System.Xml.Serialization.XmlRootAttribute("AltBaggageOfferType", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ", IsNullable=true)]
  public class AltBaggageOfferType16 : BaggageOfferCoreType26 {
    
    private MultiAssociationType16 associationsField;
    
    public MultiAssociationType16 Associations {
      get {
        return this.associationsField;
      }
      set {
        this.associationsField = value;
      }
    }
  }
}
