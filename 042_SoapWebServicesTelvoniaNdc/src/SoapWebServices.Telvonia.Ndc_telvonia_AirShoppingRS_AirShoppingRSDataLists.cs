
namespace SoapWebServices.Telvonia.Ndc
{
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRS")]
    public class AirShoppingRSDataLists : IDataLists {

        private PassengerType1[] passengerListField;

        private ContactInformationType1[] contactListField;

        private BagDisclosureList1 bagDisclosureListField;

        private AirShoppingRSDataListsBaggageAllowance[] baggageAllowanceListField;

        private ClassOfServiceList1 classOfServiceListField;

        private ContentSourceList1 contentSourceListField;

        private Description1[] descriptionListField;

        private DisclosureList1 disclosureListField;

        private FareListFareGroup1[] fareListField;

        private ListOfFlightSegmentType1[] flightSegmentListField;

        private AirShoppingRSDataListsFlight[] flightListField;

        private OriginDestination1[] originDestinationListField;

        private InstructionsList1 instructionsListField;

        private MediaList1 mediaListField;

        private PenaltyList1 penaltyListField;

        private PriceClassType1[] priceClassListField;

        private ServiceDefinitionType1[] serviceDefinitionListField;

        private TermsList1 termsListField;

        private AirShoppingRSDataListsSeatDefinition[] seatDefinitionListField;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Passenger", IsNullable=false)]
        public PassengerType1[] PassengerList {
            get {
                return this.passengerListField;
            }
            set {
                this.passengerListField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("ContactInformation", IsNullable=false)]
        public ContactInformationType1[] ContactList {
            get {
                return this.contactListField;
            }
            set {
                this.contactListField = value;
            }
        }

        /// <remarks/>
        public BagDisclosureList1 BagDisclosureList {
            get {
                return this.bagDisclosureListField;
            }
            set {
                this.bagDisclosureListField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("BaggageAllowance", IsNullable=false)]
        public AirShoppingRSDataListsBaggageAllowance[] BaggageAllowanceList {
            get {
                return this.baggageAllowanceListField;
            }
            set {
                this.baggageAllowanceListField = value;
            }
        }

        /// <remarks/>
        public ClassOfServiceList1 ClassOfServiceList {
            get {
                return this.classOfServiceListField;
            }
            set {
                this.classOfServiceListField = value;
            }
        }

        /// <remarks/>
        public ContentSourceList1 ContentSourceList {
            get {
                return this.contentSourceListField;
            }
            set {
                this.contentSourceListField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Description", IsNullable=false)]
        public Description1[] DescriptionList {
            get {
                return this.descriptionListField;
            }
            set {
                this.descriptionListField = value;
            }
        }

        /// <remarks/>
        public DisclosureList1 DisclosureList {
            get {
                return this.disclosureListField;
            }
            set {
                this.disclosureListField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("FareGroup", IsNullable=false)]
        public FareListFareGroup1[] FareList {
            get {
                return this.fareListField;
            }
            set {
                this.fareListField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("FlightSegment", IsNullable=false)]
        public ListOfFlightSegmentType1[] FlightSegmentList {
            get {
                return this.flightSegmentListField;
            }
            set {
                this.flightSegmentListField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Flight", IsNullable=false)]
        public AirShoppingRSDataListsFlight[] FlightList {
            get {
                return this.flightListField;
            }
            set {
                this.flightListField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("OriginDestination", IsNullable=false)]
        public OriginDestination1[] OriginDestinationList {
            get {
                return this.originDestinationListField;
            }
            set {
                this.originDestinationListField = value;
            }
        }

        /// <remarks/>
        public InstructionsList1 InstructionsList {
            get {
                return this.instructionsListField;
            }
            set {
                this.instructionsListField = value;
            }
        }

        /// <remarks/>
        public MediaList1 MediaList {
            get {
                return this.mediaListField;
            }
            set {
                this.mediaListField = value;
            }
        }

        /// <remarks/>
        public PenaltyList1 PenaltyList {
            get {
                return this.penaltyListField;
            }
            set {
                this.penaltyListField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("PriceClass", IsNullable=false)]
        public PriceClassType1[] PriceClassList {
            get {
                return this.priceClassListField;
            }
            set {
                this.priceClassListField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("ServiceDefinition", IsNullable=false)]
        public ServiceDefinitionType1[] ServiceDefinitionList {
            get {
                return this.serviceDefinitionListField;
            }
            set {
                this.serviceDefinitionListField = value;
            }
        }

        /// <remarks/>
        public TermsList1 TermsList {
            get {
                return this.termsListField;
            }
            set {
                this.termsListField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("SeatDefinition", IsNullable=false)]
        public AirShoppingRSDataListsSeatDefinition[] SeatDefinitionList {
            get {
                return this.seatDefinitionListField;
            }
            set {
                this.seatDefinitionListField = value;
            }
        }

        IListOfFlightSegmentType[] IDataLists.FlightSegmentList => this.FlightSegmentList;

        IAirShoppingRSDataListsFlight[] IDataLists.FlightList => this.FlightList;

        IPassengerType[] IDataLists.PassengerList => this.PassengerList;

        IOriginDestination[] IDataLists.OriginDestinationList => this.OriginDestinationList;

        IContactInformationType[] IDataLists.ContactList => this.ContactList;

        IServiceDefinitionType[] IDataLists.ServiceDefinitionList => this.ServiceDefinitionList;

        IBaggageAllowance[] IDataLists.BaggageAllowanceList => this.BaggageAllowanceList;

        IPriceClassTypeT[] IDataLists.PriceClassList => this.PriceClassList;

        IFareListFareGroup[] IDataLists.FareList => this.FareList;

    }
}
