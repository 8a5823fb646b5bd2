namespace SoapWebServices.Telvonia.Ndc
{
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true,
        Namespace = "http://eltatra.com/flx/AirShoppingRS")]
    public class PriceVarianceRuleNoticeTypeQueryPriceVarianceRule1
    {
        private string sequenceNbrField;

        private PriceVarianceRuleNoticeTypeQueryPriceVarianceRuleRuleID1 ruleIDField;

        private PriceVarianceRuleNoticeTypeQueryPriceVarianceRuleAcceptableVariance1 acceptableVarianceField;

        private PriceVarianceRuleNoticeTypeQueryPriceVarianceRuleName1 nameField;

        private string ownerField;

        private PriceVarianceRuleNoticeTypeQueryPriceVarianceRuleRuleValid1 ruleValidField;

        private PriceVarianceRuleNoticeTypeQueryPriceVarianceRuleCurrencies1 currenciesField;

        private Associations1 associationsField;

        private Remarks1 remarksField;

        /// <remarks />
        [System.Xml.Serialization.XmlElementAttribute(DataType = "positiveInteger")]
        public string SequenceNbr
        {
            get
            {
                return this.sequenceNbrField;
            }
            set
            {
                this.sequenceNbrField = value;
            }
        }

        /// <remarks />
        public PriceVarianceRuleNoticeTypeQueryPriceVarianceRuleRuleID1 RuleID
        {
            get
            {
                return this.ruleIDField;
            }
            set
            {
                this.ruleIDField = value;
            }
        }

        /// <remarks />
        public PriceVarianceRuleNoticeTypeQueryPriceVarianceRuleAcceptableVariance1 AcceptableVariance
        {
            get
            {
                return this.acceptableVarianceField;
            }
            set
            {
                this.acceptableVarianceField = value;
            }
        }

        /// <remarks />
        public PriceVarianceRuleNoticeTypeQueryPriceVarianceRuleName1 Name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }

        /// <remarks />
        public string Owner
        {
            get
            {
                return this.ownerField;
            }
            set
            {
                this.ownerField = value;
            }
        }

        /// <remarks />
        public PriceVarianceRuleNoticeTypeQueryPriceVarianceRuleRuleValid1 RuleValid
        {
            get
            {
                return this.ruleValidField;
            }
            set
            {
                this.ruleValidField = value;
            }
        }

        /// <remarks />
        public PriceVarianceRuleNoticeTypeQueryPriceVarianceRuleCurrencies1 Currencies
        {
            get
            {
                return this.currenciesField;
            }
            set
            {
                this.currenciesField = value;
            }
        }

        /// <remarks />
        public Associations1 Associations
        {
            get
            {
                return this.associationsField;
            }
            set
            {
                this.associationsField = value;
            }
        }

        /// <remarks />
        public Remarks1 Remarks
        {
            get
            {
                return this.remarksField;
            }
            set
            {
                this.remarksField = value;
            }
        }
    }
}
