namespace webservices.amadeus {
    using System.Xml.Serialization;


    [System.Xml.Serialization.XmlTypeAttribute(TypeName="InfoPolicyNoticeType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("InfoPolicyNoticeType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class InfoPolicyNoticeType8 {
        
        [System.Xml.Serialization.XmlElementAttribute("Policy")]
        public InfoPolicyNoticeTypePolicy8[] Policy;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool PolicyDefinedInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PolicyDefinedIndSpecified;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class InfoPolicyNoticeTypePolicy8 : PolicyType9 {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=false)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class AMA_TravelOrderReshopRS {
        
        public IATA_PayloadStandardAttributesType8 PayloadAttributes;
        
        [System.Xml.Serialization.XmlElementAttribute("Errors", typeof(ErrorType7))]
        [System.Xml.Serialization.XmlElementAttribute("Response", typeof(ResponseType2))]
        public object[] Items;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="IATA_PayloadStandardAttributesType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("IATA_PayloadStandardAttributesType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class IATA_PayloadStandardAttributesType8 {
        
        public string EchoTokenText;
        
        public System.DateTime Timestamp;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TimestampSpecified;
        
        public decimal Version;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string TrxID;
        
        public decimal SeqNumber;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SeqNumberSpecified;
        
        public IATA_PayloadStandardAttributesTypeTransactionStatusCode8 TransactionStatusCode;
        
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
        
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ErrorType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("ErrorType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class ErrorType7 {
        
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
    
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ResponseType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("ResponseType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class ResponseType2 {
        
        public PenaltyType2 ChangeFees;
        
        public CommissionType6 Commission;
        
        public DataListsType5 DataLists;
        
        public ItinReshopMetadataType9 Metadata;
        
        public ItinReshopProcessType8 OrderReshopProcessing;
        
        public PaxGroupType6 PaxGroup;
        
        [System.Xml.Serialization.XmlElementAttribute("Payments")]
        public PaymentsType1[] Payments;
        
        public ReshopResultsType ReshopResults;
        
        public ShoppingResponseType2 ShoppingResponse;
        
        [System.Xml.Serialization.XmlElementAttribute("Warning")]
        public WarningType7[] Warning;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PenaltyType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("PenaltyType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class PenaltyType2 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PenaltyID;
        
        public bool UpgradeFeeInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UpgradeFeeIndSpecified;
        
        public PenaltyTypeCodeType2 TypeCode;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypeCodeSpecified;
        
        public string DescText;
        
        public string AppCode;
        
        public bool CancelFeeInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CancelFeeIndSpecified;
        
        public bool ChangeFeeInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChangeFeeIndSpecified;
        
        public AmountType9 PenaltyAmount;
        
        public decimal PenaltyPercent;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PenaltyPercentSpecified;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AmountType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("AmountType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class AmountType9 {
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string CurCode;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CommissionType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("CommissionType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class CommissionType6 {
        
        public AmountType9 Amount;
        
        public decimal Percentage;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PercentageSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CommissionCode;
        
        [System.Xml.Serialization.XmlElementAttribute("RemarkText")]
        public string[] RemarkText;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="DataListsType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("DataListsType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class DataListsType5 {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("BaggageAllowance", IsNullable=false)]
        public BaggageAllowanceType6[] BaggageAllowanceList;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("BaggageDisclosure", IsNullable=false)]
        public BaggageDisclosureType5[] BaggageDisclosureList;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("ContactInfo", IsNullable=false)]
        public ContactInfoType8[] ContactInfoList;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("ContentSource", IsNullable=false)]
        public ListOfContentSourceTypeContentSource8[] ContentSource;
        
        public DisclosureType5 DisclosureList;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("FareGroup", IsNullable=false)]
        public FareListFareGroup8[] FareList;
        
        public InstructionsList8 InstructionsList;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Media", IsNullable=false)]
        public MediaType6[] MediaList;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("OriginDest", IsNullable=false)]
        public OriginDestType6[] OriginDestList;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("PaxJourney", IsNullable=false)]
        public PaxJourneyType6[] PaxJourneyList;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Pax", IsNullable=false)]
        public PaxType6[] PaxList;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("PaxSegment", IsNullable=false)]
        public PaxSegmentType6[] PaxSegmentList;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Penalty", IsNullable=false)]
        public PenaltyType2[] PenaltyList;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("PriceClass", IsNullable=false)]
        public PriceClassType6[] PriceClassList;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("SeatProfile", IsNullable=false)]
        public SeatProfileType6[] SeatProfileList;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("ServiceDefinition", IsNullable=false)]
        public ServiceDefinitionType5[] ServiceDefinitionList;
        
