namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRQ")]
    [System.Xml.Serialization.XmlRootAttribute("SocialMediaQualifiers", Namespace="http://eltatra.com/flx/OrderReshopRQ", IsNullable=false)]
    public partial class SocialMediaQualifiers17 : SocialQualiferType13 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRQ")]
    [System.Xml.Serialization.XmlRootAttribute("SpecialFareQualifiers", Namespace="http://eltatra.com/flx/OrderReshopRQ", IsNullable=false)]
    public partial class SpecialFareQualifiers17 : FareQualifierType13 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRQ")]
    [System.Xml.Serialization.XmlRootAttribute("SpecialNeedQualifiers", Namespace="http://eltatra.com/flx/OrderReshopRQ", IsNullable=false)]
    public partial class SpecialNeedQualifiers17 : SpecialQualiferType13 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRQ")]
    public partial class OrderReshopRQQueryReshopOrderServicingAddQualifierFOPQualifier {
        
        private string passengerReferencesField;
        
        private string[] typeField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="IDREFS")]
        public string PassengerReferences {
            get {
                return this.passengerReferencesField;
            }
            set {
                this.passengerReferencesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Type")]
        public string[] Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRQ")]
    public partial class OrderReshopRQQueryReshopOrderServicingAddPreference {
        
        private AirlinePreferences13 airlinePreferencesField;
        
        private AlliancePreferences13 alliancePreferencesField;
        
        private FarePreferences13 farePreferencesField;
        
        private FlightPreferences13 flightPreferencesField;
        
        private PricingMethodPreference13 pricingMethodPreferenceField;
        
        private SegMaxTimePreferences13 segMaxTimePreferencesField;
        
        private ServicePricingOnlyPreference13 servicePricingOnlyPreferenceField;
        
        private TransferPreferences13 transferPreferencesField;
        
        private CabinPreferences13 cabinPreferencesField;
        
        public AirlinePreferences13 AirlinePreferences {
            get {
                return this.airlinePreferencesField;
            }
            set {
                this.airlinePreferencesField = value;
            }
        }
        
        public AlliancePreferences13 AlliancePreferences {
            get {
                return this.alliancePreferencesField;
            }
            set {
                this.alliancePreferencesField = value;
            }
        }
        
        public FarePreferences13 FarePreferences {
            get {
                return this.farePreferencesField;
            }
            set {
                this.farePreferencesField = value;
            }
        }
        
        public FlightPreferences13 FlightPreferences {
            get {
                return this.flightPreferencesField;
            }
            set {
                this.flightPreferencesField = value;
            }
        }
        
        public PricingMethodPreference13 PricingMethodPreference {
            get {
                return this.pricingMethodPreferenceField;
            }
            set {
                this.pricingMethodPreferenceField = value;
            }
        }
        
        public SegMaxTimePreferences13 SegMaxTimePreferences {
            get {
                return this.segMaxTimePreferencesField;
            }
            set {
                this.segMaxTimePreferencesField = value;
            }
        }
        
        public ServicePricingOnlyPreference13 ServicePricingOnlyPreference {
            get {
                return this.servicePricingOnlyPreferenceField;
            }
            set {
                this.servicePricingOnlyPreferenceField = value;
            }
        }
        
        public TransferPreferences13 TransferPreferences {
            get {
                return this.transferPreferencesField;
            }
            set {
                this.transferPreferencesField = value;
            }
        }
        
        public CabinPreferences13 CabinPreferences {
            get {
                return this.cabinPreferencesField;
            }
            set {
                this.cabinPreferencesField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRQ")]
    [System.Xml.Serialization.XmlRootAttribute("AirlinePreferences", Namespace="http://eltatra.com/flx/OrderReshopRQ", IsNullable=false)]
    public partial class AirlinePreferences13 : AirlinePreferencesType13 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRQ")]
    [System.Xml.Serialization.XmlRootAttribute("AlliancePreferences", Namespace="http://eltatra.com/flx/OrderReshopRQ", IsNullable=false)]
    public partial class AlliancePreferences13 : AlliancePreferencesType13 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRQ")]
    [System.Xml.Serialization.XmlRootAttribute("FarePreferences", Namespace="http://eltatra.com/flx/OrderReshopRQ", IsNullable=false)]
    public partial class FarePreferences13 : FarePreferencesType23 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRQ")]
    [System.Xml.Serialization.XmlRootAttribute("FlightPreferences", Namespace="http://eltatra.com/flx/OrderReshopRQ", IsNullable=false)]
    public partial class FlightPreferences13 : FlightPreferencesType13 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PricingMethodPreference", Namespace="http://eltatra.com/flx/OrderReshopRQ", IsNullable=false)]
    public partial class PricingMethodPreference13 : BestPricingPreferencesType13 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRQ")]
    [System.Xml.Serialization.XmlRootAttribute("ServicePricingOnlyPreference", Namespace="http://eltatra.com/flx/OrderReshopRQ", IsNullable=false)]
    public partial class ServicePricingOnlyPreference13 {
        
        private bool servicePricingOnlyIndField;
        
        public bool ServicePricingOnlyInd {
            get {
                return this.servicePricingOnlyIndField;
            }
            set {
                this.servicePricingOnlyIndField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRQ")]
    [System.Xml.Serialization.XmlRootAttribute("TransferPreferences", Namespace="http://eltatra.com/flx/OrderReshopRQ", IsNullable=false)]
    public partial class TransferPreferences13 : TransferPreferencesType13 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRQ")]
    [System.Xml.Serialization.XmlRootAttribute("CabinPreferences", Namespace="http://eltatra.com/flx/OrderReshopRQ", IsNullable=false)]
    public partial class CabinPreferences13 : CabinPreferencesType13 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRQ")]
    public partial class OrderReshopRQQueryReshopOrderServicingAddPassengers {
        
        private string passengerReferencesField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="IDREFS")]
        public string PassengerReferences {
            get {
                return this.passengerReferencesField;
            }
            set {
                this.passengerReferencesField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRQ")]
    public partial class OrderReshopRQQueryReshopOrderServicingOrderItem {
        
        private string serviceRetainRequestIDsField;
        
        private string orderItemIDField;
        
        public string ServiceRetainRequestIDs {
            get {
                return this.serviceRetainRequestIDsField;
            }
            set {
                this.serviceRetainRequestIDsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OrderItemID {
            get {
                return this.orderItemIDField;
            }
            set {
                this.orderItemIDField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRQ")]
    public partial class OrderReshopRQDataLists {
        
        private PassengerType10[] passengerListField;
        
        private ContactInformationType10[] contactListField;
        
        private BagDisclosureList13 bagDisclosureListField;
        
        private OrderReshopRQDataListsBaggageAllowance[] baggageAllowanceListField;
        
        private ClassOfServiceList13 classOfServiceListField;
        
        private ContentSourceList13 contentSourceListField;
        
        private Description13[] descriptionListField;
        
        private DisclosureList13 disclosureListField;
        
        private FareListFareGroup13[] fareListField;
        
        private ListOfFlightSegmentType13[] flightSegmentListField;
        
        private OrderReshopRQDataListsFlight[] flightListField;
        
        private OriginDestination13[] originDestinationListField;
        
        private InstructionsList13 instructionsListField;
        
        private MediaList13 mediaListField;
        
        private PenaltyList13 penaltyListField;
        
        private PriceClassType13[] priceClassListField;
        
        private ServiceDefinitionType13[] serviceDefinitionListField;
        
        private TermsList13 termsListField;
        
        private OrderReshopRQDataListsSeatDefinition[] seatDefinitionListField;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Passenger", IsNullable=false)]
        public PassengerType10[] PassengerList {
            get {
                return this.passengerListField;
            }
            set {
                this.passengerListField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("ContactInformation", IsNullable=false)]
        public ContactInformationType10[] ContactList {
            get {
                return this.contactListField;
            }
            set {
                this.contactListField = value;
            }
        }
        
        public BagDisclosureList13 BagDisclosureList {
            get {
                return this.bagDisclosureListField;
            }
            set {
                this.bagDisclosureListField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("BaggageAllowance", IsNullable=false)]
        public OrderReshopRQDataListsBaggageAllowance[] BaggageAllowanceList {
            get {
                return this.baggageAllowanceListField;
            }
            set {
                this.baggageAllowanceListField = value;
            }
        }
        
        public ClassOfServiceList13 ClassOfServiceList {
            get {
                return this.classOfServiceListField;
            }
            set {
                this.classOfServiceListField = value;
            }
        }
        
        public ContentSourceList13 ContentSourceList {
            get {
                return this.contentSourceListField;
            }
            set {
                this.contentSourceListField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Description", IsNullable=false)]
        public Description13[] DescriptionList {
            get {
                return this.descriptionListField;
            }
            set {
                this.descriptionListField = value;
            }
        }
        
        public DisclosureList13 DisclosureList {
            get {
                return this.disclosureListField;
            }
            set {
                this.disclosureListField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("FareGroup", IsNullable=false)]
        public FareListFareGroup13[] FareList {
            get {
                return this.fareListField;
            }
            set {
                this.fareListField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("FlightSegment", IsNullable=false)]
        public ListOfFlightSegmentType13[] FlightSegmentList {
            get {
                return this.flightSegmentListField;
            }
            set {
                this.flightSegmentListField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Flight", IsNullable=false)]
        public OrderReshopRQDataListsFlight[] FlightList {
            get {
                return this.flightListField;
            }
            set {
                this.flightListField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("OriginDestination", IsNullable=false)]
        public OriginDestination13[] OriginDestinationList {
            get {
                return this.originDestinationListField;
            }
            set {
                this.originDestinationListField = value;
            }
        }
        
        public InstructionsList13 InstructionsList {
            get {
                return this.instructionsListField;
            }
            set {
                this.instructionsListField = value;
            }
        }
        
        public MediaList13 MediaList {
            get {
                return this.mediaListField;
            }
            set {
                this.mediaListField = value;
            }
        }
        
        public PenaltyList13 PenaltyList {
            get {
                return this.penaltyListField;
            }
            set {
                this.penaltyListField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("PriceClass", IsNullable=false)]
        public PriceClassType13[] PriceClassList {
            get {
                return this.priceClassListField;
            }
            set {
                this.priceClassListField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("ServiceDefinition", IsNullable=false)]
        public ServiceDefinitionType13[] ServiceDefinitionList {
            get {
                return this.serviceDefinitionListField;
            }
            set {
                this.serviceDefinitionListField = value;
            }
        }
        
        public TermsList13 TermsList {
            get {
                return this.termsListField;
            }
            set {
                this.termsListField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("SeatDefinition", IsNullable=false)]
        public OrderReshopRQDataListsSeatDefinition[] SeatDefinitionList {
            get {
                return this.seatDefinitionListField;
            }
            set {
                this.seatDefinitionListField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRQ")]
    public partial class OrderReshopRQDataListsBaggageAllowance {
        
        private BaggageCategoryListType13 baggageCategoryField;
        
        private AllowanceDescription13 allowanceDescriptionField;
        
        private DimensionAllowance13 dimensionAllowanceField;
        
        private PieceAllowance13[] pieceAllowanceField;
        
        private WeightAllowance13 weightAllowanceField;
        
        private BaggageDeterminingCarrierType13 baggageDeterminingCarrierField;
        
        private string baggageAllowanceIDField;
        
        public BaggageCategoryListType13 BaggageCategory {
            get {
                return this.baggageCategoryField;
            }
            set {
                this.baggageCategoryField = value;
            }
        }
        
        public AllowanceDescription13 AllowanceDescription {
            get {
                return this.allowanceDescriptionField;
            }
            set {
                this.allowanceDescriptionField = value;
            }
        }
        
        public DimensionAllowance13 DimensionAllowance {
            get {
                return this.dimensionAllowanceField;
            }
            set {
                this.dimensionAllowanceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PieceAllowance")]
        public PieceAllowance13[] PieceAllowance {
            get {
                return this.pieceAllowanceField;
            }
            set {
                this.pieceAllowanceField = value;
            }
        }
        
        public WeightAllowance13 WeightAllowance {
            get {
                return this.weightAllowanceField;
            }
            set {
                this.weightAllowanceField = value;
            }
        }
        
        public BaggageDeterminingCarrierType13 BaggageDeterminingCarrier {
            get {
                return this.baggageDeterminingCarrierField;
            }
            set {
                this.baggageDeterminingCarrierField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string BaggageAllowanceID {
            get {
                return this.baggageAllowanceIDField;
            }
            set {
                this.baggageAllowanceIDField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRQ")]
    public partial class OrderReshopRQDataListsFlight {
        
        private TotalJourneyType13 journeyField;
        
        private SegmentReferences13 segmentReferencesField;
        
        private OrderReshopRQDataListsFlightSettlement settlementField;
        
        private string refsField;
        
        private string flightKeyField;
        
        public TotalJourneyType13 Journey {
            get {
                return this.journeyField;
            }
            set {
                this.journeyField = value;
            }
        }
        
        public SegmentReferences13 SegmentReferences {
            get {
                return this.segmentReferencesField;
            }
            set {
                this.segmentReferencesField = value;
            }
        }
        
        public OrderReshopRQDataListsFlightSettlement Settlement {
            get {
                return this.settlementField;
            }
            set {
                this.settlementField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string FlightKey {
            get {
                return this.flightKeyField;
            }
            set {
                this.flightKeyField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRQ")]
    public partial class OrderReshopRQDataListsFlightSettlement {
        
        private string methodField;
        
        private CurrencyAmountOptType13 interlineSettlementValueField;
        
        public string Method {
            get {
                return this.methodField;
            }
            set {
                this.methodField = value;
            }
        }
        
        public CurrencyAmountOptType13 InterlineSettlementValue {
            get {
                return this.interlineSettlementValueField;
            }
            set {
                this.interlineSettlementValueField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRQ")]
    public partial class OrderReshopRQDataListsSeatDefinition {
        
        private OrderReshopRQDataListsSeatDefinitionDescription[] descriptionField;
        
        private OrderReshopRQDataListsSeatDefinitionMarketing marketingField;
        
        private string[] seatCharacteristicCodeField;
        
        private SizeUnitSimpleType13 uOMField;
        
        private bool uOMFieldSpecified;
        
        private decimal seatWidthLowField;
        
        private bool seatWidthLowFieldSpecified;
        
        private decimal seatPitchLowField;
        
        private bool seatPitchLowFieldSpecified;
        
        private KeyWordType13[] keywordsField;
        
        private string seatDefinitionIDField;
        
        [System.Xml.Serialization.XmlElementAttribute("Description")]
        public OrderReshopRQDataListsSeatDefinitionDescription[] Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        public OrderReshopRQDataListsSeatDefinitionMarketing Marketing {
            get {
                return this.marketingField;
            }
            set {
                this.marketingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SeatCharacteristicCode")]
        public string[] SeatCharacteristicCode {
            get {
                return this.seatCharacteristicCodeField;
            }
            set {
                this.seatCharacteristicCodeField = value;
            }
        }
        
        public SizeUnitSimpleType13 UOM {
            get {
                return this.uOMField;
            }
            set {
                this.uOMField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UOMSpecified {
            get {
                return this.uOMFieldSpecified;
            }
            set {
                this.uOMFieldSpecified = value;
            }
        }
        
        public decimal SeatWidthLow {
            get {
                return this.seatWidthLowField;
            }
            set {
                this.seatWidthLowField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SeatWidthLowSpecified {
            get {
                return this.seatWidthLowFieldSpecified;
            }
            set {
                this.seatWidthLowFieldSpecified = value;
            }
        }
        
        public decimal SeatPitchLow {
            get {
                return this.seatPitchLowField;
            }
            set {
                this.seatPitchLowField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SeatPitchLowSpecified {
            get {
                return this.seatPitchLowFieldSpecified;
            }
            set {
                this.seatPitchLowFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("KeyWord", IsNullable=false)]
        public KeyWordType13[] Keywords {
            get {
                return this.keywordsField;
            }
            set {
                this.keywordsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string SeatDefinitionID {
            get {
                return this.seatDefinitionIDField;
            }
            set {
                this.seatDefinitionIDField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRQ")]
    public partial class OrderReshopRQDataListsSeatDefinitionDescription {
        
        private OrderReshopRQDataListsSeatDefinitionDescriptionText textField;
        
        private string markupStyleField;
        
        private string linkField;
        
        private OrderReshopRQDataListsSeatDefinitionDescriptionMedia[] mediaField;
        
        public OrderReshopRQDataListsSeatDefinitionDescriptionText Text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }
        
        public string MarkupStyle {
            get {
                return this.markupStyleField;
            }
            set {
                this.markupStyleField = value;
            }
        }
        
        public string Link {
            get {
                return this.linkField;
            }
            set {
                this.linkField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Media")]
        public OrderReshopRQDataListsSeatDefinitionDescriptionMedia[] Media {
            get {
                return this.mediaField;
            }
            set {
                this.mediaField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRQ")]
    public partial class OrderReshopRQDataListsSeatDefinitionDescriptionText {
        
        private string refsField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRQ")]
    public partial class OrderReshopRQDataListsSeatDefinitionDescriptionMedia {
        
        private object itemField;
        
        private ItemChoiceType171 itemElementNameField;
        
        [System.Xml.Serialization.XmlElementAttribute("AttachmentID", typeof(MediaID_Type13))]
        [System.Xml.Serialization.XmlElementAttribute("MediaLink", typeof(MediaLink13))]
        [System.Xml.Serialization.XmlElementAttribute("ObjectID", typeof(MediaID_Type13))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType171 ItemElementName {
            get {
                return this.itemElementNameField;
            }
            set {
                this.itemElementNameField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRQ")]
    public partial class OrderReshopRQDataListsSeatDefinitionMarketing : SeatMapMessageType13 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRS")]
    [System.Xml.Serialization.XmlRootAttribute("FlxTransactionResponse", Namespace="http://eltatra.com/flx/OrderReshopRS", IsNullable=false)]
    public partial class FlxTransactionResponse6 {
        
        private string contextField;
        
        private OrderReshopRS orderReshopRSField;
        
        public string Context {
            get {
                return this.contextField;
            }
            set {
                this.contextField = value;
            }
        }
        
        public OrderReshopRS OrderReshopRS {
            get {
                return this.orderReshopRSField;
            }
            set {
                this.orderReshopRSField = value;
            }
        }
    }
}
