namespace webservices.amadeus {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public class SpecialReqDetailsTypeOtherServiceInformation : OtherServiceInfoType {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RPH;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ActionType Operation;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OperationSpecified;

    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public class SpecialReqDetailsTypeRemark {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RPH;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ActionType Operation;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OperationSpecified;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public class SpecialReqDetailsTypeSpecialRemark : SpecialRemarkType {

        public FlightLegType FlightLeg;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ActionType Operation;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OperationSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RPH;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A", IsNullable=true)]
    public class SpecialRemarkType {

        [System.Xml.Serialization.XmlElementAttribute("TravelerRefNumber")]
        public SpecialRemarkTypeTravelerRefNumber[] TravelerRefNumber;

        [System.Xml.Serialization.XmlElementAttribute("FlightRefNumber")]
        public SpecialRemarkTypeFlightRefNumber[] FlightRefNumber;

        public string Text;

        [System.Xml.Serialization.XmlElementAttribute("Airline")]
        public CompanyNameType2[] Airline;
        
        [System.Xml.Serialization.XmlArrayAttribute()]
        [System.Xml.Serialization.XmlArrayItemAttribute("AuthorizedViewer", IsNullable=false)]
        public SpecialRemarkTypeAuthorizedViewer[] AuthorizedViewers;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RemarkType;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ID;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public class SpecialRemarkTypeTravelerRefNumber {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RPH;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SurnameRefNumber;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public SpecialRemarkTypeTravelerRefNumberRangePosition RangePosition;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RangePositionSpecified;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public class SpecialRemarkTypeAuthorizedViewer {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ViewerCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ViewerCarrierCode;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A", IsNullable=true)]
    public class FulfillmentType {

        [System.Xml.Serialization.XmlArrayAttribute()]
        [System.Xml.Serialization.XmlArrayItemAttribute("PaymentDetail", IsNullable=false)]
        public FulfillmentTypePaymentDetail[] PaymentDetails;

        public AddressType11 DeliveryAddress;

        public PersonNameType2 Name;

        public FulfillmentTypeReceipt Receipt;
        
        [System.Xml.Serialization.XmlElementAttribute("PaymentText")]
        public FulfillmentTypePaymentText[] PaymentText;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public class FulfillmentTypePaymentDetail : PaymentDetailType2 {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ActionType Operation;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OperationSpecified;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TicketingInfoRS_Type))]
    public class TicketingInfoType {
        
        [System.Xml.Serialization.XmlElementAttribute("TicketAdvisory")]
        public TicketingInfoTypeTicketAdvisory[] TicketAdvisory;
        
        public TicketingInfoTypeTicketingVendor TicketingVendor;

        public TicketingInfoTypePricingSystem PricingSystem;

        public TicketingInfoTypeTotalFare TotalFare;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime TicketTimeLimit;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TicketTimeLimitSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool CancelOnExpiryInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CancelOnExpiryIndSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TicketType TicketType;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TicketTypeSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TicketingStatus;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string[] FlightSegmentRefNumber;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string[] TravelerRefNumber;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ReverseTktgSegmentsInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReverseTktgSegmentsIndSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PseudoCityCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RequestedTicketingDate;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string TimeLimitMinutes;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TicketingInfoTypeBookingChangeType BookingChangeType;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BookingChangeTypeSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TicketDocumentNbr;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PassengerTypeCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ActionType Operation;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OperationSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string[] MiscTicketingCode;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public class TicketingInfoTypeTicketAdvisory : FreeTextType2 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ActionType Operation;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OperationSpecified;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public class TicketingInfoTypeTicketingVendor {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CompanyShortName;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TravelSector;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Code;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CodeContext;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public class TicketingInfoTypePricingSystem {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CompanyShortName;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TravelSector;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Code;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CodeContext;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public class TicketingInfoTypeTotalFare {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal Amount;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AmountSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CurrencyCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long DecimalPlaces;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DecimalPlacesSpecified;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A", IsNullable=true)]
    public class TicketingInfoRS_Type : TicketingInfoType {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string eTicketNumber;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public class AirReservationTypeQueue {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PseudoCityCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string QueueNumber;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string QueueCategory;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SystemCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string QueueID;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DateTime;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Text;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CarrierCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ActionType Operation;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OperationSpecified;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public class AirReservationTypePricingOverview {

        [System.Xml.Serialization.XmlElementAttribute("PricingIndicator")]
        public AirReservationTypePricingOverviewPricingIndicator[] PricingIndicator;

        [System.Xml.Serialization.XmlElementAttribute("Account")]
        public AirReservationTypePricingOverviewAccount[] Account;
        
        [System.Xml.Serialization.XmlElementAttribute("Comment")]
        public FreeTextType2[] Comment;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string StatisticalCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ValidatingAirlineCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DepartureDate;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PriceType;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal NUC_Rate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NUC_RateSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal ExchangeRate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExchangeRateSpecified;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public class AirReservationTypePricingOverviewPricingIndicator {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ExcludeInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExcludeIndSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Qualifier;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A", IsNullable=true)]
    public class EMD_Type {

        public EMD_TypeTravelerRefNumber TravelerRefNumber;
        
        [System.Xml.Serialization.XmlElementAttribute("AgentID")]
        public UniqueID_Type2[] AgentID;
        
        [System.Xml.Serialization.XmlElementAttribute("PaymentDetail")]
        public PaymentDetailType2[] PaymentDetail;
        
        public EMD_TypeOriginDestination OriginDestination;
        
        [System.Xml.Serialization.XmlElementAttribute("CustLoyalty")]
        public EMD_TypeCustLoyalty[] CustLoyalty;
        
        public EMD_TypeEndorsement Endorsement;
        
        [System.Xml.Serialization.XmlElementAttribute("AddReferenceID")]
        public UniqueID_Type2[] AddReferenceID;
        
        [System.Xml.Serialization.XmlElementAttribute("BaseFare")]
        public EMD_TypeBaseFare[] BaseFare;
        
        [System.Xml.Serialization.XmlElementAttribute("EquivFare")]
        public EMD_TypeEquivFare[] EquivFare;
        
        [System.Xml.Serialization.XmlElementAttribute("TotalFare")]
        public EMD_TypeTotalFare[] TotalFare;
        
        [System.Xml.Serialization.XmlArrayAttribute()]
        [System.Xml.Serialization.XmlArrayItemAttribute("Tax", IsNullable=false)]
        public EMD_TypeTax[] Taxes;
        
        [System.Xml.Serialization.XmlElementAttribute("UnstructuredFareCalc")]
        public EMD_TypeUnstructuredFareCalc[] UnstructuredFareCalc;
        
        public EMD_TypeFareInfo FareInfo;
        
        [System.Xml.Serialization.XmlElementAttribute("TicketDocument")]
        public EMD_TypeTicketDocument[] TicketDocument;
        
        public EMD_TypeCommission Commission;
        
        public FareComponentType FareComponent;

        public EMD_TypeCarrierFeeInfo CarrierFeeInfo;
        
        [System.Xml.Serialization.XmlElementAttribute("ExchResidualFareComponent")]
        public EMD_TypeExchResidualFareComponent[] ExchResidualFareComponent;
        
        public EMD_TypeOriginalIssueInfo OriginalIssueInfo;
        
        [System.Xml.Serialization.XmlElementAttribute("ReissuedFlown")]
        public EMD_TypeReissuedFlown[] ReissuedFlown;
        
        public FreeTextType2 ResponseComment;
        
        public EMD_TypePresentInfo PresentInfo;
        
        public EMD_TypeReasonForIssuance ReasonForIssuance;
        
        public EMD_TypeValidatingAirline ValidatingAirline;
        
        public EMD_TypeTaxCouponInformation TaxCouponInformation;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string TotalFltSegQty;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long Quantity;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QuantitySpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SpecificData;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool TaxOnCommissionInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TaxOnCommissionIndSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TicketingModeCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute("EMD_Type")]
        public EMD_TypeEMD_Type EMD_Type1;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EMD_Type1Specified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool QuoteInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QuoteIndSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ActionType Operation;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OperationSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RPH;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public class EMD_TypeTravelerRefNumber {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RPH;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SurnameRefNumber;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public class EMD_TypeOriginDestination {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OriginCityCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OriginCodeContext;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DestinationCityCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DestinationCodeContext;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public class EMD_TypeCustLoyalty {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PaymentCardTypeCustLoyaltyShareSynchInd ShareSynchInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ShareSynchIndSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PaymentCardTypeCustLoyaltyShareMarketInd ShareMarketInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ShareMarketIndSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ProgramID;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MembershipID;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TravelSector;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LoyalLevel;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string LoyalLevelCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PaymentCardTypeCustLoyaltySingleVendorInd SingleVendorInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SingleVendorIndSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime SignupDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SignupDateSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime EffectiveDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EffectiveDateSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime ExpireDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExpireDateSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ExpireDateExclusiveIndicator;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExpireDateExclusiveIndicatorSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RPH;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string[] VendorCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool PrimaryLoyaltyIndicator;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PrimaryLoyaltyIndicatorSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AllianceLoyaltyLevelName;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CustomerType;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CustomerValue;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Password;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public class EMD_TypeBaseFare {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal Amount;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AmountSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CurrencyCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long DecimalPlaces;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DecimalPlacesSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PurposeType Purpose;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PurposeSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public FareAmountType FareAmountType;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FareAmountTypeSpecified;
    }
}
