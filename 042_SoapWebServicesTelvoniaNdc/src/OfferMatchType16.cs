namespace SoapWebServices.Telvonia.Ndc {
  [System.SerializableAttribute()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(TypeName="OfferMatchType", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ")]
  [System.Xml.Serialization.XmlRootAttribute("OfferMatchType", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ", IsNullable=true)]
  public class OfferMatchType16 {
    
    private string applicationField;
    
    private OfferMatchTypeMatchResult16 matchResultField;
    
    private decimal percentageField;
    
    private bool percentageFieldSpecified;
    
    private string refsField;
    
    public string Application {
      get {
        return this.applicationField;
      }
      set {
        this.applicationField = value;
      }
    }
    
    public OfferMatchTypeMatchResult16 MatchResult {
      get {
        return this.matchResultField;
      }
      set {
        this.matchResultField = value;
      }
    }
    
    public decimal Percentage {
      get {
        return this.percentageField;
      }
      set {
        this.percentageField = value;
      }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool PercentageSpecified {
      get {
        return this.percentageFieldSpecified;
      }
      set {
        this.percentageFieldSpecified = value;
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
