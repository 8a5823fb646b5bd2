using System;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;

namespace SoapWebServices.Telvonia.JallaNex {
  [System.SerializableAttribute()]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketAutoRefundQuoteRS")]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  public partial class TicketImageTktType7 {
    
    private string valueField;
    
    private TicketImageTktTypeFareIndicator7 fareIndicatorField;
    
    private string codeField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value {
      get {
        return this.valueField;
      }
      set {
        this.valueField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public TicketImageTktTypeFareIndicator7 FareIndicator {
      get {
        return this.fareIndicatorField;
      }
      set {
        this.fareIndicatorField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Code {
      get {
        return this.codeField;
      }
      set {
        this.codeField = value;
      }
    }
  }
  
  /// <remarks/>
  [System.SerializableAttribute()]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketAutoRefundQuoteRS")]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  public partial class TicketImageDataProtectionStatement7 {
    
    private TicketImageDataProtectionStatementURL7[] uRLField;
    
    private TicketImageDataProtectionStatementText7[] textField;
    
    private string languageField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("URL")]
    public TicketImageDataProtectionStatementURL7[] URL {
      get {
        return this.uRLField;
      }
      set {
        this.uRLField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Text")]
    public TicketImageDataProtectionStatementText7[] Text {
      get {
        return this.textField;
      }
      set {
        this.textField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Language {
      get {
        return this.languageField;
      }
      set {
        this.languageField = value;
      }
    }
  }
  
  /// <remarks/>
  [System.SerializableAttribute()]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketAutoRefundQuoteRS")]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  public partial class TicketImageDataProtectionStatementURL7 {
    
    private string valueField;
    
    private string sourceField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute(DataType="anyURI")]
    public string Value {
      get {
        return this.valueField;
      }
      set {
        this.valueField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Source {
      get {
        return this.sourceField;
      }
      set {
        this.sourceField = value;
      }
    }
  }
  
  /// <remarks/>
  [System.SerializableAttribute()]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketAutoRefundQuoteRS")]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  public partial class TicketImageDataProtectionStatementText7 {
    
    private string valueField;
    
    private string sourceField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value {
      get {
        return this.valueField;
      }
      set {
        this.valueField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Source {
      get {
        return this.sourceField;
      }
      set {
        this.sourceField = value;
      }
    }
  }
  
  /// <remarks/>
  [System.SerializableAttribute()]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketAutoRefundQuoteRS")]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  public partial class TicketImageFareGroup14 {
    
    private CurrencyCodeType86 currencyCodeField;
    
    private TicketImageFareGroupTravelerGroup7 travelerGroupField;
    
    private Service53[] includedServicesField;
    
    private TicketImageFareGroupTravelStats7 travelStatsField;
    
    private TicketImageFareGroupBaggageData14[] baggageDataField;
    
    private TicketImageFareGroupSegmentElementNumber7[] segmentElementNumberField;
    
    private string validatingCarrierField;
    
    private System.DateTime priceGuaranteeTimeLimitField;
    
    private bool priceGuaranteeTimeLimitFieldSpecified;
    
    private System.DateTime baseAmountGuaranteeTimeLimitField;
    
    private bool baseAmountGuaranteeTimeLimitFieldSpecified;
    
    private System.DateTime taxSummaryGuaranteeTimeLimitField;
    
    private bool taxSummaryGuaranteeTimeLimitFieldSpecified;
    
    private string autoExchangeField;
    
    private string netFareField;
    
    private TicketImageFareGroupFareType7 fareTypeField;
    
    private bool fareTypeFieldSpecified;
    
    private string travelerCountField;
    
    private string sourceField;
    
    private string exchCalcMethodField;
    
    private string fareNumberField;
    
    private string totalCommissionField;
    
    private string totalPriceField;
    
    private string waiverCodeField;
    
    private string waiverTypeField;
    
    /// <remarks/>
    public CurrencyCodeType86 CurrencyCode {
      get {
        return this.currencyCodeField;
      }
      set {
        this.currencyCodeField = value;
      }
    }
    
    /// <remarks/>
    public TicketImageFareGroupTravelerGroup7 TravelerGroup {
      get {
        return this.travelerGroupField;
      }
      set {
        this.travelerGroupField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("Service", IsNullable=false)]
    public Service53[] IncludedServices {
      get {
        return this.includedServicesField;
      }
      set {
        this.includedServicesField = value;
      }
    }
    
    /// <remarks/>
    public TicketImageFareGroupTravelStats7 TravelStats {
      get {
        return this.travelStatsField;
      }
      set {
        this.travelStatsField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("BaggageData")]
    public TicketImageFareGroupBaggageData14[] BaggageData {
      get {
        return this.baggageDataField;
      }
      set {
        this.baggageDataField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("SegmentElementNumber")]
    public TicketImageFareGroupSegmentElementNumber7[] SegmentElementNumber {
      get {
        return this.segmentElementNumberField;
      }
      set {
        this.segmentElementNumberField = value;
      }
    }
    
    /// <remarks/>
    public string ValidatingCarrier {
      get {
        return this.validatingCarrierField;
      }
      set {
        this.validatingCarrierField = value;
      }
    }
    
    /// <remarks/>
    public System.DateTime PriceGuaranteeTimeLimit {
      get {
        return this.priceGuaranteeTimeLimitField;
      }
      set {
        this.priceGuaranteeTimeLimitField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool PriceGuaranteeTimeLimitSpecified {
      get {
        return this.priceGuaranteeTimeLimitFieldSpecified;
      }
      set {
        this.priceGuaranteeTimeLimitFieldSpecified = value;
      }
    }
    
    /// <remarks/>
    public System.DateTime BaseAmountGuaranteeTimeLimit {
      get {
        return this.baseAmountGuaranteeTimeLimitField;
      }
      set {
        this.baseAmountGuaranteeTimeLimitField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool BaseAmountGuaranteeTimeLimitSpecified {
      get {
        return this.baseAmountGuaranteeTimeLimitFieldSpecified;
      }
      set {
        this.baseAmountGuaranteeTimeLimitFieldSpecified = value;
      }
    }
    
    /// <remarks/>
    public System.DateTime TaxSummaryGuaranteeTimeLimit {
      get {
        return this.taxSummaryGuaranteeTimeLimitField;
      }
      set {
        this.taxSummaryGuaranteeTimeLimitField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool TaxSummaryGuaranteeTimeLimitSpecified {
      get {
        return this.taxSummaryGuaranteeTimeLimitFieldSpecified;
      }
      set {
        this.taxSummaryGuaranteeTimeLimitFieldSpecified = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string AutoExchange {
      get {
        return this.autoExchangeField;
      }
      set {
        this.autoExchangeField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string NetFare {
      get {
        return this.netFareField;
      }
      set {
        this.netFareField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public TicketImageFareGroupFareType7 FareType {
      get {
        return this.fareTypeField;
      }
      set {
        this.fareTypeField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool FareTypeSpecified {
      get {
        return this.fareTypeFieldSpecified;
      }
      set {
        this.fareTypeFieldSpecified = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="positiveInteger")]
    public string TravelerCount {
      get {
        return this.travelerCountField;
      }
      set {
        this.travelerCountField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Source {
      get {
        return this.sourceField;
      }
      set {
        this.sourceField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ExchCalcMethod {
      get {
        return this.exchCalcMethodField;
      }
      set {
        this.exchCalcMethodField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string FareNumber {
      get {
        return this.fareNumberField;
      }
      set {
        this.fareNumberField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
    public string TotalCommission {
      get {
        return this.totalCommissionField;
      }
      set {
        this.totalCommissionField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
    public string TotalPrice {
      get {
        return this.totalPriceField;
      }
      set {
        this.totalPriceField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string WaiverCode {
      get {
        return this.waiverCodeField;
      }
      set {
        this.waiverCodeField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string WaiverType {
      get {
        return this.waiverTypeField;
      }
      set {
        this.waiverTypeField = value;
      }
    }
  }
  
  /// <remarks/>
  [System.SerializableAttribute()]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketAutoRefundQuoteRS")]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  public partial class TicketImageFareGroupTravelerGroup7 {
    
    private TicketImageFareGroupTravelerGroupPrice7 priceField;
    
    private TicketImageFareGroupTravelerGroupCommissionGroup7 commissionGroupField;
    
    private TicketImageFareGroupTravelerGroupFareRules7 fareRulesField;
    
    private TicketImageFareGroupTravelerGroupPricingInfo7 pricingInfoField;
    
    private TravelerElementNumber7[] travelerElementNumberField;
    
    private TicketImageFareGroupTravelerGroupFeeGroup7 feeGroupField;
    
    private string typePricedField;
    
    private string typeRequestedField;
    
    private string typeCountField;
    
    private string typeTotalPriceField;
    
    /// <remarks/>
    public TicketImageFareGroupTravelerGroupPrice7 Price {
      get {
        return this.priceField;
      }
      set {
        this.priceField = value;
      }
    }
    
    /// <remarks/>
    public TicketImageFareGroupTravelerGroupCommissionGroup7 CommissionGroup {
      get {
        return this.commissionGroupField;
      }
      set {
        this.commissionGroupField = value;
      }
    }
    
    /// <remarks/>
    public TicketImageFareGroupTravelerGroupFareRules7 FareRules {
      get {
        return this.fareRulesField;
      }
      set {
        this.fareRulesField = value;
      }
    }
    
    /// <remarks/>
    public TicketImageFareGroupTravelerGroupPricingInfo7 PricingInfo {
      get {
        return this.pricingInfoField;
      }
      set {
        this.pricingInfoField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("TravelerElementNumber")]
    public TravelerElementNumber7[] TravelerElementNumber {
      get {
        return this.travelerElementNumberField;
      }
      set {
        this.travelerElementNumberField = value;
      }
    }
    
    /// <remarks/>
    public TicketImageFareGroupTravelerGroupFeeGroup7 FeeGroup {
      get {
        return this.feeGroupField;
      }
      set {
        this.feeGroupField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string TypePriced {
      get {
        return this.typePricedField;
      }
      set {
        this.typePricedField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string TypeRequested {
      get {
        return this.typeRequestedField;
      }
      set {
        this.typeRequestedField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="positiveInteger")]
    public string TypeCount {
      get {
        return this.typeCountField;
      }
      set {
        this.typeCountField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
    public string TypeTotalPrice {
      get {
        return this.typeTotalPriceField;
      }
      set {
        this.typeTotalPriceField = value;
      }
    }
  }
  
  /// <remarks/>
  [System.SerializableAttribute()]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketAutoRefundQuoteRS")]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  public partial class TicketImageFareGroupTravelerGroupPrice7 {
    
    private TicketImageFareGroupTravelerGroupPriceBaseFare7 baseFareField;
    
    private NetRemit7 netRemitField;
    
    private Taxes19 taxesField;
    
    private string totalField;

    private TicketImageFareGroupTravelerGroupPriceAddCollectInd7 addCollectIndField;

    private bool addCollectIndFieldSpecified;

    private string bulkMaskField;

    private string auditorMaskField;

    private string psgrMaskField;

    private string audAgtMaskField;

    /// <remarks/>
    public TicketImageFareGroupTravelerGroupPriceBaseFare7 BaseFare {
      get {
        return this.baseFareField;
      }
      set {
        this.baseFareField = value;
      }
    }
    
    /// <remarks/>
    public NetRemit7 NetRemit {
      get {
        return this.netRemitField;
      }
      set {
        this.netRemitField = value;
      }
    }
    
    /// <remarks/>
    public Taxes19 Taxes {
      get {
        return this.taxesField;
      }
      set {
        this.taxesField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
    public string Total {
      get {
        return this.totalField;
      }
      set {
        this.totalField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public TicketImageFareGroupTravelerGroupPriceAddCollectInd7 AddCollectInd {
      get {
        return this.addCollectIndField;
      }
      set {
        this.addCollectIndField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool AddCollectIndSpecified {
      get {
        return this.addCollectIndFieldSpecified;
      }
      set {
        this.addCollectIndFieldSpecified = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string BulkMask {
      get {
        return this.bulkMaskField;
      }
      set {
        this.bulkMaskField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string AuditorMask {
      get {
        return this.auditorMaskField;
      }
      set {
        this.auditorMaskField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string PsgrMask {
      get {
        return this.psgrMaskField;
      }
      set {
        this.psgrMaskField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string AudAgtMask {
      get {
        return this.audAgtMaskField;
      }
      set {
        this.audAgtMaskField = value;
      }
    }
  }
  
  /// <remarks/>
  [System.SerializableAttribute()]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketAutoRefundQuoteRS")]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  public partial class TicketImageFareGroupTravelerGroupPriceBaseFare7 {
    
    private FiledIn84 filedInField;
    
    private TicketImageFareGroupTravelerGroupPriceBaseFareSurcharges7 surchargesField;
    
    private string amountField;

    private string bulkMaskField;

    /// <remarks/>
    public FiledIn84 FiledIn {
      get {
        return this.filedInField;
      }
      set {
        this.filedInField = value;
      }
    }
    
    /// <remarks/>
    public TicketImageFareGroupTravelerGroupPriceBaseFareSurcharges7 Surcharges {
      get {
        return this.surchargesField;
      }
      set {
        this.surchargesField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
    public string Amount {
      get {
        return this.amountField;
      }
      set {
        this.amountField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string BulkMask {
      get {
        return this.bulkMaskField;
      }
      set {
        this.bulkMaskField = value;
      }
    }
  }
  
  /// <remarks/>
  [System.SerializableAttribute()]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketAutoRefundQuoteRS")]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  public partial class TicketImageFareGroupTravelerGroupPriceBaseFareSurcharges7 {
    
    private SurchargeTypeBasic84[] surchargeField;
    
    private string amountField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Surcharge")]
    public SurchargeTypeBasic84[] Surcharge {
      get {
        return this.surchargeField;
      }
      set {
        this.surchargeField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
    public string Amount {
      get {
        return this.amountField;
      }
      set {
        this.amountField = value;
      }
    }
  }
  
  /// <remarks/>
  [System.SerializableAttribute()]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketAutoRefundQuoteRS")]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  public partial class TicketImageFareGroupTravelerGroupCommissionGroup7 {
    
    private TicketImageFareGroupTravelerGroupCommissionGroupCommission7[] commissionField;
    
    private string amountField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Commission")]
    public TicketImageFareGroupTravelerGroupCommissionGroupCommission7[] Commission {
      get {
        return this.commissionField;
      }
      set {
        this.commissionField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
    public string Amount {
      get {
        return this.amountField;
      }
      set {
        this.amountField = value;
      }
    }
  }
  
  
  
  /// <remarks/>
  [System.SerializableAttribute()]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketAutoRefundQuoteRS")]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  public partial class TicketImageFareGroupTravelerGroupFareRules7 {
    
    private TicketImageFareGroupTravelerGroupFareRulesFareInfo7[] fareInfoField;
    
    private string tourCodeField;
    
    private TicketImageFareGroupTravelerGroupFareRulesEndorsement7[] endorsementField;
    
    private string fareCalculationField;
    
    private string unmaskedFareCalculationField;
    
    private InstantPurchase8 instantPurchaseField;
    
    private bool instantPurchaseFieldSpecified;
    
    private TicketImageFareGroupTravelerGroupFareRulesRuleBuster7 ruleBusterField;
    
    private Penalty17 penaltyField;
    
    private string[] remarkField;
    
    private TicketByDate18 ticketByDateField;
    
    private string changeOfDayField;
    
    private string tripMileageField;
    
    private MaximumStay12 maximumStayField;
    
    private MinimumStay12 minimumStayField;
    
    private TIVA84 tIVAField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("FareInfo")]
    public TicketImageFareGroupTravelerGroupFareRulesFareInfo7[] FareInfo {
      get {
        return this.fareInfoField;
      }
      set {
        this.fareInfoField = value;
      }
    }
    
    /// <remarks/>
    public string TourCode {
      get {
        return this.tourCodeField;
      }
      set {
        this.tourCodeField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Endorsement")]
    public TicketImageFareGroupTravelerGroupFareRulesEndorsement7[] Endorsement {
      get {
        return this.endorsementField;
      }
      set {
        this.endorsementField = value;
      }
    }
    
    /// <remarks/>
    public string FareCalculation {
      get {
        return this.fareCalculationField;
      }
      set {
        this.fareCalculationField = value;
      }
    }
    
    /// <remarks/>
    public string UnmaskedFareCalculation {
      get {
        return this.unmaskedFareCalculationField;
      }
      set {
        this.unmaskedFareCalculationField = value;
      }
    }
    
    /// <remarks/>
    public InstantPurchase8 InstantPurchase {
      get {
        return this.instantPurchaseField;
      }
      set {
        this.instantPurchaseField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool InstantPurchaseSpecified {
      get {
        return this.instantPurchaseFieldSpecified;
      }
      set {
        this.instantPurchaseFieldSpecified = value;
      }
    }
    
    /// <remarks/>
    public TicketImageFareGroupTravelerGroupFareRulesRuleBuster7 RuleBuster {
      get {
        return this.ruleBusterField;
      }
      set {
        this.ruleBusterField = value;
      }
    }
    
    
    /// <remarks/>
    public Penalty17 Penalty {
      get {
        return this.penaltyField;
      }
      set {
        this.penaltyField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Remark")]
    public string[] Remark {
      get {
        return this.remarkField;
      }
      set {
        this.remarkField = value;
      }
    }
    
    /// <remarks/>
    public TicketByDate18 TicketByDate {
      get {
        return this.ticketByDateField;
      }
      set {
        this.ticketByDateField = value;
      }
    }
    
    /// <remarks/>
    public string ChangeOfDay {
      get {
        return this.changeOfDayField;
      }
      set {
        this.changeOfDayField = value;
      }
    }
    
    /// <remarks/>
    public string TripMileage {
      get {
        return this.tripMileageField;
      }
      set {
        this.tripMileageField = value;
      }
    }
    
    /// <remarks/>
    public MaximumStay12 MaximumStay {
      get {
        return this.maximumStayField;
      }
      set {
        this.maximumStayField = value;
      }
    }
    
    /// <remarks/>
    public MinimumStay12 MinimumStay {
      get {
        return this.minimumStayField;
      }
      set {
        this.minimumStayField = value;
      }
    }
    
    /// <remarks/>
    public TIVA84 TIVA {
      get {
        return this.tIVAField;
      }
      set {
        this.tIVAField = value;
      }
    }
  }
  
  /// <remarks/>
  [System.SerializableAttribute()]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketAutoRefundQuoteRS")]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  public partial class TicketImageFareGroupTravelerGroupFareRulesFareInfo7 {
    
    private string airlineCodeField;
    
    private System.DateTime departureDateField;
    
    private string departureTimeField;
    
    private string departureCodeField;
    
    private string arrivalCodeField;
    
    private System.DateTime arrivalDateField;
    
    private bool arrivalDateFieldSpecified;
    
    private string arrivalTimeField;
    
    private string fareBasisCodeField;
    
    private string fareRefKeyField;
    
    private TicketImageFareGroupTravelerGroupFareRulesFareInfoDiscount7 discountField;
    
    private string ticketDesignatorField;

    private TicketImageFareGroupTravelerGroupFareRulesFareInfoRelatedSegment7[] relatedSegmentField;

    private string componentMileageField;

    private FareComponent12 fareComponentField;

    private string[] validityDatesField;

    private MinimumStay12 minimumStayField;

    private MaximumStay12 maximumStayField;

    private TicketImageFareGroupTravelerGroupFareRulesFareInfoAdvancePurchase7 advancePurchaseField;

    private AdvanceTicketing12 advanceTicketingField;

    private Penalty17 penaltyField;

    private string fareRuleField;

    private string fareTariffField;

    private string record1FareTypeField;

    /// <remarks/>
    public string AirlineCode {
      get {
        return this.airlineCodeField;
      }
      set {
        this.airlineCodeField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
    public System.DateTime DepartureDate {
      get {
        return this.departureDateField;
      }
      set {
        this.departureDateField = value;
      }
    }
    
    /// <remarks/>
    public string DepartureTime {
      get {
        return this.departureTimeField;
      }
      set {
        this.departureTimeField = value;
      }
    }
    
    /// <remarks/>
    public string DepartureCode {
      get {
        return this.departureCodeField;
      }
      set {
        this.departureCodeField = value;
      }
    }
    
    /// <remarks/>
    public string ArrivalCode {
      get {
        return this.arrivalCodeField;
      }
      set {
        this.arrivalCodeField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
    public System.DateTime ArrivalDate {
      get {
        return this.arrivalDateField;
      }
      set {
        this.arrivalDateField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ArrivalDateSpecified {
      get {
        return this.arrivalDateFieldSpecified;
      }
      set {
        this.arrivalDateFieldSpecified = value;
      }
    }
    
    /// <remarks/>
    public string ArrivalTime {
      get {
        return this.arrivalTimeField;
      }
      set {
        this.arrivalTimeField = value;
      }
    }
    
    /// <remarks/>
    public string FareBasisCode {
      get {
        return this.fareBasisCodeField;
      }
      set {
        this.fareBasisCodeField = value;
      }
    }
    
    /// <remarks/>
    public string FareRefKey {
      get {
        return this.fareRefKeyField;
      }
      set {
        this.fareRefKeyField = value;
      }
    }
    
    /// <remarks/>
    public TicketImageFareGroupTravelerGroupFareRulesFareInfoDiscount7 Discount {
      get {
        return this.discountField;
      }
      set {
        this.discountField = value;
      }
    }
    
    /// <remarks/>
    public string TicketDesignator {
      get {
        return this.ticketDesignatorField;
      }
      set {
        this.ticketDesignatorField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("RelatedSegment")]
    public TicketImageFareGroupTravelerGroupFareRulesFareInfoRelatedSegment7[] RelatedSegment {
      get {
        return this.relatedSegmentField;
      }
      set {
        this.relatedSegmentField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
    public string ComponentMileage {
      get {
        return this.componentMileageField;
      }
      set {
        this.componentMileageField = value;
      }
    }
    
    /// <remarks/>
    public FareComponent12 FareComponent {
      get {
        return this.fareComponentField;
      }
      set {
        this.fareComponentField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("ValidityDates")]
    public string[] ValidityDates {
      get {
        return this.validityDatesField;
      }
      set {
        this.validityDatesField = value;
      }
    }
    
    /// <remarks/>
    public MinimumStay12 MinimumStay {
      get {
        return this.minimumStayField;
      }
      set {
        this.minimumStayField = value;
      }
    }
    
    /// <remarks/>
    public MaximumStay12 MaximumStay {
      get {
        return this.maximumStayField;
      }
      set {
        this.maximumStayField = value;
      }
    }
    
    /// <remarks/>
    public TicketImageFareGroupTravelerGroupFareRulesFareInfoAdvancePurchase7 AdvancePurchase {
      get {
        return this.advancePurchaseField;
      }
      set {
        this.advancePurchaseField = value;
      }
    }
    
    /// <remarks/>
    public AdvanceTicketing12 AdvanceTicketing {
      get {
        return this.advanceTicketingField;
      }
      set {
        this.advanceTicketingField = value;
      }
    }
    
    /// <remarks/>
    public Penalty17 Penalty {
      get {
        return this.penaltyField;
      }
      set {
        this.penaltyField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string FareRule {
      get {
        return this.fareRuleField;
      }
      set {
        this.fareRuleField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string FareTariff {
      get {
        return this.fareTariffField;
      }
      set {
        this.fareTariffField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Record1FareType {
      get {
        return this.record1FareTypeField;
      }
      set {
        this.record1FareTypeField = value;
      }
    }
  }
  
  /// <remarks/>
  [System.SerializableAttribute()]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketAutoRefundQuoteRS")]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  public partial class TicketImageFareGroupTravelerGroupFareRulesFareInfoDiscount7 {
    
    private string valueField;
    
    private TicketImageFareGroupTravelerGroupFareRulesFareInfoDiscountType7 typeField;
    
    private bool typeFieldSpecified;
    
    private string codeIDField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute(DataType="integer")]
    public string Value {
      get {
        return this.valueField;
      }
      set {
        this.valueField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public TicketImageFareGroupTravelerGroupFareRulesFareInfoDiscountType7 Type {
      get {
        return this.typeField;
      }
      set {
        this.typeField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool TypeSpecified {
      get {
        return this.typeFieldSpecified;
      }
      set {
        this.typeFieldSpecified = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string CodeID {
      get {
        return this.codeIDField;
      }
      set {
        this.codeIDField = value;
      }
    }
  }
  
  /// <remarks/>
  [System.SerializableAttribute()]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketAutoRefundQuoteRS")]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  public partial class TicketImageFareGroupTravelerGroupFareRulesFareInfoRelatedSegment7 {
    
    private SegmentIDRef184 segmentIDRef;

    private string departureCode;
    
    private System.DateTime departureDateField;
    
    private bool departureDateFieldSpecified;
    
    private string departureTimeField;
    
    private string arrivalCodeField;
    
    private System.DateTime arrivalDateField;
    
    private bool arrivalDateFieldSpecified;
    
    private string arrivalTimeField;
    
    private Cabin20 cabinField;
    
    private bool cabinFieldSpecified;
    
    private string classOfServiceField;
    
    private System.DateTime nVBField;
    
    private bool nVBFieldSpecified;
    
    private System.DateTime nVAField;
    
    private bool nVAFieldSpecified;
    
    private Equipment19 equipmentField;

    private string baggageAllowanceField;

    private string segmentMileageField;

    private string airlineCodeField;

    private FlightNumber84 flightNumberField;

    private TicketImageFareGroupTravelerGroupFareRulesFareInfoRelatedSegmentStopOverIndicator7 stopOverIndicatorField;

    private bool stopOverIndicatorFieldSpecified;

    private TicketImageFareGroupTravelerGroupFareRulesFareInfoRelatedSegmentOperatingCarrier7 operatingCarrierField;

    /// <remarks/>
    public SegmentIDRef184 SegmentIDRef {
      get {
        return this.segmentIDRef;
      }
      set {
        this.segmentIDRef = value;
      }
    }
    
    /// <remarks/>
    public string DepartureCode {
      get {
        return this.departureCode;
      }
      set {
        this.departureCode = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
    public System.DateTime DepartureDate {
      get {
        return this.departureDateField;
      }
      set {
        this.departureDateField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool DepartureDateSpecified {
      get {
        return this.departureDateFieldSpecified;
      }
      set {
        this.departureDateFieldSpecified = value;
      }
    }
    
    /// <remarks/>
    public string DepartureTime {
      get {
        return this.departureTimeField;
      }
      set {
        this.departureTimeField = value;
      }
    }
    
    /// <remarks/>
    public string ArrivalCode {
      get {
        return this.arrivalCodeField;
      }
      set {
        this.arrivalCodeField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
    public System.DateTime ArrivalDate {
      get {
        return this.arrivalDateField;
      }
      set {
        this.arrivalDateField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ArrivalDateSpecified {
      get {
        return this.arrivalDateFieldSpecified;
      }
      set {
        this.arrivalDateFieldSpecified = value;
      }
    }
    
    /// <remarks/>
    public string ArrivalTime {
      get {
        return this.arrivalTimeField;
      }
      set {
        this.arrivalTimeField = value;
      }
    }
    
    /// <remarks/>
    public Cabin20 Cabin {
      get {
        return this.cabinField;
      }
      set {
        this.cabinField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool CabinSpecified {
      get {
        return this.cabinFieldSpecified;
      }
      set {
        this.cabinFieldSpecified = value;
      }
    }
    
    /// <remarks/>
    public string ClassOfService {
      get {
        return this.classOfServiceField;
      }
      set {
        this.classOfServiceField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
    public System.DateTime NVB {
      get {
        return this.nVBField;
      }
      set {
        this.nVBField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool NVBSpecified {
      get {
        return this.nVBFieldSpecified;
      }
      set {
        this.nVBFieldSpecified = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
    public System.DateTime NVA {
      get {
        return this.nVAField;
      }
      set {
        this.nVAField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool NVASpecified {
      get {
        return this.nVAFieldSpecified;
      }
      set {
        this.nVAFieldSpecified = value;
      }
    }
    
    /// <remarks/>
    public Equipment19 Equipment {
      get {
        return this.equipmentField;
      }
      set {
        this.equipmentField = value;
      }
    }
    
    /// <remarks/>
    public string BaggageAllowance {
      get {
        return this.baggageAllowanceField;
      }
      set {
        this.baggageAllowanceField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
    public string SegmentMileage {
      get {
        return this.segmentMileageField;
      }
      set {
        this.segmentMileageField = value;
      }
    }
    
    /// <remarks/>
    public string AirlineCode {
      get {
        return this.airlineCodeField;
      }
      set {
        this.airlineCodeField = value;
      }
    }
    
    /// <remarks/>
    public FlightNumber84 FlightNumber {
      get {
        return this.flightNumberField;
      }
      set {
        this.flightNumberField = value;
      }
    }
    
    /// <remarks/>
    public TicketImageFareGroupTravelerGroupFareRulesFareInfoRelatedSegmentStopOverIndicator7 StopOverIndicator {
      get {
        return this.stopOverIndicatorField;
      }
      set {
        this.stopOverIndicatorField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool StopOverIndicatorSpecified {
      get {
        return this.stopOverIndicatorFieldSpecified;
      }
      set {
        this.stopOverIndicatorFieldSpecified = value;
      }
    }
    
    /// <remarks/>
    public TicketImageFareGroupTravelerGroupFareRulesFareInfoRelatedSegmentOperatingCarrier7 OperatingCarrier {
      get {
        return this.operatingCarrierField;
      }
      set {
        this.operatingCarrierField = value;
      }
    }
  }
  
  /// <remarks/>
  [System.SerializableAttribute()]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketAutoRefundQuoteRS")]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  public partial class TicketImageFareGroupTravelerGroupFareRulesFareInfoAdvancePurchase7 {
    
    private string valueField;
    
    private TicketImageFareGroupTravelerGroupFareRulesFareInfoAdvancePurchaseUnit7 unitField = TicketImageFareGroupTravelerGroupFareRulesFareInfoAdvancePurchaseUnit7.D;
    
    private TicketImageFareGroupTravelerGroupFareRulesFareInfoAdvancePurchasePermitted7 permittedField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value {
      get {
        return this.valueField;
      }
      set {
        this.valueField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(TicketImageFareGroupTravelerGroupFareRulesFareInfoAdvancePurchaseUnit7.D)]
    public TicketImageFareGroupTravelerGroupFareRulesFareInfoAdvancePurchaseUnit7 Unit {
      get {
        return this.unitField;
      }
      set {
        this.unitField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public TicketImageFareGroupTravelerGroupFareRulesFareInfoAdvancePurchasePermitted7 Permitted {
      get {
        return this.permittedField;
      }
      set {
        this.permittedField = value;
      }
    }
  }
  
  /// <remarks/>
  [System.SerializableAttribute()]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketAutoRefundQuoteRS")]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  public partial class TicketImageFareGroupTravelerGroupFareRulesEndorsement7 {
    
    private string valueField;
    
    private TicketImageFareGroupTravelerGroupFareRulesEndorsementType7 typeField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value {
      get {
        return this.valueField;
      }
      set {
        this.valueField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public TicketImageFareGroupTravelerGroupFareRulesEndorsementType7 Type {
      get {
        return this.typeField;
      }
      set {
        this.typeField = value;
      }
    }
  }
  
  /// <remarks/>
  [System.SerializableAttribute()]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketAutoRefundQuoteRS")]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  public partial class TicketImageFareGroupTravelerGroupFareRulesRuleBusterHoldGuarantee7 {
    
    private object itemField;
    
    private ItemChoiceType59 itemElementNameField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("DateTime", typeof(TicketImageFareGroupTravelerGroupFareRulesRuleBusterHoldGuaranteeDateTime7))]
    [System.Xml.Serialization.XmlElementAttribute("Hours", typeof(string), DataType="integer")]
    [System.Xml.Serialization.XmlElementAttribute("Minutes", typeof(string), DataType="integer")]
    [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
    public object Item {
      get {
        return this.itemField;
      }
      set {
        this.itemField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public ItemChoiceType59 ItemElementName {
      get {
        return this.itemElementNameField;
      }
      set {
        this.itemElementNameField = value;
      }
    }
  }
  
  /// <remarks/>
  [System.SerializableAttribute()]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketAutoRefundQuoteRS")]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  public partial class TicketImageFareGroupTravelerGroupFareRulesRuleBusterHoldGuaranteeDateTime7 {
    
    private string timeField;
    
    private System.DateTime valueField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Time {
      get {
        return this.timeField;
      }
      set {
        this.timeField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
    public System.DateTime Value {
      get {
        return this.valueField;
      }
      set {
        this.valueField = value;
      }
    }
  }
  
  /// <remarks/>
  [System.SerializableAttribute()]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketAutoRefundQuoteRS")]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  public partial class TicketImageFareGroupTravelerGroupFareRulesRuleBusterExchangeability7 {
    
    private TicketImageFareGroupTravelerGroupFareRulesRuleBusterExchangeabilityAmount7 amountField;
    
    private string[] textField;
    
    private string allowedField;
    
    /// <remarks/>
    public TicketImageFareGroupTravelerGroupFareRulesRuleBusterExchangeabilityAmount7 Amount {
      get {
        return this.amountField;
      }
      set {
        this.amountField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Text")]
    public string[] Text {
      get {
        return this.textField;
      }
      set {
        this.textField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Allowed {
      get {
        return this.allowedField;
      }
      set {
        this.allowedField = value;
      }
    }
  }
  
  /// <remarks/>
  [System.SerializableAttribute()]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketAutoRefundQuoteRS")]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  public partial class TicketImageFareGroupTravelerGroupFareRulesRuleBusterExchangeabilityAmount7 {
    
    private TicketImageFareGroupTravelerGroupFareRulesRuleBusterExchangeabilityAmountUnit7 unitField;
    
    private bool unitFieldSpecified;
    
    private string valueField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public TicketImageFareGroupTravelerGroupFareRulesRuleBusterExchangeabilityAmountUnit7 Unit {
      get {
        return this.unitField;
      }
      set {
        this.unitField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool UnitSpecified {
      get {
        return this.unitFieldSpecified;
      }
      set {
        this.unitFieldSpecified = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value {
      get {
        return this.valueField;
      }
      set {
        this.valueField = value;
      }
    }
  }
  
  /// <remarks/>
  [System.SerializableAttribute()]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketAutoRefundQuoteRS")]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  public partial class TicketImageFareGroupTravelerGroupFareRulesRuleBusterRefundability7 {
    
    private TicketImageFareGroupTravelerGroupFareRulesRuleBusterRefundabilityAmount7 amountField;
    
    private string[] textField;
    
    private string allowedField;
    
    /// <remarks/>
    public TicketImageFareGroupTravelerGroupFareRulesRuleBusterRefundabilityAmount7 Amount {
      get {
        return this.amountField;
      }
      set {
        this.amountField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Text")]
    public string[] Text {
      get {
        return this.textField;
      }
      set {
        this.textField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Allowed {
      get {
        return this.allowedField;
      }
      set {
        this.allowedField = value;
      }
    }
  }
  
  /// <remarks/>
  [System.SerializableAttribute()]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketAutoRefundQuoteRS")]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  public partial class TicketImageFareGroupTravelerGroupFareRulesRuleBusterRefundabilityAmount7 {
    
    private TicketImageFareGroupTravelerGroupFareRulesRuleBusterRefundabilityAmountUnit7 unitField;
    
    private bool unitFieldSpecified;
    
    private string valueField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public TicketImageFareGroupTravelerGroupFareRulesRuleBusterRefundabilityAmountUnit7 Unit {
      get {
        return this.unitField;
      }
      set {
        this.unitField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool UnitSpecified {
      get {
        return this.unitFieldSpecified;
      }
      set {
        this.unitFieldSpecified = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value {
      get {
        return this.valueField;
      }
      set {
        this.valueField = value;
      }
    }
  }
  
  /// <remarks/>
  [System.SerializableAttribute()]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketAutoRefundQuoteRS")]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  public partial class TicketImageFareGroupTravelerGroupPricingInfo7 {
    
    private TravelerElementNumber7[] travelerElementNumberField;
    
    private object[] itemsField;
    
    private Restrictions18 restrictionsField;
    
    private string pricingCurrencyField;
    
    private TicketImageFareGroupTravelerGroupPricingInfoFareSelection7 fareSelectionField;
    
    private string validatingCarrierField;

    private AgencyType10 agencyTypeField;

    private TicketImageFareGroupTravelerGroupPricingInfoTaxExemption7 taxExemptionField;

    private CertificateType86[] certificatesField;

    private PrivateFares30 privateFaresField;

    private Ownership13 ownershipField;

    private Security84 securityField;

    private TicketImageFareGroupTravelerGroupPricingInfoFareType7 fareTypeField;

    private bool fareTypeFieldSpecified;

    private TicketImageFareGroupTravelerGroupPricingInfoBestPricing7 bestPricingField = TicketImageFareGroupTravelerGroupPricingInfoBestPricing7.N;

    private TicketImageFareGroupTravelerGroupPricingInfoCabin7 cabinField;

    private bool cabinFieldSpecified;

    private TicketImageFareGroupTravelerGroupPricingInfoConnectionSelection7 connectionSelectionField = TicketImageFareGroupTravelerGroupPricingInfoConnectionSelection7.N;

    private string priceField;

    private string storePriceField;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("TravelerElementNumber")]
    public TravelerElementNumber7[] TravelerElementNumber {
      get {
        return this.travelerElementNumberField;
      }
      set {
        this.travelerElementNumberField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("FlightReferences", typeof(FlightReferences12))]
    [System.Xml.Serialization.XmlElementAttribute("SegmentElementNumber", typeof(SegmentElementNumber13))]
    public object[] Items {
      get {
        return this.itemsField;
      }
      set {
        this.itemsField = value;
      }
    }
    
    /// <remarks/>
    public Restrictions18 Restrictions {
      get {
        return this.restrictionsField;
      }
      set {
        this.restrictionsField = value;
      }
    }
    
    /// <remarks/>
    public string PricingCurrency {
      get {
        return this.pricingCurrencyField;
      }
      set {
        this.pricingCurrencyField = value;
      }
    }
    
    /// <remarks/>
    public TicketImageFareGroupTravelerGroupPricingInfoFareSelection7 FareSelection {
      get {
        return this.fareSelectionField;
      }
      set {
        this.fareSelectionField = value;
      }
    }
    
    /// <remarks/>
    public string ValidatingCarrier {
      get {
        return this.validatingCarrierField;
      }
      set {
        this.validatingCarrierField = value;
      }
    }
    
    /// <remarks/>
    public AgencyType10 AgencyType {
      get {
        return this.agencyTypeField;
      }
      set {
        this.agencyTypeField = value;
      }
    }
    
    /// <remarks/>
    public TicketImageFareGroupTravelerGroupPricingInfoTaxExemption7 TaxExemption {
      get {
        return this.taxExemptionField;
      }
      set {
        this.taxExemptionField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("Certificate", IsNullable=false)]
    public CertificateType86[] Certificates {
      get {
        return this.certificatesField;
      }
      set {
        this.certificatesField = value;
      }
    }
    
    /// <remarks/>
    public PrivateFares30 PrivateFares {
      get {
        return this.privateFaresField;
      }
      set {
        this.privateFaresField = value;
      }
    }
    
    /// <remarks/>
    public Ownership13 Ownership {
      get {
        return this.ownershipField;
      }
      set {
        this.ownershipField = value;
      }
    }
    
    /// <remarks/>
    public Security84 Security {
      get {
        return this.securityField;
      }
      set {
        this.securityField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public TicketImageFareGroupTravelerGroupPricingInfoFareType7 FareType {
      get {
        return this.fareTypeField;
      }
      set {
        this.fareTypeField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool FareTypeSpecified {
      get {
        return this.fareTypeFieldSpecified;
      }
      set {
        this.fareTypeFieldSpecified = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(TicketImageFareGroupTravelerGroupPricingInfoBestPricing7.N)]
    public TicketImageFareGroupTravelerGroupPricingInfoBestPricing7 BestPricing {
      get {
        return this.bestPricingField;
      }
      set {
        this.bestPricingField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public TicketImageFareGroupTravelerGroupPricingInfoCabin7 Cabin {
      get {
        return this.cabinField;
      }
      set {
        this.cabinField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool CabinSpecified {
      get {
        return this.cabinFieldSpecified;
      }
      set {
        this.cabinFieldSpecified = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(TicketImageFareGroupTravelerGroupPricingInfoConnectionSelection7.N)]
    public TicketImageFareGroupTravelerGroupPricingInfoConnectionSelection7 ConnectionSelection {
      get {
        return this.connectionSelectionField;
      }
      set {
        this.connectionSelectionField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Price {
      get {
        return this.priceField;
      }
      set {
        this.priceField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string StorePrice {
      get {
        return this.storePriceField;
      }
      set {
        this.storePriceField = value;
      }
    }
  }
}
