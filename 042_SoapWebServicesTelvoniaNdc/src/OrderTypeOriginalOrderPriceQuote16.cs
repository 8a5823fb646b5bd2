using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRQ")]
    public class OrderTypeOriginalOrderPriceQuote16 {
        
        private OrderTypeOriginalOrderPriceQuoteAmount16 amountField;
        
        private OrderTypeOriginalOrderPriceQuoteSource16 sourceField;

        private Commission16 commissionField;
        
        private PriceGuaranteeTimeLimit16 priceGuaranteeTimeLimitField;
        
        private string createdDateField;
        
        public OrderTypeOriginalOrderPriceQuoteAmount16 Amount
        {
            get
            {
                return this.amountField;
            }
            set
            {
                this.amountField = value;
            }
        }
        
        public OrderTypeOriginalOrderPriceQuoteSource16 Source
        {
            get
            {
                return this.sourceField;
            }
            set
            {
                this.sourceField = value;
            }
        }
        
        public Commission16 Commission
        {
            get
            {
                return this.commissionField;
            }
            set
            {
                this.commissionField = value;
            }
        }
        
        public PriceGuaranteeTimeLimit16 PriceGuaranteeTimeLimit
        {
            get
            {
                return this.priceGuaranteeTimeLimitField;
            }
            set
            {
                this.priceGuaranteeTimeLimitField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CreatedDate
        {
            get
            {
                return this.createdDateField;
            }
            set
            {
                this.createdDateField = value;
            }
        }
    }
}
