namespace SoapWebServices.Telvonia.JallaNex {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    public partial class TicketImageFareGroup30 {
        
        public CurrencyCodeType99 CurrencyCode;
        
        public TicketImageFareGroupTravelerGroup15 TravelerGroup;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Service", IsNullable=false)]
        public Service85[] IncludedServices;
        
        public TicketImageFareGroupTravelStats15 TravelStats;
        
        [System.Xml.Serialization.XmlElementAttribute("BaggageData")]
        public TicketImageFareGroupBaggageData30[] BaggageData;
        
        [System.Xml.Serialization.XmlElementAttribute("SegmentElementNumber")]
        public TicketImageFareGroupSegmentElementNumber15[] SegmentElementNumber;
        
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
        public TicketImageFareGroupFareType15 FareType;
        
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    public partial class TicketImageFareGroupTravelerGroup15 {
        
        public TicketImageFareGroupTravelerGroupPrice15 Price;
        
        public TicketImageFareGroupTravelerGroupCommissionGroup15 CommissionGroup;
        
        public TicketImageFareGroupTravelerGroupFareRules15 FareRules;
        
        public TicketImageFareGroupTravelerGroupPricingInfo15 PricingInfo;
        
        [System.Xml.Serialization.XmlElementAttribute("TravelerElementNumber")]
        public TravelerElementNumber15[] TravelerElementNumber;
        
        public TicketImageFareGroupTravelerGroupFeeGroup15 FeeGroup;
        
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    public partial class TicketImageFareGroupTravelerGroupPrice15 {
        
        public TicketImageFareGroupTravelerGroupPriceBaseFare15 BaseFare;
        
        public NetRemit15 NetRemit;
        
        public Taxes27 Taxes;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Total;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TicketImageFareGroupTravelerGroupPriceAddCollectInd15 AddCollectInd;
        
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    public partial class TicketImageFareGroupTravelerGroupPriceBaseFare15 {
        
        public FiledIn97 FiledIn;
        
        public TicketImageFareGroupTravelerGroupPriceBaseFareSurcharges15 Surcharges;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Amount;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BulkMask;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    public partial class TicketImageFareGroupTravelerGroupPriceBaseFareSurcharges15 {
        
        [System.Xml.Serialization.XmlElementAttribute("Surcharge")]
        public SurchargeTypeBasic97[] Surcharge;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Amount;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    public partial class TicketImageFareGroupTravelerGroupCommissionGroup15 {
        
        [System.Xml.Serialization.XmlElementAttribute("Commission")]
        public TicketImageFareGroupTravelerGroupCommissionGroupCommission15[] Commission;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Amount;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    public partial class TicketImageFareGroupTravelerGroupFareRules15 {
        
        [System.Xml.Serialization.XmlElementAttribute("FareInfo")]
        public TicketImageFareGroupTravelerGroupFareRulesFareInfo15[] FareInfo;
        
        public string TourCode;
        
        [System.Xml.Serialization.XmlElementAttribute("Endorsement")]
        public TicketImageFareGroupTravelerGroupFareRulesEndorsement15[] Endorsement;
        
        public string FareCalculation;
        
        public string UnmaskedFareCalculation;
        
        public InstantPurchase16 InstantPurchase;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InstantPurchaseSpecified;
        
        public TicketImageFareGroupTravelerGroupFareRulesRuleBuster15 RuleBuster;
        
        public Penalty25 Penalty;
        
        [System.Xml.Serialization.XmlElementAttribute("Remark")]
        public string[] Remark;
        
        public TicketByDate26 TicketByDate;
        
        public string ChangeOfDay;
        
        public string TripMileage;
        
        public MaximumStay20 MaximumStay;
        
        public MinimumStay20 MinimumStay;
        
        public TIVA97 TIVA;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    public partial class TicketImageFareGroupTravelerGroupFareRulesFareInfo15 {
        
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
        
        public TicketImageFareGroupTravelerGroupFareRulesFareInfoDiscount15 Discount;
        
        public string TicketDesignator;
        
        [System.Xml.Serialization.XmlElementAttribute("RelatedSegment")]
        public TicketImageFareGroupTravelerGroupFareRulesFareInfoRelatedSegment15[] RelatedSegment;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string ComponentMileage;
        
        public FareComponent20 FareComponent;
        
        [System.Xml.Serialization.XmlElementAttribute("ValidityDates")]
        public string[] ValidityDates;
        
        public MinimumStay20 MinimumStay;
        
        public MaximumStay20 MaximumStay;
        
        public TicketImageFareGroupTravelerGroupFareRulesFareInfoAdvancePurchase15 AdvancePurchase;
        
        public AdvanceTicketing20 AdvanceTicketing;
        
        public Penalty25 Penalty;
        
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    public partial class TicketImageFareGroupTravelerGroupFareRulesFareInfoDiscount15 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TicketImageFareGroupTravelerGroupFareRulesFareInfoDiscountType15 Type;
        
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    public partial class TicketImageFareGroupTravelerGroupFareRulesFareInfoRelatedSegment15 {
        
        public SegmentIDRef197 SegmentIDRef;
        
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
        
        public Cabin29 Cabin;
        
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
        
        public Equipment27 Equipment;
        
        public string BaggageAllowance;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string SegmentMileage;
        
        public string AirlineCode;
        
        public FlightNumber97 FlightNumber;
        
        public TicketImageFareGroupTravelerGroupFareRulesFareInfoRelatedSegmentStopOverIndicator15 StopOverIndicator;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StopOverIndicatorSpecified;
        
        public TicketImageFareGroupTravelerGroupFareRulesFareInfoRelatedSegmentOperatingCarrier15 OperatingCarrier;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    public partial class TicketImageFareGroupTravelerGroupFareRulesFareInfoAdvancePurchase15 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(TicketImageFareGroupTravelerGroupFareRulesFareInfoAdvancePurchaseUnit15.D)]
        public TicketImageFareGroupTravelerGroupFareRulesFareInfoAdvancePurchaseUnit15 Unit;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TicketImageFareGroupTravelerGroupFareRulesFareInfoAdvancePurchasePermitted15 Permitted;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
        
        public TicketImageFareGroupTravelerGroupFareRulesFareInfoAdvancePurchase15() {
            this.Unit = TicketImageFareGroupTravelerGroupFareRulesFareInfoAdvancePurchaseUnit15.D;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    public partial class TicketImageFareGroupTravelerGroupFareRulesEndorsement15 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TicketImageFareGroupTravelerGroupFareRulesEndorsementType15 Type;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    public partial class TicketImageFareGroupTravelerGroupFareRulesRuleBusterHoldGuarantee15 {
        
        [System.Xml.Serialization.XmlElementAttribute("DateTime", typeof(TicketImageFareGroupTravelerGroupFareRulesRuleBusterHoldGuaranteeDateTime15))]
        [System.Xml.Serialization.XmlElementAttribute("Hours", typeof(string), DataType="integer")]
        [System.Xml.Serialization.XmlElementAttribute("Minutes", typeof(string), DataType="integer")]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public object Item;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType75 ItemElementName;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    public partial class TicketImageFareGroupTravelerGroupFareRulesRuleBusterHoldGuaranteeDateTime15 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Time;
        
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    public partial class TicketImageFareGroupTravelerGroupFareRulesRuleBusterExchangeability15 {
        
        public TicketImageFareGroupTravelerGroupFareRulesRuleBusterExchangeabilityAmount15 Amount;
        
        [System.Xml.Serialization.XmlElementAttribute("Text")]
        public string[] Text;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Allowed;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    public partial class TicketImageFareGroupTravelerGroupFareRulesRuleBusterExchangeabilityAmount15 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TicketImageFareGroupTravelerGroupFareRulesRuleBusterExchangeabilityAmountUnit15 Unit;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UnitSpecified;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    public partial class TicketImageFareGroupTravelerGroupFareRulesRuleBusterRefundability15 {
        
        public TicketImageFareGroupTravelerGroupFareRulesRuleBusterRefundabilityAmount15 Amount;
        
        [System.Xml.Serialization.XmlElementAttribute("Text")]
        public string[] Text;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Allowed;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    public partial class TicketImageFareGroupTravelerGroupFareRulesRuleBusterRefundabilityAmount15 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TicketImageFareGroupTravelerGroupFareRulesRuleBusterRefundabilityAmountUnit15 Unit;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UnitSpecified;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    public partial class TicketImageFareGroupTravelerGroupPricingInfo15 {
        
        [System.Xml.Serialization.XmlElementAttribute("TravelerElementNumber")]
        public TravelerElementNumber15[] TravelerElementNumber;

        [System.Xml.Serialization.XmlElementAttribute("FlightReferences", typeof(FlightReferences20))]
        [System.Xml.Serialization.XmlElementAttribute("SegmentElementNumber", typeof(SegmentElementNumber21))]
        public object[] Items;
        
        public Restrictions26 Restrictions;
        
        public string PricingCurrency;
        
        public TicketImageFareGroupTravelerGroupPricingInfoFareSelection15 FareSelection;
        
        public string ValidatingCarrier;
        
        public AgencyType18 AgencyType;
        
        public TicketImageFareGroupTravelerGroupPricingInfoTaxExemption15 TaxExemption;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Certificate", IsNullable=false)]
        public CertificateType99[] Certificates;
        
        public PrivateFares46 PrivateFares;
        
        public Ownership21 Ownership;
        
        public Security97 Security;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TicketImageFareGroupTravelerGroupPricingInfoFareType15 FareType;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FareTypeSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(TicketImageFareGroupTravelerGroupPricingInfoBestPricing15.N)]
        public TicketImageFareGroupTravelerGroupPricingInfoBestPricing15 BestPricing;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TicketImageFareGroupTravelerGroupPricingInfoCabin15 Cabin;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CabinSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(TicketImageFareGroupTravelerGroupPricingInfoConnectionSelection15.N)]
        public TicketImageFareGroupTravelerGroupPricingInfoConnectionSelection15 ConnectionSelection;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Price;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string StorePrice;
        
        public TicketImageFareGroupTravelerGroupPricingInfo15() {
            this.BestPricing = TicketImageFareGroupTravelerGroupPricingInfoBestPricing15.N;
            this.ConnectionSelection = TicketImageFareGroupTravelerGroupPricingInfoConnectionSelection15.N;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    public partial class TicketImageFareGroupTravelerGroupPricingInfoFareSelectionSelectionData15 {
        
        [System.Xml.Serialization.XmlElementAttribute("FareBasis")]
        public TicketImageFareGroupTravelerGroupPricingInfoFareSelectionSelectionDataFareBasis15[] FareBasis;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PaxType;
    }
}
