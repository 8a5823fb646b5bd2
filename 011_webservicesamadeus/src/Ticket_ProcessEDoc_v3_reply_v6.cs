namespace webservices.amadeus {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/TATRES_09_1_1A")]
    public partial class Ticket_ProcessEDocReplyDocGroupDocDetailsGroupProductInfoPriceTicketDetails {
        
        /// <remarks/>
        public string ticketingModeIndicator;
        
        /// <remarks/>
        public string internationalDomSalesIndicator;
        
        /// <remarks/>
        public string statisticalCode;
        
        /// <remarks/>
        public string selfSaleIndicator;
        
        /// <remarks/>
        public string netReportingIndicator;
        
        /// <remarks/>
        public string taxOnCommissionIndicator;
        
        /// <remarks/>
        public string nonEndorsableIndicator;
        
        /// <remarks/>
        public string nonRefundableIndicator;
        
        /// <remarks/>
        public string penaltyRestrictionIndicator;
        
        /// <remarks/>
        public string presentCreditCardIndicator;
        
        /// <remarks/>
        public string indicator11;
        
        /// <remarks/>
        public string indicator12;
        
        /// <remarks/>
        public string indicator13;
        
        /// <remarks/>
        public string indicator14;
        
        /// <remarks/>
        public string indicator15;
        
        /// <remarks/>
        public string indicator16;
        
        /// <remarks/>
        public string indicator17;
        
        /// <remarks/>
        public string indicator18;
        
        /// <remarks/>
        public string indicator19;
        
        /// <remarks/>
        public string indicator20;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/TATRES_09_1_1A")]
    public partial class Ticket_ProcessEDocReplyDocGroupDocDetailsGroupCouponGroup1 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("couponDetails", IsNullable=false)]
        public Ticket_ProcessEDocReplyDocGroupDocDetailsGroupCouponGroupCouponDetails[] couponInfo;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("leg")]
        public Ticket_ProcessEDocReplyDocGroupDocDetailsGroupCouponGroupLeg[] leg;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("reservation", IsNullable=false)]
        public Ticket_ProcessEDocReplyDocGroupDocDetailsGroupCouponGroupReservation[] referenceInfo;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("statusCode", IsNullable=false)]
        public string[] bookingStatus;
        
        /// <remarks/>
        public Ticket_ProcessEDocReplyDocGroupDocDetailsGroupCouponGroupPricingInfo pricingInfo;
        
        /// <remarks/>
        public Ticket_ProcessEDocReplyDocGroupDocDetailsGroupCouponGroupBaggageInfo baggageInfo;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("frequentTravellerDetails", IsNullable=false)]
        public Ticket_ProcessEDocReplyDocGroupDocDetailsGroupCouponGroupFrequentTravellerDetails[] frequentTravellerInfo;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("dateAndTimeDetails", IsNullable=false)]
        public Ticket_ProcessEDocReplyDocGroupDocDetailsGroupCouponGroupDateAndTimeDetails[] validityDates;
        
        /// <remarks/>
        public Ticket_ProcessEDocReplyDocGroupDocDetailsGroupCouponGroupError error;
        
        /// <remarks/>
        public Ticket_ProcessEDocReplyDocGroupDocDetailsGroupCouponGroupOriginatorInfo originatorInfo;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("textInfo")]
        public Ticket_ProcessEDocReplyDocGroupDocDetailsGroupCouponGroupTextInfo[] textInfo;
        
        /// <remarks/>
        public Ticket_ProcessEDocReplyDocGroupDocDetailsGroupCouponGroupProductInfo productInfo;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/TATRES_09_1_1A")]
    public partial class Ticket_ProcessEDocReplyDocGroupDocDetailsGroupCouponGroupLeg {
        
        /// <remarks/>
        public Ticket_ProcessEDocReplyDocGroupDocDetailsGroupCouponGroupLegFlightDate flightDate;
        
        /// <remarks/>
        public Ticket_ProcessEDocReplyDocGroupDocDetailsGroupCouponGroupLegBoardPointDetails boardPointDetails;
        
        /// <remarks/>
        public Ticket_ProcessEDocReplyDocGroupDocDetailsGroupCouponGroupLegOffpointDetails offpointDetails;
        
        /// <remarks/>
        public Ticket_ProcessEDocReplyDocGroupDocDetailsGroupCouponGroupLegCompanyDetails companyDetails;
        
        /// <remarks/>
        public Ticket_ProcessEDocReplyDocGroupDocDetailsGroupCouponGroupLegFlightIdentification flightIdentification;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("flightIndicator", IsNullable=false)]
        public string[] flightTypeDetails;
        
        /// <remarks/>
        public string itemNumber;
        
        /// <remarks/>
        public string specialSegment;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("marriageDetails")]
        public Ticket_ProcessEDocReplyDocGroupDocDetailsGroupCouponGroupLegMarriageDetails[] marriageDetails;
    }
}
