namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRS")]
    public partial class PriceVarianceRuleNoticeTypeQueryPriceVarianceRuleCurrencies14 {
        
        private CurrencyCodeType15[] inputCodeField;
        
        private CurrencyCodeType15[] settlementCodeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("InputCode")]
        public CurrencyCodeType15[] InputCode {
            get {
                return this.inputCodeField;
            }
            set {
                this.inputCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SettlementCode")]
        public CurrencyCodeType15[] SettlementCode {
            get {
                return this.settlementCodeField;
            }
            set {
                this.settlementCodeField = value;
            }
        }
    }
}
