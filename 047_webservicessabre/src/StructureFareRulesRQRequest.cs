namespace webservices.sabre {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.sabre.com/sabreXML/2003/07")]
    public class StructureFareRulesRQAirItineraryOriginDestinationOptionFlightSegment {
        
        public StructureFareRulesRQAirItineraryOriginDestinationOptionFlightSegmentDepartureAirport DepartureAirport;
        
        public StructureFareRulesRQAirItineraryOriginDestinationOptionFlightSegmentArrivalAirport ArrivalAirport;
        
        public StructureFareRulesRQAirItineraryOriginDestinationOptionFlightSegmentMarketingAirline MarketingAirline;
        
        public StructureFareRulesRQAirItineraryOriginDestinationOptionFlightSegmentOperatingAirline OperatingAirline;
        
        public StructureFareRulesRQAirItineraryOriginDestinationOptionFlightSegmentMarriage Marriage;
        
        public StructureFareRulesRQAirItineraryOriginDestinationOptionFlightSegmentEquipment Equipment;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public short SegmentNumber;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SegmentNumberSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SegmentType;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public short FlightNumber;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FlightNumberSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DepartureDate;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ArrivalDate;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BookingDate;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ResBookDesigCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RealReservationStatus;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Eticket;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.sabre.com/sabreXML/2003/07")]
    public class StructureFareRulesRQAirItineraryOriginDestinationOptionSegmentInformation {
        
        public StructureFareRulesRQAirItineraryOriginDestinationOptionSegmentInformationForcedConnection ForcedConnection;
        
        public StructureFareRulesRQAirItineraryOriginDestinationOptionSegmentInformationForcedStopOver ForcedStopOver;
        
        public StructureFareRulesRQAirItineraryOriginDestinationOptionSegmentInformationBreakFare BreakFare;
        
        public StructureFareRulesRQAirItineraryOriginDestinationOptionSegmentInformationSideTrip SideTrip;
        
        public StructureFareRulesRQAirItineraryOriginDestinationOptionSegmentInformationTicketDesignator TicketDesignator;
        
        public StructureFareRulesRQAirItineraryOriginDestinationOptionSegmentInformationDiscount Discount;
        
        public StructureFareRulesRQAirItineraryOriginDestinationOptionSegmentInformationFlown Flown;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public short SegmentNumber;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SegmentNumberSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string GoverningCarrier;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.sabre.com/sabreXML/2003/07")]
    public class StructureFareRulesRQAirItineraryOriginDestinationOptionSegmentInformationBreakFare {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ForcedBreakFareInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ForcedBreakFareIndSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ForcedNoBreakFareInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ForcedNoBreakFareIndSpecified;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.sabre.com/sabreXML/2003/07")]
    public class StructureFareRulesRQAirItineraryOriginDestinationOptionSegmentInformationTicketDesignator {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AuthCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SpecifiedCode;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.sabre.com/sabreXML/2003/07")]
    public class StructureFareRulesRQAirItineraryOriginDestinationOptionSegmentInformationDiscount {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal Amount;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AmountSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public short Percentage;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PercentageSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public short AmountGroupNumber;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AmountGroupNumberSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AmountCurrencyCode;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.sabre.com/sabreXML/2003/07")]
    public class StructureFareRulesRQAirItineraryOriginDestinationOptionPaxTypeInformation {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FareBasisCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PassengerType;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal FareComponentAmount;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FareComponentAmountSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public short FareComponentNumber;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.sabre.com/sabreXML/2003/07")]
    public class StructureFareRulesRQETicketsETicket {
        
        public StructureFareRulesRQETicketsETicketPassengerType PassengerType;
        
        public PassengerResidenceStatusType PassengerStatus;
        
        public AlternateCurrencyType AlternateCurrency;
        
        [System.Xml.Serialization.XmlElementAttribute("Account")]
        public AccountType[] Account;
        
        [System.Xml.Serialization.XmlElementAttribute("Corporate")]
        public CorporateType[] Corporate;
        
        public PublicFareType PublicFare;
        
        public PrivateFareType PrivateFare;
        
        public CurrencyOverrideType CurrencyOverride;
        
        public GovernmentType Government;
        
        public PCCHostCarrierType PCCHostCarrier;
        
        public RetailerRulesType3 RetailerRules;
        
        public ReturnFareComponentPenaltiesType ReturnFareComponentPenalties;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Number;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CurrencyCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public short SpanishFamilyDiscount;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SpanishFamilyDiscountSpecified;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.sabre.com/sabreXML/2003/07")]
    public class StructureFareRulesRQETicketsETicketPassengerType {
        
        public StructureFareRulesRQETicketsETicketPassengerTypeShipRegistry ShipRegistry;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Code;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public short Age;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AgeSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool AlternatePassengerTypeInd;
        
        public StructureFareRulesRQETicketsETicketPassengerType() {
            this.AlternatePassengerTypeInd = false;
        }
    }
    
#if false // repeats: PassengerResidenceStatusType stands again in pnrbuilder.cs, where it is built
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.sabre.com/sabreXML/2003/07")]
    public class PassengerResidenceStatusType {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NationCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string StateProvinceCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CityCode;
    }
#endif
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.sabre.com/sabreXML/2003/07")]
    public class PublicFareType {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool Ind;
        
        public PublicFareType() {
            this.Ind = false;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.sabre.com/sabreXML/2003/07")]
    public class PrivateFareType {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool Ind;
        
        public PrivateFareType() {
            this.Ind = false;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.sabre.com/sabreXML/2003/07")]
    public class GovernmentType {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool TransportationRequest;
        
        public GovernmentType() {
            this.TransportationRequest = false;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="RetailerRulesType", Namespace="http://webservices.sabre.com/sabreXML/2003/07")]
    public class RetailerRulesType3 {
        
        [System.Xml.Serialization.XmlElementAttribute("RetailerRule")]
        public RetailerRulesTypeRetailerRule3[] RetailerRule;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Force;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ForceSpecified;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.sabre.com/sabreXML/2003/07")]
    public class ReturnFareComponentPenaltiesType {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool Ind;
        
        public ReturnFareComponentPenaltiesType() {
            this.Ind = false;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.sabre.com/sabreXML/2003/07")]
    public class StructureFareRulesRQPriceRequestInformation {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("PassengerType", IsNullable=false)]
        public StructureFareRulesRQPriceRequestInformationPassengerType[] PassengerTypes;
        
        public PassengerResidenceStatusType PassengerStatus;
        
        public AlternateCurrencyType AlternateCurrency;
        
        [System.Xml.Serialization.XmlElementAttribute("Account")]
        public AccountType[] Account;
        
        [System.Xml.Serialization.XmlElementAttribute("Corporate")]
        public CorporateType[] Corporate;
        
        public StructureFareRulesRQPriceRequestInformationForceCorporate ForceCorporate;
        
        public PublicFareType PublicFare;
        
        public PrivateFareType PrivateFare;
        
        public StructureFareRulesRQPriceRequestInformationNetFare NetFare;
        
        public StructureFareRulesRQPriceRequestInformationOnlineFare OnlineFare;
        
        public StructureFareRulesRQPriceRequestInformationIATA_Fare IATA_Fare;
        
        public StructureFareRulesRQPriceRequestInformationValidatingCarrier ValidatingCarrier;
        
        public StructureFareRulesRQPriceRequestInformationOverridePurchaseCity OverridePurchaseCity;
        
        public StructureFareRulesRQPriceRequestInformationOverrideTicketingCity OverrideTicketingCity;
        
        public StructureFareRulesRQPriceRequestInformationBSR BSR;
        
        public StructureFareRulesRQPriceRequestInformationNoPenalty NoPenalty;
        
        public StructureFareRulesRQPriceRequestInformationNoAdvancePurchase NoAdvancePurchase;
        
        public StructureFareRulesRQPriceRequestInformationNoMinMaxStay NoMinMaxStay;
        
        public StructureFareRulesRQPriceRequestInformationLowFareNoRebook LowFareNoRebook;
        
        public StructureFareRulesRQPriceRequestInformationAwardShoppingPricing AwardShoppingPricing;
        
        public StructureFareRulesRQPriceRequestInformationPriceNoAvailability PriceNoAvailability;
        
        public CurrencyOverrideType CurrencyOverride;
        
        public StructureFareRulesRQPriceRequestInformationReturnAllData ReturnAllData;
        
        public StructureFareRulesRQPriceRequestInformationATB_FareCalc ATB_FareCalc;
        
        public StructureFareRulesRQPriceRequestInformationEquivalentAmountOverride EquivalentAmountOverride;
        
        public StructureFareRulesRQPriceRequestInformationNormalFare NormalFare;
        
        public StructureFareRulesRQPriceRequestInformationLowFareNoAvailability LowFareNoAvailability;
        
        public StructureFareRulesRQPriceRequestInformationLowFareRequested LowFareRequested;
        
        public StructureFareRulesRQPriceRequestInformationRoundTheWorld RoundTheWorld;
        
        public StructureFareRulesRQPriceRequestInformationSettlementMethod SettlementMethod;
        
        public StructureFareRulesRQPriceRequestInformationPriceNullDate PriceNullDate;
        
        public StructureFareRulesRQPriceRequestInformationTicketEntry TicketEntry;
        
        public StructureFareRulesRQPriceRequestInformationCat35FarePreference Cat35FarePreference;
        
        public StructureFareRulesRQPriceRequestInformationFormOfPayment FormOfPayment;
        
        public StructureFareRulesRQPriceRequestInformationExemptFromPFCTax ExemptFromPFCTax;
        
        public StructureFareRulesRQPriceRequestInformationTicketStock TicketStock;
        
        public StructureFareRulesRQPriceRequestInformationAgentCommission AgentCommission;
        
        public StructureFareRulesRQPriceRequestInformationWebBasedFare WebBasedFare;
        
        public StructureFareRulesRQPriceRequestInformationEticketableFare EticketableFare;
        
        public GovernmentType Government;
        
        public StructureFareRulesRQPriceRequestInformationPassengerNameRecord PassengerNameRecord;
        
        public StructureFareRulesRQPriceRequestInformationLineEntry LineEntry;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("OverrideTax", IsNullable=false)]
        public StructureFareRulesRQPriceRequestInformationOverrideTax[] OverrideTaxes;
        
        public StructureFareRulesRQPriceRequestInformationM_Override M_Override;
        
        public StructureFareRulesRQPriceRequestInformationRQ RQ;
        
        public StructureFareRulesRQPriceRequestInformationIgnoreFuelSurcharge IgnoreFuelSurcharge;
        
        public StructureFareRulesRQPriceRequestInformationBookingCodeOverride BookingCodeOverride;
        
        public StructureFareRulesRQPriceRequestInformationFreeBaggageSubscriber FreeBaggageSubscriber;
        
        public PCCHostCarrierType PCCHostCarrier;
        
        public StructureFareRulesRQPriceRequestInformationFareFamily FareFamily;
        
        public StructureFareRulesRQPriceRequestInformationFareX FareX;
        
        public StructureFareRulesRQPriceRequestInformationUpSellEntry UpSellEntry;
        
        public StructureFareRulesRQPriceRequestInformationPaperTicketSurcharge PaperTicketSurcharge;
        
        public StructureFareRulesRQPriceRequestInformationConsolidatorPlusUp ConsolidatorPlusUp;
        
        public StructureFareRulesRQPriceRequestInformationCreditCard CreditCard;
        
        public StructureFareRulesRQPriceRequestInformationConfirmation Confirmation;
        
        public StructureFareRulesRQPriceRequestInformationIgnoreNameChange IgnoreNameChange;
        
        public StructureFareRulesRQPriceRequestInformationIgnoreSegmentChange IgnoreSegmentChange;
        
        public StructureFareRulesRQPriceRequestInformationIgnoreNetRemit IgnoreNetRemit;
        
        public StructureFareRulesRQPriceRequestInformationNetSell NetSell;
        
        public StructureFareRulesRQPriceRequestInformationChargeAmount ChargeAmount;
        
        public StructureFareRulesRQPriceRequestInformationChargeResidual ChargeResidual;
        
        public StructureFareRulesRQPriceRequestInformationExcludeFareFocusRule ExcludeFareFocusRule;
        
        public StructureFareRulesRQPriceRequestInformationPriceByBrand PriceByBrand;
        
        public RetailerRulesType3 RetailerRules;
        
        public ReturnFareComponentPenaltiesType ReturnFareComponentPenalties;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CurrencyCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BuyingDate;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public short SpanishFamilyDiscount;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SpanishFamilyDiscountSpecified;
    }
}
