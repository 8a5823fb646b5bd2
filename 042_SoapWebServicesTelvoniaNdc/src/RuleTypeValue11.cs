using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRQ")]
public class RuleTypeValue11 {
    
    private string textField;
    
    private AugmentationPoint11 augmentationPointField;
    
    public string Text {
        get {
            return this.textField;
        }
        set {
            this.textField = value;
        }
    }
    
    public AugmentationPoint11 AugmentationPoint {
        get {
            return this.augmentationPointField;
        }
        set {
            this.augmentationPointField = value;
        }
    }
}
