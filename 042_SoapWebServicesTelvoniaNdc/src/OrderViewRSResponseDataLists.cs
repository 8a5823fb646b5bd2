using System.Xml.Serialization;
namespace SoapWebServices.Telvonia.Ndc {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
    public partial class OrderViewRSResponseDataLists : IDataLists {
        
        private PassengerType6[] passengerListField;
        
        private ContactInformationType6[] contactListField;
        
        private BagDisclosureList9 bagDisclosureListField;
        
        private OrderViewRSResponseDataListsBaggageAllowance[] baggageAllowanceListField;
        
        private ClassOfServiceList9 classOfServiceListField;
        
        private ContentSourceList9 contentSourceListField;
        
        private Description9[] descriptionListField;
        
        private DisclosureList9 disclosureListField;
        
        private FareListFareGroup9[] fareListField;
        
        private ListOfFlightSegmentType9[] flightSegmentListField;
        
        private OrderViewRSResponseDataListsFlight[] flightListField;
        
        private OriginDestination9[] originDestinationListField;
        
        private InstructionsList9 instructionsListField;
        
        private MediaList9 mediaListField;
        
        private PenaltyList9 penaltyListField;
        
        private PriceClassType9[] priceClassListField;
        
        private ServiceDefinitionType9[] serviceDefinitionListField;
        
        private TermsList9 termsListField;
        
        private OrderViewRSResponseDataListsSeatDefinition[] seatDefinitionListField;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Passenger", IsNullable=false)]
        public PassengerType6[] PassengerList {
            get {
                return this.passengerListField;
            }
            set {
                this.passengerListField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("ContactInformation", IsNullable=false)]
        public ContactInformationType6[] ContactList {
            get {
                return this.contactListField;
            }
            set {
                this.contactListField = value;
            }
        }
        
        public BagDisclosureList9 BagDisclosureList {
            get {
                return this.bagDisclosureListField;
            }
            set {
                this.bagDisclosureListField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("BaggageAllowance", IsNullable=false)]
        public OrderViewRSResponseDataListsBaggageAllowance[] BaggageAllowanceList {
            get {
                return this.baggageAllowanceListField;
            }
            set {
                this.baggageAllowanceListField = value;
            }
        }
        
        public ClassOfServiceList9 ClassOfServiceList {
            get {
                return this.classOfServiceListField;
            }
            set {
                this.classOfServiceListField = value;
            }
        }
        
        public ContentSourceList9 ContentSourceList {
            get {
                return this.contentSourceListField;
            }
            set {
                this.contentSourceListField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Description", IsNullable=false)]
        public Description9[] DescriptionList {
            get {
                return this.descriptionListField;
            }
            set {
                this.descriptionListField = value;
            }
        }
        
        public DisclosureList9 DisclosureList {
            get {
                return this.disclosureListField;
            }
            set {
                this.disclosureListField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("FareGroup", IsNullable=false)]
        public FareListFareGroup9[] FareList {
            get {
                return this.fareListField;
            }
            set {
                this.fareListField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("FlightSegment", IsNullable=false)]
        public ListOfFlightSegmentType9[] FlightSegmentList {
            get {
                return this.flightSegmentListField;
            }
            set {
                this.flightSegmentListField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Flight", IsNullable=false)]
        public OrderViewRSResponseDataListsFlight[] FlightList {
            get {
                return this.flightListField;
            }
            set {
                this.flightListField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("OriginDestination", IsNullable=false)]
        public OriginDestination9[] OriginDestinationList {
            get {
                return this.originDestinationListField;
            }
            set {
                this.originDestinationListField = value;
            }
        }
        
        public InstructionsList9 InstructionsList {
            get {
                return this.instructionsListField;
            }
            set {
                this.instructionsListField = value;
            }
        }
        
        public MediaList9 MediaList {
            get {
                return this.mediaListField;
            }
            set {
                this.mediaListField = value;
            }
        }
        
        public PenaltyList9 PenaltyList {
            get {
                return this.penaltyListField;
            }
            set {
                this.penaltyListField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("PriceClass", IsNullable=false)]
        public PriceClassType9[] PriceClassList {
            get {
                return this.priceClassListField;
            }
            set {
                this.priceClassListField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("ServiceDefinition", IsNullable=false)]
        public ServiceDefinitionType9[] ServiceDefinitionList {
            get {
                return this.serviceDefinitionListField;
            }
            set {
                this.serviceDefinitionListField = value;
            }
        }
        
        public TermsList9 TermsList {
            get {
                return this.termsListField;
            }
            set {
                this.termsListField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("SeatDefinition", IsNullable=false)]
        public OrderViewRSResponseDataListsSeatDefinition[] SeatDefinitionList {
            get {
                return this.seatDefinitionListField;
            }
            set {
                this.seatDefinitionListField = value;
            }
        }

        IListOfFlightSegmentType[] IDataLists.FlightSegmentList => FlightSegmentList;

        IAirShoppingRSDataListsFlight[] IDataLists.FlightList => FlightList;

        IPassengerType[] IDataLists.PassengerList => PassengerList;

        IOriginDestination[] IDataLists.OriginDestinationList => OriginDestinationList;

        IContactInformationType[] IDataLists.ContactList => ContactList;

        IServiceDefinitionType[] IDataLists.ServiceDefinitionList => ServiceDefinitionList;

        IBaggageAllowance[] IDataLists.BaggageAllowanceList => BaggageAllowanceList;

        IPriceClassTypeT[] IDataLists.PriceClassList => PriceClassList;

        IFareListFareGroup[] IDataLists.FareList => FareList;
    }
}
