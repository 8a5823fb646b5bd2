using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;
using System.Xml.Serialization;
namespace SoapWebServices.Telvonia.Ndc {
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(TypeName="CarryOnAllowanceType", Namespace="http://eltatra.com/flx/OrderListRQ")]
  [System.Xml.Serialization.XmlRootAttribute("CarryOnAllowanceType", Namespace="http://eltatra.com/flx/OrderListRQ", IsNullable=true)]
  public class CarryOnAllowanceType11 {
    
    private CarryOnAllowanceTypeCarryOnBag11[] carryOnBagField;

    [System.Xml.Serialization.XmlElementAttribute("CarryOnBag")]
    public CarryOnAllowanceTypeCarryOnBag11[] CarryOnBag {
      get {
        return this.carryOnBagField;
      }
      set {
        this.carryOnBagField = value;
      }
    }
  }
}
