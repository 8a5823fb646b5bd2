using System;
using System.Xml.Serialization;

namespace webservices.amadeus {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TravelerFOID_Type", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("TravelerFOID_Type", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
    public partial class TravelerFOID_Type8 {
        
        [System.Xml.Serialization.XmlElementAttribute("FOID")]
        public TravelerFOID_TypeFOID8[] FOID;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SeatAvailReqParamsType8))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SrvListResParamsType8))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FltPriceReqParamsType8))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MessageParamsBaseType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("MessageParamsBaseType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
    public partial class MessageParamsBaseType9 {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("LanguageCode", IsNullable=false)]
        public LanguageCode8[] Languages;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("FiledInCurrency", IsNullable=false)]
        public MessageParamsBaseTypeFiledInCurrency8[] CurrCodes;
        
        public MeasurementTypeListType8 MeasurementSystem;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MeasurementSystemSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SeatAvailReqParamsType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("SeatAvailReqParamsType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
    public partial class SeatAvailReqParamsType8 : MessageParamsBaseType9 {
        
        public SeatAvailReqParamsTypeInventory8 Inventory;
        
        public SeatAvailReqParamsTypeServiceFilters8 ServiceFilters;
        
        public SeatAvailReqParamsTypePricing8 Pricing;
        
        public SeatAvailReqParamsTypeGroup8 Group;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    public partial class SeatAvailReqParamsTypePricing8 {
        
        public string OverrideCurrency;
        
        public SeatAvailReqParamsTypePricingFeeExemption8 FeeExemption;
        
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    public partial class SeatAvailReqParamsTypePricingFeeExemption8 : AssociatedObjectBaseType8 {
        
        [System.Xml.Serialization.XmlElementAttribute("Fee")]
        public SeatAvailReqParamsTypePricingFeeExemptionFee8[] Fee;
        
        [System.Xml.Serialization.XmlElementAttribute("CountryCode")]
        public CountryCode8[] CountryCode;
        
        [System.Xml.Serialization.XmlElementAttribute("ProvinceCode")]
        public string[] ProvinceCode;
        
        public string GovernmentBody;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    public partial class SeatAvailReqParamsTypePricingFeeExemptionFee8 {
        
        public SeatAvailReqParamsTypePricingFeeExemptionFeeCode8 Code;
        
        [System.Xml.Serialization.XmlElementAttribute("TaxType")]
        public string[] TaxType;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SrvListResParamsType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("SrvListResParamsType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
    public partial class SrvListResParamsType8 : MessageParamsBaseType9 {
        
        public SrvListResParamsTypePricing8 Pricing;
        
        public InventoryGuarantee8 InventoryGuarantee;
        
        public SrvListResParamsTypeGroup8 Group;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    public partial class SrvListResParamsTypePricing8 {
        
        public string OverrideCurrency;
        
        public SrvListResParamsTypePricingFeeExemption8 FeeExemption;
        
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    public partial class SrvListResParamsTypePricingFeeExemption8 : AssociatedObjectBaseType8 {
        
        [System.Xml.Serialization.XmlElementAttribute("Fee")]
        public SrvListResParamsTypePricingFeeExemptionFee8[] Fee;
        
        [System.Xml.Serialization.XmlElementAttribute("CountryCode")]
        public CountryCode8[] CountryCode;
        
        [System.Xml.Serialization.XmlElementAttribute("ProvinceCode")]
        public string[] ProvinceCode;
        
        public string GovernmentBody;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    public partial class SrvListResParamsTypePricingFeeExemptionFee8 {
        
        public SrvListResParamsTypePricingFeeExemptionFeeCode8 Code;
        
        [System.Xml.Serialization.XmlElementAttribute("TaxType")]
        public string[] TaxType;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FltPriceReqParamsType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("FltPriceReqParamsType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
    public partial class FltPriceReqParamsType8 : MessageParamsBaseType9 {
        
        public FltPriceReqParamsTypeServiceFilters8 ServiceFilters;
        
        public FltPriceReqParamsTypePricing8 Pricing;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    public partial class FltPriceReqParamsTypePricing8 {
        
        public string OverrideCurrency;
        
        public FltPriceReqParamsTypePricingFeeExemption8 FeeExemption;
        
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    public partial class FltPriceReqParamsTypePricingFeeExemption8 : AssociatedObjectBaseType8 {
        
        [System.Xml.Serialization.XmlElementAttribute("Fee")]
        public FltPriceReqParamsTypePricingFeeExemptionFee8[] Fee;
        
        [System.Xml.Serialization.XmlElementAttribute("CountryCode")]
        public CountryCode8[] CountryCode;
        
        [System.Xml.Serialization.XmlElementAttribute("ProvinceCode")]
        public string[] ProvinceCode;
        
        public string GovernmentBody;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    public partial class FltPriceReqParamsTypePricingFeeExemptionFee8 {
        
        public FltPriceReqParamsTypePricingFeeExemptionFeeCode8 Code;
        
        [System.Xml.Serialization.XmlElementAttribute("TaxType")]
        public string[] TaxType;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MarketingInfoType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("MarketingInfoType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
    public partial class MarketingInfoType8 {
        
        [System.Xml.Serialization.XmlElementAttribute("Message")]
        public MarketingInfoTypeMessage8[] Message;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MarketMsgAssocType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("MarketMsgAssocType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
    public partial class MarketMsgAssocType8 {
        
        [System.Xml.Serialization.XmlElementAttribute("Association")]
        public MarketMsgAssocTypeAssociation8[] Association;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ProcessingResultType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("ProcessingResultType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
    public partial class ProcessingResultType8 {
        
        public MarketingInfoType8 Marketing;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="V172_DataListType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("V172_DataListType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
    public partial class V172_DataListType9 {
        
        public BagDisclosureList8 BagDisclosureList;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("BaggageAllowance", IsNullable=false)]
        public V172_DataListTypeBaggageAllowance8[] BaggageAllowanceList;
        
        public ClassOfServiceList8 ClassOfServiceList;
        
        public ContentSourceList8 ContentSourceList;
        
        public V172_DataListTypeDescriptionList8 DescriptionList;
        
        public DisclosureList8 DisclosureList;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("FareGroup", IsNullable=false)]
        public FareListFareGroup8[] FareList;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("FlightSegment", IsNullable=false)]
        public ListOfFlightSegmentType8[] FlightSegmentList;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Flight", IsNullable=false)]
        public V172_DataListTypeFlight8[] FlightList;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("OriginDestination", IsNullable=false)]
        public OriginDestination8[] OriginDestinationList;
        
        public InstructionsList8 InstructionsList;
        
        public MediaList8 MediaList;
        
        public PenaltyList8 PenaltyList;
        
        public PriceClassList8 PriceClassList;
        
        public ServiceBundleList8 ServiceBundleList;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Service", IsNullable=false)]
        public ServiceDetailType8[] ServiceList;
        
        public TermsList8 TermsList;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    public partial class V172_DataListTypeBaggageAllowance8 {
        
        public BaggageCategoryListType8 BaggageCategory;
        
        public AllowanceDescription8 AllowanceDescription;
        
        public DimensionAllowance8 DimensionAllowance;
        
        [System.Xml.Serialization.XmlElementAttribute("PieceAllowance")]
        public PieceAllowance8[] PieceAllowance;
        
        public WeightAllowance8 WeightAllowance;
        
        public BaggageDeterminingCarrierType8 BaggageDeterminingCarrier;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string BaggageAllowanceID;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ListOfFlightSegmentType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("ListOfFlightSegmentType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
    public partial class ListOfFlightSegmentType8 {
        
        public Departure8 Departure;
        
        public Arrival8 Arrival;
        
        public MarketingCarrierFlightType8 MarketingCarrier;
        
        public ListOfFlightSegmentTypeOperatingCarrier8 OperatingCarrier;
        
        public Equipment8 Equipment;
        
        public ClassOfService8 ClassOfService;
        
        public FlightDetailType8 FlightDetail;
        
        public OnTimePerformance8 OnTimePerformance;
        
        public ListOfFlightSegmentTypeSettlement8 Settlement;
        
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
}
