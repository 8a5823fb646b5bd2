namespace SoapWebServices.Telvonia.Ndc21 {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
    public partial class ShoppingRequestDataListsType {
        [System.Xml.Serialization.XmlArrayItemAttribute("BaggageAllowance", IsNullable=false)]
        public BaggageAllowanceType[] BaggageAllowanceList;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("BaggageDisclosure", IsNullable=false)]
        public BaggageDisclosureType[] BaggageDisclosureList;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("ContactInfo", IsNullable=false)]
        public ContactInfoType[] ContactInfoList;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("DatedMarketingSegment", IsNullable=false)]
        public DatedMarketingSegmentType[] DatedMarketingSegmentList;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("DatedOperatingSegment", IsNullable=false)]
        public DatedOperatingSegmentType[] DatedOperatingSegmentList;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Disclosure", IsNullable=false)]
        public DisclosureType[] DisclosureList;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("OriginDest", IsNullable=false)]
        public OriginDestType[] OriginDestList;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("PaxJourney", IsNullable=false)]
        public PaxJourneyType[] PaxJourneyList;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Pax", IsNullable=false)]
        public PaxType[] PaxList;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Penalty", IsNullable=false)]
        public PenaltyType[] PenaltyList;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("PriceClass", IsNullable=false)]
        public PriceClassType[] PriceClassList;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("SeatProfile", IsNullable=false)]
        public SeatProfileType[] SeatProfileList;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("ServiceDefinition", IsNullable=false)]
        public ServiceDefinitionType[] ServiceDefinitionList;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("PaxSegment", IsNullable=false)]
        public ShoppingRequestPaxSegmentType[] ShoppingRequestPaxSegmentList;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Term", IsNullable=false)]
        public TermType[] TermsList;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
    public partial class ShoppingRequestPaxSegmentType {
        [System.Xml.Serialization.XmlElementAttribute("AirlineTaxonomy")]
        public AirlineTaxonomyType[] AirlineTaxonomy;
        
        public CabinTypeAssociationChoiceType CabinTypeAssociationChoice;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string DatedMarketingSegmentRefId;
        
        [System.Xml.Serialization.XmlElementAttribute("FareBasisCode", DataType="token")]
        public string[] FareBasisCode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PaxSegmentID;
        
        [System.Xml.Serialization.XmlElementAttribute("RichMedia")]
        public MediaResourceRefType[] RichMedia;
        
        public SettlementInfoType SettlementInfo;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
    public partial class PenaltyRefType {
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PenaltyRefID;
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
    public partial class PaymentAssociatedOfferFunctionsCriteriaType {
        [System.Xml.Serialization.XmlElementAttribute("OfferAssociation")]
        public OfferAssociationType[] OfferAssociation;
        
        public PaymentMethodCriteriaType PaymentMethodCriteria;
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
    public partial class PricedOfferType {
        [System.Xml.Serialization.XmlElementAttribute("AcceptOrderItemList", typeof(AcceptOrderItemListType))]
        [System.Xml.Serialization.XmlElementAttribute("SelectedOfferList", typeof(SelectedOfferListType))]
        public object Item;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
    public partial class SelectedOfferListType {
        [System.Xml.Serialization.XmlElementAttribute("SelectedOffer")]
        public SelectedOfferType[] SelectedOffer;
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
    public partial class OfferPriceResponseType {
        public DataListsType DataLists;
        
        public MetadataType Metadata;
        
        public OtherOffersType OtherOffers;
        
        [System.Xml.Serialization.XmlElementAttribute("PaymentFunctions")]
        public PaymentFunctionsOfferType[] PaymentFunctions;
        
        [System.Xml.Serialization.XmlElementAttribute("Policy")]
        public PolicyType[] Policy;
        
        public NewOfferType PricedOffer;
        
        public ResponseParametersResponseType Processing;
        
        [System.Xml.Serialization.XmlElementAttribute("Promotion")]
        public PromotionType[] Promotion;
        
        [System.Xml.Serialization.XmlElementAttribute("Warning")]
        public WarningType[] Warning;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
    public partial class OtherOffersType {
        [System.Xml.Serialization.XmlElementAttribute("ALaCarteOffer")]
        public ALaCarteOfferType[] ALaCarteOffer;
        
        [System.Xml.Serialization.XmlElementAttribute("Offer")]
        public NewOfferType[] Offer;
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
    public partial class OfflinePaymentType {
        [System.Xml.Serialization.XmlElementAttribute(DataType="anyURI")]
        public string PayerReturnURI;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PaymentBrandCode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PaymentTypeCode;
        
        public bool RedirectionAcceptanceInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RedirectionAcceptanceIndSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute("Remark")]
        public RemarkType[] Remark;
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
    public partial class OptionalOriginDestListType {
        [System.Xml.Serialization.XmlElementAttribute("OriginDest")]
        public OptionalOriginDestType[] OriginDest;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
    public partial class OptionalPaxSegmentListType {
        [System.Xml.Serialization.XmlElementAttribute("PaxSegment")]
        public PaxSegmentType[] PaxSegment;
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
    public partial class OrderChangeNotifType {
        [System.Xml.Serialization.XmlArrayItemAttribute("ChangeOperationGroup", typeof(ChangeOperationGroupType), IsNullable=false)]
        public ChangeOperationGroupType[] ChangeGroup;
        
        public OrderSnapshotType CurrentOrder;
        
        public OrderSnapshotType OrderBaseline;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
    public partial class OrderSnapshotType {
        public DataListsType DataLists;
        
        [System.Xml.Serialization.XmlElementAttribute("Order")]
        public OrderedOrderType[] Order;
        
        [System.Xml.Serialization.XmlElementAttribute("PaymentFunctions")]
        public PaymentFunctionsOrderType[] PaymentFunctions;
        
        [System.Xml.Serialization.XmlElementAttribute("TicketDocInfo")]
        public TicketDocInfoType[] TicketDocInfo;
        
        [System.Xml.Serialization.XmlElementAttribute("Warning")]
        public WarningType[] Warning;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
    public partial class OrderedOrderType {
        [System.Xml.Serialization.XmlElementAttribute("BilateralTimeLimit")]
        public BilateralTimeLimitType[] BilateralTimeLimit;
        
        [System.Xml.Serialization.XmlElementAttribute("Commission")]
        public CommissionType[] Commission;
        
        public System.DateTime CreationDateTime;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CreationDateTimeSpecified;
        
        public System.DateTime DepositTimeLimitDateTime;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DepositTimeLimitDateTimeSpecified;
        
        public System.DateTime LastModifiedDateTime;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LastModifiedDateTimeSpecified;
        
        public System.DateTime NamingTimeLimitDateTime;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NamingTimeLimitDateTimeSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string OrderID;
        
        [System.Xml.Serialization.XmlElementAttribute("OrderItem")]
        public OrderedOrderItemType[] OrderItem;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string OrderVersionNumber;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string OriginalOrderID;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string OwnerCode;
        
        public PaxGroupType PaxGroup;
        
        [System.Xml.Serialization.XmlElementAttribute("RichMedia")]
        public MediaResourceRefType[] RichMedia;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string StatusCode;
        
        public PriceType TotalPrice;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="anyURI")]
        public string WebAddressURI;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
    public partial class OrderedOrderItemType {
        [System.Xml.Serialization.XmlElementAttribute("AirlineTaxonomy")]
        public AirlineTaxonomyType[] AirlineTaxonomy;
        
        [System.Xml.Serialization.XmlElementAttribute("BilateralTimeLimit")]
        public BilateralTimeLimitType[] BilateralTimeLimit;
        
        [System.Xml.Serialization.XmlElementAttribute("CancelRestrictions")]
        public CancelRestrictionsType[] CancelRestrictions;
        
        [System.Xml.Serialization.XmlElementAttribute("ChangeRestrictions")]
        public ChangeRestrictionsType[] ChangeRestrictions;
        
        [System.Xml.Serialization.XmlElementAttribute("Commission")]
        public CommissionType[] Commission;
        
        public System.DateTime CreationDateTime;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CreationDateTimeSpecified;
        
        public System.DateTime DepositTimeLimitDateTime;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DepositTimeLimitDateTimeSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute("DisclosureRefID", DataType="token")]
        public string[] DisclosureRefID;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string ExistingOrderItemID;
        
        [System.Xml.Serialization.XmlElementAttribute("FareDetail")]
        public FareDetailType[] FareDetail;
        
        public AmountType GrandTotalAmount;
        
        public System.DateTime NamingTimeLimitDateTime;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NamingTimeLimitDateTimeSpecified;
        
        public bool NetInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NetIndSpecified;
        
        public OrderedOrderInstructionType OrderedOrderInstruction;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string OrderItemID;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string OwnerCode;
        
        public System.DateTime PaymentTimeLimitDateTime;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PaymentTimeLimitDateTimeSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute("PenaltyRefID", DataType="token")]
        public string[] PenaltyRefID;
        
        public PriceType Price;
        
        public PriceDifferentialType PriceDifferential;
        
        public System.DateTime PriceGuaranteeTimeLimitDateTime;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PriceGuaranteeTimeLimitDateTimeSpecified;
        
        public bool ReusableInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReusableIndSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute("RichMedia")]
        public MediaResourceRefType[] RichMedia;
        
        public SellerFollowUpActionType SellerFollowUpAction;
        
        [System.Xml.Serialization.XmlElementAttribute("Service")]
        public OrderedServiceType[] Service;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string StatusCode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="anyURI")]
        public string WebAddressURI;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
    public partial class OrderedOrderInstructionType {
        [System.Xml.Serialization.XmlElementAttribute("CabinTypeList", typeof(CabinTypeListType))]
        [System.Xml.Serialization.XmlElementAttribute("SpecialServiceList", typeof(SpecialServiceListType))]
        public object Item;
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
    public partial class OrderedServiceType {
        [System.Xml.Serialization.XmlElementAttribute("AirlineTaxonomy")]
        public AirlineTaxonomyType[] AirlineTaxonomy;
        
        [System.Xml.Serialization.XmlElementAttribute("BookingRef")]
        public BookingRefType[] BookingRef;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string DeliveryStatusCode;
        
        public string DescText;
        
        public OrderServiceAssociationType OrderServiceAssociation;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PaxRefID;
        
        [System.Xml.Serialization.XmlElementAttribute("RichMedia")]
        public MediaResourceRefType[] RichMedia;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string ServiceID;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string ServiceRefID;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string StatusCode;
        
        public bool UnchangedInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UnchangedIndSpecified;
        
        public CarrierType ValidatingCarrier;
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
    public partial class OrderChangeRequestType {
        [System.Xml.Serialization.XmlElementAttribute("BookingRef")]
        public BookingRefType[] BookingRef;
        
        public ChangeOrderChoiceType ChangeOrderChoice;
        
        public DataListsType DataLists;
        
        public MetadataType Metadata;
        
        public OrderFilterCriteriaType Order;
        
        public ResponseParametersOrderChangeType OrderChangeParameters;
        
        [System.Xml.Serialization.XmlElementAttribute("PaxGroup")]
        public PaxGroupType[] PaxGroup;
        
        [System.Xml.Serialization.XmlElementAttribute("PaymentFunctions")]
        public PaymentFunctionsChangeType[] PaymentFunctions;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
    public partial class OrderFilterCriteriaType {
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string OrderID;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string OrderVersionNumber;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string OwnerCode;
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
    public partial class ResponseParametersOrderChangeType {
        public BDC_Type BDC;
        
        [System.Xml.Serialization.XmlElementAttribute("CurParameter")]
        public CurParameterType[] CurParameter;
        
        public DeviceType Device;
        
        public DeviceLocationType DeviceLocation;
        
        public bool InventoryGuaranteeInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InventoryGuaranteeIndSpecified;
        
        public MeasurementSystemCodeType MeasurementSystemCode;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MeasurementSystemCodeSpecified;
        
        public PaxGroupType PaxGroup;
        
        public PricingParameterType PricingParameter;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string ReasonCode;
        
        public RefundFOP_Type RefundFOP;
        
        [System.Xml.Serialization.XmlElementAttribute("Remark")]
        public RemarkType[] Remark;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
    public partial class RefundFOP_Type {
        [System.Xml.Serialization.XmlElementAttribute("AccountableDoc", typeof(AccountableDocType))]
        [System.Xml.Serialization.XmlElementAttribute("DirectBill", typeof(DirectBillType))]
        [System.Xml.Serialization.XmlElementAttribute("IATA_EasyPay", typeof(PaymentProcessingIATA_EasyPayType))]
        [System.Xml.Serialization.XmlElementAttribute("LoyaltyRedemption", typeof(LoyaltyRedemptionType))]
        [System.Xml.Serialization.XmlElementAttribute("OtherPaymentMethod", typeof(OtherPaymentMethodType))]
        [System.Xml.Serialization.XmlElementAttribute("PaymentCard", typeof(PaymentProcessingPaymentCardType))]
        [System.Xml.Serialization.XmlElementAttribute("PaymentRedirectionResponse", typeof(PaymentRedirectionResponseType))]
        [System.Xml.Serialization.XmlElementAttribute("SettlementPlan", typeof(SettlementPlanType))]
        [System.Xml.Serialization.XmlElementAttribute("Voucher", typeof(VoucherType))]
        public object Item;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
    public partial class PaymentProcessingIATA_EasyPayType {
        public string AccountNumber;
        
        public string ExpirationDate;
        
        public IATA_EasyPayEncryptedDataType IATA_EasyPayEncryptedData;
        
        public decimal IATA_Number;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IATA_NumberSpecified;
    }
}
