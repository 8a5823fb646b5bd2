#pragma warning disable 1591

namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRS")]
    public partial class OrderTypeOriginalOrderPriceQuote1 {
        private OrderTypeOriginalOrderPriceQuoteAmount1 amountField;
        
        private OrderTypeOriginalOrderPriceQuoteSource1 sourceField;
        
        private Commission1 commissionField;
        
        private PriceGuaranteeTimeLimit1 priceGuaranteeTimeLimitField;
        
        private string createdDateField;
        
        public OrderTypeOriginalOrderPriceQuoteAmount1 Amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
            }
        }
        
        public OrderTypeOriginalOrderPriceQuoteSource1 Source {
            get {
                return this.sourceField;
            }
            set {
                this.sourceField = value;
            }
        }
        
        public Commission1 Commission {
            get {
                return this.commissionField;
            }
            set {
                this.commissionField = value;
            }
        }
        
        public PriceGuaranteeTimeLimit1 PriceGuaranteeTimeLimit {
            get {
                return this.priceGuaranteeTimeLimitField;
            }
            set {
                this.priceGuaranteeTimeLimitField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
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

#pragma warning restore 1591
