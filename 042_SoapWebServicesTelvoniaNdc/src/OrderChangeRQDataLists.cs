using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    public partial class OrderChangeRQDataLists {
        
        private PassengerType5[] passengerListField;
        
        private ContactInformationType5[] contactListField;
        
        private BagDisclosureList8 bagDisclosureListField;
        
        private OrderChangeRQDataListsBaggageAllowance[] baggageAllowanceListField;
        
        private ClassOfServiceList8 classOfServiceListField;
        
        private ContentSourceList8 contentSourceListField;
        
        private Description8[] descriptionListField;
        
        private DisclosureList8 disclosureListField;
        
        private FareListFareGroup8[] fareListField;
        
        private ListOfFlightSegmentType8[] flightSegmentListField;
        
        private OrderChangeRQDataListsFlight[] flightListField;
        
        private OriginDestination8[] originDestinationListField;
        
        private InstructionsList8 instructionsListField;
        
        private MediaList8 mediaListField;
        
        private PenaltyList8 penaltyListField;
        
        private PriceClassType8[] priceClassListField;
        
        private ServiceDefinitionType8[] serviceDefinitionListField;
        
        private TermsList8 termsListField;
        
        private OrderChangeRQDataListsSeatDefinition[] seatDefinitionListField;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Passenger", IsNullable=false)]
        public PassengerType5[] PassengerList {
            get {
                return this.passengerListField;
            }
            set {
                this.passengerListField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("ContactInformation", IsNullable=false)]
        public ContactInformationType5[] ContactList {
            get {
                return this.contactListField;
            }
            set {
                this.contactListField = value;
            }
        }
        
        public BagDisclosureList8 BagDisclosureList {
            get {
                return this.bagDisclosureListField;
            }
            set {
                this.bagDisclosureListField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("BaggageAllowance", IsNullable=false)]
        public OrderChangeRQDataListsBaggageAllowance[] BaggageAllowanceList {
            get {
                return this.baggageAllowanceListField;
            }
            set {
                this.baggageAllowanceListField = value;
            }
        }
        
        public ClassOfServiceList8 ClassOfServiceList {
            get {
                return this.classOfServiceListField;
            }
            set {
                this.classOfServiceListField = value;
            }
        }
        
        public ContentSourceList8 ContentSourceList {
            get {
                return this.contentSourceListField;
            }
            set {
                this.contentSourceListField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Description", IsNullable=false)]
        public Description8[] DescriptionList {
            get {
                return this.descriptionListField;
            }
            set {
                this.descriptionListField = value;
            }
        }
        
        public DisclosureList8 DisclosureList {
            get {
                return this.disclosureListField;
            }
            set {
                this.disclosureListField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("FareGroup", IsNullable=false)]
        public FareListFareGroup8[] FareList {
            get {
                return this.fareListField;
            }
            set {
                this.fareListField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("FlightSegment", IsNullable=false)]
        public ListOfFlightSegmentType8[] FlightSegmentList {
            get {
                return this.flightSegmentListField;
            }
            set {
                this.flightSegmentListField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Flight", IsNullable=false)]
        public OrderChangeRQDataListsFlight[] FlightList {
            get {
                return this.flightListField;
            }
            set {
                this.flightListField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("OriginDestination", IsNullable=false)]
        public OriginDestination8[] OriginDestinationList {
            get {
                return this.originDestinationListField;
            }
            set {
                this.originDestinationListField = value;
            }
        }
        
        public InstructionsList8 InstructionsList {
            get {
                return this.instructionsListField;
            }
            set {
                this.instructionsListField = value;
            }
        }
        
        public MediaList8 MediaList {
            get {
                return this.mediaListField;
            }
            set {
                this.mediaListField = value;
            }
        }
        
        public PenaltyList8 PenaltyList {
            get {
                return this.penaltyListField;
            }
            set {
                this.penaltyListField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("PriceClass", IsNullable=false)]
        public PriceClassType8[] PriceClassList {
            get {
                return this.priceClassListField;
            }
            set {
                this.priceClassListField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("ServiceDefinition", IsNullable=false)]
        public ServiceDefinitionType8[] ServiceDefinitionList {
            get {
                return this.serviceDefinitionListField;
            }
            set {
                this.serviceDefinitionListField = value;
            }
        }
        
        public TermsList8 TermsList {
            get {
                return this.termsListField;
            }
            set {
                this.termsListField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("SeatDefinition", IsNullable=false)]
        public OrderChangeRQDataListsSeatDefinition[] SeatDefinitionList {
            get {
                return this.seatDefinitionListField;
            }
            set {
                this.seatDefinitionListField = value;
            }
        }
    }
}
