namespace webservices.amadeus {
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="GeographicSpecificationType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("GeographicSpecificationType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GeographicSpecificationType11 {
        
        [System.Xml.Serialization.XmlElementAttribute("GeoSpecCode")]
        public GeoSpecCode11[] GeoSpecCode;
        
        public GeographicSpecificationTypeCoordinates11 Coordinates;
    }
    
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="NonGeographicSpecificationType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("NonGeographicSpecificationType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class NonGeographicSpecificationType11 {
        
        public bool TravelAgencyInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TravelAgencyIndSpecified;
        
        public AggregatorID11 AggregatorID;
        
        [System.Xml.Serialization.XmlElementAttribute("PointOfSaleCode")]
        public NonGeographicSpecificationTypePointOfSaleCode11[] PointOfSaleCode;
    }
    
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OfferGeographicSpecificationType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OfferGeographicSpecificationType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class OfferGeographicSpecificationType11 {
        
        [System.Xml.Serialization.XmlElementAttribute("DirectionalIndicator", typeof(OfferGeographicSpecificationTypeDirectionalIndicator6))]
        [System.Xml.Serialization.XmlElementAttribute("OfferDestinationPoint", typeof(GeographicSpecificationType11))]
        [System.Xml.Serialization.XmlElementAttribute("OfferOriginPoint", typeof(GeographicSpecificationType11))]
        [System.Xml.Serialization.XmlElementAttribute("TravelWithin", typeof(GeographicSpecificationType11))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items;
        
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType115[] ItemsElementName;
    }
    
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ProfileOwnerType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("ProfileOwnerType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ProfileOwnerType5 {
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TicketIdentificationType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("TicketIdentificationType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TicketIdentificationType11 {
        
        public object Owner;
        
        public Security11 Security;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime TicketIssueDate;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="time")]
        public System.DateTime TicketIssueTime;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TicketIssueTimeSpecified;
        
        public string TicketIssuePlace;
        
        public string TicketIssueCountry;
        
        public string DocumentNumber;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string ObjectKey;
    }
    
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="RequestedServiceType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("RequestedServiceType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class RequestedServiceType11 {
        
        public string ServiceDefinitionID;
        
        [System.Xml.Serialization.XmlElementAttribute("SelectedService")]
        public RequestedServiceType11[] SelectedService;
    }
    
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="NameChangeV172_OfferItemType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("NameChangeV172_OfferItemType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class NameChangeV172_OfferItemType11 {
        
        public NameChangeV172_OfferItemTypeTotalPriceDetail22 TotalPriceDetail;
        
        public NameChangeV172_OfferItemTypeService11 Service;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string OfferItemID;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool MandatoryInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MandatoryIndSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ModificationProhibitedInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ModificationProhibitedIndSpecified;
    }
    
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class NameChangeV172_OfferItemTypeTotalPriceDetail22 {
        
        public NameChangeV172_OfferItemTypeTotalPriceDetailTotalAmount11 TotalAmount;
        
        public CurrencyAmountOptType11 BaseAmount;
        
        public FareFiledIn11 FareFiledIn;
        
        public V172_DiscountType11 Discount;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Surcharge", IsNullable=false)]
        public FeeSurchargeType21[] Surcharges;
        
        public TaxDetailType11 Taxes;
        
        public TaxExemption11 TaxExemption;
        
        [System.Xml.Serialization.XmlElementAttribute("AwardPricing", typeof(AwardPriceUnitType11))]
        [System.Xml.Serialization.XmlElementAttribute("CombinationPricing", typeof(CombinationPriceType11))]
        public object Item;
        
        public NameChangeV172_OfferItemTypeTotalPriceDetailFees11 Fees;
    }
    
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class NameChangeV172_OfferItemTypeTotalPriceDetailTotalAmount11 {
        
        [System.Xml.Serialization.XmlElementAttribute("AwardPricing", typeof(AwardPricing11))]
        [System.Xml.Serialization.XmlElementAttribute("CombinationPricing", typeof(CombinationPricing11))]
        [System.Xml.Serialization.XmlElementAttribute("DetailCurrencyPrice", typeof(DetailCurrencyPrice11))]
        [System.Xml.Serialization.XmlElementAttribute("EncodedCurrencyPrice", typeof(EncodedCurrencyPrice11))]
        [System.Xml.Serialization.XmlElementAttribute("SimpleCurrencyPrice", typeof(SimpleCurrencyPrice11))]
        public object Item;
    }
    
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OrderRequestType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OrderRequestType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class OrderRequestType11 {
        
        [System.Xml.Serialization.XmlElementAttribute("Offer", typeof(OrderRequestTypeOffer11))]
        [System.Xml.Serialization.XmlElementAttribute("OrderItem", typeof(OrderOfferItemType11))]
        public object[] Items;
    }
    
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class OrderRequestTypeOffer11 {
        
        public SimpleCurrencyPriceType11 TotalOfferPrice;
        
        [System.Xml.Serialization.XmlElementAttribute("OfferItem")]
        public OrderRequestTypeOfferOfferItem11[] OfferItem;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string OfferID;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Owner;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ResponseID;
    }
    
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class OrderRequestTypeOfferOfferItem11 {
        
        [System.Xml.Serialization.XmlElementAttribute("PassengerRefs", DataType="token")]
        public string[] PassengerRefs;
        
        public OrderRequestTypeOfferOfferItemALaCarteSelection11 ALaCarteSelection;
        
        [System.Xml.Serialization.XmlElementAttribute("ServiceSelection")]
        public OrderRequestTypeOfferOfferItemServiceSelection11[] ServiceSelection;
        
        public OrderRequestTypeOfferOfferItemSeatSelection11 SeatSelection;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OfferItemID;
    }
    
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="V172_ServiceDefinitionType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("V172_ServiceDefinitionType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class V172_ServiceDefinitionType11 {
        
        public V172_ServiceDefinitionTypeName11 Name;
        
        [System.Xml.Serialization.XmlElementAttribute("BaggageAllowanceRef", typeof(string), DataType="token")]
        [System.Xml.Serialization.XmlElementAttribute("SeatDefinitionRefs", typeof(string), DataType="token")]
        [System.Xml.Serialization.XmlElementAttribute("ServiceBundle", typeof(V172_ServiceDefinitionTypeServiceBundle11))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items;
        
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType116[] ItemsElementName;
        
        public ServiceEncodingType11 Encoding;
        
        public TimeLimits11 TimeLimits;
        
        public V172_ServiceDefinitionTypeFeeMethod11 FeeMethod;
        
        public ServiceDescriptionType11 Descriptions;
        
        public V172_ServiceDefinitionTypeSettlement11 Settlement;
        
        public V172_ServiceDefinitionTypeBookingInstructions11 BookingInstructions;
        
        public string ValidatingCarrier;
        
        public V172_ServiceDefinitionTypeDetail11 Detail;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string ServiceDefinitionID;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Owner;
    }
    
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class V172_ServiceDefinitionTypeServiceBundle11 {
        
        [System.Xml.Serialization.XmlElementAttribute("ServiceDefinitionRef")]
        public V172_ServiceDefinitionTypeServiceBundleServiceDefinitionRef11[] ServiceDefinitionRef;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int MaximumQuantity;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaximumQuantitySpecified;
    }
    
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class V172_ServiceDefinitionTypeServiceBundleServiceDefinitionRef11 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool OptionalInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OptionalIndSpecified;
        
        [System.Xml.Serialization.XmlTextAttribute(DataType="token")]
        public string Value;
    }
    
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class V172_ServiceDefinitionTypeBookingInstructions11 {
        
        [System.Xml.Serialization.XmlElementAttribute("SSRCode")]
        public string[] SSRCode;
        
        [System.Xml.Serialization.XmlElementAttribute("ZENBEVIAText")]
        public string[] ZENBEVIAText;
        
        public string Method;
        
        public V172_ServiceDefinitionTypeBookingInstructionsUpgradeMethod11 UpgradeMethod;
        
        [System.Xml.Serialization.XmlElementAttribute("Text")]
        public string[] Text;
        
        public string Equipment;
    }
    
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ALaCarteV172_OfferItemType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("ALaCarteV172_OfferItemType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ALaCarteV172_OfferItemType11 {
        
        public ALaCarteV172_OfferItemTypeEligibility11 Eligibility;
        
        public ALaCarteV172_OfferItemTypeUnitPriceDetail22 UnitPriceDetail;
        
        public ALaCarteV172_OfferItemTypeService11 Service;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string OfferItemID;
    }
    
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ALaCarteV172_OfferItemTypeEligibility11 {
        
        [System.Xml.Serialization.XmlElementAttribute("PassengerRefs")]
        public ALaCarteV172_OfferItemTypeEligibilityPassengerRefs11[] PassengerRefs;
        
        [System.Xml.Serialization.XmlElementAttribute("SegmentRefs")]
        public ALaCarteV172_OfferItemTypeEligibilitySegmentRefs11[] SegmentRefs;
        
        [System.Xml.Serialization.XmlElementAttribute("PriceClassRefs", DataType="token")]
        public string[] PriceClassRefs;
    }
    
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ALaCarteV172_OfferItemTypeEligibilityPassengerRefs11 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool AnyPassengerInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AnyPassengerIndSpecified;
        
        [System.Xml.Serialization.XmlTextAttribute(DataType="token")]
        public string Value;
    }
    
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ALaCarteV172_OfferItemTypeEligibilitySegmentRefs11 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool AnySegmentInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AnySegmentIndSpecified;
        
        [System.Xml.Serialization.XmlTextAttribute(DataType="token")]
        public string Value;
    }
}
