namespace SoapWebServices.Telvonia.Ndc
{
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true,
        Namespace = "http://eltatra.com/flx/AirShoppingRS")]
    public class PriceVarianceRuleNoticeTypeQuery1
    {
        private PriceVarianceRuleNoticeTypeQueryPriceVarianceRule1[] priceVarianceRuleField;

        private bool varianceRuleIndField;

        private bool varianceRuleIndFieldSpecified;

        /// <remarks />
        [System.Xml.Serialization.XmlElementAttribute("PriceVarianceRule")]
        public PriceVarianceRuleNoticeTypeQueryPriceVarianceRule1[] PriceVarianceRule
        {
            get
            {
                return this.priceVarianceRuleField;
            }
            set
            {
                this.priceVarianceRuleField = value;
            }
        }

        /// <remarks />
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool VarianceRuleInd
        {
            get
            {
                return this.varianceRuleIndField;
            }
            set
            {
                this.varianceRuleIndField = value;
            }
        }

        /// <remarks />
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VarianceRuleIndSpecified
        {
            get
            {
                return this.varianceRuleIndFieldSpecified;
            }
            set
            {
                this.varianceRuleIndFieldSpecified = value;
            }
        }
    }
}
