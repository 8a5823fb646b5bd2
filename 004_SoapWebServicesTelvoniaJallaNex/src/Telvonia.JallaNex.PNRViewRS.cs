namespace SoapWebServices.Telvonia.JallaNex {
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRViewRS")]
    public partial class TravelerGroupPricingInfo {
        [System.Xml.Serialization.XmlElement("TravelerElementNumber")]
        public TravelerElementNumber21[] TravelerElementNumber;
        
        [System.Xml.Serialization.XmlElement("FlightReferences", typeof(FlightReferences7))]
        [System.Xml.Serialization.XmlElement("SegmentElementNumber", typeof(SegmentElementNumber10))]
        public object[] Items;
        
        public TravelerGroupPricingInfoShoppingResponseIDs ShoppingResponseIDs;
        
        public Restrictions9 Restrictions;
        
        public object PricingCurrency;
        
        public TravelerGroupPricingInfoFareSelection FareSelection;
        
        public string ValidatingCarrier;
        
        public AgencyType7 AgencyType;
        
        public TravelerGroupPricingInfoTaxExemption TaxExemption;
        
        [System.Xml.Serialization.XmlArrayItem("Certificate", IsNullable=false)]
        public CertificateType50[] Certificates;
        
        public PrivateFares21 PrivateFares;
        
        [System.Xml.Serialization.XmlAttribute()]
        public TravelerGroupPricingInfoFareType FareType;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FareTypeSpecified;
        
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DefaultValueAttribute(TravelerGroupPricingInfoBestPricing.N)]
        public TravelerGroupPricingInfoBestPricing BestPricing;
        
        [System.Xml.Serialization.XmlAttribute()]
        public TravelerGroupPricingInfoCabin Cabin;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CabinSpecified;
        
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DefaultValueAttribute(TravelerGroupPricingInfoConnectionSelection.N)]
        public TravelerGroupPricingInfoConnectionSelection ConnectionSelection;
        
        [System.Xml.Serialization.XmlAttribute()]
        public string Price;
        
        [System.Xml.Serialization.XmlAttribute()]
        public string StorePrice;
        
        public TravelerGroupPricingInfo() {
            this.BestPricing = TravelerGroupPricingInfoBestPricing.N;
            this.ConnectionSelection = TravelerGroupPricingInfoConnectionSelection.N;
        }
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("FlightReferences", Namespace="http://eltatra.com/flx/PNRViewRS", IsNullable=false)]
    public partial class FlightReferences7 {
        
        public string AirlineCode;
        
        public FlightNumber50 FlightNumber;
        
        public string ClassOfService;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime Date;
        
        public string Time;
        
        public string DepartureCode;
        
        public string ArrivalCode;
        
        [System.Xml.Serialization.XmlAttribute()]
        public string BookingDate;
        
        [System.Xml.Serialization.XmlAttribute()]
        public string BookingTime;
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRViewRS")]
    public partial class TravelerGroupPricingInfoShoppingResponseIDsResponseID {
        
        [System.Xml.Serialization.XmlAttribute()]
        public string policy;
        
        [System.Xml.Serialization.XmlAttribute()]
        public string refs;
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("Restrictions", Namespace="http://eltatra.com/flx/PNRViewRS", IsNullable=false)]
    public partial class Restrictions9 {
        
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DefaultValueAttribute(RestrictionsMinimumStay9.Y)]
        public RestrictionsMinimumStay9 MinimumStay;
        
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DefaultValueAttribute(RestrictionsMaximumStay9.Y)]
        public RestrictionsMaximumStay9 MaximumStay;
        
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DefaultValueAttribute(RestrictionsAdvance9.Y)]
        public RestrictionsAdvance9 Advance;
        
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DefaultValueAttribute(RestrictionsPenalty9.Y)]
        public RestrictionsPenalty9 Penalty;
        
        public Restrictions9() {
            this.MinimumStay = RestrictionsMinimumStay9.Y;
            this.MaximumStay = RestrictionsMaximumStay9.Y;
            this.Advance = RestrictionsAdvance9.Y;
            this.Penalty = RestrictionsPenalty9.Y;
        }
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRViewRS")]
    public partial class TravelerGroupPricingInfoFareSelectionSelectionData {
        
        [System.Xml.Serialization.XmlElement("FareBasis")]
        public TravelerGroupPricingInfoFareSelectionSelectionDataFareBasis[] FareBasis;
        
        [System.Xml.Serialization.XmlAttribute()]
        public string PaxType;
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRViewRS")]
    public partial class TravelerGroupPricingInfoFareSelectionSelectionDataFareBasis {
        
        [System.Xml.Serialization.XmlElement("FlightReferences", typeof(FlightReferences7))]
        [System.Xml.Serialization.XmlElement("SegmentElementNumber", typeof(SegmentElementNumber10))]
        public object[] Items;
        
        public FareBasisCode9 FareBasisCode;
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("AgencyType", Namespace="http://eltatra.com/flx/PNRViewRS", IsNullable=false)]
    public partial class AgencyType7 {
        
        [System.Xml.Serialization.XmlAttribute()]
        public AgencyTypeQFees7 QFees;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QFeesSpecified;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRViewRS")]
    public partial class TravelerGroupPricingInfoTaxExemption {
        
        [System.Xml.Serialization.XmlElement("FlightReferences", typeof(FlightReferences7))]
        [System.Xml.Serialization.XmlElement("SegmentElementNumber", typeof(SegmentElementNumber10))]
        public object[] Items;
        
        [System.Xml.Serialization.XmlElement("TaxCode")]
        public TravelerGroupPricingInfoTaxExemptionTaxCode[] TaxCode;
        
        [System.Xml.Serialization.XmlElement("CountryCode")]
        public CountryCode61[] CountryCode;
        
        [System.Xml.Serialization.XmlElement("ProvinceCode")]
        public object[] ProvinceCode;
        
        public object GovernmentBody;
        
        [System.Xml.Serialization.XmlAttribute()]
        public string ExemptALL;
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRViewRS")]
    public partial class TravelerGroupPricingInfoTaxExemptionTaxCodeDesignator {
        
        [System.Xml.Serialization.XmlAttribute()]
        public string CollectionPoint;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("PrivateFares", Namespace="http://eltatra.com/flx/PNRViewRS", IsNullable=false)]
    public partial class PrivateFares21 {
        
        public Office13 Office;
        
        [System.Xml.Serialization.XmlElement("Corporate")]
        public Corporate12[] Corporate;
        
        [System.Xml.Serialization.XmlElement("PromoCodes")]
        public PromoCodes11[] PromoCodes;
        
        [System.Xml.Serialization.XmlElement("LoyaltyPrograms")]
        public PrivateFaresLoyaltyPrograms8[] LoyaltyPrograms;
        
        [System.Xml.Serialization.XmlElement("PassengerType", typeof(PrivateFaresPassengerType6))]
        [System.Xml.Serialization.XmlElement("TravelerInfo", typeof(TravelerInfo7))]
        public object[] Items;
        
        [System.Xml.Serialization.XmlArrayItem("TourCode", IsNullable=false)]
        public PrivateFaresTourCode7[] TourCodes;
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("Office", Namespace="http://eltatra.com/flx/PNRViewRS", IsNullable=false)]
    public partial class Office13 {
        
        [System.Xml.Serialization.XmlAttribute()]
        public OfficeType12 Type;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypeSpecified;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("Corporate", Namespace="http://eltatra.com/flx/PNRViewRS", IsNullable=false)]
    public partial class Corporate12 {
        
        [System.Xml.Serialization.XmlElement("TravelerElementNumber")]
        public TravelerElementNumber21[] TravelerElementNumber;
        
        public string ElementNumber;
        
        public string AirlineCode;
        
        public Account11 Account;
        
        public string Contract;
        
        [System.Xml.Serialization.XmlAttribute()]
        public string Source;
        
        [System.Xml.Serialization.XmlAttribute()]
        public string SourceRef;
        
        [System.Xml.Serialization.XmlAttribute()]
        public string CorporateIndex;
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("Account", Namespace="http://eltatra.com/flx/PNRViewRS", IsNullable=false)]
    public partial class Account11 {
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("PromoCodes", Namespace="http://eltatra.com/flx/PNRViewRS", IsNullable=false)]
    public partial class PromoCodes11 {
        
        [System.Xml.Serialization.XmlElement("TravelerElementNumber")]
        public TravelerElementNumber21[] TravelerElementNumber;
        
        public string ElementNumber;
        
        public string AirlineCode;
        
        public string PromoCode;
        
        [System.Xml.Serialization.XmlAttribute()]
        public string Source;
        
        [System.Xml.Serialization.XmlAttribute()]
        public string SourceRef;
        
        [System.Xml.Serialization.XmlAttribute()]
        public string CorporateIndex;
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("TravelerIDRef", Namespace="http://eltatra.com/flx/PNRViewRS", IsNullable=false)]
    public partial class TravelerIDRef53 {
        
        [System.Xml.Serialization.XmlAttribute()]
        public string RefType;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("TravelerInfo", Namespace="http://eltatra.com/flx/PNRViewRS", IsNullable=false)]
    public partial class TravelerInfo7 {
        
        [System.Xml.Serialization.XmlAttribute()]
        public string Type;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRViewRS")]
    public partial class PrivateFaresTourCode7 {
        
        [System.Xml.Serialization.XmlAttribute()]
        public string PaxType;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRViewRS")]
    public partial class TravelerGroupExchangeInfo1 {
        
        public CurrencyCode50 CurrencyCode;
        
        public TravelerGroupExchangeInfoPenalty1 Penalty;
        
        public TravelerGroupExchangeInfoCommPenalty1 CommPenalty;
        
        public TravelerGroupExchangeInfoValueOfOldTicket1 ValueOfOldTicket;
        
        public TravelerGroupExchangeInfoLowFareAlternative LowFareAlternative;
        
        public TravelerGroupExchangeInfoRefund1 Refund;
        
        public TravelerGroupExchangeInfoAdditionalCollection1 AdditionalCollection;
        
        public TravelerGroupExchangeInfoNettingCalculation2 NettingCalculation;
        
        public ForfeitAmounts49 ForfeitAmounts;
        
        public TravelerGroupExchangeInfoFareBalanceCalculation1 FareBalanceCalculation;
        
        [System.Xml.Serialization.XmlAttribute()]
        public string EnableCommissionUpdate;
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRViewRS")]
    public partial class TravelerGroupExchangeInfoPenalty1 {
        
        public Taxes8 Taxes;
        
        [System.Xml.Serialization.XmlAttribute(DataType="integer")]
        public string Total;
        
        [System.Xml.Serialization.XmlAttribute(DataType="integer")]
        public string Amount;
        
        [System.Xml.Serialization.XmlAttribute()]
        public string IssueDocument;
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRViewRS")]
    public partial class TravelerGroupExchangeInfoValueOfOldTicket1 {
        
        [System.Xml.Serialization.XmlAttribute(DataType="integer")]
        public string Amount;
        
        [System.Xml.Serialization.XmlAttribute(DataType="integer")]
        public string ForfeitFareAmount;
        
        [System.Xml.Serialization.XmlAttribute(DataType="integer")]
        public string ForfeitTaxAmount;
        
        [System.Xml.Serialization.XmlAttribute(DataType="integer")]
        public string ForfeitTotalAmount;
        
        [System.Xml.Serialization.XmlAttribute()]
        public string AllowPenaltyInResidualFare;
        
        [System.Xml.Serialization.XmlAttribute()]
        public string AllowPenaltyInResidualTaxes;
        
        [System.Xml.Serialization.XmlAttribute()]
        public string AllowForfeitBSPExchange;
        
        [System.Xml.Serialization.XmlAttribute()]
        public string AllowResidualTaxesInADCTaxes;
        
        [System.Xml.Serialization.XmlAttribute()]
        public string AllowHigherTaxesInResidual;
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRViewRS")]
    public partial class TravelerGroupExchangeInfoRefund1 {
        
        public CurrencyCode50 CurrencyCode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string BaseFareDifference;
        
        public Taxes8 Taxes;
        
        public TravelerGroupExchangeInfoRefundTotalCredit1 TotalCredit;
        
        [System.Xml.Serialization.XmlAttribute()]
        public string NettingApplied;
        
        [System.Xml.Serialization.XmlAttribute(DataType="integer")]
        public string Total;
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRViewRS")]
    public partial class TravelerGroupExchangeInfoAdditionalCollection1 {
        
        public CurrencyCode50 CurrencyCode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string BaseFareDifference;
        
        public Taxes8 Taxes;
        
        public TravelerGroupExchangeInfoAdditionalCollectionTotalAdditionalCollection1 TotalAdditionalCollection;
        
        [System.Xml.Serialization.XmlAttribute()]
        public string NettingApplied;
        
        [System.Xml.Serialization.XmlAttribute(DataType="integer")]
        public string Total;
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRViewRS")]
    public partial class TravelerGroupExchangeInfoAdditionalCollectionTotalAdditionalCollection1 {
        
        [System.Xml.Serialization.XmlAttribute(DataType="integer")]
        public string Amount;
        
        [System.Xml.Serialization.XmlTextAttribute(DataType="integer")]
        public string Value;
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRViewRS")]
    public partial class TravelerGroupExchangeInfoNettingCalculation2 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string BaseFareDifference;
        
        public Taxes8 Taxes;
        
        public TravelerGroupExchangeInfoNettingCalculationPenalty1 Penalty;
        
        [System.Xml.Serialization.XmlArrayItem("Tax", IsNullable=false)]
        public Tax9[] NettingExcludeTaxes;
        
        [System.Xml.Serialization.XmlAttribute(DataType="integer")]
        public string Total;
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRViewRS")]
    public partial class TravelerGroupExchangeInfoNettingCalculationPenalty1 {
        
        public Taxes8 Taxes;
        
        [System.Xml.Serialization.XmlAttribute(DataType="integer")]
        public string Total;
        
        [System.Xml.Serialization.XmlAttribute(DataType="integer")]
        public string Amount;
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("ForfeitAmounts", Namespace="http://eltatra.com/flx/PNRViewRS", IsNullable=false)]
    public partial class ForfeitAmounts49 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string Amount;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string ForfeitFareAmount;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string ForfeitTaxAmount;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string ForfeitTotalAmount;
        
        [System.Xml.Serialization.XmlAttribute(DataType="integer")]
        public string NumberOfDecimals;
        
        [System.Xml.Serialization.XmlAttribute()]
        public string AllowPenaltyInResidualFare;
        
        [System.Xml.Serialization.XmlAttribute()]
        public string AllowPenaltyInResidualTaxes;
        
        [System.Xml.Serialization.XmlAttribute()]
        public string AllowForfeitBSPExchange;
        
        [System.Xml.Serialization.XmlAttribute()]
        public string AllowResidualTaxesInADCTaxes;
        
        [System.Xml.Serialization.XmlAttribute()]
        public string AllowHigherTaxesInResidual;
    }
}
