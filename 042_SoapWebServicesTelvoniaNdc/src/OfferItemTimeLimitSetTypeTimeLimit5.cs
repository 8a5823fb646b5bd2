namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OfferPriceRS")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class OfferItemTimeLimitSetTypeTimeLimit5
    {
        
        private PriceGuaranteeTimeLimit5 priceGuaranteeTimeLimitField;
        
        private TicketByTimeLimit5 ticketByTimeLimitField;
        
        private string refsField;
        
        public PriceGuaranteeTimeLimit5 PriceGuaranteeTimeLimit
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
        
        public TicketByTimeLimit5 TicketByTimeLimit
        {
            get
            {
                return this.ticketByTimeLimitField;
            }
            set
            {
                this.ticketByTimeLimitField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs
        {
            get
            {
                return this.refsField;
            }
            set
            {
                this.refsField = value;
            }
        }
    }
}
