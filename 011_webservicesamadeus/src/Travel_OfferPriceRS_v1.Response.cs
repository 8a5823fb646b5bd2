namespace webservices.amadeus 
{
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core","1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true,Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("ImageID" ,Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1", IsNullable=false)]
    public class ImageID1 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Owner;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MediaDimensionFormat;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
        
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core","1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true,Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OrderListParameters" ,Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1", IsNullable=false)]
    public class OrderListParameters1 : OrderListParamsType1 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core","1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OrderListParamsType",Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    public class OrderListParamsType1 {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Notice", IsNullable=false)]
        public NoticesNotice1[] Notices;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string references;
        
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core","1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true,Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("ReshopParameters" ,Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1", IsNullable=false)]
    public class ReshopParameters1 : ItinReshopParamsType2 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core","1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ItinReshopParamsType",Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    public class ItinReshopParamsType2 {
        
        public ItinReshopParamsTypeAlerts1 Alerts;
        
        public ItinReshopParamsTypeNotices1 Notices;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("CurrCode", IsNullable=false)]
        public CurrCode1[] CurrCodes;
        
        public string Reason;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
        
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core","1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true,Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    public class ItinReshopParamsTypeAlerts1 {
        
        public PinPhraseAnswerType1 PIN_AuthAlertResponse;
        
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core","1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true,Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    public class ItinReshopParamsTypeNotices1 : NoticeBaseType1 {
        
        public ItinReshopParamsTypeNoticesPricingParameters1 PricingParameters;
        
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core","1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true,Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    public class ItinReshopParamsTypeNoticesPricingParameters1 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool AutoExchRequestInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AutoExchRequestIndSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool IncludeAwardRequestInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IncludeAwardRequestIndSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool AwardOnlyRequestInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AwardOnlyRequestIndSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool SimpleRequestInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SimpleRequestIndSpecified;
        
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core","1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="NoticeBaseType",Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    public class NoticeBaseType1 {
        
        public LocalizationNoticeType2 Localization;
        
        public InfoPolicyNoticeType1 InfoPolicies;
        
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core","1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="InfoPolicyNoticeType",Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    public class InfoPolicyNoticeType1 {
        
        [System.Xml.Serialization.XmlElementAttribute("Policy")]
        public InfoPolicyNoticeTypePolicy1[] Policy;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool PolicyDefinedInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PolicyDefinedIndSpecified;
        
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core","1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true,Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    public class InfoPolicyNoticeTypePolicy1 : PolicyType2 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core","1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true,Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1", IsNullable=false)]
    public class AMA_TravelOfferPriceRS {
        
        public IATA_PayloadStandardAttributesType1 PayloadAttributes;
        
        [System.Xml.Serialization.XmlElementAttribute("Error", typeof(ErrorType5))]
        [System.Xml.Serialization.XmlElementAttribute("Response", typeof(ResponseType))]
        public object[] Items;
        
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core","1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="IATA_PayloadStandardAttributesType",Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("IATA_PayloadStandardAttributesType" ,Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1", IsNullable=true)]
    public class IATA_PayloadStandardAttributesType1 {
        
        public string EchoTokenText;
        
        public DateTimeType Timestamp;
        
        public decimal Version;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string TrxID;
        
        public decimal SeqNumber;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SeqNumberSpecified;
        
        public IATA_PayloadStandardAttributesTypeTransactionStatusCode1 TransactionStatusCode;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TransactionStatusCodeSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="language")]
        public string PrimaryLangID;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="language")]
        public string AltLangID;
        
        public bool RetransmissionIndicator;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RetransmissionIndicatorSpecified;
        
        public string CorrelationID;
        
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core","1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1", IsNullable=true)]
    public class DateTimeType {
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string TimeZoneCode;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public System.DateTime Value;
        
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core","1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ErrorType",Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("ErrorType" ,Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1", IsNullable=true)]
    public class ErrorType5 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Code;
        
        public string DescText;
        
        public string LanguageCode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string OwnerName;
        
        public string StatusText;
        
        public string TagText;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string TypeCode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="anyURI")]
        public string URL;
        
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core","1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1", IsNullable=true)]
    public class ResponseType {
        
        public CommissionType2 Commission;
        
        public DataListsType1 DataLists;
        
        public FltPriceResMetadataType2 Metadata;
        
        public OtherOffersType OtherOffers;
        
        [System.Xml.Serialization.XmlElementAttribute("Payments")]
        public PaymentsType[] Payments;
        
        public PricedOfferType PricedOffer;
        
        public ProcessingResultType1 Processing;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Promotion", IsNullable=false)]
        public PromotionType1[] Promotions;
        
        public ResponseParametersType1 ResponseParameters;
        
        public ShoppingResponseType ShoppingResponse;
        
        [System.Xml.Serialization.XmlElementAttribute("Warning")]
        public WarningType5[] Warning;
        
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core","1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CommissionType",Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("CommissionType" ,Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1", IsNullable=true)]
    public class CommissionType2 {
        
        public AmountType2 Amount;
        
        public decimal Percentage;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PercentageSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CommissionCode;
        
        [System.Xml.Serialization.XmlElementAttribute("RemarkText")]
        public string[] RemarkText;
        
        public AmountType2 PercentageAppliedToAmount;
        
        public bool TaxableInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TaxableIndSpecified;
        
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core","1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AmountType",Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("AmountType" ,Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1", IsNullable=true)]
    public class AmountType2 {
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string CurCode;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value;
        
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core","1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="DataListsType",Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("DataListsType" ,Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1", IsNullable=true)]
    public class DataListsType1 {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("BaggageAllowance", IsNullable=false)]
        public BaggageAllowanceType2[] BaggageAllowanceList;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("BaggageDisclosure", IsNullable=false)]
        public BaggageDisclosureType1[] BaggageDisclosureList;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("ContactInfo", IsNullable=false)]
        public ContactInfoType2[] ContactInfoList;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("ContentSource", IsNullable=false)]
        public ListOfContentSourceTypeContentSource1[] ContentSource;
        
        public DisclosureType1 DisclosureList;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("FareGroup", IsNullable=false)]
        public FareListFareGroup1[] FareList;
        
        public InstructionsList1 InstructionsList;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Media", IsNullable=false)]
        public MediaType1[] MediaList;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("OriginDest", IsNullable=false)]
        public OriginDestType1[] OriginDestList;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("PaxJourney", IsNullable=false)]
        public PaxJourneyType1[] PaxJourneyList;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Pax", IsNullable=false)]
        public PaxType1[] PaxList;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("PaxSegment", IsNullable=false)]
        public PaxSegmentType1[] PaxSegmentList;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Penalty", IsNullable=false)]
        public PenaltyType[] PenaltyList;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("PriceClass", IsNullable=false)]
        public PriceClassType1[] PriceClassList;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("SeatProfile", IsNullable=false)]
        public SeatProfileType1[] SeatProfileList;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("ServiceDefinition", IsNullable=false)]
        public ServiceDefinitionType1[] ServiceDefinitionList;
        
        public ListOfOfferTermsType1 TermsList;
        
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core","1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BaggageAllowanceType",Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("BaggageAllowanceType" ,Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1", IsNullable=true)]
    public class BaggageAllowanceType2 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string BaggageAllowanceID;
        
        public BaggageTypeCodeType1 TypeCode;
        
        public string ApplicableBagText;
        
        public string ApplicablePartyText;
        
        [System.Xml.Serialization.XmlElementAttribute("DescText")]
        public string[] DescText;
        
        [System.Xml.Serialization.XmlElementAttribute("WeightAllowance")]
        public WeightAllowanceType1[] WeightAllowance;
        
        public BDC_Type1 BDC;
        
        [System.Xml.Serialization.XmlElementAttribute("DimensionAllowance")]
        public DimensionAllowanceType1[] DimensionAllowance;
        
        [System.Xml.Serialization.XmlElementAttribute("PieceAllowance")]
        public PieceAllowanceType1[] PieceAllowance;
        
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core","1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="WeightAllowanceType",Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("WeightAllowanceType" ,Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1", IsNullable=true)]
    public class WeightAllowanceType1 {
        
        public MeasureType1 MaximumWeightMeasure;
        
        public string ApplicableBagText;
        
        public string ApplicablePartyText;
        
        [System.Xml.Serialization.XmlElementAttribute("DescText")]
        public string[] DescText;
        
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core","1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MeasureType",Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("MeasureType" ,Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1", IsNullable=true)]
    public class MeasureType1 {
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string UnitCode;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value;
        
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core","1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BDC_Type",Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("BDC_Type" ,Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1", IsNullable=true)]
    public class BDC_Type1 {
        
        public string CarrierDesigCode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CarrierName;
        
        public BagRuleCodeType1 BagRuleCode;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BagRuleCodeSpecified;
        
        public string BDCAnalysisResultCode;
        
        public string BDCReasonText;
        
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core","1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="DimensionAllowanceType",Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("DimensionAllowanceType" ,Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1", IsNullable=true)]
    public class DimensionAllowanceType1 {
        
        public string BaggageDimensionCategory;
        
        public string ApplicableBagText;
        
        public MeasureType1 MinMeasure;
        
        public string ApplicablePartyText;
        
        public MeasureType1 MaxMeasure;
        
        [System.Xml.Serialization.XmlElementAttribute("DescText")]
        public string[] DescText;
        
        public decimal Qty;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QtySpecified;
        
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core","1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PieceAllowanceType",Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("PieceAllowanceType" ,Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1", IsNullable=true)]
    public class PieceAllowanceType1 {
        
        public string ApplicablePartyText;
        
        public decimal TotalQty;
        
        public string TypeText;
        
        public string ApplicableBagText;
        
        [System.Xml.Serialization.XmlElementAttribute("Desc")]
        public string[] Desc;
        
        [System.Xml.Serialization.XmlElementAttribute("PieceDimensionAllowance")]
        public DimensionAllowanceType1[] PieceDimensionAllowance;
        
        [System.Xml.Serialization.XmlElementAttribute("PieceWeightAllowance")]
        public WeightAllowanceType1[] PieceWeightAllowance;
        
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core","1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BaggageDisclosureType",Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("BaggageDisclosureType" ,Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1", IsNullable=true)]
    public class BaggageDisclosureType1 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string BaggageDisclosureID;
        
        public BaggageDisclosureRuleTypeCodeType1 RuleTypeCode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CommercialAgreementID;
        
        public bool DeferralInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DeferralIndSpecified;
        
        public bool FixedPrePaidInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FixedPrePaidIndSpecified;
        
        public bool CheckInChargesInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CheckInChargesIndSpecified;
        
        public BDC_Type1 BDC;
        
        [System.Xml.Serialization.XmlElementAttribute("Desc")]
        public DescType1[] Desc;
        
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core","1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="DescType",Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("DescType" ,Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1", IsNullable=true)]
    public class DescType1 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string DescID;
        
        public string DescText;
        
        public string MarkupStyleText;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="anyURI")]
        public string URL;
        
        public MediaType1 Media;
        
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core","1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MediaType",Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("MediaType" ,Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1", IsNullable=true)]
    public class MediaType1 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string MediaID;
        
        public string DescText;
        
        public string MimeTypeText;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="anyURI")]
        public string URL;
        
        public MeasureType1 FileSizeMeasure;
        
        public MeasureType1 WidthMeasure;
        
        public MeasureType1 HeightMeasure;
        
        public string HintText;
        
        public string RenderingInstructionsText;
        
        public string RenderingMethodText;
        
        public string RenderingOutputFormatText;
        
        public string RenderingOverviewText;
        
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core","1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ContactInfoType",Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("ContactInfoType" ,Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1", IsNullable=true)]
    public class ContactInfoType2 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string ContactInfoID;
        
        public string ContactTypeText;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string IndividualRef;
        
        public bool ContactRefusedInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ContactRefusedIndSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute("Phone")]
        public PhoneType1[] Phone;
        
        [System.Xml.Serialization.XmlElementAttribute("OtherAddress")]
        public OtherAddressType1[] OtherAddress;
        
        [System.Xml.Serialization.XmlElementAttribute("EmailAddress")]
        public EmailAddressType1[] EmailAddress;
        
        public IndividualType1 Individual;
        
        [System.Xml.Serialization.XmlElementAttribute("PostalAddress")]
        public PostalAddressType1[] PostalAddress;
        
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core","1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PhoneType",Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("PhoneType" ,Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1", IsNullable=true)]
    public class PhoneType1 {
        
        public string LabelText;
        
        public string CountryDialingCode;
        
        public decimal AreaCodeNumber;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AreaCodeNumberSpecified;
        
        public decimal PhoneNumber;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PhoneNumberSpecified;
        
        public decimal ExtensionNumber;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExtensionNumberSpecified;
        
    }
}
