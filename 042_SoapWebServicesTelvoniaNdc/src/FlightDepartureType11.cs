using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;
using System.Xml.Serialization;
namespace SoapWebServices.Telvonia.Ndc {
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(TypeName="FlightDepartureType", Namespace="http://eltatra.com/flx/OrderListRQ")]
  [System.Xml.Serialization.XmlRootAttribute("FlightDepartureType", Namespace="http://eltatra.com/flx/OrderListRQ", IsNullable=true)]
  public class FlightDepartureType11 {
    
    private FlightDepartureTypeAirportCode11 airportCodeField;
    
    private System.DateTime dateField;
    
    private string timeField;
    
    private string airportNameField;
    
    private FlightDepartureTypeTerminal11 terminalField;
    
    private string refsField;

    public FlightDepartureTypeAirportCode11 AirportCode {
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
    
    public string Time {
      get {
        return this.timeField;
      }
      set {
        this.timeField = value;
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
    
    public FlightDepartureTypeTerminal11 Terminal {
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
