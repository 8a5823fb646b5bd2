using System;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Diagnostics;

#pragma warning disable 1591

namespace webservices.amadeus
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SrvListResParamsType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("SrvListResParamsType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable=true)]
    public partial class SrvListResParamsType2 : MessageParamsBaseType3 {

        public SrvListResParamsTypePricing2 Pricing;

        public InventoryGuarantee2 InventoryGuarantee;

        public SrvListResParamsTypeGroup2 Group;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    public partial class SrvListResParamsTypePricing2 {

        public string OverrideCurrency;

        public SrvListResParamsTypePricingFeeExemption2 FeeExemption;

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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    public partial class SrvListResParamsTypePricingFeeExemption2 : AssociatedObjectBaseType2 {

        [System.Xml.Serialization.XmlElementAttribute("Fee")]
        public SrvListResParamsTypePricingFeeExemptionFee2[] Fee;

        [System.Xml.Serialization.XmlElementAttribute("CountryCode")]
        public CountryCode2[] CountryCode;

        [System.Xml.Serialization.XmlElementAttribute("ProvinceCode")]
        public string[] ProvinceCode;

        public string GovernmentBody;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    public partial class SrvListResParamsTypePricingFeeExemptionFee2 {

        public SrvListResParamsTypePricingFeeExemptionFeeCode2 Code;

        [System.Xml.Serialization.XmlElementAttribute("TaxType")]
        public string[] TaxType;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FltPriceReqParamsType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("FltPriceReqParamsType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable=true)]
    public partial class FltPriceReqParamsType2 : MessageParamsBaseType3 {

        public FltPriceReqParamsTypeServiceFilters2 ServiceFilters;

        public FltPriceReqParamsTypePricing2 Pricing;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    public partial class FltPriceReqParamsTypePricing2 {

        public string OverrideCurrency;

        public FltPriceReqParamsTypePricingFeeExemption2 FeeExemption;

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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    public partial class FltPriceReqParamsTypePricingFeeExemption2 : AssociatedObjectBaseType2 {

        [System.Xml.Serialization.XmlElementAttribute("Fee")]
        public FltPriceReqParamsTypePricingFeeExemptionFee2[] Fee;

        [System.Xml.Serialization.XmlElementAttribute("CountryCode")]
        public CountryCode2[] CountryCode;

        [System.Xml.Serialization.XmlElementAttribute("ProvinceCode")]
        public string[] ProvinceCode;

        public string GovernmentBody;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    public partial class FltPriceReqParamsTypePricingFeeExemptionFee2 {

        public FltPriceReqParamsTypePricingFeeExemptionFeeCode2 Code;

        [System.Xml.Serialization.XmlElementAttribute("TaxType")]
        public string[] TaxType;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MarketingInfoType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("MarketingInfoType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable=true)]
    public partial class MarketingInfoType2 {

        [System.Xml.Serialization.XmlElementAttribute("Message")]
        public MarketingInfoTypeMessage2[] Message;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MarketMsgAssocType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("MarketMsgAssocType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable=true)]
    public partial class MarketMsgAssocType2 {

        [System.Xml.Serialization.XmlElementAttribute("Association")]
        public MarketMsgAssocTypeAssociation2[] Association;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ProcessingResultType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("ProcessingResultType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable=true)]
    public partial class ProcessingResultType2 {

        public MarketingInfoType2 Marketing;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="V172_DataListType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("V172_DataListType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable=true)]
    public partial class V172_DataListType3 {

        public BagDisclosureList2 BagDisclosureList;

        [System.Xml.Serialization.XmlArrayItemAttribute("BaggageAllowance", IsNullable=false)]
        public V172_DataListTypeBaggageAllowance2[] BaggageAllowanceList;

        public ClassOfServiceList2 ClassOfServiceList;

        public ContentSourceList2 ContentSourceList;

        public V172_DataListTypeDescriptionList2 DescriptionList;

        public DisclosureList2 DisclosureList;

        [System.Xml.Serialization.XmlArrayItemAttribute("FareGroup", IsNullable=false)]
        public FareListFareGroup2[] FareList;

        [System.Xml.Serialization.XmlArrayItemAttribute("FlightSegment", IsNullable=false)]
        public ListOfFlightSegmentType2[] FlightSegmentList;

        [System.Xml.Serialization.XmlArrayItemAttribute("Flight", IsNullable=false)]
        public V172_DataListTypeFlight2[] FlightList;

        [System.Xml.Serialization.XmlArrayItemAttribute("OriginDestination", IsNullable=false)]
        public OriginDestination2[] OriginDestinationList;

        public InstructionsList2 InstructionsList;

        public MediaList2 MediaList;

        public PenaltyList2 PenaltyList;

        public PriceClassList2 PriceClassList;

        public ServiceBundleList2 ServiceBundleList;

        [System.Xml.Serialization.XmlArrayItemAttribute("Service", IsNullable=false)]
        public ServiceDetailType2[] ServiceList;

        public TermsList2 TermsList;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    public partial class V172_DataListTypeBaggageAllowance2 {

        public BaggageCategoryListType2 BaggageCategory;

        public AllowanceDescription2 AllowanceDescription;

        public DimensionAllowance2 DimensionAllowance;

        [System.Xml.Serialization.XmlElementAttribute("PieceAllowance")]
        public PieceAllowance2[] PieceAllowance;

        public WeightAllowance2 WeightAllowance;

        public BaggageDeterminingCarrierType2 BaggageDeterminingCarrier;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string BaggageAllowanceID;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ListOfFlightSegmentType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("ListOfFlightSegmentType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable=true)]
    public partial class ListOfFlightSegmentType2 {

        public Departure2 Departure;

        public Arrival2 Arrival;

        public MarketingCarrierFlightType2 MarketingCarrier;

        public ListOfFlightSegmentTypeOperatingCarrier2 OperatingCarrier;

        public Equipment2 Equipment;

        public ClassOfService2 ClassOfService;

        public FlightDetailType2 FlightDetail;

        public OnTimePerformance2 OnTimePerformance;

        public ListOfFlightSegmentTypeSettlement2 Settlement;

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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    public partial class V172_DataListTypeFlight2 {

        public TotalJourneyType2 Journey;

        [System.Xml.Serialization.XmlElementAttribute("SegmentReferences")]
        public SegmentReferences2[] SegmentReferences;

        public V172_DataListTypeFlightSettlement2 Settlement;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string FlightKey;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FlightOnlyType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("FlightOnlyType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable=true)]
    public partial class FlightOnlyType2 {

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string SegmentKey;

        public Departure2 Departure;

        public Arrival2 Arrival;

        public MarketingCarrierFlightType2 MarketingCarrier;

        [System.Xml.Serialization.XmlElementAttribute("Equipment")]
        public Equipment2[] Equipment;

        public FlightOnlyTypeOperatingCarrier2 OperatingCarrier;

        public CabinType3 CabinType;

        public ClassOfService2 ClassOfService;

        public FlightDetailType2 Details;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ItineraryType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("ItineraryType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable=true)]
    public partial class ItineraryType2 {

        [System.Xml.Serialization.XmlElementAttribute("Flight")]
        public ItineraryTypeFlight2[] Flight;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OfferItemTimeLimitSetType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OfferItemTimeLimitSetType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable=true)]
    public partial class OfferItemTimeLimitSetType2 {

        [System.Xml.Serialization.XmlElementAttribute("TimeLimit")]
        public OfferItemTimeLimitSetTypeTimeLimit2[] TimeLimit;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OtherOrderAssocType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OtherOrderAssocType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable=true)]
    public partial class OtherOrderAssocType2 {

        [System.Xml.Serialization.XmlElementAttribute("OtherAssociation")]
        public OtherOrderAssocTypeOtherAssociation2[] OtherAssociation;
    }
}

#pragma warning restore 1591
