namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRS")]
    public partial class PriceVarianceRuleNoticeTypeQueryPriceVarianceRule14 {

        private string sequenceNbrField;

        private PriceVarianceRuleNoticeTypeQueryPriceVarianceRuleRuleID14 ruleIDField;

        private PriceVarianceRuleNoticeTypeQueryPriceVarianceRuleAcceptableVariance14 acceptableVarianceField;

        private PriceVarianceRuleNoticeTypeQueryPriceVarianceRuleName14 nameField;

        private string ownerField;

        private PriceVarianceRuleNoticeTypeQueryPriceVarianceRuleRuleValid14 ruleValidField;

        private PriceVarianceRuleNoticeTypeQueryPriceVarianceRuleCurrencies14 currenciesField;

        private Associations14 associationsField;

        private Remarks14 remarksField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string SequenceNbr {
            get {
                return this.sequenceNbrField;
            }
            set {
                this.sequenceNbrField = value;
            }
        }

        /// <remarks/>
        public PriceVarianceRuleNoticeTypeQueryPriceVarianceRuleRuleID14 RuleID {
            get {
                return this.ruleIDField;
            }
            set {
                this.ruleIDField = value;
            }
        }

        /// <remarks/>
        public PriceVarianceRuleNoticeTypeQueryPriceVarianceRuleAcceptableVariance14 AcceptableVariance {
            get {
                return this.acceptableVarianceField;
            }
            set {
                this.acceptableVarianceField = value;
            }
        }

        /// <remarks/>
        public PriceVarianceRuleNoticeTypeQueryPriceVarianceRuleName14 Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }

        /// <remarks/>
        public string Owner {
            get {
                return this.ownerField;
            }
            set {
                this.ownerField = value;
            }
        }

        /// <remarks/>
        public PriceVarianceRuleNoticeTypeQueryPriceVarianceRuleRuleValid14 RuleValid {
            get {
                return this.ruleValidField;
            }
            set {
                this.ruleValidField = value;
            }
        }

        /// <remarks/>
        public PriceVarianceRuleNoticeTypeQueryPriceVarianceRuleCurrencies14 Currencies {
            get {
                return this.currenciesField;
            }
            set {
                this.currenciesField = value;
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

        /// <remarks/>
        public Remarks14 Remarks {
            get {
                return this.remarksField;
            }
            set {
                this.remarksField = value;
            }
        }
    }
}
