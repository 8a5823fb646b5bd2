namespace SoapWebServices.Telvonia.Ndc
{
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRS")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PriceVarianceRuleNoticeTypeResultsPriceVariance12
    {
        private PriceVarianceRuleNoticeTypeResultsPriceVarianceRuleID12 ruleIDField;
        private PriceVarianceRuleNoticeTypeResultsPriceVarianceAmount12 amountField;
        private Associations12 associationsField;

        public PriceVarianceRuleNoticeTypeResultsPriceVarianceRuleID12 RuleID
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

        public PriceVarianceRuleNoticeTypeResultsPriceVarianceAmount12 Amount
        {
            get
            {
                return this.amountField;
            }
            set
            {
                this.amountField = value;
            }
        }

        public Associations12 Associations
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
    }
}
