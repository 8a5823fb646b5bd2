namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRS")]
    public partial class PriceVarianceRuleNoticeTypeResultsPriceVariance14 {
        
        private PriceVarianceRuleNoticeTypeResultsPriceVarianceRuleID14 ruleIDField;
        
        private PriceVarianceRuleNoticeTypeResultsPriceVarianceAmount14 amountField;
        
        private Associations14 associationsField;
        
        /// <remarks/>
        public PriceVarianceRuleNoticeTypeResultsPriceVarianceRuleID14 RuleID {
            get {
                return this.ruleIDField;
            }
            set {
                this.ruleIDField = value;
            }
        }
        
        /// <remarks/>
        public PriceVarianceRuleNoticeTypeResultsPriceVarianceAmount14 Amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
            }
        }
        
        /// <remarks/>
        public Associations14 Associations {
            get {
                return this.associationsField;
            }
            set {
                this.associationsField = value;
            }
        }
    }
}
