namespace SoapWebServices.Telvonia.Ndc;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRQ")]
public class PriceVarianceRuleNoticeTypeResultsPriceVariance {
    
    private PriceVarianceRuleNoticeTypeResultsPriceVarianceRuleID ruleIDField;
    
    private PriceVarianceRuleNoticeTypeResultsPriceVarianceAmount amountField;
    
    private Associations associationsField;
    
    /// <remarks/>
    public PriceVarianceRuleNoticeTypeResultsPriceVarianceRuleID RuleID {
        get {
            return this.ruleIDField;
        }
        set {
            this.ruleIDField = value;
        }
    }
    
    /// <remarks/>
    public PriceVarianceRuleNoticeTypeResultsPriceVarianceAmount Amount {
        get {
            return this.amountField;
        }
        set {
            this.amountField = value;
        }
    }
    
    /// <remarks/>
    public Associations Associations {
        get {
            return this.associationsField;
        }
        set {
            this.associationsField = value;
        }
    }
}
