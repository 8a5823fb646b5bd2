namespace SoapWebServices.Telvonia.Ndc {
  [System.SerializableAttribute()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRQ")]
  public class OfferTimeLimitSetTypeOtherLimit16 {
    
    private PriceGuaranteeTimeLimit16 priceGuaranteeTimeLimitField;
    
    private TicketByTimeLimit16 ticketByTimeLimitField;
    
    private string refsField;
    
    private string objectKeyField;
    
    public PriceGuaranteeTimeLimit16 PriceGuaranteeTimeLimit {
      get {
        return this.priceGuaranteeTimeLimitField;
      }
      set {
        this.priceGuaranteeTimeLimitField = value;
      }
    }
    
    public TicketByTimeLimit16 TicketByTimeLimit {
      get {
        return this.ticketByTimeLimitField;
      }
      set {
        this.ticketByTimeLimitField = value;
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
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
    public string ObjectKey {
      get {
        return this.objectKeyField;
      }
      set {
        this.objectKeyField = value;
      }
    }
  }
}
