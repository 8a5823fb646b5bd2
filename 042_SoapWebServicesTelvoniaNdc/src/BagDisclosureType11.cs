using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;
using System.Xml.Serialization;
namespace SoapWebServices.Telvonia.Ndc {
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(TypeName="BagDisclosureType", Namespace="http://eltatra.com/flx/OrderListRQ")]
  [System.Xml.Serialization.XmlRootAttribute("BagDisclosureType", Namespace="http://eltatra.com/flx/OrderListRQ", IsNullable=true)]
  public class BagDisclosureType11 {
    
    private string bagRuleField;
    
    private Description11[] descriptionsField;
    
    private Remarks11 remarksField;
    
    private string refsField;

    public string BagRule {
      get {
        return this.bagRuleField;
      }
      set {
        this.bagRuleField = value;
      }
    }
    
    [System.Xml.Serialization.XmlArrayItemAttribute("Description", IsNullable=false)]
    public Description11[] Descriptions {
      get {
        return this.descriptionsField;
      }
      set {
        this.descriptionsField = value;
      }
    }
    
    public Remarks11 Remarks {
      get {
        return this.remarksField;
      }
      set {
        this.remarksField = value;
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
