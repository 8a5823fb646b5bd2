namespace webservices.amadeus {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "V172_DataListType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("V172_DataListType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable = true)]
    public class V172_DataListType23 {
        
        public BagDisclosureList13 BagDisclosureList;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("BaggageAllowance", IsNullable=false)]
        public V172_DataListTypeBaggageAllowance13[] BaggageAllowanceList;
        
        public ClassOfServiceList13 ClassOfServiceList;
        
        public ContentSourceList13 ContentSourceList;
        
        public V172_DataListTypeDescriptionList13 DescriptionList;
        
        public DisclosureList13 DisclosureList;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("FareGroup", IsNullable=false)]
        public FareListFareGroup13[] FareList;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("FlightSegment", IsNullable=false)]
        public ListOfFlightSegmentType13[] FlightSegmentList;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Flight", IsNullable=false)]
        public V172_DataListTypeFlight13[] FlightList;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("OriginDestination", IsNullable=false)]
        public OriginDestination13[] OriginDestinationList;
        
        public InstructionsList13 InstructionsList;
        
        public MediaList13 MediaList;
        
        public PenaltyList13 PenaltyList;
        
        public PriceClassList13 PriceClassList;
        
        public ServiceBundleList13 ServiceBundleList;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Service", IsNullable=false)]
        public ServiceDetailType13[] ServiceList;
        
        public TermsList13 TermsList;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
    public class V172_DataListTypeBaggageAllowance13 {
        
        public BaggageCategoryListType13 BaggageCategory;
        
        public AllowanceDescription13 AllowanceDescription;
        
        public DimensionAllowance13 DimensionAllowance;
        
        [System.Xml.Serialization.XmlElementAttribute("PieceAllowance")]
        public PieceAllowance13[] PieceAllowance;
        
        public WeightAllowance13 WeightAllowance;
        
        public BaggageDeterminingCarrierType13 BaggageDeterminingCarrier;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string BaggageAllowanceID;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "ListOfFlightSegmentType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("ListOfFlightSegmentType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable = true)]
    public class ListOfFlightSegmentType13 {
        
        public Departure13 Departure;
        
        public Arrival13 Arrival;
        
        public MarketingCarrierFlightType13 MarketingCarrier;
        
        public ListOfFlightSegmentTypeOperatingCarrier13 OperatingCarrier;
        
        public Equipment13 Equipment;
        
        public ClassOfService13 ClassOfService;
        
        public FlightDetailType13 FlightDetail;
        
        public OnTimePerformance13 OnTimePerformance;
        
        public ListOfFlightSegmentTypeSettlement13 Settlement;
        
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
    public class V172_DataListTypeFlight13 {
        
        public TotalJourneyType13 Journey;
        
        [System.Xml.Serialization.XmlElementAttribute("SegmentReferences")]
        public SegmentReferences13[] SegmentReferences;
        
        public V172_DataListTypeFlightSettlement13 Settlement;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string FlightKey;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FlightOnlyType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("FlightOnlyType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable=true)]
    public class FlightOnlyType13 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string SegmentKey;
        
        public Departure13 Departure;
        
        public Arrival13 Arrival;
        
        public MarketingCarrierFlightType13 MarketingCarrier;

        [System.Xml.Serialization.XmlElementAttribute("Equipment")]
        public Equipment13[] Equipment;

        public FlightOnlyTypeOperatingCarrier13 OperatingCarrier;

        public CabinType14 CabinType;

        public ClassOfService13 ClassOfService;

        public FlightDetailType13 Details;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ItineraryType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("ItineraryType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable=true)]
    public class ItineraryType13 {
        
        [System.Xml.Serialization.XmlElementAttribute("Flight")]
        public ItineraryTypeFlight13[] Flight;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OfferItemTimeLimitSetType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OfferItemTimeLimitSetType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable=true)]
    public class OfferItemTimeLimitSetType13 {
        
        [System.Xml.Serialization.XmlElementAttribute("TimeLimit")]
        public OfferItemTimeLimitSetTypeTimeLimit13[] TimeLimit;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OtherOrderAssocType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OtherOrderAssocType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable=true)]
    public class OtherOrderAssocType13 {
        
        [System.Xml.Serialization.XmlElementAttribute("OtherAssociation")]
        public OtherOrderAssocTypeOtherAssociation13[] OtherAssociation;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="V172_OrderType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("V172_OrderType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable=true)]
    public class V172_OrderType23 {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("BookingReference", IsNullable=false)]
        public BookingReferenceType13[] BookingReferences;

        public V172_OrderTypeOriginalOrder26 OriginalOrder;

        public V172_OrderTypeTotalOrderPrice13 TotalOrderPrice;

        public V172_OrderTypeStatus13 Status;

        [System.Xml.Serialization.XmlArrayItemAttribute("Payment", IsNullable=false)]
        public PaymentProcessType23[] Payments;

        public V172_OrderTypeTimeLimits13 TimeLimits;

        public OrderKeys13 OrderKeys;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OrderID;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Owner;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public V172_OrderTypeOwnerType8 OwnerType;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OwnerTypeSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="anyURI")]
        public string WebAddressID;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string MetadataRefs;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
    public class V172_OrderTypeOriginalOrder26 {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("PriceQuote", IsNullable=false)]
        public V172_OrderTypeOriginalOrderPriceQuote13[] PriceQuotes;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OriginalOrderID;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Owner;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public V172_OrderTypeOriginalOrderOwnerType8 OwnerType;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OwnerTypeSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="anyURI")]
        public string WebAddressID;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string MetadataRefs;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
    public class V172_OrderTypeTotalOrderPrice13 {
        
        [System.Xml.Serialization.XmlElementAttribute("AwardPricing", typeof(AwardPricing13))]
        [System.Xml.Serialization.XmlElementAttribute("CombinationPricing", typeof(CombinationPricing13))]
        [System.Xml.Serialization.XmlElementAttribute("DetailCurrencyPrice", typeof(DetailCurrencyPrice13))]
        [System.Xml.Serialization.XmlElementAttribute("EncodedCurrencyPrice", typeof(EncodedCurrencyPrice13))]
        [System.Xml.Serialization.XmlElementAttribute("SimpleCurrencyPrice", typeof(SimpleCurrencyPrice13))]
        public object Item;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
    public class V172_OrderTypeStatus13 {
        
        public string StatusCode;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ChangeOfGaugeInd;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChangeOfGaugeIndSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ScheduleChangeInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ScheduleChangeIndSpecified;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentProcessType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentProcessType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable=true)]
    public class PaymentProcessType23 {
        
        public string Type;
        
        public PaymentProcessTypeStatus13 Status;
        
        public PaymentProcessTypeAmount13 Amount;
        
        public PaymentProcessTypeMethod13 Method;
        
        public PaymentProcessTypeVariance13 Variance;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Promotion", IsNullable=false)]
        public PaymentProcessTypePromotion13[] Promotions;
        
        public Description13 Description;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("ContactInfoRefs", DataType="token", IsNullable=false)]
        public string[] Payer;
        
        [System.Xml.Serialization.XmlElementAttribute("OrderItemID")]
        public string[] OrderItemID;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool SplitFormInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SplitFormIndSpecified;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
    public class PaymentProcessTypeStatus13 : PaymentStatusType13 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool FailedPaymentInd;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FailedPaymentIndSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool PartialPaymentInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PartialPaymentIndSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool VerificationInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VerificationIndSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool PriceVarianceInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PriceVarianceIndSpecified;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentStatusType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentStatusType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable=true)]
    public class PaymentStatusType13 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string StatusCode;

        public PaymentStatusTypeIncompletePayment13 IncompletePayment;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
    public class PaymentProcessTypeAmount13 {
        
        [System.Xml.Serialization.XmlElementAttribute("AwardPricing", typeof(AwardPricing13))]
        [System.Xml.Serialization.XmlElementAttribute("CombinationPricing", typeof(CombinationPricing13))]
        [System.Xml.Serialization.XmlElementAttribute("DetailCurrencyPrice", typeof(DetailCurrencyPrice13))]
        [System.Xml.Serialization.XmlElementAttribute("EncodedCurrencyPrice", typeof(EncodedCurrencyPrice13))]
        [System.Xml.Serialization.XmlElementAttribute("SimpleCurrencyPrice", typeof(SimpleCurrencyPrice13))]
        public object Item;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
    public class PaymentProcessTypeMethod13 {
        
        [System.Xml.Serialization.XmlElementAttribute("BankAccountMethod", typeof(BankAccountMethod13))]
        [System.Xml.Serialization.XmlElementAttribute("CashMethod", typeof(CashMethod13))]
        [System.Xml.Serialization.XmlElementAttribute("Check", typeof(Check13))]
        [System.Xml.Serialization.XmlElementAttribute("DirectBillMethod", typeof(DirectBillMethod13))]
        [System.Xml.Serialization.XmlElementAttribute("MiscChargeMethod", typeof(MiscChargeMethod13))]
        [System.Xml.Serialization.XmlElementAttribute("OtherMethod", typeof(OtherMethod13))]
        [System.Xml.Serialization.XmlElementAttribute("PaymentCardMethod", typeof(PaymentCardMethod13))]
        [System.Xml.Serialization.XmlElementAttribute("RedemptionMethod", typeof(RedemptionMethod13))]
        [System.Xml.Serialization.XmlElementAttribute("VoucherMethod", typeof(VoucherMethod13))]
        public object Item;
    }
}
