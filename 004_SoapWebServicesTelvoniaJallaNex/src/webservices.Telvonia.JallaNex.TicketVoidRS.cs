namespace SoapWebServices.Telvonia.JallaNex {
    using System;
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketVoidRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [Serializable]
    public partial class TicketImageFareGroupTravelerGroupFareRulesFareInfoRelatedSegment16 {
        public SegmentIDRef1100 SegmentIDRef;
        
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
        
        public Cabin30 Cabin;
        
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
        
        public Equipment28 Equipment;
        
        public string BaggageAllowance;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string SegmentMileage;
        
        public string AirlineCode;
        
        public FlightNumber99 FlightNumber;
        
        public TicketImageFareGroupTravelerGroupFareRulesFareInfoRelatedSegmentStopOverIndicator16 StopOverIndicator;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StopOverIndicatorSpecified;
        
        public TicketImageFareGroupTravelerGroupFareRulesFareInfoRelatedSegmentOperatingCarrier16 OperatingCarrier;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketVoidRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [Serializable]
    public partial class TicketImageFareGroupTravelerGroupFareRulesFareInfoAdvancePurchase16 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(TicketImageFareGroupTravelerGroupFareRulesFareInfoAdvancePurchaseUnit16.D)]
        public TicketImageFareGroupTravelerGroupFareRulesFareInfoAdvancePurchaseUnit16 Unit;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TicketImageFareGroupTravelerGroupFareRulesFareInfoAdvancePurchasePermitted16 Permitted;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
        
        public TicketImageFareGroupTravelerGroupFareRulesFareInfoAdvancePurchase16() {
            this.Unit = TicketImageFareGroupTravelerGroupFareRulesFareInfoAdvancePurchaseUnit16.D;
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketVoidRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [Serializable]
    public partial class TicketImageFareGroupTravelerGroupFareRulesEndorsement16 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TicketImageFareGroupTravelerGroupFareRulesEndorsementType16 Type;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketVoidRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [Serializable]
    public partial class TicketImageFareGroupTravelerGroupFareRulesRuleBusterHoldGuarantee16 {
        [System.Xml.Serialization.XmlElementAttribute("DateTime", typeof(TicketImageFareGroupTravelerGroupFareRulesRuleBusterHoldGuaranteeDateTime16))]
        [System.Xml.Serialization.XmlElementAttribute("Hours", typeof(string), DataType="integer")]
        [System.Xml.Serialization.XmlElementAttribute("Minutes", typeof(string), DataType="integer")]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public object Item;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType77 ItemElementName;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketVoidRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [Serializable]
    public partial class TicketImageFareGroupTravelerGroupFareRulesRuleBusterHoldGuaranteeDateTime16 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Time;
        
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketVoidRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [Serializable]
    public partial class TicketImageFareGroupTravelerGroupFareRulesRuleBusterExchangeability16 {
        public TicketImageFareGroupTravelerGroupFareRulesRuleBusterExchangeabilityAmount16 Amount;
        
        [System.Xml.Serialization.XmlElementAttribute("Text")]
        public string[] Text;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Allowed;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketVoidRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [Serializable]
    public partial class TicketImageFareGroupTravelerGroupFareRulesRuleBusterExchangeabilityAmount16 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TicketImageFareGroupTravelerGroupFareRulesRuleBusterExchangeabilityAmountUnit16 Unit;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UnitSpecified;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketVoidRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [Serializable]
    public partial class TicketImageFareGroupTravelerGroupFareRulesRuleBusterRefundability16 {
        public TicketImageFareGroupTravelerGroupFareRulesRuleBusterRefundabilityAmount16 Amount;
        
        [System.Xml.Serialization.XmlElementAttribute("Text")]
        public string[] Text;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Allowed;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketVoidRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [Serializable]
    public partial class TicketImageFareGroupTravelerGroupFareRulesRuleBusterRefundabilityAmount16 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TicketImageFareGroupTravelerGroupFareRulesRuleBusterRefundabilityAmountUnit16 Unit;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UnitSpecified;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketVoidRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [Serializable]
    public partial class TicketImageFareGroupTravelerGroupPricingInfo16 {
        [System.Xml.Serialization.XmlElementAttribute("TravelerElementNumber")]
        public TravelerElementNumber16[] TravelerElementNumber;
        
        [System.Xml.Serialization.XmlElementAttribute("FlightReferences", typeof(FlightReferences21))]
        [System.Xml.Serialization.XmlElementAttribute("SegmentElementNumber", typeof(SegmentElementNumber22))]
        public object[] Items;
        
        public Restrictions27 Restrictions;
        
        public string PricingCurrency;
        
        public TicketImageFareGroupTravelerGroupPricingInfoFareSelection16 FareSelection;
        
        public string ValidatingCarrier;
        
        public AgencyType19 AgencyType;
        
        public TicketImageFareGroupTravelerGroupPricingInfoTaxExemption16 TaxExemption;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Certificate", IsNullable=false)]
        public CertificateType101[] Certificates;
        
        public PrivateFares48 PrivateFares;
        
        public Ownership22 Ownership;
        
        public Security99 Security;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TicketImageFareGroupTravelerGroupPricingInfoFareType16 FareType;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FareTypeSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(TicketImageFareGroupTravelerGroupPricingInfoBestPricing16.N)]
        public TicketImageFareGroupTravelerGroupPricingInfoBestPricing16 BestPricing;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TicketImageFareGroupTravelerGroupPricingInfoCabin16 Cabin;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CabinSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(TicketImageFareGroupTravelerGroupPricingInfoConnectionSelection16.N)]
        public TicketImageFareGroupTravelerGroupPricingInfoConnectionSelection16 ConnectionSelection;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Price;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string StorePrice;
        
        public TicketImageFareGroupTravelerGroupPricingInfo16() {
            this.BestPricing = TicketImageFareGroupTravelerGroupPricingInfoBestPricing16.N;
            this.ConnectionSelection = TicketImageFareGroupTravelerGroupPricingInfoConnectionSelection16.N;
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketVoidRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [Serializable]
    public partial class TicketImageFareGroupTravelerGroupPricingInfoFareSelectionSelectionData16 {
        [System.Xml.Serialization.XmlElementAttribute("FareBasis")]
        public TicketImageFareGroupTravelerGroupPricingInfoFareSelectionSelectionDataFareBasis16[] FareBasis;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PaxType;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketVoidRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [Serializable]
    public partial class TicketImageFareGroupTravelerGroupPricingInfoFareSelectionSelectionDataFareBasis16 {
        [System.Xml.Serialization.XmlElementAttribute("FlightReferences", typeof(FlightReferences21))]
        [System.Xml.Serialization.XmlElementAttribute("SegmentElementNumber", typeof(SegmentElementNumber22))]
        public object[] Items;
        
        public FareBasisCode24 FareBasisCode;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketVoidRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [Serializable]
    public partial class TicketImageFareGroupTravelerGroupPricingInfoTaxExemption16 {
        [System.Xml.Serialization.XmlElementAttribute("FlightReferences", typeof(FlightReferences21))]
        [System.Xml.Serialization.XmlElementAttribute("SegmentElementNumber", typeof(SegmentElementNumber22))]
        public object[] Items;
        
        [System.Xml.Serialization.XmlElementAttribute("TaxCode")]
        public TicketImageFareGroupTravelerGroupPricingInfoTaxExemptionTaxCode16[] TaxCode;
        
        [System.Xml.Serialization.XmlElementAttribute("CountryCode")]
        public CountryCode17[] CountryCode;
        
        [System.Xml.Serialization.XmlElementAttribute("ProvinceCode")]
        public string[] ProvinceCode;
        
        public string GovernmentBody;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ExemptALL;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketVoidRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [Serializable]
    public partial class TicketImageFareGroupTravelerGroupPricingInfoTaxExemptionTaxCodeDesignator16 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CollectionPoint;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketVoidRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [Serializable]
    public partial class TicketImageFareGroupTravelerGroupFeeGroup16 {
        [System.Xml.Serialization.XmlElementAttribute("Fee")]
        public TicketImageFareGroupTravelerGroupFeeGroupFee32[] Fee;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Amount;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketVoidRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [Serializable]
    public partial class TicketImageFareGroupTravelerGroupFeeGroupFee32 {
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string Amount;
        
        public TicketImageFareGroupTravelerGroupFeeGroupFeeBasePrice16 BasePrice;
        
        public Taxes28 Taxes;
        
        public string Description;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Text", IsNullable=false)]
        public string[] DescriptionDetails;
        
        [System.Xml.Serialization.XmlElementAttribute("TravelerElementNumber")]
        public TravelerElementNumber16[] TravelerElementNumber;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ServiceCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SubCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Refundable;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketVoidRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [Serializable]
    public partial class TicketImageFareGroupBaggageData32 {
        [System.Xml.Serialization.XmlElementAttribute("TravelerIDRef")]
        public TravelerIDRef101[] TravelerIDRef;
        
        [System.Xml.Serialization.XmlElementAttribute("SegmentIDRef")]
        public SegmentIDRef1100[] SegmentIDRef;
        
        public USDOT22 USDOT;
        
        [System.Xml.Serialization.XmlElementAttribute("Allowance")]
        public Allowance23[] Allowance;
        
        [System.Xml.Serialization.XmlElementAttribute("CarryOnAllowance")]
        public CarryOnAllowance39[] CarryOnAllowance;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Bag", IsNullable=false)]
        public Bag20[] Bags;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketVoidRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("USDOT", Namespace="http://eltatra.com/flx/TicketVoidRS", IsNullable=false)]
    [Serializable]
    public partial class USDOT22 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Disclosure;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Info;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketVoidRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [Serializable]
    public partial class TicketImageFareGroupSegmentElementNumber16 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Source;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ONPoint;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OFFPoint;
        
        [System.Xml.Serialization.XmlTextAttribute(DataType="integer")]
        public string Value;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketVoidRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [Serializable]
    public partial class TicketImageCountryList16 {
        [System.Xml.Serialization.XmlElementAttribute("Country")]
        public string[] Country;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string International;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string USOnly;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketVoidRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [Serializable]
    public partial class TicketImageOriginalTicket16 {
        [System.Xml.Serialization.XmlElementAttribute("Ticket")]
        public TicketImageOriginalTicketTicket16[] Ticket;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime TktIssueDate;
        
        public string IATA;
        
        public string OriginalIssuePlace;
        
        public FormOfPayment16 FormOfPayment;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketVoidRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [Serializable]
    public partial class TicketImageOriginalTicketTicket16 {
        [System.Xml.Serialization.XmlElementAttribute("CouponNumber")]
        public int[] CouponNumber;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Number;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TicketAmount;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketVoidRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [Serializable]
    public partial class TicketImageInExchangeFor32 {
        [System.Xml.Serialization.XmlElementAttribute("TicketNumber")]
        public TicketImageInExchangeForTicketNumber16[] TicketNumber;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("DocumentDetails", IsNullable=false)]
        public TicketImageInExchangeForDocumentDetails16[] ExchangeDocuments;
        
        public TicketImageInExchangeForChangeFee16 ChangeFee;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketVoidRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [Serializable]
    public partial class TicketImageInExchangeForTicketNumber16 {
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string TicketAmount;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime TicketDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TicketDateSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="time")]
        public System.DateTime TicketTime;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TicketTimeSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string ReIssueSeqNbr;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketVoidRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [Serializable]
    public partial class TicketImageInExchangeForDocumentDetails16 {
        public TicketImageInExchangeForDocumentDetailsCreditAmount16 CreditAmount;
        
        public string DocNumber;
        
        public string DocIssuePlace;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DocIssueDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DocIssueDateSpecified;
        
        public CertificateNumber16 CertificateNumber;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketVoidRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [Serializable]
    public partial class TicketImageInExchangeForDocumentDetailsCreditAmount16 {
        public CurrencyCode99 CurrencyCode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string DocAmount;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string DocAmountUsed;
    }
}
