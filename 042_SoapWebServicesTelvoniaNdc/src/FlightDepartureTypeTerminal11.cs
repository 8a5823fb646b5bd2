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
  public class FlightDepartureTypeTerminal11 {
    
    private string nameField;
    
    private string gateField;

    public string Name {
      get {
        return this.nameField;
      }
      set {
        this.nameField = value;
      }
    }
    
    public string Gate {
      get {
        return this.gateField;
      }
      set {
        this.gateField = value;
      }
    }
  }
}
