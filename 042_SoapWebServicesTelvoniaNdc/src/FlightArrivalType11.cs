using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;
using System.Xml.Serialization;
namespace SoapWebServices.Telvonia.Ndc {
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(TypeName="FlightArrivalType", Namespace="http://eltatra.com/flx/OrderListRQ")]
  [System.Xml.Serialization.XmlRootAttribute("FlightArrivalType", Namespace="http://eltatra.com/flx/OrderListRQ", IsNullable=true)]
  public class FlightArrivalType11 {
    
    private FlightArrivalTypeAirportCode11 airportCodeField;
    
    private System.DateTime dateField;
    
    private bool dateFieldSpecified;
    
    private string timeField;
    
    private string changeOfDayField;
    
    private string airportNameField;
    
    private FlightArrivalTypeTerminal11 terminalField;
    
    private string refsField;

    public FlightArrivalTypeAirportCode11 AirportCode {
      get {
        return this.airportCodeField;
      }
      set {
        this.airportCodeField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
    public System.DateTime Date {
      get {
        return this.dateField;
      }
      set {
        this.dateField = value;
      }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool DateSpecified {
      get {
        return this.dateFieldSpecified;
      }
      set {
        this.dateFieldSpecified = value;
      }
    }
    
    public string Time {
      get {
        return this.timeField;
      }
      set {
        this.timeField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
    public string ChangeOfDay {
      get {
        return this.changeOfDayField;
      }
      set {
        this.changeOfDayField = value;
      }
    }
    
    public string AirportName {
      get {
        return this.airportNameField;
      }
      set {
        this.airportNameField = value;
      }
    }
    
    public FlightArrivalTypeTerminal11 Terminal {
      get {
        return this.terminalField;
      }
      set {
        this.terminalField = value;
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
