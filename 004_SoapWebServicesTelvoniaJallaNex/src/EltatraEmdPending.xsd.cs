namespace SoapWebServices.Telvonia.JallaNex {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDVoidRS")]
    public class ServiceRedemptionRedeemOfferUnitsDiscountLevel13 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type;
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDVoidRS")]
    public class ServiceRedemptionRedeemOfferUnitsTravelDatesEffectiveDate13 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Time;
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value;
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDVoidRS")]
    public class ServiceRedemptionRedeemOfferUnitsTravelDatesExpirationDate13 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Time;
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value;
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDVoidRS")]
    public class ServiceRedemptionRedeemOfferUnitsBookingDatesEffectiveDate13 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Time;
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value;
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDVoidRS")]
    public class ServiceRedemptionRedeemOfferUnitsBookingDatesExpirationDate13 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Time;
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value;
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDVoidRS")]
    public class ServiceWebLink14 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ServiceWebLinkType14 Type;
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDVoidRS")]
    [System.Xml.Serialization.XmlRootAttribute("Services", Namespace="http://eltatra.com/flx/TicketEMDVoidRS", IsNullable=false)]
    public class Services9 {
        [System.Xml.Serialization.XmlElementAttribute("EMDCoupon")]
        public EMDCoupon18[] EMDCoupon;
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDVoidRS")]
    [System.Xml.Serialization.XmlRootAttribute("TicketIdentification", Namespace="http://eltatra.com/flx/TicketEMDVoidRS", IsNullable=false)]
    public class TicketIdentification9 {
        public string RecordLocator;
        public TicketIdentificationOwnership9 Ownership;
        public TicketIdentificationAgencyData9 AgencyData;
        public string TicketOfficeID;
        public string TicketingAgent;
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime TktIssueDate;
        public string TktIssueTime;
        public string TktIssuePlace;
        public string TktIssueCountry;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TicketIdentificationFareDataExists9 FareDataExists;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FareDataExistsSpecified;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TicketIdentificationQueueRetrieved9 QueueRetrieved;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QueueRetrievedSpecified;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TicketIssued;
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDVoidRS")]
    public class TicketIdentificationAgencyData9 {
        public string SignOn;
        public string DutyCode;
        public string IATA;
        [System.Xml.Serialization.XmlElementAttribute("AgencyID")]
        public TicketIdentificationAgencyDataAgencyID9[] AgencyID;
        public string ISOC;
        public string PosCityCode;
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDVoidRS")]
    [System.Xml.Serialization.XmlRootAttribute("TicketImage", Namespace="http://eltatra.com/flx/TicketEMDVoidRS", IsNullable=false)]
    public class TicketImage18 {
        public TicketImageTktType9 TktType;
        [System.Xml.Serialization.XmlElementAttribute("DataProtectionStatement")]
        public TicketImageDataProtectionStatement9[] DataProtectionStatement;
        public PNRIdentification14 PNRIdentification;
        public TicketIdentification9 TicketIdentification;
        public System.DateTime VoidByDate;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VoidByDateSpecified;
        public FCICode9 FCICode;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FCICodeSpecified;
        public FCPICode9 FCPICode;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FCPICodeSpecified;
        public Traveler17 Traveler;
        [System.Xml.Serialization.XmlElementAttribute("FrequentTravelerGroup")]
        public TicketImageFrequentTravelerGroup9[] FrequentTravelerGroup;
        public Itinerary10 Itinerary;
        public TicketImageFareGroup18 FareGroup;
        public BillingAndDeliveryData13 BillingAndDeliveryData;
        public TicketImageCountryList9 CountryList;
        public TicketImageDistributor9 Distributor;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DistributorSpecified;
        [System.Xml.Serialization.XmlElementAttribute("Feature")]
        public Feature9[] Feature;
        public string ESAC;
        public string RefundAuthNumber;
        public WaiverCode12 WaiverCode;
        public TicketImageOriginalTicket9 OriginalTicket;
        public TicketImageInExchangeFor18 InExchangeFor;
        [System.Xml.Serialization.XmlElementAttribute("EMDInfo")]
        public EMDInfo13[] EMDInfo;
        public TicketImageRefundData9 RefundData;
        [System.Xml.Serialization.XmlArrayItemAttribute("IndividualID", IsNullable=false)]
        public TicketImageIndividualID9[] IndividualIDs;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ValidatingCarrier;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TicketNumber;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DocType;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DocName;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public EMDImageStatus7 Status;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public EMDImageConjunctive7 Conjunctive;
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDVoidRS")]
    public class TicketImageTktType9 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Code;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TicketImageTktTypeFareIndicator9 FareIndicator;
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDVoidRS")]
    public class TicketImageDataProtectionStatement9 {
        [System.Xml.Serialization.XmlElementAttribute("URL")]
        public TicketImageDataProtectionStatementURL9[] URL;
        [System.Xml.Serialization.XmlElementAttribute("Text")]
        public TicketImageDataProtectionStatementText9[] Text;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Language;
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDVoidRS")]
    public class TicketImageDataProtectionStatementURL9 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Source;
        [System.Xml.Serialization.XmlTextAttribute(DataType="anyURI")]
        public string Value;
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDVoidRS")]
    public class TicketImageDataProtectionStatementText9 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Source;
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDVoidRS")]
    public class TicketImageFareGroup18 {
        public CurrencyCodeType89 CurrencyCode;
        public TicketImageFareGroupTravelerGroup9 TravelerGroup;
        [System.Xml.Serialization.XmlArrayItemAttribute("Service", IsNullable=false)]
        public Service61[] IncludedServices;
        public TicketImageFareGroupTravelStats9 TravelStats;
        [System.Xml.Serialization.XmlElementAttribute("BaggageData")]
        public TicketImageFareGroupBaggageData18[] BaggageData;
        [System.Xml.Serialization.XmlElementAttribute("SegmentElementNumber")]
        public TicketImageFareGroupSegmentElementNumber9[] SegmentElementNumber;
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
        public TicketImageFareGroupFareType9 FareType;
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDVoidRS")]
    public class TicketImageFareGroupTravelerGroup9 {
        public TicketImageFareGroupTravelerGroupPrice9 Price;
        public TicketImageFareGroupTravelerGroupCommissionGroup9 CommissionGroup;
        public TicketImageFareGroupTravelerGroupFareRules9 FareRules;
        public TicketImageFareGroupTravelerGroupPricingInfo9 PricingInfo;
        [System.Xml.Serialization.XmlElementAttribute("TravelerElementNumber")]
        public TravelerElementNumber9[] TravelerElementNumber;
        public TicketImageFareGroupTravelerGroupFeeGroup9 FeeGroup;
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDVoidRS")]
    public class TicketImageFareGroupTravelerGroupPrice9 {
        public TicketImageFareGroupTravelerGroupPriceBaseFare9 BaseFare;
        public NetRemit9 NetRemit;
        public Taxes21 Taxes;
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Total;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TicketImageFareGroupTravelerGroupPriceAddCollectInd9 AddCollectInd;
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDVoidRS")]
    public class TicketImageFareGroupTravelerGroupPriceBaseFare9 {
        public FiledIn87 FiledIn;
        public TicketImageFareGroupTravelerGroupPriceBaseFareSurcharges9 Surcharges;
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Amount;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BulkMask;
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDVoidRS")]
    public class TicketImageFareGroupTravelerGroupPriceBaseFareSurcharges9 {
        [System.Xml.Serialization.XmlElementAttribute("Surcharge")]
        public SurchargeTypeBasic87[] Surcharge;
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Amount;
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDVoidRS")]
    public class TicketImageFareGroupTravelerGroupCommissionGroup9 {
        [System.Xml.Serialization.XmlElementAttribute("Commission")]
        public TicketImageFareGroupTravelerGroupCommissionGroupCommission9[] Commission;
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Amount;
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDVoidRS")]
    public class TicketImageFareGroupTravelerGroupFareRules9 {
        [System.Xml.Serialization.XmlElementAttribute("FareInfo")]
        public TicketImageFareGroupTravelerGroupFareRulesFareInfo9[] FareInfo;
        public string TourCode;
        [System.Xml.Serialization.XmlElementAttribute("Endorsement")]
        public TicketImageFareGroupTravelerGroupFareRulesEndorsement9[] Endorsement;
        public string FareCalculation;
        public string UnmaskedFareCalculation;
        public InstantPurchase10 InstantPurchase;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InstantPurchaseSpecified;
        public TicketImageFareGroupTravelerGroupFareRulesRuleBuster9 RuleBuster;
        public Penalty19 Penalty;
        [System.Xml.Serialization.XmlElementAttribute("Remark")]
        public string[] Remark;
        public TicketByDate20 TicketByDate;
        public string ChangeOfDay;
        public string TripMileage;
        public MaximumStay14 MaximumStay;
        public MinimumStay14 MinimumStay;
        public TIVA87 TIVA;
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDVoidRS")]
    public class TicketImageFareGroupTravelerGroupFareRulesFareInfo9 {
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
        public TicketImageFareGroupTravelerGroupFareRulesFareInfoDiscount9 Discount;
        public string TicketDesignator;
        [System.Xml.Serialization.XmlElementAttribute("RelatedSegment")]
        public TicketImageFareGroupTravelerGroupFareRulesFareInfoRelatedSegment9[] RelatedSegment;
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string ComponentMileage;
        public FareComponent14 FareComponent;
        [System.Xml.Serialization.XmlElementAttribute("ValidityDates")]
        public string[] ValidityDates;
        public MinimumStay14 MinimumStay;
        public MaximumStay14 MaximumStay;
        public TicketImageFareGroupTravelerGroupFareRulesFareInfoAdvancePurchase9 AdvancePurchase;
        public AdvanceTicketing14 AdvanceTicketing;
        public Penalty19 Penalty;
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDVoidRS")]
    public class TicketImageFareGroupTravelerGroupFareRulesFareInfoDiscount9 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TicketImageFareGroupTravelerGroupFareRulesFareInfoDiscountType9 Type;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypeSpecified;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CodeID;
        [System.Xml.Serialization.XmlTextAttribute(DataType="integer")]
        public string Value;
    }
}
