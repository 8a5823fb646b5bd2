namespace SoapWebServices.Telvonia.Ndc {
  [System.SerializableAttribute()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(TypeName="PTC_QuantityPricedType", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ")]
  [System.Xml.Serialization.XmlRootAttribute("PTC_QuantityPricedType", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ", IsNullable=true)]
  public class PTC_QuantityPricedType16 {
    
    private PTC_QuantityType16 requestedField;
    
    private PTC_QuantityType16 pricedField;
    
    private string refsField;
    
    public PTC_QuantityType16 Requested {
      get {
        return this.requestedField;
      }
      set {
        this.requestedField = value;
      }
    }
    
    public PTC_QuantityType16 Priced {
      get {
        return this.pricedField;
      }
      set {
        this.pricedField = value;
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
