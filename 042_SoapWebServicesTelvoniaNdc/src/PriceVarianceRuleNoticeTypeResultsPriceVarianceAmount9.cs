namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
    public class PriceVarianceRuleNoticeTypeResultsPriceVarianceAmount9 {
        
        private CurrencyAmountValue9 currencyAmountValueField;
        
        private decimal percentageValueField;

        public CurrencyAmountValue9 CurrencyAmountValue {
            get {
                return this.currencyAmountValueField;
            }
            set {
                this.currencyAmountValueField = value;
            }
        }
        
        public decimal PercentageValue {
            get {
                return this.percentageValueField;
            }
            set {
                this.percentageValueField = value;
            }
        }
    }
}
