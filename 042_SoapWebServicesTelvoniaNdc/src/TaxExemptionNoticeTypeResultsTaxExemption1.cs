namespace SoapWebServices.Telvonia.Ndc
{
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true,
        Namespace = "http://eltatra.com/flx/AirShoppingRS")]
    public class TaxExemptionNoticeTypeResultsTaxExemption1
    {
        private TaxExemptionNoticeTypeResultsTaxExemptionRuleID1 ruleIDField;

        private Associations1 associationsField;

        /// <remarks />
        public TaxExemptionNoticeTypeResultsTaxExemptionRuleID1 RuleID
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
    }
}
