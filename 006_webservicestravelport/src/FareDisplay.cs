namespace webservices.travelport {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace = "http://www.travelport.com/schema/air_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.travelport.com/schema/air_v53_0", IsNullable=false)]
    public partial class FareDisplay {
        
        /// <remarks/>
        public FareDisplayRule FareDisplayRule;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FarePricing")]
        public FarePricing[] FarePricing;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FareRestriction")]
        public FareRestriction[] FareRestriction;
        
        /// <remarks/>
        public string FareRoutingInformation;
        
        /// <remarks/>
        public string FareMileageInformation;
        
        /// <remarks/>
        public AirFareDisplayRuleKey AirFareDisplayRuleKey;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("BookingCode")]
        public BookingCode[] BookingCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AccountCode", Namespace = "http://www.travelport.com/schema/common_v53_0")]
        public AccountCode1[] AccountCode;
        
        /// <remarks/>
        public AddlBookingCodeInformation AddlBookingCodeInformation;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Reason", IsNullable=false)]
        public string[] FareRuleFailureInfo;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PriceChange")]
        public PriceChangeType[] PriceChange;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Carrier;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FareBasis;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Amount;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public typeFareTripType TripType;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TripTypeSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FareTypeCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool SpecialFare;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SpecialFareSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool InstantPurchase;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InstantPurchaseSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool EligibilityRestricted;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EligibilityRestrictedSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool FlightRestricted;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FlightRestrictedSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool StopoversRestricted;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StopoversRestrictedSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool TransfersRestricted;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TransfersRestrictedSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool BlackoutsExist;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BlackoutsExistSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool AccompaniedTravel;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AccompaniedTravelSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public typeMileOrRouteBasedFare MileOrRouteBasedFare;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MileOrRouteBasedFareSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public typeATPCOGlobalIndicator GlobalIndicator;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GlobalIndicatorSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Origin;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Destination;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FareTicketingCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FareTicketingDesignator;
    }
}
