namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
    public class PriceVarianceRuleNoticeTypeQueryPriceVarianceRule9 {
        
        private string sequenceNbrField;
        
        private PriceVarianceRuleNoticeTypeQueryPriceVarianceRuleRuleID9 ruleIDField;
        
        private PriceVarianceRuleNoticeTypeQueryPriceVarianceRuleAcceptableVariance9 acceptableVarianceField;
        
        private PriceVarianceRuleNoticeTypeQueryPriceVarianceRuleName9 nameField;
        
        private string ownerField;
        
        private PriceVarianceRuleNoticeTypeQueryPriceVarianceRuleRuleValid9 ruleValidField;
        
        private PriceVarianceRuleNoticeTypeQueryPriceVarianceRuleCurrencies9 currenciesField;
        
        private Associations9 associationsField;
        
        private Remarks9 remarksField;

        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string SequenceNbr {
            get {
                return this.sequenceNbrField;
            }
            set {
                this.sequenceNbrField = value;
            }
        }
        
        public PriceVarianceRuleNoticeTypeQueryPriceVarianceRuleRuleID9 RuleID {
            get {
                return this.ruleIDField;
            }
            set {
                this.ruleIDField = value;
            }
        }
        
        public PriceVarianceRuleNoticeTypeQueryPriceVarianceRuleAcceptableVariance9 AcceptableVariance {
            get {
                return this.acceptableVarianceField;
            }
            set {
                this.acceptableVarianceField = value;
            }
        }
        
        public PriceVarianceRuleNoticeTypeQueryPriceVarianceRuleName9 Name {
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
        
        public PriceVarianceRuleNoticeTypeQueryPriceVarianceRuleRuleValid9 RuleValid {
            get {
                return this.ruleValidField;
            }
            set {
                this.ruleValidField = value;
            }
        }
        
        public PriceVarianceRuleNoticeTypeQueryPriceVarianceRuleCurrencies9 Currencies {
            get {
                return this.currenciesField;
            }
            set {
                this.currenciesField = value;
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
        
        public Remarks9 Remarks {
            get {
                return this.remarksField;
            }
            set {
                this.remarksField = value;
            }
        }
    }
}
