namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/AirShoppingRQ")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/AirShoppingRQ", IsNullable=true)]
    public class FareFilingType {
        private CurrencyAmountOptType baseAmountField;
        
        private decimal nUC_AmountField;

        private bool nUC_AmountFieldSpecified;
        
        private string exchangeRateField;

        private string ticketBulkMaskField;

        private FiledFare filedFareField;

        private string refsField;
        
        /// <remarks/>
        public CurrencyAmountOptType BaseAmount {
            get {
                return baseAmountField;
            }
            set {
                baseAmountField = value;
            }
        }
        
        /// <remarks/>
        public decimal NUC_Amount {
            get {
                return nUC_AmountField;
            }
            set {
                nUC_AmountField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NUC_AmountSpecified {
            get {
                return nUC_AmountFieldSpecified;
            }
            set {
                nUC_AmountFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string ExchangeRate {
            get {
                return exchangeRateField;
            }
            set {
                exchangeRateField = value;
            }
        }

        /// <remarks/>
        public string TicketBulkMask {
            get {
                return ticketBulkMaskField;
            }
            set {
                ticketBulkMaskField = value;
            }
        }

        /// <remarks/>
        public FiledFare FiledFare {
            get {
                return filedFareField;
            }
            set {
                filedFareField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return refsField;
            }
            set {
                refsField = value;
            }
        }
    }
}
