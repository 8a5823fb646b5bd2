namespace SoapWebServices.Telvonia.Ndc {
  [System.SerializableAttribute()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(TypeName="OfferPriceLeadType", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ")]
  [System.Xml.Serialization.XmlRootAttribute("OfferPriceLeadType", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ", IsNullable=true)]
  public class OfferPriceLeadType16 {
    
    private OfferPriceLeadTypeRequestedDate16 requestedDateField;
    
    private FareDetail16 fareDetailField;
    
    private string offerItemIDField;
    
    private bool modificationProhibitedIndField;
    
    private bool modificationProhibitedIndFieldSpecified;
    
    private string refsField;
    
    public OfferPriceLeadTypeRequestedDate16 RequestedDate {
      get {
        return this.requestedDateField;
      }
      set {
        this.requestedDateField = value;
      }
    }
    
    public FareDetail16 FareDetail {
      get {
        return this.fareDetailField;
      }
      set {
        this.fareDetailField = value;
      }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string OfferItemID {
      get {
        return this.offerItemIDField;
      }
      set {
        this.offerItemIDField = value;
      }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool ModificationProhibitedInd {
      get {
        return this.modificationProhibitedIndField;
      }
      set {
        this.modificationProhibitedIndField = value;
      }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ModificationProhibitedIndSpecified {
      get {
        return this.modificationProhibitedIndFieldSpecified;
      }
      set {
        this.modificationProhibitedIndFieldSpecified = value;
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
