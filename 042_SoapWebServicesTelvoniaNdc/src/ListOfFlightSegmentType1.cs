namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ListOfFlightSegmentType", Namespace="http://eltatra.com/flx/AirShoppingRS")]
    [System.Xml.Serialization.XmlRootAttribute("ListOfFlightSegmentType", Namespace="http://eltatra.com/flx/AirShoppingRS", IsNullable=true)]
    public partial class ListOfFlightSegmentType1 : IListOfFlightSegmentType {
        
        private Arrival2 arrivalField;
        
        private ClassOfService2 classOfServiceField;
        
        private bool connectIndField;
        
        private bool connectIndSpecifiedField;
        
        private Departure2 departureField;
        
        private bool electronicTicketIndField;
        
        private bool electronicTicketIndSpecifiedField;
        
        private Equipment2 equipmentField;
        
        private FlightDetailType1 flightDetailField;
        
        private MarketingCarrierFlightType1 marketingCarrierField;
        
        private ListOfFlightSegmentTypeOperatingCarrier1 operatingCarrierField;
        
        private string refsField;
        
        private bool secureFlightField;
        
        private bool secureFlightSpecifiedField;
        
        private string segmentKeyField;
        
        private bool ticketlessIndField;
        
        private bool ticketlessIndSpecifiedField;
        
        /// <remarks/>
        public Arrival2 Arrival {
            get {
                return this.arrivalField;
            }
            set {
                this.arrivalField = value;
            }
        }
        
        /// <remarks/>
        public ClassOfService2 ClassOfService {
            get {
                return this.classOfServiceField;
            }
            set {
                this.classOfServiceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ConnectInd {
            get {
                return this.connectIndField;
            }
            set {
                this.connectIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ConnectIndSpecified {
            get {
                return this.connectIndSpecifiedField;
            }
            set {
                this.connectIndSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public Departure2 Departure {
            get {
                return this.departureField;
            }
            set {
                this.departureField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ElectronicTicketInd {
            get {
                return this.electronicTicketIndField;
            }
            set {
                this.electronicTicketIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ElectronicTicketIndSpecified {
            get {
                return this.electronicTicketIndSpecifiedField;
            }
            set {
                this.electronicTicketIndSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public Equipment2 Equipment {
            get {
                return this.equipmentField;
            }
            set {
                this.equipmentField = value;
            }
        }
        
        /// <remarks/>
        public FlightDetailType1 FlightDetail {
            get {
                return this.flightDetailField;
            }
            set {
                this.flightDetailField = value;
            }
        }
        
        /// <remarks/>
        public MarketingCarrierFlightType1 MarketingCarrier {
            get {
                return this.marketingCarrierField;
            }
            set {
                this.marketingCarrierField = value;
            }
        }
        
        /// <remarks/>
        public ListOfFlightSegmentTypeOperatingCarrier1 OperatingCarrier {
            get {
                return this.operatingCarrierField;
            }
            set {
                this.operatingCarrierField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool SecureFlight {
            get {
                return this.secureFlightField;
            }
            set {
                this.secureFlightField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SecureFlightSpecified {
            get {
                return this.secureFlightSpecifiedField;
            }
            set {
                this.secureFlightSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string SegmentKey {
            get {
                return this.segmentKeyField;
            }
            set {
                this.segmentKeyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool TicketlessInd {
            get {
                return this.ticketlessIndField;
            }
            set {
                this.ticketlessIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TicketlessIndSpecified {
            get {
                return this.ticketlessIndSpecifiedField;
            }
            set {
                this.ticketlessIndSpecifiedField = value;
            }
        }

        IFlightArrivalType IListOfFlightSegmentType.Arrival => this.Arrival;

        IFlightCOS_CoreType IListOfFlightSegmentType.ClassOfService => this.ClassOfService;

        IFlightDepartureType IListOfFlightSegmentType.Departure => this.Departure;

        IAircraftSummaryType IListOfFlightSegmentType.Equipment => this.Equipment;

        IFlightDetailType IListOfFlightSegmentType.FlightDetail => this.FlightDetail;

        IMarketingCarrierFlightType IListOfFlightSegmentType.MarketingCarrier => this.MarketingCarrier;

        IOperatingCarrierFlightType IListOfFlightSegmentType.OperatingCarrier => this.OperatingCarrier;
    }
}
