namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRS")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PaymentProcessTypeVariance19 {
        
        private CurrencyAmountOptType19 amountField;
        
        private Associations19 associationsField;
        
        private PriceVarianceRuleType19 ruleField;
        
        public CurrencyAmountOptType19 Amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
            }
        }
        
        public Associations19 Associations {
            get {
                return this.associationsField;
            }
            set {
                this.associationsField = value;
            }
        }
        
        public PriceVarianceRuleType19 Rule {
            get {
                return this.ruleField;
            }
            set {
                this.ruleField = value;
            }
        }
    }
}
