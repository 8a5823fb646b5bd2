namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
    public class TaxDetailTypeBreakdownTaxConversion10 : ITaxDetailTypeBreakdownTaxConversion {

        private CurrencyAmount9[] currencyAmountField;

        private decimal conversionRateField;
        
        [System.Xml.Serialization.XmlElementAttribute("CurrencyAmount")]
        public CurrencyAmount9[] CurrencyAmount {
            get {
                return this.currencyAmountField;
            }
            set {
                this.currencyAmountField = value;
            }
        }
        ICurrencyAmountOptType[] ITaxDetailTypeBreakdownTaxConversion.CurrencyAmount {
            get => this.CurrencyAmount;
        }

        public decimal ConversionRate {
            get {
                return this.conversionRateField;
            }
            set {
                this.conversionRateField = value;
            }
        }
        decimal ITaxDetailTypeBreakdownTaxConversion.ConversionRate {
            get => ConversionRate;
        }
    }
}
