namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRS")]
    [System.Xml.Serialization.XmlRootAttribute("FareFiledIn", Namespace="http://eltatra.com/flx/OrderReshopRS", IsNullable=false)]
    public partial class FareFiledIn14 : IFareFilingType {
        
        private CurrencyAmountOptType14 baseAmountField;
        
        private string exchangeRateField;
        
        private decimal nUC_AmountField;
        
        private bool nUC_AmountSpecifiedField;
        
        private string refsField;
        
        private string ticketBulkMaskField;
        
        /// <remarks/>
        public CurrencyAmountOptType14 BaseAmount {
            get {
                return this.baseAmountField;
            }
            set {
                this.baseAmountField = value;
            }
        }
        
        /// <remarks/>
        public string ExchangeRate {
            get {
                return this.exchangeRateField;
            }
            set {
                this.exchangeRateField = value;
            }
        }
        
        /// <remarks/>
        public decimal NUC_Amount {
            get {
                return this.nUC_AmountField;
            }
            set {
                this.nUC_AmountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NUC_AmountSpecified {
            get {
                return this.nUC_AmountSpecifiedField;
            }
            set {
                this.nUC_AmountSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
        
        /// <remarks/>
        public string TicketBulkMask {
            get {
                return this.ticketBulkMaskField;
            }
            set {
                this.ticketBulkMaskField = value;
            }
        }

        ICurrencyAmountOptType IFareFilingType.BaseAmount => this.BaseAmount;
    }
}
