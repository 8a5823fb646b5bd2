namespace SoapWebServices.Telvonia.JallaNex {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRS")]
    public class ServiceRedemptionRedeemOffer {
        
        public OfferCodeID OfferCodeID;
        
        public object Description;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Units", IsNullable=false)]
        public ServiceRedemptionRedeemOfferUnits[] UnitControl;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRS")]
    public class ServiceRedemptionRedeemOfferUnits {
        
        public object InitialUnits;
        
        public object AvailableUnits;
        
        public object PendingUnits;
        
        public object UsedUnits;
        
        public ServiceRedemptionRedeemOfferUnitsDiscountLevel DiscountLevel;
        
        public object Threshold;
        
        public ServiceRedemptionRedeemOfferUnitsEventType EventType;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EventTypeSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime CreationDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CreationDateSpecified;
        
        public ServiceRedemptionRedeemOfferUnitsTravelDates TravelDates;
        
        public ServiceRedemptionRedeemOfferUnitsBookingDates BookingDates;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DateControlled;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OfferSubCode;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRS")]
    public class ServiceRedemptionRedeemOfferUnitsDiscountLevel {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRS")]
    public class ServiceRedemptionRedeemOfferUnitsTravelDatesEffectiveDate {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Time;
        
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRS")]
    public class ServiceRedemptionRedeemOfferUnitsTravelDatesExpirationDate {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Time;
        
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRS")]
    public class ServiceRedemptionRedeemOfferUnitsBookingDatesEffectiveDate {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Time;
        
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRS")]
    public class ServiceRedemptionRedeemOfferUnitsBookingDatesExpirationDate {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Time;
        
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRS")]
    public class ServiceWebLink {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ServiceWebLinkType Type;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypeSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Caption;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRS")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/EMDIssueRS", IsNullable=false)]
    public class Services {
        
        [System.Xml.Serialization.XmlElementAttribute("EMDCoupon")]
        public EMDCoupon[] EMDCoupon;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRS")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/EMDIssueRS", IsNullable=false)]
    public class TicketIdentification {
        
        public string RecordLocator;
        
        public TicketIdentificationOwnership Ownership;
        
        public TicketIdentificationAgencyData AgencyData;
        
        public string TicketOfficeID;
        
        public string TicketingAgent;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime TktIssueDate;
        
        public string TktIssueTime;
        
        public string TktIssuePlace;
        
        public string TktIssueCountry;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TicketIdentificationFareDataExists FareDataExists;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FareDataExistsSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TicketIdentificationQueueRetrieved QueueRetrieved;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QueueRetrievedSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TicketIssued;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRS")]
    public class TicketIdentificationAgencyData {
        
        public string SignOn;
        
        public string DutyCode;
        
        public string IATA;
        
        [System.Xml.Serialization.XmlElementAttribute("AgencyID")]
        public TicketIdentificationAgencyDataAgencyID[] AgencyID;
        
        public string ISOC;
        
        public string PosCityCode;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRS")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/EMDIssueRS", IsNullable=false)]
    public class TicketImage {
        
        public TicketImageTktType TktType;
        
        [System.Xml.Serialization.XmlElementAttribute("DataProtectionStatement")]
        public TicketImageDataProtectionStatement[] DataProtectionStatement;
        
        public PNRIdentification1 PNRIdentification;
        
        public TicketIdentification TicketIdentification;
        
        public System.DateTime VoidByDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VoidByDateSpecified;
        
        public FCICode FCICode;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FCICodeSpecified;
        
        public FCPICode FCPICode;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FCPICodeSpecified;
        
        public Traveler1 Traveler;
        
        [System.Xml.Serialization.XmlElementAttribute("FrequentTravelerGroup")]
        public TicketImageFrequentTravelerGroup[] FrequentTravelerGroup;
        
        public Itinerary Itinerary;
        
        public TicketImageFareGroup FareGroup;
        
        public BillingAndDeliveryData1 BillingAndDeliveryData;
        
        public TicketImageCountryList CountryList;
        
        public TicketImageDistributor Distributor;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DistributorSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute("Feature")]
        public Feature[] Feature;
        
        public string ESAC;
        
        public string RefundAuthNumber;
        
        public WaiverCode WaiverCode;
        
        public TicketImageOriginalTicket OriginalTicket;
        
        public TicketImageInExchangeFor InExchangeFor;
        
        [System.Xml.Serialization.XmlElementAttribute("EMDInfo")]
        public EMDInfo[] EMDInfo;
        
        public TicketImageRefundData RefundData;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("IndividualID", IsNullable=false)]
        public TicketImageIndividualID[] IndividualIDs;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ValidatingCarrier;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TicketNumber;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DocType;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DocName;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public EMDImageStatus Status;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public EMDImageConjunctive Conjunctive;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ConjunctiveSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string ConjTotal;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ConjPos;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string First;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Next;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Prior;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Last;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Origin;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Destination;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Source;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TktSource;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CountryRef;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FiscalRef;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRS")]
    public class TicketImageTktType {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Code;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TicketImageTktTypeFareIndicator FareIndicator;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRS")]
    public class TicketImageDataProtectionStatement {
        
        [System.Xml.Serialization.XmlElementAttribute("URL")]
        public TicketImageDataProtectionStatementURL[] URL;
        
        [System.Xml.Serialization.XmlElementAttribute("Text")]
        public TicketImageDataProtectionStatementText[] Text;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Language;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRS")]
    public class TicketImageDataProtectionStatementURL {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Source;
        
        [System.Xml.Serialization.XmlTextAttribute(DataType="anyURI")]
        public string Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRS")]
    public class TicketImageDataProtectionStatementText {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Source;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRS")]
    public class TicketImageFareGroup {
        
        public CurrencyCodeType18 CurrencyCode;
        
        public TicketImageFareGroupTravelerGroup TravelerGroup;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Service", IsNullable=false)]
        public Service[] IncludedServices;
        
        public TicketImageFareGroupTravelStats TravelStats;
        
        [System.Xml.Serialization.XmlElementAttribute("BaggageData")]
        public TicketImageFareGroupBaggageData[] BaggageData;
        
        [System.Xml.Serialization.XmlElementAttribute("SegmentElementNumber")]
        public TicketImageFareGroupSegmentElementNumber[] SegmentElementNumber;
        
        public string ValidatingCarrier;
        
        public System.DateTime PriceGuaranteeTimeLimit;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PriceGuaranteeTimeLimitSpecified;
        
        public System.DateTime BaseAmountGuaranteeTimeLimit;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BaseAmountGuaranteeTimeLimitSpecified;
        
        public System.DateTime TaxSummaryGuaranteeTimeLimit;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TaxSummaryGuaranteeTimeLimitSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AutoExchange;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NetFare;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TicketImageFareGroupFareType FareType;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FareTypeSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="positiveInteger")]
        public string TravelerCount;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Source;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ExchCalcMethod;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FareNumber;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string TotalCommission;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string TotalPrice;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string WaiverCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string WaiverType;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRS")]
    public class TicketImageFareGroupTravelerGroup {
        
        public TicketImageFareGroupTravelerGroupPrice Price;
        
        public TicketImageFareGroupTravelerGroupCommissionGroup CommissionGroup;
        
        public TicketImageFareGroupTravelerGroupFareRules FareRules;
        
        public TicketImageFareGroupTravelerGroupPricingInfo PricingInfo;
        
        [System.Xml.Serialization.XmlElementAttribute("TravelerElementNumber")]
        public TravelerElementNumber[] TravelerElementNumber;
        
        public TicketImageFareGroupTravelerGroupFeeGroup FeeGroup;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TypePriced;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TypeRequested;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="positiveInteger")]
        public string TypeCount;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string TypeTotalPrice;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRS")]
    public class TicketImageFareGroupTravelerGroupPrice {
        
        public TicketImageFareGroupTravelerGroupPriceBaseFare BaseFare;
        
        public NetRemit NetRemit;
        
        public Taxes Taxes;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Total;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TicketImageFareGroupTravelerGroupPriceAddCollectInd AddCollectInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AddCollectIndSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BulkMask;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AuditorMask;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PsgrMask;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AudAgtMask;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRS")]
    public class TicketImageFareGroupTravelerGroupPriceBaseFare {
        
        public FiledIn18 FiledIn;
        
        public TicketImageFareGroupTravelerGroupPriceBaseFareSurcharges Surcharges;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Amount;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BulkMask;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRS")]
    public class TicketImageFareGroupTravelerGroupPriceBaseFareSurcharges {
        
        [System.Xml.Serialization.XmlElementAttribute("Surcharge")]
        public SurchargeTypeBasic18[] Surcharge;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Amount;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRS")]
    public class TicketImageFareGroupTravelerGroupCommissionGroup {
        
        [System.Xml.Serialization.XmlElementAttribute("Commission")]
        public TicketImageFareGroupTravelerGroupCommissionGroupCommission[] Commission;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Amount;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRS")]
    public class TicketImageFareGroupTravelerGroupFareRules {
        
        [System.Xml.Serialization.XmlElementAttribute("FareInfo")]
        public TicketImageFareGroupTravelerGroupFareRulesFareInfo[] FareInfo;
        
        public string TourCode;
        
        [System.Xml.Serialization.XmlElementAttribute("Endorsement")]
        public TicketImageFareGroupTravelerGroupFareRulesEndorsement[] Endorsement;
        
        public string FareCalculation;
        
        public string UnmaskedFareCalculation;
        
        public InstantPurchase InstantPurchase;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InstantPurchaseSpecified;
        
        public TicketImageFareGroupTravelerGroupFareRulesRuleBuster RuleBuster;
        
        public Penalty Penalty;
        
        [System.Xml.Serialization.XmlElementAttribute("Remark")]
        public string[] Remark;
        
        public TicketByDate3 TicketByDate;
        
        public string ChangeOfDay;
        
        public string TripMileage;
        
        public MaximumStay MaximumStay;
        
        public MinimumStay MinimumStay;
        
        public TIVA17 TIVA;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRS")]
    public class TicketImageFareGroupTravelerGroupFareRulesFareInfo {
        
        public string AirlineCode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DepartureDate;
        
        public string DepartureTime;
        
        public string DepartureCode;
        
        public string ArrivalCode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime ArrivalDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ArrivalDateSpecified;
        
        public string ArrivalTime;
        
        public string FareBasisCode;
        
        public string FareRefKey;
        
        public TicketImageFareGroupTravelerGroupFareRulesFareInfoDiscount Discount;
        
        public string TicketDesignator;
        
        [System.Xml.Serialization.XmlElementAttribute("RelatedSegment")]
        public TicketImageFareGroupTravelerGroupFareRulesFareInfoRelatedSegment[] RelatedSegment;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string ComponentMileage;
        
        public FareComponent FareComponent;
        
        [System.Xml.Serialization.XmlElementAttribute("ValidityDates")]
        public string[] ValidityDates;
        
        public MinimumStay MinimumStay;
        
        public MaximumStay MaximumStay;
        
        public TicketImageFareGroupTravelerGroupFareRulesFareInfoAdvancePurchase AdvancePurchase;
        
        public AdvanceTicketing AdvanceTicketing;
        
        public Penalty Penalty;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FareRule;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FareTariff;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Record1FareType;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRS")]
    public class TicketImageFareGroupTravelerGroupFareRulesFareInfoDiscount {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TicketImageFareGroupTravelerGroupFareRulesFareInfoDiscountType Type;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypeSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CodeID;
        
        [System.Xml.Serialization.XmlTextAttribute(DataType="integer")]
        public string Value;
    }
}
