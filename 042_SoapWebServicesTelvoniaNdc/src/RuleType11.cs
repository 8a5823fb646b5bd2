using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="RuleType", Namespace="http://eltatra.com/flx/OrderListRQ")]
[System.Xml.Serialization.XmlRootAttribute("RuleType", Namespace="http://eltatra.com/flx/OrderListRQ", IsNullable=true)]
public class RuleType11 {
    
    private string ruleIDField;
    
    private RuleTypeValue11 valueField;
    
    private RuleTypeName11 nameField;
    
    private string ownerField;
    
    private RuleTypeEffectivePeriod11 effectivePeriodField;
    
    private string refsField;
    
    private string objectKeyField;
    
    public string RuleID {
        get {
            return this.ruleIDField;
        }
        set {
            this.ruleIDField = value;
        }
    }
    
    public RuleTypeValue11 Value {
        get {
            return this.valueField;
        }
        set {
            this.valueField = value;
        }
    }
    
    public RuleTypeName11 Name {
        get {
            return this.nameField;
        }
        set {
            this.nameField = value;
        }
    }
    
    public string Owner {
        get {
            return this.ownerField;
        }
        set {
            this.ownerField = value;
        }
    }
    
    public RuleTypeEffectivePeriod11 EffectivePeriod {
        get {
            return this.effectivePeriodField;
        }
        set {
            this.effectivePeriodField = value;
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
