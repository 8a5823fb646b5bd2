namespace SoapWebServices.Telvonia.Ndc21 {
    using System.Xml.Serialization;
    using System;
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
    public class InterlineSearchCriteriaRequestType {
        
        [System.Xml.Serialization.XmlElementAttribute("AirlineTaxonmy")]
        public AirlineTaxonomyType[] AirlineTaxonmy;
        
        [System.Xml.Serialization.XmlElementAttribute("AllianceCriteria")]
        public AllianceCriteriaType[] AllianceCriteria;
        
        [System.Xml.Serialization.XmlElementAttribute("CarrierCriteria")]
        public CarrierCriteriaType[] CarrierCriteria;
        
        [System.Xml.Serialization.XmlElementAttribute("ConnectionCriteria")]
        public ConnectionCriteriaType[] ConnectionCriteria;
        
        [System.Xml.Serialization.XmlElementAttribute("FareCriteria")]
        public FareCriteriaType[] FareCriteria;
        
        [System.Xml.Serialization.XmlElementAttribute("FlightCriteria")]
        public FlightCriteriaType[] FlightCriteria;
        
        [System.Xml.Serialization.XmlElementAttribute("IATA_AircraftType")]
        public IATA_AircraftTypeType[] IATA_AircraftType;
        
        [System.Xml.Serialization.XmlElementAttribute("OfferItemTypeCriteria")]
        public OfferItemTypeCriteriaType[] OfferItemTypeCriteria;
        
        [System.Xml.Serialization.XmlElementAttribute("PricingMethodCriteria")]
        public PricingMethodCriteriaType[] PricingMethodCriteria;
        
        [System.Xml.Serialization.XmlElementAttribute("ProgramCriteria")]
        public ProgramCriteriaType[] ProgramCriteria;
        
        [System.Xml.Serialization.XmlElementAttribute("Promotion")]
        public PromotionType[] Promotion;
        
        [System.Xml.Serialization.XmlElementAttribute("SeatCriteria")]
        public SeatCriteriaType[] SeatCriteria;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("SeatCharacteristicCode", typeof(string), DataType="token", IsNullable=false)]
        public string[] SeatProfileCriteria;
        
        [System.Xml.Serialization.XmlElementAttribute("ServiceCriteria")]
        public ServiceCriteriaType[] ServiceCriteria;
        
        [System.Xml.Serialization.XmlElementAttribute("SpecialService")]
        public SpecialServiceType[] SpecialService;
        
        public TripPurposeCodeType TripPurposeCode;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TripPurposeCodeSpecified;
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
    public class InterlineOfferResponsePayloadType {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("BaggageAllowance", IsNullable=false)]
        public BaggageAllowanceType[] BaggageAllowanceList;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("BaggageDisclosure", IsNullable=false)]
        public BaggageDisclosureType[] BaggageDisclosureList;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("DatedMarketingSegment", typeof(DatedMarketingSegmentType), IsNullable=false)]
        public DatedMarketingSegmentType[] DatedMarketingSegmentList;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("DatedOperatingLeg", typeof(DatedOperatingLegType), IsNullable=false)]
        public DatedOperatingLegType[] DatedOperatingLegList;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("DatedOperatingSegment", typeof(DatedOperatingSegmentType), IsNullable=false)]
        public DatedOperatingSegmentType[] DatedOperatingSegmentList;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Disclosure", IsNullable=false)]
        public DisclosureType[] DisclosureList;
        
        [System.Xml.Serialization.XmlElementAttribute("InterlineOffers")]
        public SupplierOfferType[] InterlineOffers;
        
        [System.Xml.Serialization.XmlElementAttribute("MarketingMessage")]
        public MarketingMessageType[] MarketingMessage;
        
        [System.Xml.Serialization.XmlElementAttribute("OptionalOffers")]
        public InterlineALaCarteOfferType[] OptionalOffers;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("PaxJourney", IsNullable=false)]
        public PaxJourneyType[] PaxJourneyList;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Pax", IsNullable=false)]
        public PaxType[] PaxList;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("PaxSegment", IsNullable=false)]
        public PaxSegmentType[] PaxSegmentList;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("ServiceDefinition", IsNullable=false)]
        public ServiceDefinitionType[] ServiceDefinitionList;
        
        [System.Xml.Serialization.XmlElementAttribute("Warning")]
        public WarningType[] Warning;
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
    public class SupplierOfferType {
        
        [System.Xml.Serialization.XmlElementAttribute("BaggageDisclosureRefID", DataType="token")]
        public string[] BaggageDisclosureRefID;
        
        public string DescText;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string DisclosureRefID;
        
        public string MatchAppText;
        
        public decimal MatchPercent;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MatchPercentSpecified;
        
        public MatchTypeCodeType MatchTypeCode;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MatchTypeCodeSpecified;
        
        public System.DateTime OfferExpirationTimeLimitDateTime;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OfferExpirationTimeLimitDateTimeSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string OfferID;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string OwnerCode;
        
        public OwnerTypeCodeType OwnerTypeCode;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OwnerTypeCodeSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute("PenaltyRefID", DataType="token")]
        public string[] PenaltyRefID;
        
        [System.Xml.Serialization.XmlElementAttribute("PTC_OfferParameters")]
        public PTC_OfferParametersType[] PTC_OfferParameters;
        
        public bool RedemptionInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RedemptionIndSpecified;
        
        public bool RequestedDateInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RequestedDateIndSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute("SupplierOfferItem")]
        public SupplierOfferItemType[] SupplierOfferItem;
        
        public SupplierPriceType TotalPrice;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="anyURI")]
        public string WebAddressURI;
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
    public class SupplierOfferItemType {
        
        [System.Xml.Serialization.XmlElementAttribute("AcceptanceRule")]
        public AcceptanceRuleType[] AcceptanceRule;
        
        [System.Xml.Serialization.XmlElementAttribute("AirlineTaxonomy")]
        public AirlineTaxonomyType[] AirlineTaxonomy;
        
        [System.Xml.Serialization.XmlElementAttribute("CancelRestrictions")]
        public CancelRestrictionsType[] CancelRestrictions;
        
        [System.Xml.Serialization.XmlElementAttribute("ChangeRestrictions")]
        public ChangeRestrictionsType[] ChangeRestrictions;
        
        [System.Xml.Serialization.XmlElementAttribute("CombinableCarrier")]
        public InterlineCarrierType[] CombinableCarrier;
        
        public bool MandatoryInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MandatoryIndSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="duration")]
        public string MinimumConnectiontimeDuration;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string OfferItemID;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string OfferItemTypeCode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string OwnerCode;
        
        public OwnerTypeCodeType OwnerTypeCode;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OwnerTypeCodeSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute("Service")]
        public SupplierOfferedServiceType[] Service;
        
        [System.Xml.Serialization.XmlElementAttribute("StopOverRestrictions")]
        public StopOverRestrictionsType[] StopOverRestrictions;
        
        public SupplierPriceType TotalPrice;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="anyURI")]
        public string WebAddressURI;
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
    public class SupplierOfferedServiceType {
        
        [System.Xml.Serialization.XmlElementAttribute("AirlineTaxonomy")]
        public AirlineTaxonomyType[] AirlineTaxonomy;
        
        public System.DateTime InventoryGuaranteeDateTime;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InventoryGuaranteeDateTimeSpecified;
        
        public OfferServiceAssociationType OfferServiceAssociation;
        
        [System.Xml.Serialization.XmlElementAttribute("PaxRefID", DataType="token")]
        public string[] PaxRefID;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string ServiceID;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string ServiceRefID;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string SettlementConditionCode;
        
        public System.DateTime SettlementTimeLimitDateTime;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SettlementTimeLimitDateTimeSpecified;
        
        public SupplierPriceType SettlementValue;
        
        public CarrierType ValidatingCarrier;
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
    public class SupplierPriceType {
        
        public AmountType BaseAmount;
        
        [System.Xml.Serialization.XmlElementAttribute("CurConversion")]
        public CurConversionType[] CurConversion;
        
        public DiscountType Discount;
        
        [System.Xml.Serialization.XmlElementAttribute("Fee")]
        public FeeType[] Fee;
        
        [System.Xml.Serialization.XmlElementAttribute("Surcharge")]
        public SurchargeType[] Surcharge;
        
        [System.Xml.Serialization.XmlElementAttribute("TaxSummary")]
        public TaxSummaryType[] TaxSummary;
        
        public AmountType TotalAmount;
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
    public class InterlineOrderRequestType {
        
        public InterlineCarrierType BDC;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("DatedMarketingSegment", typeof(DatedMarketingSegmentType), IsNullable=false)]
        public DatedMarketingSegmentType[] DatedMarketingSegmentList;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("DatedOperatingLeg", typeof(DatedOperatingLegType), IsNullable=false)]
        public DatedOperatingLegType[] DatedOperatingLegList;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("DatedOperatingSegment", typeof(DatedOperatingSegmentType), IsNullable=false)]
        public DatedOperatingSegmentType[] DatedOperatingSegmentList;
        
        public RetailerOrderInfoType RetailerOrderInfo;
        
        [System.Xml.Serialization.XmlElementAttribute("SelectedOffer")]
        public SelectedOfferType[] SelectedOffer;
        
        [System.Xml.Serialization.XmlElementAttribute("SettlementInfo")]
        public SettlementInfoType[] SettlementInfo;
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
    public class RetailerOrderInfoType {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("BaggageAllowance", IsNullable=false)]
        public BaggageAllowanceType[] BaggageAllowanceList;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("BaggageDisclosure", IsNullable=false)]
        public BaggageDisclosureType[] BaggageDisclosureList;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Disclosure", IsNullable=false)]
        public DisclosureType[] DisclosureList;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Pax", IsNullable=false)]
        public PaxType[] PaxList;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("PaxSegment", IsNullable=false)]
        public PaxSegmentType[] PaxSegmentList;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("SeatProfile", IsNullable=false)]
        public SeatProfileType[] SeatProfileList;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("ServiceDefinition", IsNullable=false)]
        public ServiceDefinitionType[] ServiceDefinitionList;
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
    public class InterlineOrderResponsePayloadType {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("BaggageAllowance", IsNullable=false)]
        public BaggageAllowanceType[] BaggageAllowanceList;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("BaggageDisclosure", IsNullable=false)]
        public BaggageDisclosureType[] BaggageDisclosureList;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("DatedMarketingSegment", typeof(DatedMarketingSegmentType), IsNullable=false)]
        public DatedMarketingSegmentType[] DatedMarketingSegmentList;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("DatedOperatingLeg", typeof(DatedOperatingLegType), IsNullable=false)]
        public DatedOperatingLegType[] DatedOperatingLegList;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("DatedOperatingSegment", typeof(DatedOperatingSegmentType), IsNullable=false)]
        public DatedOperatingSegmentType[] DatedOperatingSegmentList;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Disclosure", IsNullable=false)]
        public DisclosureType[] DisclosureList;
        
        [System.Xml.Serialization.XmlElementAttribute("MarketingMessage")]
        public MarketingMessageType[] MarketingMessage;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Pax", IsNullable=false)]
        public PaxType[] PaxList;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("PaxSegment", IsNullable=false)]
        public PaxSegmentType[] PaxSegmentList;
        
        public OrderKeyType RetailerOrder;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("SeatProfile", IsNullable=false)]
        public SeatProfileType[] SeatProfileList;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("ServiceDefinition", IsNullable=false)]
        public ServiceDefinitionType[] ServiceDefinitionList;
        
        [System.Xml.Serialization.XmlElementAttribute("SupplierOrder")]
        public SupplierOrderType[] SupplierOrder;
        
        public WarningType Warning;
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
    public class SupplierOrderType {
        
        public System.DateTime CreationDateTime;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CreationDateTimeSpecified;
        
        public System.DateTime LastModifiedDateTime;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LastModifiedDateTimeSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string OrderID;
        
        [System.Xml.Serialization.XmlElementAttribute("OrderItem")]
        public SupplierOrderItemType[] OrderItem;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string OwnerCode;
        
        public OwnerTypeCodeType OwnerTypeCode;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OwnerTypeCodeSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string RetailerOrderID;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string RetailerOwnerCode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string StatusCode;
        
        public SupplierPriceType TotalPrice;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="anyURI")]
        public string WebAddressURI;
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
    public class SupplierOrderItemType {
        
        [System.Xml.Serialization.XmlElementAttribute("AcceptanceRule")]
        public AcceptanceRuleType[] AcceptanceRule;
        
        [System.Xml.Serialization.XmlElementAttribute("AirlineTaxonomy")]
        public AirlineTaxonomyType[] AirlineTaxonomy;
        
        [System.Xml.Serialization.XmlElementAttribute("BilateralTimeLimit")]
        public BilateralTimeLimitType[] BilateralTimeLimit;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("CabinType", IsNullable=false)]
        public CabinTypeType[] CabinTypeList;
        
        [System.Xml.Serialization.XmlElementAttribute("CancelRestrictions")]
        public CancelRestrictionsType[] CancelRestrictions;
        
        [System.Xml.Serialization.XmlElementAttribute("ChangeRestrictions")]
        public ChangeRestrictionsType[] ChangeRestrictions;
        
        [System.Xml.Serialization.XmlElementAttribute("CombinableCarrier")]
        public InterlineCarrierType[] CombinableCarrier;
        
        public System.DateTime CreationDateTime;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CreationDateTimeSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute("DisclosureRefID", DataType="token")]
        public string[] DisclosureRefID;
        
        [System.Xml.Serialization.XmlElementAttribute("FareDetail")]
        public FareDetailType[] FareDetail;
        
        public AmountType GrandTotalAmount;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="duration")]
        public string MinimumConnectiontimeDuration;
        
        public System.DateTime NamingTimeLimitDateTime;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NamingTimeLimitDateTimeSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string OrderItemID;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string OwnerCode;
        
        public OwnerTypeCodeType OwnerTypeCode;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OwnerTypeCodeSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute("PenaltyRefID", DataType="token")]
        public string[] PenaltyRefID;
        
        public SupplierPriceType Price;
        
        public bool ReusableInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReusableIndSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute("Service")]
        public SupplierOrderedServiceType[] Service;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("SpecialService", IsNullable=false)]
        public SpecialServiceType[] SpecialServiceList;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string StatusCode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="anyURI")]
        public string WebAddressURI;
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
    public class SupplierOrderedServiceType {
        
        [System.Xml.Serialization.XmlElementAttribute("AirlineTaxonomy")]
        public AirlineTaxonomyType[] AirlineTaxonomy;
        
        [System.Xml.Serialization.XmlElementAttribute("BookingRef")]
        public BookingRefType[] BookingRef;
        
        public OrderedServiceAssociationType OrderedServiceAssociation;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PaxRefID;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("PaxSegmentRefID", DataType="token", IsNullable=false)]
        public string[] PaxSegmentReferences;
        
        public CarrierType ResponsibleAirline;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string ServiceID;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string ServiceRefID;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string SettlementConditionCode;
        
        public System.DateTime SettlementTimeLimitDateTime;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SettlementTimeLimitDateTimeSpecified;
        
        public SupplierPriceType SettlementValue;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string StatusCode;
        
        public bool UnchangedInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UnchangedIndSpecified;
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
    public class OrderedServiceAssociationType {
        
        [System.Xml.Serialization.XmlElementAttribute("PaxSegment", typeof(PaxSegmentType))]
        [System.Xml.Serialization.XmlElementAttribute("SeatOnLeg", typeof(SeatOnLegType))]
        [System.Xml.Serialization.XmlElementAttribute("ServiceDefinition", typeof(ServiceDefinitionType))]
        public object Item;
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
    public class MatchedOrderType {
        
        public ArrivalType Arrival;
        
        public System.DateTime CreationDateTime;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CreationDateTimeSpecified;
        
        public DepType Dep;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string OrderRefID;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string OrderStatusCode;
        
        public PaxGroupType PaxGroup;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Pax", IsNullable=false)]
        public PaxType[] PaxList;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string TicketingStatusCode;
        
        public TravelAgencyType TravelAgency;
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
    public class NoChangeIndType {
        
        public bool NoChangeInd;
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
    public class OfferPriceRequestType {
        
        public ShoppingRequestDataListsType DataLists;
        
        public PenaltyRefType InExchForTicket;
        
        public MetadataType Metadata;
        
        public OfferCriteriaType OfferCriteria;
        
        [System.Xml.Serialization.XmlElementAttribute("OriginDestRefID", DataType="token")]
        public string[] OriginDestRefID;
        
        [System.Xml.Serialization.XmlElementAttribute("PaymentFunctions")]
        public PaymentAssociatedOfferFunctionsCriteriaType[] PaymentFunctions;
        
        [System.Xml.Serialization.XmlElementAttribute("Policy")]
        public PolicyType[] Policy;
        
        public PricedOfferType PricedOffer;
        
        public ResponseParametersRequestType ResponseParameters;
    }
}
