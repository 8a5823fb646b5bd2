namespace SoapWebServices.Telvonia.JallaNex {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketAutoRefundQuoteRQ")]
    public class TicketImageFareGroupTravelerGroup6 {
        
        private TicketImageFareGroupTravelerGroupPrice6 priceField;
        
        private TicketImageFareGroupTravelerGroupCommissionGroup6 commissionGroupField;
        
        private TicketImageFareGroupTravelerGroupFareRules6 fareRulesField;
        
        private TicketImageFareGroupTravelerGroupPricingInfo6 pricingInfoField;
        
        private TravelerElementNumber6[] travelerElementNumberField;
        
        private TicketImageFareGroupTravelerGroupFeeGroup6 feeGroupField;
        
        private string typePricedField;
        
        private string typeRequestedField;
        
        private string typeCountField;
        
        private string typeTotalPriceField;
        
        /// <remarks/>
        public TicketImageFareGroupTravelerGroupPrice6 Price {
            get {
                return this.priceField;
            }
            set {
                this.priceField = value;
            }
        }
        
        /// <remarks/>
        public TicketImageFareGroupTravelerGroupCommissionGroup6 CommissionGroup {
            get {
                return this.commissionGroupField;
            }
            set {
                this.commissionGroupField = value;
            }
        }
        
        /// <remarks/>
        public TicketImageFareGroupTravelerGroupFareRules6 FareRules {
            get {
                return this.fareRulesField;
            }
            set {
                this.fareRulesField = value;
            }
        }
        
        /// <remarks/>
        public TicketImageFareGroupTravelerGroupPricingInfo6 PricingInfo {
            get {
                return this.pricingInfoField;
            }
            set {
                this.pricingInfoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TravelerElementNumber")]
        public TravelerElementNumber6[] TravelerElementNumber {
            get {
                return this.travelerElementNumberField;
            }
            set {
                this.travelerElementNumberField = value;
            }
        }
        
        /// <remarks/>
        public TicketImageFareGroupTravelerGroupFeeGroup6 FeeGroup {
            get {
                return this.feeGroupField;
            }
            set {
                this.feeGroupField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TypePriced {
            get {
                return this.typePricedField;
            }
            set {
                this.typePricedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TypeRequested {
            get {
                return this.typeRequestedField;
            }
            set {
                this.typeRequestedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="positiveInteger")]
        public string TypeCount {
            get {
                return this.typeCountField;
            }
            set {
                this.typeCountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string TypeTotalPrice {
            get {
                return this.typeTotalPriceField;
            }
            set {
                this.typeTotalPriceField = value;
            }
        }
    }
}
