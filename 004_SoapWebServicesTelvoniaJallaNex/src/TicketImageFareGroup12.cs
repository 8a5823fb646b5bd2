namespace SoapWebServices.Telvonia.JallaNex {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketAutoRefundQuoteRQ")]
    public class TicketImageFareGroup12 {
        
        private CurrencyCodeType85 currencyCodeField;
        
        private TicketImageFareGroupTravelerGroup6 travelerGroupField;
        
        private Service49[] includedServicesField;
        
        private TicketImageFareGroupTravelStats6 travelStatsField;
        
        private TicketImageFareGroupBaggageData12[] baggageDataField;
        
        private TicketImageFareGroupSegmentElementNumber6[] segmentElementNumberField;
        
        private string validatingCarrierField;
        
        private System.DateTime priceGuaranteeTimeLimitField;
        
        private bool priceGuaranteeTimeLimitFieldSpecified;
        
        private System.DateTime baseAmountGuaranteeTimeLimitField;
        
        private bool baseAmountGuaranteeTimeLimitFieldSpecified;
        
        private System.DateTime taxSummaryGuaranteeTimeLimitField;
        
        private bool taxSummaryGuaranteeTimeLimitFieldSpecified;
        
        private string autoExchangeField;
        
        private string netFareField;
        
        private TicketImageFareGroupFareType6 fareTypeField;
        
        private bool fareTypeFieldSpecified;
        
        private string travelerCountField;
        
        private string sourceField;
        
        private string exchCalcMethodField;
        
        private string fareNumberField;
        
        private string totalCommissionField;
        
        private string totalPriceField;
        
        private string waiverCodeField;
        
        private string waiverTypeField;

        /// <remarks/>
        public CurrencyCodeType85 CurrencyCode {
            get {
                return this.currencyCodeField;
            }
            set {
                this.currencyCodeField = value;
            }
        }
        
        /// <remarks/>
        public TicketImageFareGroupTravelerGroup6 TravelerGroup {
            get {
                return this.travelerGroupField;
            }
            set {
                this.travelerGroupField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Service", IsNullable=false)]
        public Service49[] IncludedServices {
            get {
                return this.includedServicesField;
            }
            set {
                this.includedServicesField = value;
            }
        }
        
        /// <remarks/>
        public TicketImageFareGroupTravelStats6 TravelStats {
            get {
                return this.travelStatsField;
            }
            set {
                this.travelStatsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("BaggageData")]
        public TicketImageFareGroupBaggageData12[] BaggageData {
            get {
                return this.baggageDataField;
            }
            set {
                this.baggageDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SegmentElementNumber")]
        public TicketImageFareGroupSegmentElementNumber6[] SegmentElementNumber {
            get {
                return this.segmentElementNumberField;
            }
            set {
                this.segmentElementNumberField = value;
            }
        }
        
        /// <remarks/>
        public string ValidatingCarrier {
            get {
                return this.validatingCarrierField;
            }
            set {
                this.validatingCarrierField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime PriceGuaranteeTimeLimit {
            get {
                return this.priceGuaranteeTimeLimitField;
            }
            set {
                this.priceGuaranteeTimeLimitField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PriceGuaranteeTimeLimitSpecified {
            get {
                return this.priceGuaranteeTimeLimitFieldSpecified;
            }
            set {
                this.priceGuaranteeTimeLimitFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime BaseAmountGuaranteeTimeLimit {
            get {
                return this.baseAmountGuaranteeTimeLimitField;
            }
            set {
                this.baseAmountGuaranteeTimeLimitField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BaseAmountGuaranteeTimeLimitSpecified {
            get {
                return this.baseAmountGuaranteeTimeLimitFieldSpecified;
            }
            set {
                this.baseAmountGuaranteeTimeLimitFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime TaxSummaryGuaranteeTimeLimit {
            get {
                return this.taxSummaryGuaranteeTimeLimitField;
            }
            set {
                this.taxSummaryGuaranteeTimeLimitField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TaxSummaryGuaranteeTimeLimitSpecified {
            get {
                return this.taxSummaryGuaranteeTimeLimitFieldSpecified;
            }
            set {
                this.taxSummaryGuaranteeTimeLimitFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AutoExchange {
            get {
                return this.autoExchangeField;
            }
            set {
                this.autoExchangeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NetFare {
            get {
                return this.netFareField;
            }
            set {
                this.netFareField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TicketImageFareGroupFareType6 FareType {
            get {
                return this.fareTypeField;
            }
            set {
                this.fareTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FareTypeSpecified {
            get {
                return this.fareTypeFieldSpecified;
            }
            set {
                this.fareTypeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="positiveInteger")]
        public string TravelerCount {
            get {
                return this.travelerCountField;
            }
            set {
                this.travelerCountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Source {
            get {
                return this.sourceField;
            }
            set {
                this.sourceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ExchCalcMethod {
            get {
                return this.exchCalcMethodField;
            }
            set {
                this.exchCalcMethodField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FareNumber {
            get {
                return this.fareNumberField;
            }
            set {
                this.fareNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string TotalCommission {
            get {
                return this.totalCommissionField;
            }
            set {
                this.totalCommissionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string TotalPrice {
            get {
                return this.totalPriceField;
            }
            set {
                this.totalPriceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string WaiverCode {
            get {
                return this.waiverCodeField;
            }
            set {
                this.waiverCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string WaiverType {
            get {
                return this.waiverTypeField;
            }
            set {
                this.waiverTypeField = value;
            }
        }
    }
}
