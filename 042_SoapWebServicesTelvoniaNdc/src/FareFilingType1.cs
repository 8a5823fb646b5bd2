namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FareFilingType", Namespace="http://eltatra.com/flx/AirShoppingRS")]
    [System.Xml.Serialization.XmlRootAttribute("FareFilingType", Namespace="http://eltatra.com/flx/AirShoppingRS", IsNullable=true)]
    public partial class FareFilingType1 : IFareFilingType {
        
        private CurrencyAmountOptType1 baseAmountField;
        
        private decimal nUC_AmountField;
        
        private bool nUC_AmountFieldSpecified;
        
        private string exchangeRateField;
        
        private string ticketBulkMaskField;
        
        private FiledFare1 filedFareField;
        
        private string refsField;
        
        public CurrencyAmountOptType1 BaseAmount {
            get {
                return this.baseAmountField;
            }
            set {
                this.baseAmountField = value;
            }
        }
        
        public decimal NUC_Amount {
            get {
                return this.nUC_AmountField;
            }
            set {
                this.nUC_AmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NUC_AmountSpecified {
            get {
                return this.nUC_AmountFieldSpecified;
            }
            set {
                this.nUC_AmountFieldSpecified = value;
            }
        }
        
        public string ExchangeRate {
            get {
                return this.exchangeRateField;
            }
            set {
                this.exchangeRateField = value;
            }
        }
        
        public string TicketBulkMask {
            get {
                return this.ticketBulkMaskField;
            }
            set {
                this.ticketBulkMaskField = value;
            }
        }
        
        public FiledFare1 FiledFare {
            get {
                return this.filedFareField;
            }
            set {
                this.filedFareField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }

        ICurrencyAmountOptType IFareFilingType.BaseAmount {
            get => BaseAmount;
        }
    }
}
