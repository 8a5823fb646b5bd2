namespace webservices.amadeus {
    using System;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    
    
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/TIBNRQ_08_1_1A")]
    public partial class Fare_InformativeBestPricingWithoutPNRPassengersGroupPtcGroupPassengerFormOfPaymentOtherFormOfPayment {
        
        public string type;
        
        public string indicator;
        
        public decimal amount;
        
        [XmlIgnoreAttribute()]
        public bool amountSpecified;
        
        public string vendorCode;
        
        public string creditCardNumber;
        
        public string expiryDate;
        
        public string approvalCode;
        
        public string sourceOfApproval;
        
        public decimal authorisedAmount;
        
        [XmlIgnoreAttribute()]
        public bool authorisedAmountSpecified;
        
        public string addressVerification;
        
        public string customerAccount;
        
        public string extendedPayment;
        
        public string fopFreeText;
        
        public string membershipStatus;
        
        public string transactionInfo;
    }
    
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/TIBNRQ_08_1_1A")]
    public partial class Fare_InformativeBestPricingWithoutPNRPricingOptionsGroupPricingDetails {
        
        [XmlArrayItemAttribute("indicators", IsNullable=false)]
        public string[] priceTicketDetails;
        
        public string priceTariffType;
        
        public Fare_InformativeBestPricingWithoutPNRPricingOptionsGroupPricingDetailsProductDateTimeDetails productDateTimeDetails;
        
        public Fare_InformativeBestPricingWithoutPNRPricingOptionsGroupPricingDetailsCompanyDetails companyDetails;
        
        public Fare_InformativeBestPricingWithoutPNRPricingOptionsGroupPricingDetailsCompanyNumberDetails companyNumberDetails;
        
        public Fare_InformativeBestPricingWithoutPNRPricingOptionsGroupPricingDetailsLocationDetails locationDetails;
        
        public Fare_InformativeBestPricingWithoutPNRPricingOptionsGroupPricingDetailsOtherLocationDetails otherLocationDetails;
        
        public string idNumber;
        
        public decimal monetaryAmount;
        
        [XmlIgnoreAttribute()]
        public bool monetaryAmountSpecified;
    }
    
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/TIBNRQ_08_1_1A")]
    public partial class Fare_InformativeBestPricingWithoutPNRPricingOptionsGroupPricingDetailsProductDateTimeDetails {
        
        public string departureDate;
        
        public decimal departureTime;
        
        [XmlIgnoreAttribute()]
        public bool departureTimeSpecified;
        
        public string arrivalDate;
        
        public decimal arrivalTime;
        
        [XmlIgnoreAttribute()]
        public bool arrivalTimeSpecified;
        
        public string dateVariation;
    }
    
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/TIBNRQ_08_1_1A")]
    public partial class Fare_InformativeBestPricingWithoutPNRPricingOptionsGroupExtPricingDetailsDiscountDetails {
        
        public string fareQualifier;
        
        public string rateCategory;
        
        public decimal amount;
        
        [XmlIgnoreAttribute()]
        public bool amountSpecified;
        
        public decimal percentage;
        
        [XmlIgnoreAttribute()]
        public bool percentageSpecified;
    }
    
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/TIBNRQ_08_1_1A")]
    public partial class Fare_InformativeBestPricingWithoutPNRTripsGroupSegmentGroupSegmentInformation {
        
        public Fare_InformativeBestPricingWithoutPNRTripsGroupSegmentGroupSegmentInformationFlightDate flightDate;
        
        public Fare_InformativeBestPricingWithoutPNRTripsGroupSegmentGroupSegmentInformationBoardPointDetails boardPointDetails;
        
        public Fare_InformativeBestPricingWithoutPNRTripsGroupSegmentGroupSegmentInformationOffpointDetails offpointDetails;
        
        public Fare_InformativeBestPricingWithoutPNRTripsGroupSegmentGroupSegmentInformationCompanyDetails companyDetails;
        
        public Fare_InformativeBestPricingWithoutPNRTripsGroupSegmentGroupSegmentInformationFlightIdentification flightIdentification;
        
        [XmlArrayItemAttribute("flightIndicator", IsNullable=false)]
        public string[] flightTypeDetails;
        
        public decimal itemNumber;
        
        [XmlIgnoreAttribute()]
        public bool itemNumberSpecified;
        
        public string specialSegment;
        
        [XmlElementAttribute("marriageDetails")]
        public Fare_InformativeBestPricingWithoutPNRTripsGroupSegmentGroupSegmentInformationMarriageDetails[] marriageDetails;
    }
    
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/TIBNRQ_08_1_1A")]
    public partial class Fare_InformativeBestPricingWithoutPNRTripsGroupSegmentGroupSegmentInformationFlightDate {
        
        public string departureDate;
        
        public decimal departureTime;
        
        [XmlIgnoreAttribute()]
        public bool departureTimeSpecified;
        
        public string arrivalDate;
        
        public decimal arrivalTime;
        
        [XmlIgnoreAttribute()]
        public bool arrivalTimeSpecified;
        
        public string dateVariation;
    }
    
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/TIBNRQ_08_1_1A")]
    public partial class Fare_InformativeBestPricingWithoutPNRTripsGroupSegmentGroupSegmentInformationMarriageDetails {
        
        public string relation;
        
        public decimal marriageIdentifier;
        
        [XmlIgnoreAttribute()]
        public bool marriageIdentifierSpecified;
        
        public decimal lineNumber;
        
        [XmlIgnoreAttribute()]
        public bool lineNumberSpecified;
        
        public string otherRelation;
        
        public string carrierCode;
    }
    
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/TIBNRQ_08_1_1A")]
    public partial class Fare_InformativeBestPricingWithoutPNRTripsGroupSegmentGroupAdditionnalSegmentDetailsLegDetails {
        
        public string equipment;
        
        public decimal numberOfStops;
        
        [XmlIgnoreAttribute()]
        public bool numberOfStopsSpecified;
        
        public decimal duration;
        
        [XmlIgnoreAttribute()]
        public bool durationSpecified;
        
        public decimal percentage;
        
        [XmlIgnoreAttribute()]
        public bool percentageSpecified;
        
        public string daysOfOperation;
        
        public string dateTimePeriod;
        
        public string complexingFlightIndicator;
        
        [XmlElementAttribute("locations")]
        public string[] locations;
    }
}
