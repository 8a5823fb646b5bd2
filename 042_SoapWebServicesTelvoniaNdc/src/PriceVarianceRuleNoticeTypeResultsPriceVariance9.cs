namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
    public class PriceVarianceRuleNoticeTypeResultsPriceVariance9 {
        
        private PriceVarianceRuleNoticeTypeResultsPriceVarianceRuleID9 ruleIDField;
        
        private PriceVarianceRuleNoticeTypeResultsPriceVarianceAmount9 amountField;
        
        private Associations9 associationsField;

        public PriceVarianceRuleNoticeTypeResultsPriceVarianceRuleID9 RuleID {
            get {
                return this.ruleIDField;
            }
            set {
                this.ruleIDField = value;
            }
        }
        
        public PriceVarianceRuleNoticeTypeResultsPriceVarianceAmount9 Amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
            }
        }
        
        public Associations9 Associations {
            get {
                return this.associationsField;
            }
            set {
                this.associationsField = value;
            }
        }
    }
}