        public ListOfOfferTermsType8 TermsList;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BaggageAllowanceType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("BaggageAllowanceType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class BaggageAllowanceType6 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string BaggageAllowanceID;
        
        public BaggageTypeCodeType6 TypeCode;
        
        public string ApplicableBagText;
        
        public string ApplicablePartyText;
        
        [System.Xml.Serialization.XmlElementAttribute("DescText")]
        public string[] DescText;
        
        [System.Xml.Serialization.XmlElementAttribute("WeightAllowance")]
        public WeightAllowanceType5[] WeightAllowance;
        
        public BDC_Type6 BDC;
        
        [System.Xml.Serialization.XmlElementAttribute("DimensionAllowance")]
        public DimensionAllowanceType5[] DimensionAllowance;
        
        [System.Xml.Serialization.XmlElementAttribute("PieceAllowance")]
        public PieceAllowanceType5[] PieceAllowance;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="WeightAllowanceType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("WeightAllowanceType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class WeightAllowanceType5 {
        
        public MeasureType8 MaximumWeightMeasure;
        
        public string ApplicableBagText;
        
        public string ApplicablePartyText;
        
        [System.Xml.Serialization.XmlElementAttribute("DescText")]
        public string[] DescText;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MeasureType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("MeasureType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class MeasureType8 {
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string UnitCode;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BDC_Type", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("BDC_Type", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class BDC_Type6 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CarrierDesigCode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CarrierName;
        
        public BagRuleCodeType6 BagRuleCode;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BagRuleCodeSpecified;
        
        public string BDCAnalysisResultCode;
        
        public string BDCReasonText;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="DimensionAllowanceType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("DimensionAllowanceType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class DimensionAllowanceType5 {
        
        public string BaggageDimensionCategory;
        
        public string ApplicableBagText;
        
        public MeasureType8 MinMeasure;
        
        public string ApplicablePartyText;
        
        public MeasureType8 MaxMeasure;
        
        [System.Xml.Serialization.XmlElementAttribute("DescText")]
        public string[] DescText;
        
        public decimal Qty;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QtySpecified;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PieceAllowanceType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("PieceAllowanceType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class PieceAllowanceType5 {
        
        public string ApplicablePartyText;
        
        public decimal TotalQty;
        
        public string TypeText;
        
        public string ApplicableBagText;
        
        [System.Xml.Serialization.XmlElementAttribute("Desc")]
        public string[] Desc;
        
        [System.Xml.Serialization.XmlElementAttribute("PieceDimensionAllowance")]
        public DimensionAllowanceType5[] PieceDimensionAllowance;
        
        [System.Xml.Serialization.XmlElementAttribute("PieceWeightAllowance")]
        public WeightAllowanceType5[] PieceWeightAllowance;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BaggageDisclosureType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("BaggageDisclosureType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class BaggageDisclosureType5 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string BaggageDisclosureID;
        
        public BaggageDisclosureRuleTypeCodeType5 RuleTypeCode;
        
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
        
        public BDC_Type6 BDC;
        
        [System.Xml.Serialization.XmlElementAttribute("Desc")]
        public DescType6[] Desc;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="DescType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("DescType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class DescType6 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string DescID;
        
        public string DescText;
        
        public string MarkupStyleText;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="anyURI")]
        public string URL;
        
        public MediaType6 Media;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MediaType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("MediaType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class MediaType6 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string MediaID;
        
        public string DescText;
        
        public string MimeTypeText;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="anyURI")]
        public string URL;
        
        public MeasureType8 FileSizeMeasure;
        
        public MeasureType8 WidthMeasure;
        
        public MeasureType8 HeightMeasure;
        
        public string HintText;
        
        public string RenderingInstructionsText;
        
        public string RenderingMethodText;
        
        public string RenderingOutputFormatText;
        
        public string RenderingOverviewText;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ContactInfoType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("ContactInfoType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class ContactInfoType8 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string ContactInfoID;
        
        public string ContactTypeText;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string IndividualRef;
        
        public bool ContactRefusedInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ContactRefusedIndSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute("Phone")]
        public PhoneType7[] Phone;
        
        [System.Xml.Serialization.XmlElementAttribute("OtherAddress")]
        public OtherAddressType7[] OtherAddress;
        
        [System.Xml.Serialization.XmlElementAttribute("EmailAddress")]
        public EmailAddressType7[] EmailAddress;
        
        public IndividualType7 Individual;
        
        [System.Xml.Serialization.XmlElementAttribute("PostalAddress")]
        public PostalAddressType7[] PostalAddress;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PhoneType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("PhoneType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class PhoneType7 {
        
        public string LabelText;
        
        public string CountryDialingCode;
        
        public decimal AreaCodeNumber;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AreaCodeNumberSpecified;
        
        public decimal PhoneNumber;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PhoneNumberSpecified;
        
        public string PhoneNumberText;
        
        public decimal ExtensionNumber;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExtensionNumberSpecified;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OtherAddressType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OtherAddressType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class OtherAddressType7 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string LabelText;
        
        public string OtherAddressText;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="EmailAddressType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("EmailAddressType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class EmailAddressType7 {
        
        public string LabelText;
        
        public string EmailAddressText;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="IndividualType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("IndividualType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class IndividualType7 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string IndividualID;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime Birthdate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BirthdateSpecified;
        
        public string BirthplaceText;
        
        public GenderCodeType7 GenderCode;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GenderCodeSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string TitleName;
        
        [System.Xml.Serialization.XmlElementAttribute("GivenName", DataType="token")]
        public string[] GivenName;
        
        [System.Xml.Serialization.XmlElementAttribute("MiddleName", DataType="token")]
        public string[] MiddleName;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Surname;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string SuffixName;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PostalAddressType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("PostalAddressType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class PostalAddressType7 {
        
        public string LabelText;
        
        [System.Xml.Serialization.XmlElementAttribute("StreetText")]
        public string[] StreetText;
        
        public string BuildingRoomText;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PO_BoxCode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PostalCode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CityName;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CountrySubDivisionName;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CountryName;
        
        public string CountryCode;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="DisclosureType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("DisclosureType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class DisclosureType5 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string DisclosureID;
        
        [System.Xml.Serialization.XmlElementAttribute("Desc")]
        public DescType6[] Desc;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OriginDestType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OriginDestType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class OriginDestType6 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string OriginDestID;
        
        public string ArrivalStationCode;
        
        public string DepStationCode;
        
        [System.Xml.Serialization.XmlElementAttribute("PaxJourneyRefID", DataType="token")]
        public string[] PaxJourneyRefID;
    }
}
