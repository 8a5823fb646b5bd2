using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;
using System.Xml.Serialization;
namespace SoapWebServices.Telvonia.Ndc {
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRQ")]
  public class FlightTypeFlightIndicators11 {
    
    private bool pricingIndicatorField;
    
    private bool pricingIndicatorFieldSpecified;
    
    private bool connectionIndicatorField;
    
    private bool connectionIndicatorFieldSpecified;
    
    private bool e_TicketIndicatorField;
    
    private bool e_TicketIndicatorFieldSpecified;
    
    private bool ticketlessIndicatorField;
    
    private bool ticketlessIndicatorFieldSpecified;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool PricingIndicator {
      get {
        return this.pricingIndicatorField;
      }
      set {
        this.pricingIndicatorField = value;
      }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool PricingIndicatorSpecified {
      get {
        return this.pricingIndicatorFieldSpecified;
      }
      set {
        this.pricingIndicatorFieldSpecified = value;
      }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool ConnectionIndicator {
      get {
        return this.connectionIndicatorField;
      }
      set {
        this.connectionIndicatorField = value;
      }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ConnectionIndicatorSpecified {
      get {
        return this.connectionIndicatorFieldSpecified;
      }
      set {
        this.connectionIndicatorFieldSpecified = value;
      }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool E_TicketIndicator {
      get {
        return this.e_TicketIndicatorField;
      }
      set {
        this.e_TicketIndicatorField = value;
      }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool E_TicketIndicatorSpecified {
      get {
        return this.e_TicketIndicatorFieldSpecified;
      }
      set {
        this.e_TicketIndicatorFieldSpecified = value;
      }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool TicketlessIndicator {
      get {
        return this.ticketlessIndicatorField;
      }
      set {
        this.ticketlessIndicatorField = value;
      }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool TicketlessIndicatorSpecified {
      get {
        return this.ticketlessIndicatorFieldSpecified;
      }
      set {
        this.ticketlessIndicatorFieldSpecified = value;
      }
    }
  }
}
