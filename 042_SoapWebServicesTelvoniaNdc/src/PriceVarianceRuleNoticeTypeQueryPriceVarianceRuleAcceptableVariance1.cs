namespace SoapWebServices.Telvonia.Ndc
{
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true,
        Namespace = "http://eltatra.com/flx/AirShoppingRS")]
    public class PriceVarianceRuleNoticeTypeQueryPriceVarianceRuleAcceptableVariance1
    {
        private CurrencyAmountValue1 currencyAmountValueField;

        private decimal percentageValueField;

        /// <remarks />
        public CurrencyAmountValue1 CurrencyAmountValue
        {
            get
            {
                return this.currencyAmountValueField;
            }
            set
            {
                this.currencyAmountValueField = value;
            }
        }

        /// <remarks />
        public decimal PercentageValue
        {
            get
            {
                return this.percentageValueField;
            }
            set
            {
                this.percentageValueField = value;
            }
        }
    }
}
