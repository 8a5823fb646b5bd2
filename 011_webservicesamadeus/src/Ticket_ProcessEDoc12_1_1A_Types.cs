using System;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;

namespace webservices.amadeus {
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName = "OriginatorOfRequestDetailsTypeI", Namespace="http://xml.amadeus.com/TATRES_15_2_1A")]
	[System.Xml.Serialization.XmlRootAttribute("OriginatorOfRequestDetailsTypeI", Namespace="http://xml.amadeus.com/TATRES_15_2_1A", IsNullable=true)]
	public partial class OriginatorOfRequestDetailsTypeI5 {
		
		public SystemDetailsTypeI10 deliveringSystem;
		
		public OriginatorIdentificationDetailsTypeI24 originIdentification;
		
		public LocationTypeI22 locationDetails;
		
		public SystemDetailsTypeI_83771C1 cascadingSystem;
		
		public string originatorTypeCode;
		
		public OriginatorDetailsTypeI9 originDetails;
		
		public string originator;
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName = "SystemDetailsTypeI", Namespace="http://xml.amadeus.com/TATRES_15_2_1A")]
	[System.Xml.Serialization.XmlRootAttribute("SystemDetailsTypeI", Namespace="http://xml.amadeus.com/TATRES_15_2_1A", IsNullable=true)]
	public partial class SystemDetailsTypeI10 {
		
		public string companyId;
		
		public string locationId;
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName = "OriginatorIdentificationDetailsTypeI", Namespace="http://xml.amadeus.com/TATRES_15_2_1A")]
	[System.Xml.Serialization.XmlRootAttribute("OriginatorIdentificationDetailsTypeI", Namespace="http://xml.amadeus.com/TATRES_15_2_1A", IsNullable=true)]
	public partial class OriginatorIdentificationDetailsTypeI24 {
		
		public string originatorId;
		
		public string inHouseIdentification1;
		
		public string inHouseIdentification2;
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName = "LocationTypeI", Namespace="http://xml.amadeus.com/TATRES_15_2_1A")]
	[System.Xml.Serialization.XmlRootAttribute("LocationTypeI", Namespace="http://xml.amadeus.com/TATRES_15_2_1A", IsNullable=true)]
	public partial class LocationTypeI22 {
		
		public string trueLocationId;
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName = "SystemDetailsTypeI_83771C", Namespace="http://xml.amadeus.com/TATRES_15_2_1A")]
	[System.Xml.Serialization.XmlRootAttribute("SystemDetailsTypeI_83771C", Namespace="http://xml.amadeus.com/TATRES_15_2_1A", IsNullable=true)]
	public partial class SystemDetailsTypeI_83771C1 {
		
		public string companyId;
		
		public string locationId;
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName = "OriginatorDetailsTypeI", Namespace="http://xml.amadeus.com/TATRES_15_2_1A")]
	[System.Xml.Serialization.XmlRootAttribute("OriginatorDetailsTypeI", Namespace="http://xml.amadeus.com/TATRES_15_2_1A", IsNullable=true)]
	public partial class OriginatorDetailsTypeI9 {
		
		public string codedCountry;
		
		public string codedCurrency;
		
		public string codedLanguage;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/TATRES_15_2_1A")]
    public partial class Ticket_ProcessEDocReplyDocGroup {
        
        public TravellerInformationTypeI12 paxInfo;
        
        public EnhancedTravellerInformationType7 enhancedPaxInfo;
        
        public TicketAgentInfoTypeI3 sysProvider;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("reservation", IsNullable=false)]
        public ReservationControlInformationDetailsTypeI20[] referenceInfo;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("monetaryDetails", IsNullable=false)]
        public MonetaryInformationDetailsTypeI19[] fareInfo;

        [System.Xml.Serialization.XmlArrayItemAttribute("formOfPayment", IsNullable=false)]
        public FormOfPaymentDetailsTypeI16[] fop;
        
        public PricingTicketingDetailsTypeI7 productInfo;
        
        public OriginAndDestinationDetailsTypeI17 originDestination;

        [System.Xml.Serialization.XmlArrayItemAttribute("frequentTravellerDetails", IsNullable=false)]
        public FrequentTravellerIdentificationTypeI7[] frequentTravellerInfo;
        
        public TourInformationTypeI6 tourInfo;
        
        public OriginatorOfRequestDetailsTypeI5 originatorInfo;

        [System.Xml.Serialization.XmlArrayItemAttribute("quantityDetails", IsNullable=false)]
        public NumberOfUnitDetailsTypeI10[] numberOfUnits;
        
        [System.Xml.Serialization.XmlElementAttribute("taxInfo")]
        public TaxTypeI9[] taxInfo;
        
        public ApplicationErrorInformationTypeI1 error;
        
        [System.Xml.Serialization.XmlElementAttribute("documentInformation")]
        public DocumentInformationDetailsTypeI5[] documentInformation;

        [System.Xml.Serialization.XmlElementAttribute("textInfo")]
        public InteractiveFreeTextTypeI9[] textInfo;
        
        public FreeTextInformationType29 otherTextInfo;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("customerReferences", IsNullable=false)]
        public ConsumerReferenceIdentificationTypeI7[] customerReference;

        public FareInformationTypeI10 fareDetails;
        
        public PricingTicketingSubsequentTypeI4 pricingInfo;
        
        [System.Xml.Serialization.XmlElementAttribute("docDetailsGroup")]
        public Ticket_ProcessEDocReplyDocGroupDocDetailsGroup[] docDetailsGroup;
        
        [System.Xml.Serialization.XmlElementAttribute("fareElementsGroup")]
        public Ticket_ProcessEDocReplyDocGroupFareElementsGroup[] fareElementsGroup;
        
        [System.Xml.Serialization.XmlElementAttribute("reissuedFlownDetails")]
        public Ticket_ProcessEDocReplyDocGroupReissuedFlownDetails[] reissuedFlownDetails;
        
        public Ticket_ProcessEDocReplyDocGroupStaffTravellerGroup staffTravellerGroup;
        
        [System.Xml.Serialization.XmlElementAttribute("originalIssuanceGroup")]
        public Ticket_ProcessEDocReplyDocGroupOriginalIssuanceGroup[] originalIssuanceGroup;
        
        [System.Xml.Serialization.XmlElementAttribute("carrierFeeGroup")]
        public Ticket_ProcessEDocReplyDocGroupCarrierFeeGroup[] carrierFeeGroup;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "TravellerInformationTypeI", Namespace="http://xml.amadeus.com/TATRES_15_2_1A")]
    [System.Xml.Serialization.XmlRootAttribute("TravellerInformationTypeI", Namespace="http://xml.amadeus.com/TATRES_15_2_1A", IsNullable=true)]
    public partial class TravellerInformationTypeI12 {
        
        public TravellerSurnameInformationTypeI14 paxDetails;
        
        [System.Xml.Serialization.XmlElementAttribute("otherPaxDetails")]
        public TravellerDetailsTypeI16[] otherPaxDetails;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "TravellerSurnameInformationTypeI", Namespace="http://xml.amadeus.com/TATRES_15_2_1A")]
    [System.Xml.Serialization.XmlRootAttribute("TravellerSurnameInformationTypeI", Namespace="http://xml.amadeus.com/TATRES_15_2_1A", IsNullable=true)]
    public partial class TravellerSurnameInformationTypeI14 {
        
        public string surname;
        
        public string type;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string quantity;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "TravellerDetailsTypeI", Namespace="http://xml.amadeus.com/TATRES_15_2_1A")]
    [System.Xml.Serialization.XmlRootAttribute("TravellerDetailsTypeI", Namespace="http://xml.amadeus.com/TATRES_15_2_1A", IsNullable=true)]
    public partial class TravellerDetailsTypeI16 {
        
        public string givenName;
    }


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "EnhancedTravellerInformationType", Namespace="http://xml.amadeus.com/TATRES_15_2_1A")]
    [System.Xml.Serialization.XmlRootAttribute("EnhancedTravellerInformationType", Namespace="http://xml.amadeus.com/TATRES_15_2_1A", IsNullable=true)]
    public partial class EnhancedTravellerInformationType7 {
        
        public TravellerNameInfoType7 travellerNameInfo;
        
        [System.Xml.Serialization.XmlElementAttribute("otherPaxNamesDetails")]
        public TravellerNameDetailsType7[] otherPaxNamesDetails;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "TravellerNameInfoType", Namespace="http://xml.amadeus.com/TATRES_15_2_1A")]
    [System.Xml.Serialization.XmlRootAttribute("TravellerNameInfoType", Namespace="http://xml.amadeus.com/TATRES_15_2_1A", IsNullable=true)]
    public partial class TravellerNameInfoType7 {
        
        public string qualifier;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string quantity;
        
        public string type;
        
        public string otherType;
        
        public string infantIndicator;
        
        public string travellerIdentificationCode;
        
        public string gender;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string age;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "TravellerNameDetailsType", Namespace="http://xml.amadeus.com/TATRES_15_2_1A")]
    [System.Xml.Serialization.XmlRootAttribute("TravellerNameDetailsType", Namespace="http://xml.amadeus.com/TATRES_15_2_1A", IsNullable=true)]
    public partial class TravellerNameDetailsType7 {
        
        public string nameType;
        
        public string referenceName;
        
        public string displayedName;
        
        public string romanizationMethod;
        
        public string surname;
        
        public string givenName;
        
        [System.Xml.Serialization.XmlElementAttribute("title")]
        public string[] title;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "FrequentTravellerIdentificationTypeI", Namespace="http://xml.amadeus.com/TATRES_15_2_1A")]
    [System.Xml.Serialization.XmlRootAttribute("FrequentTravellerIdentificationTypeI", Namespace="http://xml.amadeus.com/TATRES_15_2_1A", IsNullable=true)]
    public partial class FrequentTravellerIdentificationTypeI7 {
        
        public string carrier;
        
        public string number;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "FreeTextInformationType", Namespace="http://xml.amadeus.com/TATRES_15_2_1A")]
    [System.Xml.Serialization.XmlRootAttribute("FreeTextInformationType", Namespace="http://xml.amadeus.com/TATRES_15_2_1A", IsNullable=true)]
    public partial class FreeTextInformationType29 {
        
        public FreeTextDetailsType29 freeTextDetails;
        
        [System.Xml.Serialization.XmlElementAttribute("freeText")]
        public string[] freeText;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "FreeTextDetailsType", Namespace="http://xml.amadeus.com/TATRES_15_2_1A")]
    [System.Xml.Serialization.XmlRootAttribute("FreeTextDetailsType", Namespace="http://xml.amadeus.com/TATRES_15_2_1A", IsNullable=true)]
    public partial class FreeTextDetailsType29 {
        
        public string textSubjectQualifier;
        
        public string informationType;
        
        public string language;
        
        public string source;
        
        public string encoding;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "ConsumerReferenceIdentificationTypeI", Namespace="http://xml.amadeus.com/TATRES_15_2_1A")]
    [System.Xml.Serialization.XmlRootAttribute("ConsumerReferenceIdentificationTypeI", Namespace="http://xml.amadeus.com/TATRES_15_2_1A", IsNullable=true)]
    public partial class ConsumerReferenceIdentificationTypeI7 {
        
        public string referenceQualifier;
        
        public string referenceNumber;
        
        public string referencePartyName;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PricingTicketingSubsequentTypeI", Namespace="http://xml.amadeus.com/TATRES_15_2_1A")]
    [System.Xml.Serialization.XmlRootAttribute("PricingTicketingSubsequentTypeI", Namespace="http://xml.amadeus.com/TATRES_15_2_1A", IsNullable=true)]
    public partial class PricingTicketingSubsequentTypeI4 {
        
        public RateTariffClassInformationTypeI8 fareBasisDetails;
        
        public string specialCondition;
        
        public string otherSpecialCondition;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "RateTariffClassInformationTypeI", Namespace="http://xml.amadeus.com/TATRES_15_2_1A")]
    [System.Xml.Serialization.XmlRootAttribute("RateTariffClassInformationTypeI", Namespace="http://xml.amadeus.com/TATRES_15_2_1A", IsNullable=true)]
    public partial class RateTariffClassInformationTypeI8 {
        
        public string rateTariffClass;
        
        public string rateTariffIndicator;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/TATRES_15_2_1A")]
    public partial class Ticket_ProcessEDocReplyDocGroupDocDetailsGroup {
        
        public TicketNumberTypeI17 docInfo;
        
        public ApplicationErrorInformationTypeI1 error;
        
        public OriginatorOfRequestDetailsTypeI5 originatorInfo;

        [System.Xml.Serialization.XmlArrayItemAttribute("dateAndTimeDetails", IsNullable=false)]
        public DateAndTimeDetailsTypeI12[] validityDates;
        
        [System.Xml.Serialization.XmlElementAttribute("textInfo")]
        public InteractiveFreeTextTypeI9[] textInfo;
        
        public PricingTicketingDetailsTypeI7 productInfo;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("customerReferences", IsNullable=false)]
        public ConsumerReferenceIdentificationTypeI7[] customerReference;
        
        [System.Xml.Serialization.XmlElementAttribute("couponGroup")]
        public Ticket_ProcessEDocReplyDocGroupDocDetailsGroupCouponGroup[] couponGroup;
        
        [System.Xml.Serialization.XmlElementAttribute("fareComponentDetailsGroup")]
        public Ticket_ProcessEDocReplyDocGroupDocDetailsGroupFareComponentDetailsGroup[] fareComponentDetailsGroup;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "DateAndTimeDetailsTypeI", Namespace="http://xml.amadeus.com/TATRES_15_2_1A")]
    [System.Xml.Serialization.XmlRootAttribute("DateAndTimeDetailsTypeI", Namespace="http://xml.amadeus.com/TATRES_15_2_1A", IsNullable=true)]
    public partial class DateAndTimeDetailsTypeI12 {
        
        public string qualifier;
        
        public string date;
        
        public string time;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/TATRES_15_2_1A")]
    public partial class Ticket_ProcessEDocReplyDocGroupDocDetailsGroupCouponGroup {
        
        public CouponInformationTypeI12 couponInfo;
        
        [System.Xml.Serialization.XmlElementAttribute("leg")]
        public IxteLixoductInformationTypeI_29340S[] leg;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("reservation", IsNullable=false)]
        public ReservationControlInformationDetailsTypeI20[] referenceInfo;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("statusCode", IsNullable=false)]
        public string[] bookingStatus;
        
        public PricingTicketingSubsequentTypeI4 pricingInfo;
        
        public ExcessBaggageTypeI11 baggageInfo;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("frequentTravellerDetails", IsNullable=false)]
        public FrequentTravellerIdentificationTypeI7[] frequentTravellerInfo;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("dateAndTimeDetails", IsNullable=false)]
        public DateAndTimeDetailsTypeI12[] validityDates;
        
        public ApplicationErrorInformationTypeI1 error;
        
        public OriginatorOfRequestDetailsTypeI5 originatorInfo;

        [System.Xml.Serialization.XmlElementAttribute("textInfo")]
        public InteractiveFreeTextTypeI9[] textInfo;
        
        public PricingTicketingDetailsTypeI7 productInfo;
        
        public FareQualifierDetailsType_174783S fareBasisDetails;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/TATRES_15_2_1A")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/TATRES_15_2_1A", IsNullable=true)]
    public partial class IxteLixoductInformationTypeI_29340S {
        
        public ProductDateTimeTypeI20 flightDate;
        
        public LocationTypeI_52002C boardPointDetails;
        
        public LocationTypeI_52002C offpointDetails;
        
        public CompanyIdentificationTypeI_51997C companyDetails;
        
        public ProductIdentificationDetailsTypeI19 flightIdentification;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("flightIndicator", IsNullable=false)]
        public string[] flightTypeDetails;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string itemNumber;
        
        public string specialSegment;
        
        [System.Xml.Serialization.XmlElementAttribute("marriageDetails")]
        public MarriageControlDetailsTypeI6[] marriageDetails;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "ProductDateTimeTypeI", Namespace="http://xml.amadeus.com/TATRES_15_2_1A")]
    [System.Xml.Serialization.XmlRootAttribute("ProductDateTimeTypeI", Namespace="http://xml.amadeus.com/TATRES_15_2_1A", IsNullable=true)]
    public partial class ProductDateTimeTypeI20 {
        
        public string departureDate;
        
        public string departureTime;
        
        public string arrivalDate;
        
        public string arrivalTime;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string dateVariation;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/TATRES_15_2_1A")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/TATRES_15_2_1A", IsNullable=true)]
    public partial class LocationTypeI_52002C {
        
        public string trueLocationId;
        
        public string trueLocation;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "ProductIdentificationDetailsTypeI", Namespace="http://xml.amadeus.com/TATRES_15_2_1A")]
    [System.Xml.Serialization.XmlRootAttribute("ProductIdentificationDetailsTypeI", Namespace="http://xml.amadeus.com/TATRES_15_2_1A", IsNullable=true)]
    public partial class ProductIdentificationDetailsTypeI19 {
        
        public string flightNumber;
        
        public string bookingClass;
        
        public string operationalSuffix;
        
        [System.Xml.Serialization.XmlElementAttribute("modifier")]
        public string[] modifier;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "MarriageControlDetailsTypeI", Namespace="http://xml.amadeus.com/TATRES_15_2_1A")]
    [System.Xml.Serialization.XmlRootAttribute("MarriageControlDetailsTypeI", Namespace="http://xml.amadeus.com/TATRES_15_2_1A", IsNullable=true)]
    public partial class MarriageControlDetailsTypeI6 {
        
        public string relation;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string marriageIdentifier;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string lineNumber;
        
        public string otherRelation;
        
        public string carrierCode;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "ExcessBaggageTypeI", Namespace="http://xml.amadeus.com/TATRES_15_2_1A")]
    [System.Xml.Serialization.XmlRootAttribute("ExcessBaggageTypeI", Namespace="http://xml.amadeus.com/TATRES_15_2_1A", IsNullable=true)]
    public partial class ExcessBaggageTypeI11 {
        
        public ExcessBaggageDetailsTypeI8 excessBaggageDetails;
        
        [System.Xml.Serialization.XmlElementAttribute("baggageDetails")]
        public BaggageDetailsTypeI11[] baggageDetails;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "ExcessBaggageDetailsTypeI", Namespace="http://xml.amadeus.com/TATRES_15_2_1A")]
    [System.Xml.Serialization.XmlRootAttribute("ExcessBaggageDetailsTypeI", Namespace="http://xml.amadeus.com/TATRES_15_2_1A", IsNullable=true)]
    public partial class ExcessBaggageDetailsTypeI8 {
        
        public string currency;
        
        public decimal amount;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool amountSpecified;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "BaggageDetailsTypeI", Namespace="http://xml.amadeus.com/TATRES_15_2_1A")]
    [System.Xml.Serialization.XmlRootAttribute("BaggageDetailsTypeI", Namespace="http://xml.amadeus.com/TATRES_15_2_1A", IsNullable=true)]
    public partial class BaggageDetailsTypeI11 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string freeAllowance;
        
        public string quantityCode;
        
        public string unitQualifier;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/TATRES_15_2_1A")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/TATRES_15_2_1A", IsNullable=true)]
    public partial class FareQualifierDetailsType_174783S {
        
        public AdditionalFareQualifierDetailsType7 additionalFareDetails;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "AdditionalFareQualifierDetailsType", Namespace="http://xml.amadeus.com/TATRES_15_2_1A")]
    [System.Xml.Serialization.XmlRootAttribute("AdditionalFareQualifierDetailsType", Namespace="http://xml.amadeus.com/TATRES_15_2_1A", IsNullable=true)]
    public partial class AdditionalFareQualifierDetailsType7 {
        
        public string rateClass;
        
        public string commodityCategory;
        
        public string pricingGroup;
    }
}
