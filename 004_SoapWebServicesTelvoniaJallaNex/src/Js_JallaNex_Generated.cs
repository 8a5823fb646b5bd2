namespace SoapWebServices.Telvonia.JallaNex {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRViewRS")]
    public partial class PNRIdentificationDOCRequestPendingRequest6 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime TimeStamp;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TimeStampSpecified;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRViewRS")]
    public partial class PNRIdentificationDOCRequestFlightReferences6 {
        
        public string AirlineCode;
        
        public FlightNumber50 FlightNumber;
        
        public string ClassOfService;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime Date;
        
        public string Time;
        
        public string DepartureCode;
        
        public string ArrivalCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime BookingDate;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BookingTime;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("FareGroup", Namespace="http://eltatra.com/flx/PNRViewRS", IsNullable=false)]
    public partial class FareGroup5 {
        
        [System.Xml.Serialization.XmlElementAttribute("SegmentElementNumber")]
        public SegmentElementNumber10[] SegmentElementNumber;
        
        public CurrencyCode50 CurrencyCode;
        
        [System.Xml.Serialization.XmlElementAttribute("TravelerGroup")]
        public TravelerGroup2[] TravelerGroup;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Service", IsNullable=false)]
        public Service31[] OptionalServices;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Service", IsNullable=false)]
        public Service31[] IncludedServices;
        
        [System.Xml.Serialization.XmlElementAttribute("BaggageData")]
        public FareGroupBaggageData4[] BaggageData;
        
        public string ValidatingCarrier;
        
        public FareGroupTaxExemptInfo TaxExemptInfo;
        
        public FareGroupTravelStats TravelStats;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Award", IsNullable=false)]
        public FareGroupAward1[] Awards;
        
        public FareGroupStoredFare1 StoredFare;
        
        public PriceGuaranteeTimeLimit1 PriceGuaranteeTimeLimit;
        
        public BaseAmountGuaranteeTimeLimit1 BaseAmountGuaranteeTimeLimit;
        
        public TaxSummaryGuaranteeTimeLimit1 TaxSummaryGuaranteeTimeLimit;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Source;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SourceRef;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FareNumber;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public FareGroupFarePriced FarePriced;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FarePricedSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FareType;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NetFare;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public FareGroupFareFormat2 FareFormat;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FareFormatSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string TravelerCount;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string TotalPrice;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string TotalJourneyPrice;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime HistoricPricingDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HistoricPricingDateSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public FareGroupReissueOnly1 ReissueOnly;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReissueOnlySpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AutoExchange;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AvailabilityCheck;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ExchCalcMethod;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SolutionType;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string WaiverCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string WaiverType;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("SegmentElementNumber", Namespace="http://eltatra.com/flx/PNRViewRS", IsNullable=false)]
    public partial class SegmentElementNumber10 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Source;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ONPoint;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OFFPoint;
        
        [System.Xml.Serialization.XmlTextAttribute(DataType="integer")]
        public string Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("TravelerGroup", Namespace="http://eltatra.com/flx/PNRViewRS", IsNullable=false)]
    public partial class TravelerGroup2 {
        
        [System.Xml.Serialization.XmlElementAttribute("TravelerElementNumber")]
        public TravelerElementNumber21[] TravelerElementNumber;
        
        public Price2 Price;
        
        public TravelerGroupNetRemit NetRemit;
        
        public TravelerGroupCommissionGroup1 CommissionGroup;
        
        public FareRules3 FareRules;
        
        public TravelerGroupPricingInfo PricingInfo;
        
        public TravelerGroupExchangeInfo1 ExchangeInfo;
        
        public TravelerGroupFeeGroup1 FeeGroup;
        
        public Redemption51 Redemption;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TypeRequested;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TypePriced;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TravelerGroupFCICode2 FCICode;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FCICodeSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TravelerGroupFCPICode1 FCPICode;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FCPICodeSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string TypeCount;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string TypeTotalPrice;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Tour;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("Price", Namespace="http://eltatra.com/flx/PNRViewRS", IsNullable=false)]
    public partial class Price2 {
        
        public BaseFareType50 BaseFare;
        
        public Taxes8 Taxes;
        
        public ExemptedTaxes7 ExemptedTaxes;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Total;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("Taxes", Namespace="http://eltatra.com/flx/PNRViewRS", IsNullable=false)]
    public partial class Taxes8 {
        
        [System.Xml.Serialization.XmlElementAttribute("Tax")]
        public Tax9[] Tax;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Amount;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string ResidualTaxes;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string AdditionalCollectionTaxes;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("Tax", Namespace="http://eltatra.com/flx/PNRViewRS", IsNullable=false)]
    public partial class Tax9 {
        
        public string Designator;
        
        public string Nature;
        
        public string Description;
        
        public CurrencyCode50 CurrencyCode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string LocalAmount;
        
        [System.Xml.Serialization.XmlElementAttribute("CollectionPoint")]
        public TaxCollectionPoint2[] CollectionPoint;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Amount;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TaxPaid7 Paid;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PaidSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TaxRefundable8 Refundable;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RefundableSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string UsedCompensated;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRViewRS")]
    public partial class TaxCollectionPoint2 {
        
        public string AirportCode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string AirportAmount;
        
        public CurrencyCode50 CurrencyCode;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Amount;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("ExemptedTaxes", Namespace="http://eltatra.com/flx/PNRViewRS", IsNullable=false)]
    public partial class ExemptedTaxes7 {
        
        [System.Xml.Serialization.XmlElementAttribute("Tax")]
        public Tax9[] Tax;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Amount;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRViewRS")]
    public partial class TravelerGroupNetRemit {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string APBC;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string AEBA;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NRIndicator;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRViewRS")]
    public partial class TravelerGroupCommissionGroup1 {
        
        [System.Xml.Serialization.XmlElementAttribute("Commission")]
        public TravelerGroupCommissionGroupCommission1[] Commission;
        
        [System.Xml.Serialization.XmlElementAttribute("Description")]
        public TravelerGroupCommissionGroupDescription1[] Description;
        
        [System.Xml.Serialization.XmlElementAttribute("CommissionbyComponent")]
        public CommissionbyComponent1[] CommissionbyComponent;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Amount;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRViewRS")]
    public partial class TravelerGroupCommissionGroupCommission1 : CommissionType53 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RuleCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Reason;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CommissionType", Namespace="http://eltatra.com/flx/PNRViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("CommissionType", Namespace="http://eltatra.com/flx/PNRViewRS", IsNullable=true)]
    public partial class CommissionType53 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public CommissionTypeType50 Type;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CommissionSource;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRViewRS")]
    public partial class TravelerGroupCommissionGroupDescription1 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RuleCode;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("CommissionbyComponent", Namespace="http://eltatra.com/flx/PNRViewRS", IsNullable=false)]
    public partial class CommissionbyComponent1 {
        
        [System.Xml.Serialization.XmlElementAttribute("SegmentElementNumber")]
        public SegmentElementNumber10[] SegmentElementNumber;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string CommAmount;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string CommValue;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public CommissionbyComponentType1 Type;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RuleCode;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("FareRules", Namespace="http://eltatra.com/flx/PNRViewRS", IsNullable=false)]
    public partial class FareRules3 {
        
        [System.Xml.Serialization.XmlElementAttribute("FareInfo")]
        public FareInfo4[] FareInfo;
        
        public Penalty8 Penalty;
        
        public object TripMileage;
        
        public AdvancePurchase3 AdvancePurchase;
        
        public AdvanceTicketing9 AdvanceTicketing;
        
        public TicketByDate11 TicketByDate;
        
        public string TourCode;
        
        [System.Xml.Serialization.XmlElementAttribute("Remark")]
        public string[] Remark;
        
        [System.Xml.Serialization.XmlElementAttribute("Endorsement")]
        public FareRulesEndorsement2[] Endorsement;
        
        public string FareCalculation;
        
        public string InstantPurchase;
        
        public FareRulesRuleBuster1 RuleBuster;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Certificate", IsNullable=false)]
        public FareRulesCertificate1[] Certificates;
        
        public CorporateFares2 CorporateFares;
        
        public FeeApplies8 FeeApplies;
        
        public MinimumStay9 MinimumStay;
        
        public MaximumStay9 MaximumStay;
        
        public TIVA49 TIVA;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("FareInfo", Namespace="http://eltatra.com/flx/PNRViewRS", IsNullable=false)]
    public partial class FareInfo4 {
        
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
        
        [System.Xml.Serialization.XmlElementAttribute("RelatedSegment")]
        public FareInfoRelatedSegment2[] RelatedSegment;
        
        public object ComponentMileage;
        
        public FareBasisCode9 FareBasisCode;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Text", IsNullable=false)]
        public string[] PriceClassDescription;
        
        public FareComponent8 FareComponent;
        
        public string FareRefKey;
        
        public string TicketDesignator;
        
        public string MarketName;
        
        public string MileageZone;
        
        public string AirlineCode;
        
        [System.Xml.Serialization.XmlElementAttribute("FareRulesRemarks")]
        public FareInfoFareRulesRemarks2[] FareRulesRemarks;
        
        public Penalty8 Penalty;
        
        public string record1FareType;
        
        public MaximumStay9 MaximumStay;
        
        public MinimumStay9 MinimumStay;
        
        public AdvancePurchase3 AdvancePurchase;
        
        public AdvanceTicketing9 AdvanceTicketing;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FareType;
        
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRViewRS")]
    public partial class FareInfoRelatedSegment2 {
        
        public FareInfoRelatedSegmentSegmentIDRef1 SegmentIDRef;
        
        public Cabin12 Cabin;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CabinSpecified;
        
        public string ClassOfService;
        
        public string BaggageAllowance;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime NVB;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NVBSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime NVA;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NVASpecified;
        
        public object SegmentMileage;
        
        public FareInfoRelatedSegmentStopOverIndicator1 StopOverIndicator;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StopOverIndicatorSpecified;
        
        public ElectronicTicketing10 ElectronicTicketing;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ElectronicTicketingSpecified;
        
        public string AirlineCode;
        
        public string ArrivalCode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime ArrivalDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ArrivalDateSpecified;
        
        public string ArrivalTime;
        
        public string DepartureCode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DepartureDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DepartureDateSpecified;
        
        public string DepartureTime;
        
        public FlightNumber50 FlightNumber;
        
        public string Meals;
        
        public Equipment11 Equipment;
        
        public FareInfoRelatedSegmentOperatingCarrier1 OperatingCarrier;
        
        public OperatingCarrierDisclosure49 OperatingCarrierDisclosure;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public FareInfoRelatedSegmentMarriedSegment1 MarriedSegment;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MarriedSegmentSpecified;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRViewRS")]
    public partial class FareInfoRelatedSegmentSegmentIDRef1 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Source;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FareRefKey;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("Equipment", Namespace="http://eltatra.com/flx/PNRViewRS", IsNullable=false)]
    public partial class Equipment11 {
        
        public string Code;
        
        public string Name;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AircraftType;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRViewRS")]
    public partial class FareInfoRelatedSegmentOperatingCarrier1 {
        
        public string AirlineCode;
        
        public string AirlineName;
        
        public FlightNumber50 FlightNumber;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("OperatingCarrierDisclosure", Namespace="http://eltatra.com/flx/PNRViewRS", IsNullable=false)]
    public partial class OperatingCarrierDisclosure49 {
        
        public string AirlineCode;
        
        public string AirlineName;
        
        public FlightNumber50 FlightNumber;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("FareComponent", Namespace="http://eltatra.com/flx/PNRViewRS", IsNullable=false)]
    public partial class FareComponent8 {
        
        public FiledCurrencyCode50 FiledCurrencyCode;
        
        public CurrencyCode50 CurrencyCode;
        
        public FiledAmount50 FiledAmount;
        
        public FareComponentBaseFare8 BaseFare;
        
        [System.Xml.Serialization.XmlElementAttribute("Discount")]
        public FareComponentDiscount7[] Discount;
        
        [System.Xml.Serialization.XmlElementAttribute("Markup")]
        public FareComponentMarkup7[] Markup;
        
        public Taxes8 Taxes;
        
        public ExemptedTaxes7 ExemptedTaxes;
        
        public BaseAmountGuaranteeTimeLimit1 BaseAmountGuaranteeTimeLimit;
        
        public TaxSummaryGuaranteeTimeLimit1 TaxSummaryGuaranteeTimeLimit;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Fare;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Total;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string PU;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRViewRS")]
    public partial class FareComponentBaseFare8 {
        
        public FareComponentBaseFareSurcharges8 Surcharges;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Amount;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRViewRS")]
    public partial class FareComponentBaseFareSurcharges8 {
        
        [System.Xml.Serialization.XmlElementAttribute("Surcharge")]
        public FareComponentBaseFareSurchargesSurcharge8[] Surcharge;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Amount;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRViewRS")]
    public partial class FareComponentBaseFareSurchargesSurcharge8 {
        
        public string Designator;
        
        public string Description;
        
        public FiledCurrencyCode50 FiledCurrencyCode;
        
        public FiledAmount50 FiledAmount;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Amount;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Segment;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRViewRS")]
    public partial class FareComponentDiscount7 {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public FareComponentDiscountType7 Type;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypeSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CodeID;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Reason;

        [System.Xml.Serialization.XmlTextAttribute(DataType="integer")]
        public string Value;
    }
}
