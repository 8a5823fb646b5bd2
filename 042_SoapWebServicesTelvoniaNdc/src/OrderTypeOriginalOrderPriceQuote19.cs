namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRS")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class OrderTypeOriginalOrderPriceQuote19 {
        
        private OrderTypeOriginalOrderPriceQuoteAmount19 amountField;
        
        private OrderTypeOriginalOrderPriceQuoteSource19 sourceField;
        
        private Commission19 commissionField;
        
        private PriceGuaranteeTimeLimit19 priceGuaranteeTimeLimitField;
        
        private string createdDateField;
        
        public OrderTypeOriginalOrderPriceQuoteAmount19 Amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
            }
        }
        
        public OrderTypeOriginalOrderPriceQuoteSource19 Source {
            get {
                return this.sourceField;
            }
            set {
                this.sourceField = value;
            }
        }
        
        public Commission19 Commission {
            get {
                return this.commissionField;
            }
            set {
                this.commissionField = value;
            }
        }
        
        public PriceGuaranteeTimeLimit19 PriceGuaranteeTimeLimit {
            get {
                return this.priceGuaranteeTimeLimitField;
            }
            set {
                this.priceGuaranteeTimeLimitField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttribute()]
        public string CreatedDate {
            get {
                return this.createdDateField;
            }
            set {
                this.createdDateField = value;
            }
        }
    }
}
