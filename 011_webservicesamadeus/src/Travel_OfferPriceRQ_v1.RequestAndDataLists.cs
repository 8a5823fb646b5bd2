namespace webservices.amadeus {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1", IsNullable=true)]
    public partial class CarrierType {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string AirlineDesigCode;
        
        public bool DuplicateDesigInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DuplicateDesigIndSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Name;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1", IsNullable=true)]
    public partial class RetailPartnerType {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string RetailPartnerID;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Name;
        
        public ContactInfoType1 ContactInfo;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1", IsNullable=true)]
    public partial class TravelAgencyType {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string AgencyID;
        
        public decimal IATA_Number;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IATA_NumberSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Name;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PseudoCityID;
        
        public TravelAgencyTypeCodeType TypeCode;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypeCodeSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute("ContactInfo")]
        public ContactInfoType1[] ContactInfo;
        
        public TravelAgentType TravelAgent;
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1", IsNullable=true)]
    public partial class TravelAgentType {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string TravelAgentID;
        
        public TravelAgencyTypeCodeType TypeCode;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypeCodeSpecified;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1", IsNullable=true)]
    public partial class RecipientType {
        
        [System.Xml.Serialization.XmlElementAttribute("Aggregator", typeof(AggregatorType))]
        [System.Xml.Serialization.XmlElementAttribute("Corporation", typeof(CorporationType))]
        [System.Xml.Serialization.XmlElementAttribute("EnabledSystem", typeof(EnabledSystemType))]
        [System.Xml.Serialization.XmlElementAttribute("MarketingCarrier", typeof(CarrierType))]
        [System.Xml.Serialization.XmlElementAttribute("ORA", typeof(CarrierType))]
        [System.Xml.Serialization.XmlElementAttribute("OperatingCarrier", typeof(CarrierType))]
        [System.Xml.Serialization.XmlElementAttribute("POA", typeof(CarrierType))]
        [System.Xml.Serialization.XmlElementAttribute("RetailPartner", typeof(RetailPartnerType))]
        [System.Xml.Serialization.XmlElementAttribute("TravelAgency", typeof(TravelAgencyType))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public object Item;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType10 ItemElementName;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1", IsNullable=true)]
    public partial class SenderType {
        
        [System.Xml.Serialization.XmlElementAttribute("Aggregator", typeof(AggregatorType))]
        [System.Xml.Serialization.XmlElementAttribute("Corporation", typeof(CorporationType))]
        [System.Xml.Serialization.XmlElementAttribute("EnabledSystem", typeof(EnabledSystemType))]
        [System.Xml.Serialization.XmlElementAttribute("MarketingCarrier", typeof(CarrierType))]
        [System.Xml.Serialization.XmlElementAttribute("ORA", typeof(CarrierType))]
        [System.Xml.Serialization.XmlElementAttribute("OperatingCarrier", typeof(CarrierType))]
        [System.Xml.Serialization.XmlElementAttribute("POA", typeof(CarrierType))]
        [System.Xml.Serialization.XmlElementAttribute("RetailPartner", typeof(RetailPartnerType))]
        [System.Xml.Serialization.XmlElementAttribute("TravelAgency", typeof(TravelAgencyType))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public object Item;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType11 ItemElementName;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1", IsNullable=true)]
    public partial class RequestType {
        
        public DataListsType DataLists;
        
        public FltPriceReqMetadataType Metadata;
        
        public RequestTypeOriginDest OriginDest;
        
        public CreateOrderType PricedOffer;
        
        public ResponseParametersType ResponseParameters;
        
        public ShoppingCriteriaType ShoppingCriteria;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1", IsNullable=true)]
    public partial class DataListsType {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("BaggageAllowance", IsNullable=false)]
        public BaggageAllowanceType1[] BaggageAllowanceList;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("BaggageDisclosure", IsNullable=false)]
        public BaggageDisclosureType[] BaggageDisclosureList;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("ContactInfo", IsNullable=false)]
        public ContactInfoType1[] ContactInfoList;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("ContentSource", IsNullable=false)]
        public ListOfContentSourceTypeContentSource[] ContentSource;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("FareGroup", IsNullable=false)]
        public FareListFareGroup[] FareList;
        
        public InstructionsList InstructionsList;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Media", IsNullable=false)]
        public MediaType[] MediaList;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("OriginDest", IsNullable=false)]
        public OriginDestType[] OriginDestList;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("PaxJourney", IsNullable=false)]
        public PaxJourneyType[] PaxJourneyList;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Pax", IsNullable=false)]
        public PaxType[] PaxList;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("PaxSegment", IsNullable=false)]
        public PaxSegmentType[] PaxSegmentList;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("PriceClass", IsNullable=false)]
        public PriceClassType[] PriceClassList;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("SeatProfile", IsNullable=false)]
        public SeatProfileType[] SeatProfileList;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("ServiceDefinition", IsNullable=false)]
        public ServiceDefinitionType[] ServiceDefinitionList;
        
        public ListOfOfferTermsType TermsList;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BaggageAllowanceType", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("BaggageAllowanceType", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1", IsNullable=true)]
    public partial class BaggageAllowanceType1 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string BaggageAllowanceID;
        
        public BaggageTypeCodeType TypeCode;
        
        public string ApplicableBagText;
        
        public string ApplicablePartyText;
        
        [System.Xml.Serialization.XmlElementAttribute("DescText")]
        public string[] DescText;
        
        [System.Xml.Serialization.XmlElementAttribute("WeightAllowance")]
        public WeightAllowanceType[] WeightAllowance;
        
        public BDC_Type BDC;
        
        [System.Xml.Serialization.XmlElementAttribute("DimensionAllowance")]
        public DimensionAllowanceType[] DimensionAllowance;
        
        [System.Xml.Serialization.XmlElementAttribute("PieceAllowance")]
        public PieceAllowanceType[] PieceAllowance;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1", IsNullable=true)]
    public partial class WeightAllowanceType {
        
        public MeasureType MaximumWeightMeasure;
        
        public string ApplicableBagText;
        
        public string ApplicablePartyText;
        
        [System.Xml.Serialization.XmlElementAttribute("DescText")]
        public string[] DescText;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1", IsNullable=true)]
    public partial class BDC_Type {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CarrierDesigCode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CarrierName;
        
        public BagRuleCodeType BagRuleCode;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BagRuleCodeSpecified;
        
        public string BDCAnalysisResultCode;
        
        public string BDCReasonText;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1", IsNullable=true)]
    public partial class DimensionAllowanceType {
        
        public string BaggageDimensionCategory;
        
        public MeasureType MaxMeasure;
        
        public MeasureType MinMeasure;
        
        public string ApplicableBagText;
        
        public string ApplicablePartyText;
        
        [System.Xml.Serialization.XmlElementAttribute("DescText")]
        public string[] DescText;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1", IsNullable=true)]
    public partial class PieceAllowanceType {
        
        public string ApplicablePartyText;
        
        public decimal TotalQty;
        
        public string TypeText;
        
        public string ApplicableBagText;
        
        [System.Xml.Serialization.XmlElementAttribute("Desc")]
        public string[] Desc;
        
        [System.Xml.Serialization.XmlElementAttribute("PieceDimensionAllowance")]
        public DimensionAllowanceType[] PieceDimensionAllowance;
        
        [System.Xml.Serialization.XmlElementAttribute("PieceWeightAllowance")]
        public WeightAllowanceType[] PieceWeightAllowance;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1", IsNullable=true)]
    public partial class BaggageDisclosureType {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string BaggageDisclosureID;
        
        public BaggageDisclosureRuleTypeCodeType RuleTypeCode;
        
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
        
        public BDC_Type BDC;
        
        [System.Xml.Serialization.XmlElementAttribute("Desc")]
        public DescType[] Desc;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1", IsNullable=true)]
    public partial class DescType {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string DescID;
        
        public string DescText;
        
        public string MarkupStyleText;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="anyURI")]
        public string URL;
        
        [System.Xml.Serialization.XmlElementAttribute("Media")]
        public MediaType[] Media;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1", IsNullable=true)]
    public partial class MediaType {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string MediaID;
        
        public BinaryObjectType BinaryObject;
        
        [System.Xml.Serialization.XmlElementAttribute("DescText")]
        public string[] DescText;
        
        public MeasureType FileSizeMeasure;
        
        public MeasureType HeightMeasure;
        
        public MeasureType WidthMeasure;
        
        public string HintText;
        
        public string RenderingInstructionsText;
        
        public string RenderingMethodText;
        
        public string RenderingOutputFormatText;
        
        public string RenderingOverviewText;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1", IsNullable=true)]
    public partial class BinaryObjectType {
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string CharacterSetCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string MIMECode;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string EncodingCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string FileName;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Format;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="anyURI")]
        public string UniformResourceID;
        
        [System.Xml.Serialization.XmlTextAttribute(DataType="base64Binary")]
        public byte[] Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1", IsNullable=true)]
    public partial class OriginDestType {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string OriginDestID;
        
        public string OriginCode;
        
        public string DestCode;
        
        [System.Xml.Serialization.XmlElementAttribute("PaxJourneyRefID", DataType="token")]
        public string[] PaxJourneyRefID;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1", IsNullable=true)]
    public partial class PaxJourneyType {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PaxJourneyID;
        
        public object DistanceMeasure;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="duration")]
        public string Duration;
        
        [System.Xml.Serialization.XmlElementAttribute("PaxSegment")]
        public PaxSegmentType[] PaxSegment;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1", IsNullable=true)]
    public partial class PaxSegmentType {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PaxSegmentID;
        
        public bool ARNK_Ind;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ARNK_IndSpecified;
        
        public bool TicketlessInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TicketlessIndSpecified;
        
        public bool SecureFlightInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SecureFlightIndSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="duration")]
        public string Duration;
        
        public string SegmentTypeCode;
        
        public CabinTypeType CabinType;
        
        public TransportDepType Dep;
        
        public TransportArrivalType Arrival;
        
        public DatedMarketingSegmentType MarketingCarrierInfo;
        
        public DatedOperatingSegmentType OperatingCarrierInfo;
        
        [System.Xml.Serialization.XmlElementAttribute("DatedOperatingLeg")]
        public DatedOperatingLegType[] DatedOperatingLeg;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1", IsNullable=true)]
    public partial class CabinTypeType {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CabinTypeCode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CabinTypeName;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1", IsNullable=true)]
    public partial class TransportDepType {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string BoardingGateID;
        
        public string IATA_LocationCode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string StationName;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string TerminalName;
        
        public System.DateTime AircraftScheduledDateTime;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AircraftScheduledDateTimeSpecified;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1", IsNullable=true)]
    public partial class TransportArrivalType {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string BoardingGateID;
        
        public string IATA_LocationCode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string StationName;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string TerminalName;
        
        public System.DateTime AircraftScheduledDateTime;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AircraftScheduledDateTimeSpecified;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1", IsNullable=true)]
    public partial class DatedMarketingSegmentType {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CarrierDesigCode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CarrierName;
        
        public string MarketingCarrierFlightNumberText;
        
        public string OperationalSuffixText;
        
        public string RBD_Code;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1", IsNullable=true)]
    public partial class DatedOperatingSegmentType {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CarrierDesigCode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CarrierName;
        
        public string OperatingCarrierFlightNumberText;
        
        public string RBD_Code;
        
        public string OperationalSuffixText;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1", IsNullable=true)]
    public partial class DatedOperatingLegType {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string DatedOperatingLegID;
        
        public CarrierAircraftTypeType CarrierAircraftType;
        
        public bool ChangeofGaugeInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChangeofGaugeIndSpecified;
        
        public MeasureType DistanceMeasure;
        
        public TransportDepType Dep;
        
        public TransportArrivalType Arrival;
        
        public IATA_AircraftTypeType IATA_AircraftType;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="duration")]
        public string OnGroundTime;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1", IsNullable=true)]
    public partial class CarrierAircraftTypeType {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CarrierAircraftTypeCode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CarrierAircraftTypeName;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1", IsNullable=true)]
    public partial class IATA_AircraftTypeType {
        
        public string IATA_AircraftTypeCode;
    }
}
