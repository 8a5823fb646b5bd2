namespace SoapWebServices.Telvonia.Ndc
{
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRS")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PriceVarianceRuleNoticeTypeQueryPriceVarianceRuleCurrencies12
    {
        private CurrencyCodeType13[] inputCodeField;
        private CurrencyCodeType13[] settlementCodeField;

        [System.Xml.Serialization.XmlElementAttribute("InputCode")]
        public CurrencyCodeType13[] InputCode
        {
            get
            {
                return this.inputCodeField;
            }
            set
            {
                this.inputCodeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("SettlementCode")]
        public CurrencyCodeType13[] SettlementCode
        {
            get
            {
                return this.settlementCodeField;
            }
            set
            {
                this.settlementCodeField = value;
            }
        }
    }
}
