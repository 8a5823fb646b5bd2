namespace SoapWebServices.Telvonia.Ndc {
  [System.SerializableAttribute()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(TypeName="OfferTimeLimitSetType", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ")]
  [System.Xml.Serialization.XmlRootAttribute("OfferTimeLimitSetType", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ", IsNullable=true)]
  public class OfferTimeLimitSetType26 {
    
    private OfferTimeLimitSetTypeOfferExpiration16 offerExpirationField;
    
    private CoreDateGrpType16 paymentField;
    
    private OfferTimeLimitSetTypeOtherLimit16[] otherLimitsField;
    
    private string refsField;
    
    public OfferTimeLimitSetTypeOfferExpiration16 OfferExpiration {
      get {
        return this.offerExpirationField;
      }
      set {
        this.offerExpirationField = value;
      }
    }
    
    public CoreDateGrpType16 Payment {
      get {
        return this.paymentField;
      }
      set {
        this.paymentField = value;
      }
    }
    
    [System.Xml.Serialization.XmlArrayItemAttribute("OtherLimit", IsNullable=false)]
    public OfferTimeLimitSetTypeOtherLimit16[] OtherLimits {
      get {
        return this.otherLimitsField;
      }
      set {
        this.otherLimitsField = value;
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
