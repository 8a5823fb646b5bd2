namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRQ")]
    public class PaymentCardTypeSurcharge16 {
        
        private CurrencyAmountOptType16 amountField;
        
        private decimal percentageValueField;
        
        private bool percentageValueFieldSpecified;
        
        public CurrencyAmountOptType16 Amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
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
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PercentageValueSpecified {
            get {
                return this.percentageValueFieldSpecified;
            }
            set {
                this.percentageValueFieldSpecified = value;
            }
        }
    }
}
