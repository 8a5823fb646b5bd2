namespace webservices.amadeus
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    public partial class PartyTypeSender : SenderType8
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "RecipientType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("RecipientType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable=true)]
    public partial class RecipientType8
    {
        [System.Xml.Serialization.XmlElementAttribute("Aggregator", typeof(AggregatorType8))]
        [System.Xml.Serialization.XmlElementAttribute("Corporation", typeof(CorporationType8))]
        [System.Xml.Serialization.XmlElementAttribute("EnabledSystem", typeof(EnabledSystemType8))]
        [System.Xml.Serialization.XmlElementAttribute("MarketingCarrier", typeof(CarrierType10))]
        [System.Xml.Serialization.XmlElementAttribute("ORA", typeof(CarrierType10))]
        [System.Xml.Serialization.XmlElementAttribute("OperatingCarrier", typeof(CarrierType10))]
        [System.Xml.Serialization.XmlElementAttribute("POA", typeof(CarrierType10))]
        [System.Xml.Serialization.XmlElementAttribute("RetailPartner", typeof(RetailPartnerType8))]
        [System.Xml.Serialization.XmlElementAttribute("TravelAgency", typeof(TravelAgencyType9))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public object Item;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType104 ItemElementName;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "SenderType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("SenderType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable=true)]
    public partial class SenderType8
    {
        public AggregatorType8 Aggregator;
        
        public CorporationType8 Corporation;
        
        public EnabledSystemType8 EnabledSystem;
        
        public CarrierType10 MarketingCarrier;
        
        public CarrierType10 OperatingCarrier;
        
        public CarrierType10 ORA;
        
        public CarrierType10 POA;
        
        public RetailPartnerType8 RetailPartner;
        
        public TravelAgencyType9 TravelAgency;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "RequestType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("RequestType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable=true)]
    public partial class RequestType7
    {
        public CoreRequestType CoreRequest;
        
        public SeatAvailReqMetadataType21 Metadata;
        
        public OriginDestType8 OriginDest;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Pax", IsNullable=false)]
        public PaxType9[] Paxs;
        
        [System.Xml.Serialization.XmlElementAttribute("Policy")]
        public PolicyType21[] Policy;
        
        public ResponseParametersType3 ResponseParameters;
        
        public ShoppingCriteriaType2 ShoppingCriteria;
        
        public ShoppingResponseType3 ShoppingResponse;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable=true)]
    public partial class CoreRequestType
    {
        public OfferType10 Offer;
        
        public OrderType7 Order;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "OfferType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OfferType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable=true)]
    public partial class OfferType10
    {
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string OfferItemID;
        
        public string OwnerCode;
        
        [System.Xml.Serialization.XmlElementAttribute("PaxRefID", DataType="token")]
        public string[] PaxRefID;
        
        [System.Xml.Serialization.XmlElementAttribute("PaxSegmentRefID", DataType="token")]
        public string[] PaxSegmentRefID;
        
        [System.Xml.Serialization.XmlElementAttribute("DatedOperatingLegRefID", DataType="token")]
        public string[] DatedOperatingLegRefID;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "OrderType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OrderType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable=true)]
    public partial class OrderType7
    {
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string OrderID;
        
        public string OwnerCode;
        
        [System.Xml.Serialization.XmlElementAttribute("PaxRefID", DataType="token")]
        public string[] PaxRefID;
        
        [System.Xml.Serialization.XmlElementAttribute("PaxSegmentRefID", DataType="token")]
        public string[] PaxSegmentRefID;
        
        [System.Xml.Serialization.XmlElementAttribute("DatedOperatingLegRefID", DataType="token")]
        public string[] DatedOperatingLegRefID;
        
        [System.Xml.Serialization.XmlElementAttribute("BookingRef")]
        public BookingRefType8[] BookingRef;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "BookingRefType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("BookingRefType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable=true)]
    public partial class BookingRefType8
    {
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string BookingRefID;
        
        public BookingEntityType8 BookingEntity;
        
        public string BookingRefTypeCode;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "BookingEntityType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("BookingEntityType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable=true)]
    public partial class BookingEntityType8
    {
        public CarrierType10 Carrier;
        
        public OrgType10 Org;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "OrgType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OrgType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable=true)]
    public partial class OrgType10
    {
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string OrgID;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Name;
        
        public ContactInfoType11 ContactInfo;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "SeatAvailReqMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("SeatAvailReqMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable=true)]
    public partial class SeatAvailReqMetadataType21
    {
        public SeatAvailReqMetadataTypeShopping11 Shopping;
        
        public SeatAvailReqMetadataTypePassenger11 Passenger;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("OtherMetadata", IsNullable=false)]
        public SeatAvailReqMetadataTypeOtherMetadata11[] Other;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    public partial class SeatAvailReqMetadataTypeShopping11
    {
        public ShopMetadataGroup11 ShopMetadataGroup;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    public partial class SeatAvailReqMetadataTypePassenger11
    {
        public PassengerMetadata11 PassengerMetadata;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    public partial class SeatAvailReqMetadataTypeOtherMetadata11
    {
        [System.Xml.Serialization.XmlElementAttribute("AddressMetadatas", typeof(AddressMetadatas11))]
        [System.Xml.Serialization.XmlElementAttribute("AircraftMetadatas", typeof(AircraftMetadatas11))]
        [System.Xml.Serialization.XmlElementAttribute("AirportMetadatas", typeof(AirportMetadatas11))]
        [System.Xml.Serialization.XmlElementAttribute("CityMetadatas", typeof(CityMetadatas11))]
        [System.Xml.Serialization.XmlElementAttribute("CodesetMetadatas", typeof(CodesetMetadatas11))]
        [System.Xml.Serialization.XmlElementAttribute("ContactMetadatas", typeof(ContactMetadatas11))]
        [System.Xml.Serialization.XmlElementAttribute("CountryMetadatas", typeof(CountryMetadatas11))]
        [System.Xml.Serialization.XmlElementAttribute("CurrencyMetadatas", typeof(CurrencyMetadatas11))]
        [System.Xml.Serialization.XmlElementAttribute("DescriptionMetadatas", typeof(DescriptionMetadatas11))]
        [System.Xml.Serialization.XmlElementAttribute("EquivalentID_Metadatas", typeof(EquivalentID_Metadatas11))]
        [System.Xml.Serialization.XmlElementAttribute("LanguageMetadatas", typeof(LanguageMetadatas11))]
        [System.Xml.Serialization.XmlElementAttribute("PaymentCardMetadatas", typeof(PaymentCardMetadatas11))]
        [System.Xml.Serialization.XmlElementAttribute("PaymentFormMetadatas", typeof(PaymentFormMetadatas11))]
        [System.Xml.Serialization.XmlElementAttribute("PriceMetadatas", typeof(PriceMetadatas11))]
        [System.Xml.Serialization.XmlElementAttribute("RuleMetadatas", typeof(RuleMetadatas11))]
        [System.Xml.Serialization.XmlElementAttribute("StateProvMetadatas", typeof(StateProvMetadatas11))]
        [System.Xml.Serialization.XmlElementAttribute("ZoneMetadatas", typeof(ZoneMetadatas11))]
        public object Item;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "OriginDestType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OriginDestType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable=true)]
    public partial class OriginDestType8
    {
        public object OriginDestID;
        
        public string OriginCode;
        
        public string DestCode;
        
        [System.Xml.Serialization.XmlElementAttribute("PaxJourney")]
        public PaxJourneyType8[] PaxJourney;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PaxJourneyType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("PaxJourneyType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable=true)]
    public partial class PaxJourneyType8
    {
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PaxJourneyID;
        
        [System.Xml.Serialization.XmlElementAttribute("PaxSegment")]
        public PaxSegmentType8[] PaxSegment;
        
        public object DistanceMeasure;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="duration")]
        public string Duration;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PaxSegmentType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("PaxSegmentType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable=true)]
    public partial class PaxSegmentType8
    {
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
        
        public CabinTypeType9 CabinType;
        
        public TransportDepType8 Dep;
        
        public TransportArrivalType8 Arrival;
        
        public DatedMarketingSegmentType8 MarketingCarrierInfo;
        
        public DatedOperatingSegmentType8 OperatingCarrierInfo;
        
        [System.Xml.Serialization.XmlElementAttribute("DatedOperatingLeg")]
        public DatedOperatingLegType8[] DatedOperatingLeg;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "CabinTypeType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("CabinTypeType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable=true)]
    public partial class CabinTypeType9
    {
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CabinTypeCode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CabinTypeName;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "TransportDepType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("TransportDepType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable=true)]
    public partial class TransportDepType8
    {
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "TransportArrivalType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("TransportArrivalType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable=true)]
    public partial class TransportArrivalType8
    {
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "DatedMarketingSegmentType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("DatedMarketingSegmentType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable=true)]
    public partial class DatedMarketingSegmentType8
    {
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "DatedOperatingSegmentType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("DatedOperatingSegmentType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable=true)]
    public partial class DatedOperatingSegmentType8
    {
        public string CarrierDesigCode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CarrierName;
        
        public string OperatingCarrierFlightNumberText;
        
        public string RBD_Code;
        
        public string OperationalSuffixText;
        
        public DisclosureType7 Disclosure;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "DisclosureType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("DisclosureType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable=true)]
    public partial class DisclosureType7
    {
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string DisclosureID;
        
        [System.Xml.Serialization.XmlElementAttribute("Desc")]
        public DescType8[] Desc;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "DescType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("DescType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable=true)]
    public partial class DescType8
    {
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string DescID;
        
        public string DescText;
        
        public string MarkupStyleText;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="anyURI")]
        public string URL;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "DatedOperatingLegType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("DatedOperatingLegType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable=true)]
    public partial class DatedOperatingLegType8
    {
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string DatedOperatingLegID;
        
        public CarrierAircraftTypeType8 CarrierAircraftType;
        
        public bool ChangeofGaugeInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChangeofGaugeIndSpecified;
        
        public MeasureType11 DistanceMeasure;
        
        public TransportDepType8 Dep;
        
        public TransportArrivalType8 Arrival;
        
        public IATA_AircraftTypeType8 IATA_AircraftType;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="time")]
        public System.DateTime OnGroundTime;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OnGroundTimeSpecified;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "CarrierAircraftTypeType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("CarrierAircraftTypeType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable=true)]
    public partial class CarrierAircraftTypeType8
    {
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CarrierAircraftTypeCode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CarrierAircraftTypeName;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "IATA_AircraftTypeType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("IATA_AircraftTypeType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable=true)]
    public partial class IATA_AircraftTypeType8
    {
        public string IATA_AircraftTypeCode;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PaxType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("PaxType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable=true)]
    public partial class PaxType9
    {
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PaxID;
        
        public string PTC;
        
        public MeasureType11 AgeMeasure;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime Birthdate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BirthdateSpecified;
        
        public string ResidenceCountryCode;
        
        public string CitizenshipCountryCode;
        
        public string ProfileID_Text;
        
        public bool ProfileConsentInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProfileConsentIndSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PaxRefID;
        
        public ContactInfoType11 ContactInfo;
        
        public FOID6 FOID;
        
        [System.Xml.Serialization.XmlElementAttribute("IdentityDoc")]
        public IdentityDocType9[] IdentityDoc;
        
        public IndividualType10 Individual;
        
        [System.Xml.Serialization.XmlElementAttribute("Language")]
        public LangUsageType7[] Language;
        
        [System.Xml.Serialization.XmlElementAttribute("LoyaltyProgramAccount")]
        public LoyaltyProgramAccountType9[] LoyaltyProgramAccount;
        
        [System.Xml.Serialization.XmlElementAttribute("RedressProgram")]
        public RedressProgramType6[] RedressProgram;
        
        [System.Xml.Serialization.XmlElementAttribute("Remark")]
        public RemarkType8[] Remark;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "FOID", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("FOID", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable=true)]
    public partial class FOID6
    {
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CreditCardVendorCode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string FOID_ID;
        
        public string FOID_TypeText;
    }
}
