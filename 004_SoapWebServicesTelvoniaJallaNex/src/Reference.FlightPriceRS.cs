namespace SoapWebServices.Telvonia.JallaNex {
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/FlightPriceRS")]
    public partial class InfoGroupBackOfficeService34 {
        
        [System.Xml.Serialization.XmlElementAttribute("SegmentIDRef")]
        public SegmentIDRef135[] SegmentIDRef;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public InfoGroupBackOfficeServiceType34 Type;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypeSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Text;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public InfoGroupBackOfficeServiceOffer34 Offer;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OfferSpecified;
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/FlightPriceRS")]
    public partial class InfoGroupFeeGroup34 {
        
        public CurrencyCode35 CurrencyCode;
        
        [System.Xml.Serialization.XmlElementAttribute("Fee")]
        public InfoGroupFeeGroupFee34[] Fee;
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/FlightPriceRS")]
    public partial class InfoGroupFeeGroupFee34 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string Amount;
        
        public string Description;
        
        public InfoGroupFeeGroupFeeTaxes34 Taxes;
        
        public string TravelerElementNumber;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ServiceCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SubCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Refundable;
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/FlightPriceRS")]
    public partial class InfoGroupFeeGroupFeeTaxes34 {
        
        [System.Xml.Serialization.XmlElementAttribute("Tax")]
        public InfoGroupFeeGroupFeeTaxesTax34[] Tax;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Amount;
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/FlightPriceRS")]
    public partial class InfoGroupFeeGroupFeeTaxesTax34 {
        
        public string Designator;
        
        public string Description;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Amount;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public InfoGroupFeeGroupFeeTaxesTaxRefundable34 Refundable;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RefundableSpecified;
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/FlightPriceRS")]
    [System.Xml.Serialization.XmlRootAttribute("SourceStdAttributes", Namespace="http://eltatra.com/flx/FlightPriceRS", IsNullable=false)]
    public partial class SourceStdAttributes145 : SourceStdAttributes36 {
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/FlightPriceRS")]
    public partial class FlightPriceRSShoppingResponseIDs {
        
        public FlightPriceRSShoppingResponseIDsResponseID ResponseID;
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/FlightPriceRS")]
    public partial class FlightPriceRSShoppingResponseIDsResponseID {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string policy;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string refs;
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/FlightPriceRS")]
    [System.Xml.Serialization.XmlRootAttribute("FareGroup", Namespace="http://eltatra.com/flx/FlightPriceRS", IsNullable=false)]
    public partial class FareGroup1 {
        
        [System.Xml.Serialization.XmlElementAttribute("TravelerGroup")]
        public TravelerGroup1[] TravelerGroup;
        
        public CurrencyCode35 CurrencyCode;
        
        public string ValidatingCarrier;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Service", IsNullable=false)]
        public Service20[] OptionalServices;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Service", IsNullable=false)]
        public Service20[] IncludedServices;
        
        [System.Xml.Serialization.XmlElementAttribute("BaggageData")]
        public FareGroupBaggageData2[] BaggageData;
        
        public string FareCacheKey;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Award", IsNullable=false)]
        public FareGroupAward[] Awards;
        
        public FareGroupStoredFare StoredFare;
        
        public PriceGuaranteeTimeLimit PriceGuaranteeTimeLimit;
        
        public BaseAmountGuaranteeTimeLimit BaseAmountGuaranteeTimeLimit;
        
        public TaxSummaryGuaranteeTimeLimit TaxSummaryGuaranteeTimeLimit;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FareType;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NetFare;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public FareGroupFareFormat1 FareFormat;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FareFormatSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string TravelerCount;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string TotalPrice;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Source;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime HistoricPricingDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HistoricPricingDateSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public FareGroupReissueOnly ReissueOnly;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReissueOnlySpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FareNumber;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AutoExchange;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SolutionType;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(FareGroupExchCalcMethod.EQV)]
        public FareGroupExchCalcMethod ExchCalcMethod;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ChangeType;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string WaiverCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string WaiverType;
        
        public FareGroup1() {
            this.ExchCalcMethod = FareGroupExchCalcMethod.EQV;
        }
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/FlightPriceRS")]
    [System.Xml.Serialization.XmlRootAttribute("TravelerGroup", Namespace="http://eltatra.com/flx/FlightPriceRS", IsNullable=false)]
    public partial class TravelerGroup1 {
        
        [System.Xml.Serialization.XmlElementAttribute("TravelerIDRef")]
        public TravelerIDRef38[] TravelerIDRef;
        
        public Price1 Price;
        
        public TravelerGroupCommissionGroup CommissionGroup;
        
        public FareRules1 FareRules;
        
        public TravelerGroupReshopDifferential ReshopDifferential;
        
        [System.Xml.Serialization.XmlElementAttribute("ExchangeData")]
        public TravelerGroupExchangeData[] ExchangeData;
        
        public TravelerGroupExchangeInfo ExchangeInfo;
        
        public TravelerGroupFeeGroup FeeGroup;
        
        public Redemption36 Redemption;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TypeRequested;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TypePriced;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string TypeCount;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string TypeTotalPrice;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TravelerGroupFCICode1 FCICode;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FCICodeSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TravelerGroupFCPICode FCPICode;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FCPICodeSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ChangeType;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Tour;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string NonRefAmount;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string NonRefFare;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string NonRefTaxes;
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/FlightPriceRS")]
    [System.Xml.Serialization.XmlRootAttribute("TravelerIDRef", Namespace="http://eltatra.com/flx/FlightPriceRS", IsNullable=false)]
    public partial class TravelerIDRef38 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RefType;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/FlightPriceRS")]
    [System.Xml.Serialization.XmlRootAttribute("Price", Namespace="http://eltatra.com/flx/FlightPriceRS", IsNullable=false)]
    public partial class Price1 {
        
        public BaseFareType35 BaseFare;
        
        public Taxes6 Taxes;
        
        public ExemptedTaxes5 ExemptedTaxes;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Total;
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/FlightPriceRS")]
    [System.Xml.Serialization.XmlRootAttribute("Taxes", Namespace="http://eltatra.com/flx/FlightPriceRS", IsNullable=false)]
    public partial class Taxes6 {
        
        [System.Xml.Serialization.XmlElementAttribute("Tax")]
        public Tax7[] Tax;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Amount;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string ResidualTaxes;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string AdditionalCollectionTaxes;
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/FlightPriceRS")]
    [System.Xml.Serialization.XmlRootAttribute("Tax", Namespace="http://eltatra.com/flx/FlightPriceRS", IsNullable=false)]
    public partial class Tax7 {
        
        public string Designator;
        
        public string Nature;
        
        public string Description;
        
        public Diagnostics36 Diagnostics;
        
        public CurrencyCode35 CurrencyCode;
        
        public object LocalAmount;
        
        [System.Xml.Serialization.XmlElementAttribute("CollectionPoint")]
        public TaxCollectionPoint1[] CollectionPoint;
        
        public TaxPrevPOSCurrencyCode PrevPOSCurrencyCode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string PrevPOSAmount;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Amount;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TaxRefundable6 Refundable;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RefundableSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TaxPaid5 Paid;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PaidSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string UsedCompensated;
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/FlightPriceRS")]
    [System.Xml.Serialization.XmlRootAttribute("Diagnostics", Namespace="http://eltatra.com/flx/FlightPriceRS", IsNullable=false)]
    public partial class Diagnostics36 {
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string ID;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/FlightPriceRS")]
    public partial class TaxCollectionPoint1 {
        
        public string AirportCode;
        
        public object AirportAmount;
        
        public CurrencyCode35 CurrencyCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Amount;
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/FlightPriceRS")]
    public partial class TaxPrevPOSCurrencyCode {
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="nonNegativeInteger")]
        public string NumberOfDecimals;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rate;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ROE;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Table;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/FlightPriceRS")]
    [System.Xml.Serialization.XmlRootAttribute("ExemptedTaxes", Namespace="http://eltatra.com/flx/FlightPriceRS", IsNullable=false)]
    public partial class ExemptedTaxes5 {
        
        [System.Xml.Serialization.XmlElementAttribute("Tax")]
        public Tax7[] Tax;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Amount;
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/FlightPriceRS")]
    public partial class TravelerGroupCommissionGroup {
        
        [System.Xml.Serialization.XmlElementAttribute("Commission")]
        public TravelerGroupCommissionGroupCommission[] Commission;
        
        [System.Xml.Serialization.XmlElementAttribute("Description")]
        public TravelerGroupCommissionGroupDescription[] Description;
        
        [System.Xml.Serialization.XmlElementAttribute("CommissionbyComponent")]
        public CommissionbyComponent[] CommissionbyComponent;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Amount;
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/FlightPriceRS")]
    public partial class TravelerGroupCommissionGroupCommission : CommissionType38 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RuleCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Reason;
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(TypeName="CommissionType", Namespace="http://eltatra.com/flx/FlightPriceRS")]
    [System.Xml.Serialization.XmlRootAttribute("CommissionType", Namespace="http://eltatra.com/flx/FlightPriceRS", IsNullable=true)]
    public partial class CommissionType38 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public CommissionTypeType35 Type;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CommissionSource;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value;
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/FlightPriceRS")]
    public partial class TravelerGroupCommissionGroupDescription {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RuleCode;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/FlightPriceRS")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/FlightPriceRS", IsNullable=false)]
    public partial class CommissionbyComponent {
        
        [System.Xml.Serialization.XmlElementAttribute("SegmentIDRef")]
        public string[] SegmentIDRef;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string CommAmount;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string CommValue;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public CommissionbyComponentType Type;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RuleCode;
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/FlightPriceRS")]
    [System.Xml.Serialization.XmlRootAttribute("FareRules", Namespace="http://eltatra.com/flx/FlightPriceRS", IsNullable=false)]
    public partial class FareRules1 {
        
        [System.Xml.Serialization.XmlElementAttribute("FareInfo")]
        public FareInfo2[] FareInfo;
        
        public string TripMileage;
        
        public Penalty6 Penalty;
        
        public AdvancePurchase2 AdvancePurchase;
        
        public AdvanceTicketing7 AdvanceTicketing;
        
        public string InstantPurchase;
        
        public Ticketless2 Ticketless;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TicketlessSpecified;
        
        public MinimumStay7 MinimumStay;
        
        public MaximumStay7 MaximumStay;
        
        public TicketByDate9 TicketByDate;
        
        [System.Xml.Serialization.XmlElementAttribute("Remark")]
        public string[] Remark;
        
        [System.Xml.Serialization.XmlElementAttribute("Endorsement")]
        public FareRulesEndorsement1[] Endorsement;
        
        public string FareCalculation;
        
        public CorporateFares1 CorporateFares;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Certificate", IsNullable=false)]
        public FareRulesCertificate[] Certificates;
        
        public string TourCode;
        
        public FareRulesRuleBuster RuleBuster;
        
        public TIVA34 TIVA;
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/FlightPriceRS")]
    [System.Xml.Serialization.XmlRootAttribute("FareInfo", Namespace="http://eltatra.com/flx/FlightPriceRS", IsNullable=false)]
    public partial class FareInfo2 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DepartureDate;
        
        public string DepartureCode;
        
        public string DepartureTime;
        
        public string ArrivalCode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime ArrivalDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ArrivalDateSpecified;
        
        public string ArrivalTime;
        
        [System.Xml.Serialization.XmlElementAttribute("RelatedSegment")]
        public FareInfoRelatedSegment1[] RelatedSegment;
        
        public string ComponentMileage;
        
        public FareBasisCode7 FareBasisCode;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Text", IsNullable=false)]
        public string[] PriceClassDescription;
        
        public FareComponent6 FareComponent;
        
        public string FareRefKey;
        
        public string TicketDesignator;
        
        public string AirlineCode;
        
        public string MarketName;
        
        public string MileageZone;
        
        [System.Xml.Serialization.XmlElementAttribute("FareRulesRemarks")]
        public FareInfoFareRulesRemarks1[] FareRulesRemarks;
        
        public Penalty6 Penalty;
        
        public AdvancePurchase2 AdvancePurchase;
        
        public AdvanceTicketing7 AdvanceTicketing;
        
        public MinimumStay7 MinimumStay;
        
        public MaximumStay7 MaximumStay;
        
        public string CompanyIndex;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FareType;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FareRule;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FareTariff;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Record1FareType;
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/FlightPriceRS")]
    public partial class FareInfoRelatedSegment1 {
        
        public FareInfoRelatedSegmentSegmentIDRef SegmentIDRef;
        
        public string AirlineCode;
        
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
        
        public FlightNumber35 FlightNumber;
        
        public Cabin10 Cabin;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CabinSpecified;
        
        public string ClassOfService;
        
        public string Meals;
        
        public BaggageAllowance BaggageAllowance;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime NVB;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NVBSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime NVA;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NVASpecified;
        
        public Equipment9 Equipment;
        
        public object SegmentMileage;
        
        public FareInfoRelatedSegmentStopOverIndicator StopOverIndicator;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StopOverIndicatorSpecified;
        
        public ElectronicTicketing8 ElectronicTicketing;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ElectronicTicketingSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute("FlightCharacteristic")]
        public FareInfoRelatedSegmentFlightCharacteristic[] FlightCharacteristic;
        
        public FareInfoRelatedSegmentOperatingCarrier OperatingCarrier;
        
        public OperatingCarrierDisclosure35 OperatingCarrierDisclosure;
        
        [System.Xml.Serialization.XmlElementAttribute("LoyaltyAccrual")]
        public FareInfoRelatedSegmentLoyaltyAccrual1[] LoyaltyAccrual;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public FareInfoRelatedSegmentMarriedSegment MarriedSegment;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MarriedSegmentSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public FareInfoRelatedSegmentSecureFlight SecureFlight;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SecureFlightSpecified;
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/FlightPriceRS")]
    public partial class FareInfoRelatedSegmentSegmentIDRef {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FlightRefKey;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public FareInfoRelatedSegmentSegmentIDRefFlownIndicator FlownIndicator;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FlownIndicatorSpecified;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/FlightPriceRS")]
    [System.Xml.Serialization.XmlRootAttribute("FlightNumber", Namespace="http://eltatra.com/flx/FlightPriceRS", IsNullable=false)]
    public partial class FlightNumber35 : FlightNumberWithSuffixType37 {
    }
}
