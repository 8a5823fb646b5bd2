namespace webservices.amadeus {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MessageParamsBaseType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("MessageParamsBaseType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SeatAvailReqParamsType7))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SrvListResParamsType7))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FltPriceReqParamsType7))]
    public partial class MessageParamsBaseType8 {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("LanguageCode", IsNullable=false)]
        public LanguageCode7[] Languages;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("FiledInCurrency", IsNullable=false)]
        public MessageParamsBaseTypeFiledInCurrency7[] CurrCodes;
        
        public MeasurementTypeListType7 MeasurementSystem;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MeasurementSystemSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SeatAvailReqParamsType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("SeatAvailReqParamsType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
    public partial class SeatAvailReqParamsType7 : MessageParamsBaseType8 {
        
        public SeatAvailReqParamsTypeInventory7 Inventory;
        
        public SeatAvailReqParamsTypeServiceFilters7 ServiceFilters;
        
        public SeatAvailReqParamsTypePricing7 Pricing;
        
        public SeatAvailReqParamsTypeGroup7 Group;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    public partial class SeatAvailReqParamsTypePricing7 {
        
        public string OverrideCurrency;
        
        public SeatAvailReqParamsTypePricingFeeExemption7 FeeExemption;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool AutoExchangeInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AutoExchangeIndSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool AwardIncludedInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AwardIncludedIndSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool AwardOnlyInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AwardOnlyIndSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool SimpleInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SimpleIndSpecified;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    public partial class SeatAvailReqParamsTypePricingFeeExemption7 : AssociatedObjectBaseType7 {
        
        [System.Xml.Serialization.XmlElementAttribute("Fee")]
        public SeatAvailReqParamsTypePricingFeeExemptionFee7[] Fee;
        
        [System.Xml.Serialization.XmlElementAttribute("CountryCode")]
        public CountryCode7[] CountryCode;
        
        [System.Xml.Serialization.XmlElementAttribute("ProvinceCode")]
        public string[] ProvinceCode;
        
        public string GovernmentBody;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    public partial class SeatAvailReqParamsTypePricingFeeExemptionFee7 {
        
        public SeatAvailReqParamsTypePricingFeeExemptionFeeCode7 Code;
        
        [System.Xml.Serialization.XmlElementAttribute("TaxType")]
        public string[] TaxType;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SrvListResParamsType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("SrvListResParamsType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
    public partial class SrvListResParamsType7 : MessageParamsBaseType8 {
        
        public SrvListResParamsTypePricing7 Pricing;
        
        public InventoryGuarantee7 InventoryGuarantee;
        
        public SrvListResParamsTypeGroup7 Group;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    public partial class SrvListResParamsTypePricing7 {
        
        public string OverrideCurrency;
        
        public SrvListResParamsTypePricingFeeExemption7 FeeExemption;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool AutoExchangeInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AutoExchangeIndSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool AwardIncludedInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AwardIncludedIndSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool AwardOnlyInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AwardOnlyIndSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool SimpleInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SimpleIndSpecified;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    public partial class SrvListResParamsTypePricingFeeExemption7 : AssociatedObjectBaseType7 {
        
        [System.Xml.Serialization.XmlElementAttribute("Fee")]
        public SrvListResParamsTypePricingFeeExemptionFee7[] Fee;
        
        [System.Xml.Serialization.XmlElementAttribute("CountryCode")]
        public CountryCode7[] CountryCode;
        
        [System.Xml.Serialization.XmlElementAttribute("ProvinceCode")]
        public string[] ProvinceCode;
        
        public string GovernmentBody;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    public partial class SrvListResParamsTypePricingFeeExemptionFee7 {
        
        public SrvListResParamsTypePricingFeeExemptionFeeCode7 Code;
        
        [System.Xml.Serialization.XmlElementAttribute("TaxType")]
        public string[] TaxType;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FltPriceReqParamsType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("FltPriceReqParamsType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
    public partial class FltPriceReqParamsType7 : MessageParamsBaseType8 {
        
        public FltPriceReqParamsTypeServiceFilters7 ServiceFilters;
        
        public FltPriceReqParamsTypePricing7 Pricing;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    public partial class FltPriceReqParamsTypePricing7 {
        
        public string OverrideCurrency;
        
        public FltPriceReqParamsTypePricingFeeExemption7 FeeExemption;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool AutoExchangeInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AutoExchangeIndSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool AwardIncludedInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AwardIncludedIndSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool AwardOnlyInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AwardOnlyIndSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool SimpleInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SimpleIndSpecified;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    public partial class FltPriceReqParamsTypePricingFeeExemption7 : AssociatedObjectBaseType7 {
        
        [System.Xml.Serialization.XmlElementAttribute("Fee")]
        public FltPriceReqParamsTypePricingFeeExemptionFee7[] Fee;
        
        [System.Xml.Serialization.XmlElementAttribute("CountryCode")]
        public CountryCode7[] CountryCode;
        
        [System.Xml.Serialization.XmlElementAttribute("ProvinceCode")]
        public string[] ProvinceCode;
        
        public string GovernmentBody;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    public partial class FltPriceReqParamsTypePricingFeeExemptionFee7 {
        
        public FltPriceReqParamsTypePricingFeeExemptionFeeCode7 Code;
        
        [System.Xml.Serialization.XmlElementAttribute("TaxType")]
        public string[] TaxType;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MarketingInfoType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("MarketingInfoType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
    public partial class MarketingInfoType7 {
        
        [System.Xml.Serialization.XmlElementAttribute("Message")]
        public MarketingInfoTypeMessage7[] Message;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MarketMsgAssocType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("MarketMsgAssocType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
    public partial class MarketMsgAssocType7 {
        
        [System.Xml.Serialization.XmlElementAttribute("Association")]
        public MarketMsgAssocTypeAssociation7[] Association;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ProcessingResultType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("ProcessingResultType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
    public partial class ProcessingResultType7 {
        
        public MarketingInfoType7 Marketing;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="V172_DataListType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("V172_DataListType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
    public partial class V172_DataListType8 {
        
        public BagDisclosureList7 BagDisclosureList;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("BaggageAllowance", IsNullable=false)]
        public V172_DataListTypeBaggageAllowance7[] BaggageAllowanceList;
        
        public ClassOfServiceList7 ClassOfServiceList;
        
        public ContentSourceList7 ContentSourceList;
        
        public V172_DataListTypeDescriptionList7 DescriptionList;
        
        public DisclosureList7 DisclosureList;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("FareGroup", IsNullable=false)]
        public FareListFareGroup7[] FareList;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("FlightSegment", IsNullable=false)]
        public ListOfFlightSegmentType7[] FlightSegmentList;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Flight", IsNullable=false)]
        public V172_DataListTypeFlight7[] FlightList;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("OriginDestination", IsNullable=false)]
        public OriginDestination7[] OriginDestinationList;
        
        public InstructionsList7 InstructionsList;
        
        public MediaList7 MediaList;
        
        public PenaltyList7 PenaltyList;
        
        public PriceClassList7 PriceClassList;
        
        public ServiceBundleList7 ServiceBundleList;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Service", IsNullable=false)]
        public ServiceDetailType7[] ServiceList;
        
        public TermsList7 TermsList;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    public partial class V172_DataListTypeBaggageAllowance7 {
        
        public BaggageCategoryListType7 BaggageCategory;
        
        public AllowanceDescription7 AllowanceDescription;
        
        public DimensionAllowance7 DimensionAllowance;
        
        [System.Xml.Serialization.XmlElementAttribute("PieceAllowance")]
        public PieceAllowance7[] PieceAllowance;
        
        public WeightAllowance7 WeightAllowance;
        
        public BaggageDeterminingCarrierType7 BaggageDeterminingCarrier;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string BaggageAllowanceID;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ListOfFlightSegmentType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("ListOfFlightSegmentType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
    public partial class ListOfFlightSegmentType7 {
        
        public Departure7 Departure;
        
        public Arrival7 Arrival;
        
        public MarketingCarrierFlightType7 MarketingCarrier;
        
        public ListOfFlightSegmentTypeOperatingCarrier7 OperatingCarrier;
        
        public Equipment7 Equipment;
        
        public ClassOfService7 ClassOfService;
        
        public FlightDetailType7 FlightDetail;
        
        public OnTimePerformance7 OnTimePerformance;
        
        public ListOfFlightSegmentTypeSettlement7 Settlement;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string SegmentKey;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ConnectInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ConnectIndSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ElectronicTicketInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ElectronicTicketIndSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool TicketlessInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TicketlessIndSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool SecureFlight;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SecureFlightSpecified;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    public partial class V172_DataListTypeFlight7 {
        
        public TotalJourneyType7 Journey;
        
        [System.Xml.Serialization.XmlElementAttribute("SegmentReferences")]
        public SegmentReferences7[] SegmentReferences;
        
        public V172_DataListTypeFlightSettlement7 Settlement;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string FlightKey;
    }
}
