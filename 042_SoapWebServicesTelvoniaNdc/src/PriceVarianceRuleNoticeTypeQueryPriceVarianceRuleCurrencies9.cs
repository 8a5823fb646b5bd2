namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
    public class PriceVarianceRuleNoticeTypeQueryPriceVarianceRuleCurrencies9 {
        
        private CurrencyCodeType10[] inputCodeField;
        
        private CurrencyCodeType10[] settlementCodeField;

        [System.Xml.Serialization.XmlElementAttribute("InputCode")]
        public CurrencyCodeType10[] InputCode {
            get {
                return this.inputCodeField;
            }
            set {
                this.inputCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SettlementCode")]
        public CurrencyCodeType10[] SettlementCode {
            get {
                return this.settlementCodeField;
            }
            set {
                this.settlementCodeField = value;
            }
        }
    }
}
