namespace SoapWebServices.Telvonia.JallaNex {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    public partial class TicketImageDataProtectionStatement13 {
        
        [System.Xml.Serialization.XmlElementAttribute("URL")]
        public TicketImageDataProtectionStatementURL13[] URL;
        
        [System.Xml.Serialization.XmlElementAttribute("Text")]
        public TicketImageDataProtectionStatementText13[] Text;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Language;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    public partial class TicketImageDataProtectionStatementURL13 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Source;
        
        [System.Xml.Serialization.XmlTextAttribute(DataType="anyURI")]
        public string Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    public partial class TicketImageDataProtectionStatementText13 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Source;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    public partial class TicketImageFareGroup26 {
        
        public CurrencyCodeType96 CurrencyCode;
        
        public TicketImageFareGroupTravelerGroup13 TravelerGroup;

        [System.Xml.Serialization.XmlArrayItemAttribute("Service", IsNullable=false)]
        public Service77[] IncludedServices;

        public TicketImageFareGroupTravelStats13 TravelStats;

        [System.Xml.Serialization.XmlElementAttribute("BaggageData")]
        public TicketImageFareGroupBaggageData26[] BaggageData;

        [System.Xml.Serialization.XmlElementAttribute("SegmentElementNumber")]
        public TicketImageFareGroupSegmentElementNumber13[] SegmentElementNumber;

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
        public TicketImageFareGroupFareType13 FareType;
        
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    public partial class TicketImageFareGroupTravelerGroup13 {

        public TicketImageFareGroupTravelerGroupPrice13 Price;

        public TicketImageFareGroupTravelerGroupCommissionGroup13 CommissionGroup;
        
        public TicketImageFareGroupTravelerGroupFareRules13 FareRules;

        public TicketImageFareGroupTravelerGroupPricingInfo13 PricingInfo;
        
        [System.Xml.Serialization.XmlElementAttribute("TravelerElementNumber")]
        public TravelerElementNumber13[] TravelerElementNumber;

        public TicketImageFareGroupTravelerGroupFeeGroup13 FeeGroup;
        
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    public partial class TicketImageFareGroupTravelerGroupPrice13 {
        
        public TicketImageFareGroupTravelerGroupPriceBaseFare13 BaseFare;
        
        public NetRemit13 NetRemit;
        
        public Taxes25 Taxes;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Total;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TicketImageFareGroupTravelerGroupPriceAddCollectInd13 AddCollectInd;
        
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    public partial class TicketImageFareGroupTravelerGroupPriceBaseFare13 {
        
        public FiledIn94 FiledIn;

        public TicketImageFareGroupTravelerGroupPriceBaseFareSurcharges13 Surcharges;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Amount;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BulkMask;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    public partial class TicketImageFareGroupTravelerGroupPriceBaseFareSurcharges13 {
        
        [System.Xml.Serialization.XmlElementAttribute("Surcharge")]
        public SurchargeTypeBasic94[] Surcharge;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Amount;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    public partial class TicketImageFareGroupTravelerGroupCommissionGroup13 {
        
        [System.Xml.Serialization.XmlElementAttribute("Commission")]
        public TicketImageFareGroupTravelerGroupCommissionGroupCommission13[] Commission;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Amount;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    public partial class TicketImageFareGroupTravelerGroupFareRules13 {
        
        [System.Xml.Serialization.XmlElementAttribute("FareInfo")]
        public TicketImageFareGroupTravelerGroupFareRulesFareInfo13[] FareInfo;
        
        public string TourCode;
        
        [System.Xml.Serialization.XmlElementAttribute("Endorsement")]
        public TicketImageFareGroupTravelerGroupFareRulesEndorsement13[] Endorsement;
        
        public string FareCalculation;
        
        public string UnmaskedFareCalculation;
        
        public InstantPurchase14 InstantPurchase;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InstantPurchaseSpecified;
        
        public TicketImageFareGroupTravelerGroupFareRulesRuleBuster13 RuleBuster;
        
        public Penalty23 Penalty;
        
        [System.Xml.Serialization.XmlElementAttribute("Remark")]
        public string[] Remark;
        
        public TicketByDate24 TicketByDate;
        
        public string ChangeOfDay;
        
        public string TripMileage;
        
        public MaximumStay18 MaximumStay;
        
        public MinimumStay18 MinimumStay;
        
        public TIVA94 TIVA;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    public partial class TicketImageFareGroupTravelerGroupFareRulesFareInfo13 {
        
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
        
        public TicketImageFareGroupTravelerGroupFareRulesFareInfoDiscount13 Discount;
        
        public string TicketDesignator;
        
        [System.Xml.Serialization.XmlElementAttribute("RelatedSegment")]
        public TicketImageFareGroupTravelerGroupFareRulesFareInfoRelatedSegment13[] RelatedSegment;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string ComponentMileage;
        
        public FareComponent18 FareComponent;
        
        [System.Xml.Serialization.XmlElementAttribute("ValidityDates")]
        public string[] ValidityDates;
        
        public MinimumStay18 MinimumStay;
        
        public MaximumStay18 MaximumStay;
        
        public TicketImageFareGroupTravelerGroupFareRulesFareInfoAdvancePurchase13 AdvancePurchase;
        
        public AdvanceTicketing18 AdvanceTicketing;
        
        public Penalty23 Penalty;
        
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    public partial class TicketImageFareGroupTravelerGroupFareRulesFareInfoDiscount13 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TicketImageFareGroupTravelerGroupFareRulesFareInfoDiscountType13 Type;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypeSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CodeID;
        
        [System.Xml.Serialization.XmlTextAttribute(DataType="integer")]
        public string Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    public partial class TicketImageFareGroupTravelerGroupFareRulesFareInfoRelatedSegment13 {
        
        public SegmentIDRef194 SegmentIDRef;
        
        public string DepartureCode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DepartureDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DepartureDateSpecified;
        
        public string DepartureTime;
        
        public string ArrivalCode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime ArrivalDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ArrivalDateSpecified;
        
        public string ArrivalTime;
        
        public Cabin27 Cabin;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CabinSpecified;
        
        public string ClassOfService;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime NVB;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NVBSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime NVA;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NVASpecified;
        
        public Equipment25 Equipment;
        
        public string BaggageAllowance;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string SegmentMileage;
        
        public string AirlineCode;
        
        public FlightNumber94 FlightNumber;
        
        public TicketImageFareGroupTravelerGroupFareRulesFareInfoRelatedSegmentStopOverIndicator13 StopOverIndicator;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StopOverIndicatorSpecified;
        
        public TicketImageFareGroupTravelerGroupFareRulesFareInfoRelatedSegmentOperatingCarrier13 OperatingCarrier;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    public partial class TicketImageFareGroupTravelerGroupFareRulesFareInfoAdvancePurchase13 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(TicketImageFareGroupTravelerGroupFareRulesFareInfoAdvancePurchaseUnit13.D)]
        public TicketImageFareGroupTravelerGroupFareRulesFareInfoAdvancePurchaseUnit13 Unit = TicketImageFareGroupTravelerGroupFareRulesFareInfoAdvancePurchaseUnit13.D;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TicketImageFareGroupTravelerGroupFareRulesFareInfoAdvancePurchasePermitted13 Permitted;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    public partial class TicketImageFareGroupTravelerGroupFareRulesEndorsement13 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TicketImageFareGroupTravelerGroupFareRulesEndorsementType13 Type;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    public partial class TicketImageFareGroupTravelerGroupFareRulesRuleBusterHoldGuarantee13 {
        
        [System.Xml.Serialization.XmlElementAttribute("DateTime", typeof(TicketImageFareGroupTravelerGroupFareRulesRuleBusterHoldGuaranteeDateTime13))]
        [System.Xml.Serialization.XmlElementAttribute("Hours", typeof(string), DataType="integer")]
        [System.Xml.Serialization.XmlElementAttribute("Minutes", typeof(string), DataType="integer")]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public object Item;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType71 ItemElementName;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    public partial class TicketImageFareGroupTravelerGroupFareRulesRuleBusterHoldGuaranteeDateTime13 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Time;
        
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    public partial class TicketImageFareGroupTravelerGroupFareRulesRuleBusterExchangeability13 {
        
        public TicketImageFareGroupTravelerGroupFareRulesRuleBusterExchangeabilityAmount13 Amount;
        
        [System.Xml.Serialization.XmlElementAttribute("Text")]
        public string[] Text;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Allowed;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    public partial class TicketImageFareGroupTravelerGroupFareRulesRuleBusterExchangeabilityAmount13 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TicketImageFareGroupTravelerGroupFareRulesRuleBusterExchangeabilityAmountUnit13 Unit;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UnitSpecified;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    public partial class TicketImageFareGroupTravelerGroupFareRulesRuleBusterRefundability13 {
        
        public TicketImageFareGroupTravelerGroupFareRulesRuleBusterRefundabilityAmount13 Amount;
        
        [System.Xml.Serialization.XmlElementAttribute("Text")]
        public string[] Text;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Allowed;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    public partial class TicketImageFareGroupTravelerGroupFareRulesRuleBusterRefundabilityAmount13 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TicketImageFareGroupTravelerGroupFareRulesRuleBusterRefundabilityAmountUnit13 Unit;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UnitSpecified;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    public partial class TicketImageFareGroupTravelerGroupPricingInfo13 {
        
        [System.Xml.Serialization.XmlElementAttribute("TravelerElementNumber")]
        public TravelerElementNumber13[] TravelerElementNumber;
        
        [System.Xml.Serialization.XmlElementAttribute("FlightReferences", typeof(FlightReferences18))]
        [System.Xml.Serialization.XmlElementAttribute("SegmentElementNumber", typeof(SegmentElementNumber19))]
        public object[] Items;
        
        public Restrictions24 Restrictions;
        
        public string PricingCurrency;
        
        public TicketImageFareGroupTravelerGroupPricingInfoFareSelection13 FareSelection;
        
        public string ValidatingCarrier;
        
        public AgencyType16 AgencyType;
        
        public TicketImageFareGroupTravelerGroupPricingInfoTaxExemption13 TaxExemption;

        [System.Xml.Serialization.XmlArrayItemAttribute("Certificate", IsNullable=false)]
        public CertificateType96[] Certificates;
        
        public PrivateFares42 PrivateFares;
        
        public Ownership19 Ownership;
        
        public Security94 Security;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TicketImageFareGroupTravelerGroupPricingInfoFareType13 FareType;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FareTypeSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(TicketImageFareGroupTravelerGroupPricingInfoBestPricing13.N)]
        public TicketImageFareGroupTravelerGroupPricingInfoBestPricing13 BestPricing = TicketImageFareGroupTravelerGroupPricingInfoBestPricing13.N;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TicketImageFareGroupTravelerGroupPricingInfoCabin13 Cabin;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CabinSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(TicketImageFareGroupTravelerGroupPricingInfoConnectionSelection13.N)]
        public TicketImageFareGroupTravelerGroupPricingInfoConnectionSelection13 ConnectionSelection = TicketImageFareGroupTravelerGroupPricingInfoConnectionSelection13.N;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Price;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string StorePrice;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    public partial class TicketImageFareGroupTravelerGroupPricingInfoFareSelectionSelectionData13 {
        
        [System.Xml.Serialization.XmlElementAttribute("FareBasis")]
        public TicketImageFareGroupTravelerGroupPricingInfoFareSelectionSelectionDataFareBasis13[] FareBasis;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PaxType;
    }
}
