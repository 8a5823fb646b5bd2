namespace SoapWebServices.Telvonia.Ndc {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRS")]
    public class OrderReshopRSResponseDataLists : IDataLists {

        private PassengerType11[] passengerListField;

        private ContactInformationType11[] contactListField;

        private BagDisclosureList14 bagDisclosureListField;

        private OrderReshopRSResponseDataListsBaggageAllowance[] baggageAllowanceListField;

        private ClassOfServiceList14 classOfServiceListField;

        private ContentSourceList14 contentSourceListField;

        private Description14[] descriptionListField;

        private DisclosureList14 disclosureListField;

        private FareListFareGroup14[] fareListField;

        private ListOfFlightSegmentType14[] flightSegmentListField;

        private OrderReshopRSResponseDataListsFlight[] flightListField;

        private OriginDestination14[] originDestinationListField;

        private InstructionsList14 instructionsListField;

        private MediaList14 mediaListField;

        private PenaltyList14 penaltyListField;

        private PriceClassType14[] priceClassListField;

        private ServiceDefinitionType14[] serviceDefinitionListField;

        private TermsList14 termsListField;

        private OrderReshopRSResponseDataListsSeatDefinition[] seatDefinitionListField;

        [System.Xml.Serialization.XmlArrayItemAttribute("Passenger", IsNullable=false)]
        public PassengerType11[] PassengerList {
            get {
                return this.passengerListField;
            }
            set {
                this.passengerListField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("ContactInformation", IsNullable=false)]
        public ContactInformationType11[] ContactList {
            get {
                return this.contactListField;
            }
            set {
                this.contactListField = value;
            }
        }

        public BagDisclosureList14 BagDisclosureList {
            get {
                return this.bagDisclosureListField;
            }
            set {
                this.bagDisclosureListField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("BaggageAllowance", IsNullable=false)]
        public OrderReshopRSResponseDataListsBaggageAllowance[] BaggageAllowanceList {
            get {
                return this.baggageAllowanceListField;
            }
            set {
                this.baggageAllowanceListField = value;
            }
        }

        public ClassOfServiceList14 ClassOfServiceList {
            get {
                return this.classOfServiceListField;
            }
            set {
                this.classOfServiceListField = value;
            }
        }

        public ContentSourceList14 ContentSourceList {
            get {
                return this.contentSourceListField;
            }
            set {
                this.contentSourceListField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("Description", IsNullable=false)]
        public Description14[] DescriptionList {
            get {
                return this.descriptionListField;
            }
            set {
                this.descriptionListField = value;
            }
        }

        public DisclosureList14 DisclosureList {
            get {
                return this.disclosureListField;
            }
            set {
                this.disclosureListField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("FareGroup", IsNullable=false)]
        public FareListFareGroup14[] FareList {
            get {
                return this.fareListField;
            }
            set {
                this.fareListField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("FlightSegment", IsNullable=false)]
        public ListOfFlightSegmentType14[] FlightSegmentList {
            get {
                return this.flightSegmentListField;
            }
            set {
                this.flightSegmentListField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("Flight", IsNullable=false)]
        public OrderReshopRSResponseDataListsFlight[] FlightList {
            get {
                return this.flightListField;
            }
            set {
                this.flightListField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("OriginDestination", IsNullable=false)]
        public OriginDestination14[] OriginDestinationList {
            get {
                return this.originDestinationListField;
            }
            set {
                this.originDestinationListField = value;
            }
        }

        public InstructionsList14 InstructionsList {
            get {
                return this.instructionsListField;
            }
            set {
                this.instructionsListField = value;
            }
        }

        public MediaList14 MediaList {
            get {
                return this.mediaListField;
            }
            set {
                this.mediaListField = value;
            }
        }

        public PenaltyList14 PenaltyList {
            get {
                return this.penaltyListField;
            }
            set {
                this.penaltyListField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("PriceClass", IsNullable=false)]
        public PriceClassType14[] PriceClassList {
            get {
                return this.priceClassListField;
            }
            set {
                this.priceClassListField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("ServiceDefinition", IsNullable=false)]
        public ServiceDefinitionType14[] ServiceDefinitionList {
            get {
                return this.serviceDefinitionListField;
            }
            set {
                this.serviceDefinitionListField = value;
            }
        }

        public TermsList14 TermsList {
            get {
                return this.termsListField;
            }
            set {
                this.termsListField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("SeatDefinition", IsNullable=false)]
        public OrderReshopRSResponseDataListsSeatDefinition[] SeatDefinitionList {
            get {
                return this.seatDefinitionListField;
            }
            set {
                this.seatDefinitionListField = value;
            }
        }

        IListOfFlightSegmentType[] IDataLists.FlightSegmentList { get => this.FlightSegmentList; }

        IAirShoppingRSDataListsFlight[] IDataLists.FlightList { get => this.FlightList; }

        IPassengerType[] IDataLists.PassengerList { get => this.PassengerList; }

        IOriginDestination[] IDataLists.OriginDestinationList { get => this.OriginDestinationList; }

        IContactInformationType[] IDataLists.ContactList { get => this.ContactList; }

        IServiceDefinitionType[] IDataLists.ServiceDefinitionList { get => this.ServiceDefinitionList; }

        IBaggageAllowance[] IDataLists.BaggageAllowanceList { get => this.BaggageAllowanceList; }

        IPriceClassTypeT[] IDataLists.PriceClassList => PriceClassList;

        IFareListFareGroup[] IDataLists.FareList => FareList;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRS")]
    public class OrderReshopRSResponseDataListsBaggageAllowance : IBaggageAllowance {

        private BaggageCategoryListType14 baggageCategoryField;

        private AllowanceDescription14 allowanceDescriptionField;

        private DimensionAllowance14 dimensionAllowanceField;

        private PieceAllowance14[] pieceAllowanceField;

        private WeightAllowance14 weightAllowanceField;

        private BaggageDeterminingCarrierType14 baggageDeterminingCarrierField;

        private string baggageAllowanceIDField;

        public BaggageCategoryListType14 BaggageCategory {
            get {
                return this.baggageCategoryField;
            }
            set {
                this.baggageCategoryField = value;
            }
        }

        public AllowanceDescription14 AllowanceDescription {
            get {
                return this.allowanceDescriptionField;
            }
            set {
                this.allowanceDescriptionField = value;
            }
        }

        public DimensionAllowance14 DimensionAllowance {
            get {
                return this.dimensionAllowanceField;
            }
            set {
                this.dimensionAllowanceField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("PieceAllowance")]
        public PieceAllowance14[] PieceAllowance {
            get {
                return this.pieceAllowanceField;
            }
            set {
                this.pieceAllowanceField = value;
            }
        }

        public WeightAllowance14 WeightAllowance {
            get {
                return this.weightAllowanceField;
            }
            set {
                this.weightAllowanceField = value;
            }
        }

        public BaggageDeterminingCarrierType14 BaggageDeterminingCarrier {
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

        IBagAllowanceDescType IBaggageAllowance.AllowanceDescription { get => this.AllowanceDescription; }

        IBaggageDeterminingCarrierType IBaggageAllowance.BaggageDeterminingCarrier { get => this.BaggageDeterminingCarrier; }

        IBagAllowanceDimensionType IBaggageAllowance.DimensionAllowance { get => this.DimensionAllowance; }

        IBagAllowancePieceType[] IBaggageAllowance.PieceAllowance { get => this.PieceAllowance; }

        IWeightAllowance IBaggageAllowance.WeightAllowance { get => this.WeightAllowance; }

        BaggageCategoryListType IBaggageAllowance.BaggageCategory => System.Enum.Parse<BaggageCategoryListType>(this.BaggageCategory.ToString());
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRS")]
    public class OrderReshopRSResponseDataListsFlight : IAirShoppingRSDataListsFlight {

        private TotalJourneyType14 journeyField;

        private SegmentReferences14 segmentReferencesField;

        private OrderReshopRSResponseDataListsFlightSettlement settlementField;

        private string refsField;

        private string flightKeyField;

        public TotalJourneyType14 Journey {
            get {
                return this.journeyField;
            }
            set {
                this.journeyField = value;
            }
        }

        public SegmentReferences14 SegmentReferences {
            get {
                return this.segmentReferencesField;
            }
            set {
                this.segmentReferencesField = value;
            }
        }

        public OrderReshopRSResponseDataListsFlightSettlement Settlement {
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

        IFlightSegmentReferences IAirShoppingRSDataListsFlight.SegmentReferences { get => this.SegmentReferences; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRS")]
    public class OrderReshopRSResponseDataListsFlightSettlement {

        private string methodField;

        private CurrencyAmountOptType14 interlineSettlementValueField;

        public string Method {
            get {
                return this.methodField;
            }
            set {
                this.methodField = value;
            }
        }

        public CurrencyAmountOptType14 InterlineSettlementValue {
            get {
                return this.interlineSettlementValueField;
            }
            set {
                this.interlineSettlementValueField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRS")]
    public class OrderReshopRSResponseDataListsSeatDefinition {

        private OrderReshopRSResponseDataListsSeatDefinitionDescription[] descriptionField;

        private OrderReshopRSResponseDataListsSeatDefinitionMarketing marketingField;

        private string[] seatCharacteristicCodeField;

        private SizeUnitSimpleType14 uOMField;

        private bool uOMFieldSpecified;

        private decimal seatWidthLowField;

        private bool seatWidthLowFieldSpecified;

        private decimal seatPitchLowField;

        private bool seatPitchLowFieldSpecified;

        private KeyWordType14[] keywordsField;

        private string seatDefinitionIDField;

        [System.Xml.Serialization.XmlElementAttribute("Description")]
        public OrderReshopRSResponseDataListsSeatDefinitionDescription[] Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }

        public OrderReshopRSResponseDataListsSeatDefinitionMarketing Marketing {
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

        public SizeUnitSimpleType14 UOM {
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
        public KeyWordType14[] Keywords {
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
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRS")]
    public class OrderReshopRSResponseDataListsSeatDefinitionDescription {

        private OrderReshopRSResponseDataListsSeatDefinitionDescriptionText textField;

        private string markupStyleField;

        private string linkField;

        private OrderReshopRSResponseDataListsSeatDefinitionDescriptionMedia[] mediaField;

        public OrderReshopRSResponseDataListsSeatDefinitionDescriptionText Text {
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
        public OrderReshopRSResponseDataListsSeatDefinitionDescriptionMedia[] Media {
            get {
                return this.mediaField;
            }
            set {
                this.mediaField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRS")]
    public class OrderReshopRSResponseDataListsSeatDefinitionDescriptionMedia {

        private object itemField;

        private ItemChoiceType172 itemElementNameField;

        [System.Xml.Serialization.XmlElementAttribute("AttachmentID", typeof(MediaID_Type14))]
        [System.Xml.Serialization.XmlElementAttribute("MediaLink", typeof(MediaLink14))]
        [System.Xml.Serialization.XmlElementAttribute("ObjectID", typeof(MediaID_Type14))]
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
        public ItemChoiceType172 ItemElementName {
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="WarningsType", Namespace="http://eltatra.com/flx/OrderReshopRS")]
    [System.Xml.Serialization.XmlRootAttribute("WarningsType", Namespace="http://eltatra.com/flx/OrderReshopRS", IsNullable=true)]
    public class WarningsType14 {

        private WarningType14[] warningField;

        [System.Xml.Serialization.XmlElementAttribute("Warning")]
        public WarningType14[] Warning {
            get {
                return this.warningField;
            }
            set {
                this.warningField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRQ")]
    [System.Xml.Serialization.XmlRootAttribute("BookingReferences", Namespace="http://eltatra.com/flx/OrderReshopRQ", IsNullable=false)]
    public class BookingReferences13 {

        private BookingReferenceType13[] bookingReferenceField;

        [System.Xml.Serialization.XmlElementAttribute("BookingReference")]
        public BookingReferenceType13[] BookingReference {
            get {
                return this.bookingReferenceField;
            }
            set {
                this.bookingReferenceField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRQ")]
    [System.Xml.Serialization.XmlRootAttribute("Contacts", Namespace="http://eltatra.com/flx/OrderReshopRQ", IsNullable=false)]
    public class Contacts13 {

        private ContactsContact13[] contactField;

        [System.Xml.Serialization.XmlElementAttribute("Contact")]
        public ContactsContact13[] Contact {
            get {
                return this.contactField;
            }
            set {
                this.contactField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRQ")]
    [System.Xml.Serialization.XmlRootAttribute("Directions", Namespace="http://eltatra.com/flx/OrderReshopRQ", IsNullable=false)]
    public class Directions13 {

        private Direction13[] directionField;

        [System.Xml.Serialization.XmlElementAttribute("Direction")]
        public Direction13[] Direction {
            get {
                return this.directionField;
            }
            set {
                this.directionField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PrimaryContact", Namespace="http://eltatra.com/flx/OrderReshopRQ", IsNullable=false)]
    public class PrimaryContact17 {

        private PrimaryContactName17 nameField;

        private PrimaryContactContact17[] contactField;

        public PrimaryContactName17 Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Contact")]
        public PrimaryContactContact17[] Contact {
            get {
                return this.contactField;
            }
            set {
                this.contactField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRQ")]
    public class PrimaryContactName17 {

        private PrimaryContactNameSurname17 surnameField;

        private PrimaryContactNameGiven17[] givenField;

        private PrimaryContactNameMiddle17[] middleField;

        private string refsField;

        private string objectMetaReferencesField;

        public PrimaryContactNameSurname17 Surname {
            get {
                return this.surnameField;
            }
            set {
                this.surnameField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Given")]
        public PrimaryContactNameGiven17[] Given {
            get {
                return this.givenField;
            }
            set {
                this.givenField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Middle")]
        public PrimaryContactNameMiddle17[] Middle {
            get {
                return this.middleField;
            }
            set {
                this.middleField = value;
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

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string ObjectMetaReferences {
            get {
                return this.objectMetaReferencesField;
            }
            set {
                this.objectMetaReferencesField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRQ")]
    public class PrimaryContactContact17 : KeyObjectBaseType13 {

        private object itemField;

        [System.Xml.Serialization.XmlElementAttribute("AddressContact", typeof(AddressContact13))]
        [System.Xml.Serialization.XmlElementAttribute("EmailContact", typeof(EmailContact13))]
        [System.Xml.Serialization.XmlElementAttribute("OtherContactMethod", typeof(OtherContactMethod13))]
        [System.Xml.Serialization.XmlElementAttribute("PhoneContact", typeof(PhoneContact13))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRQ")]
    [System.Xml.Serialization.XmlRootAttribute("DefaultPolicy", Namespace="http://eltatra.com/flx/OrderReshopRQ", IsNullable=false)]
    public class DefaultPolicy13 : PolicyDefaultType13 {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PolicyDefaultType", Namespace="http://eltatra.com/flx/OrderReshopRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PolicyDefaultType", Namespace="http://eltatra.com/flx/OrderReshopRQ", IsNullable=true)]
    public class PolicyDefaultType13 {

        private PolicyDefaultTypePolicy13[] policyField;

        [System.Xml.Serialization.XmlElementAttribute("Policy")]
        public PolicyDefaultTypePolicy13[] Policy {
            get {
                return this.policyField;
            }
            set {
                this.policyField = value;
            }
        }
    }
}
