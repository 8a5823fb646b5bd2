namespace SoapWebServices.Telvonia.Ndc {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    public partial class CouponInfoTypeFiledFeeInfo8 {
        
        private CurrencyAmountOptType8 amountField;
        
        private decimal bSR_RateField;
        
        private bool bSR_RateFieldSpecified;
        
        /// <remarks/>
        public CurrencyAmountOptType8 Amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal BSR_Rate {
            get {
                return this.bSR_RateField;
            }
            set {
                this.bSR_RateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BSR_RateSpecified {
            get {
                return this.bSR_RateFieldSpecified;
            }
            set {
                this.bSR_RateFieldSpecified = value;
            }
        }
    }
}
