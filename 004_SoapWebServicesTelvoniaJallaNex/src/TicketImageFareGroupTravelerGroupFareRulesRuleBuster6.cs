namespace SoapWebServices.Telvonia.JallaNex {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketAutoRefundQuoteRQ")]
    public class TicketImageFareGroupTravelerGroupFareRulesRuleBuster6 {
        
        private TicketImageFareGroupTravelerGroupFareRulesRuleBusterHoldGuarantee6 holdGuaranteeField;
        
        private TicketImageFareGroupTravelerGroupFareRulesRuleBusterExchangeability6 exchangeabilityField;
        
        private TicketImageFareGroupTravelerGroupFareRulesRuleBusterRefundability6 refundabilityField;
        
        /// <remarks/>
        public TicketImageFareGroupTravelerGroupFareRulesRuleBusterHoldGuarantee6 HoldGuarantee {
            get {
                return this.holdGuaranteeField;
            }
            set {
                this.holdGuaranteeField = value;
            }
        }
        
        /// <remarks/>
        public TicketImageFareGroupTravelerGroupFareRulesRuleBusterExchangeability6 Exchangeability {
            get {
                return this.exchangeabilityField;
            }
            set {
                this.exchangeabilityField = value;
            }
        }
        
        /// <remarks/>
        public TicketImageFareGroupTravelerGroupFareRulesRuleBusterRefundability6 Refundability {
            get {
                return this.refundabilityField;
            }
            set {
                this.refundabilityField = value;
            }
        }
    }
}
