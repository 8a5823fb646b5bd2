namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRQ")]
    public partial class TaxDetailTypeBreakdownTaxConversion1 : ITaxDetailTypeBreakdownTaxConversion {
        
        private decimal conversionRateField;
        
        private CurrencyAmount[] currencyAmountField;
        
        /// <remarks/>
        public decimal ConversionRate {
            get {
                return this.conversionRateField;
            }
            set {
                this.conversionRateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CurrencyAmount")]
        public CurrencyAmount[] CurrencyAmount {
            get {
                return this.currencyAmountField;
            }
            set {
                this.currencyAmountField = value;
            }
        }

        ICurrencyAmountOptType[] ITaxDetailTypeBreakdownTaxConversion.CurrencyAmount => this.CurrencyAmount;
    }
}
