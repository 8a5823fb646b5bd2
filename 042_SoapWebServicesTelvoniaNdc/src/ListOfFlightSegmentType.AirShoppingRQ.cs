namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/AirShoppingRQ")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/AirShoppingRQ", IsNullable=true)]
    public partial class ListOfFlightSegmentType {
        
        private Departure1 departureField;
        
        private Arrival1 arrivalField;
        
        private MarketingCarrierFlightType marketingCarrierField;
        
        private ListOfFlightSegmentTypeOperatingCarrier operatingCarrierField;
        
        private Equipment1 equipmentField;
        
        private ClassOfService1 classOfServiceField;
        
        private FlightDetailType flightDetailField;
        
        private OnTimePerformance1 onTimePerformanceField;
        
        private ListOfFlightSegmentTypeSettlement settlementField;
        
        private string refsField;
        
        private string segmentKeyField;
        
        private bool connectIndField;
        
        private bool connectIndFieldSpecified;
        
        private bool electronicTicketIndField;
        
        private bool electronicTicketIndFieldSpecified;
        
        private bool ticketlessIndField;
        
        private bool ticketlessIndFieldSpecified;
        
        private bool secureFlightField;
        
        private bool secureFlightFieldSpecified;

        /// <remarks/>
        public Departure1 Departure {
            get {
                return this.departureField;
            }
            set {
                this.departureField = value;
            }
        }
        
        /// <remarks/>
        public Arrival1 Arrival {
            get {
                return this.arrivalField;
            }
            set {
                this.arrivalField = value;
            }
        }
        
        /// <remarks/>
        public MarketingCarrierFlightType MarketingCarrier {
            get {
                return this.marketingCarrierField;
            }
            set {
                this.marketingCarrierField = value;
            }
        }
        
        /// <remarks/>
        public ListOfFlightSegmentTypeOperatingCarrier OperatingCarrier {
            get {
                return this.operatingCarrierField;
            }
            set {
                this.operatingCarrierField = value;
            }
        }
        
        /// <remarks/>
        public Equipment1 Equipment {
            get {
                return this.equipmentField;
            }
            set {
                this.equipmentField = value;
            }
        }
        
        /// <remarks/>
        public ClassOfService1 ClassOfService {
            get {
                return this.classOfServiceField;
            }
            set {
                this.classOfServiceField = value;
            }
        }
        
        /// <remarks/>
        public FlightDetailType FlightDetail {
            get {
                return this.flightDetailField;
            }
            set {
                this.flightDetailField = value;
            }
        }
        
        /// <remarks/>
        public OnTimePerformance1 OnTimePerformance {
            get {
                return this.onTimePerformanceField;
            }
            set {
                this.onTimePerformanceField = value;
            }
        }
        
        /// <remarks/>
        public ListOfFlightSegmentTypeSettlement Settlement {
            get {
                return this.settlementField;
            }
            set {
                this.settlementField = value;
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
                return this.connectIndFieldSpecified;
            }
            set {
                this.connectIndFieldSpecified = value;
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
                return this.electronicTicketIndFieldSpecified;
            }
            set {
                this.electronicTicketIndFieldSpecified = value;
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
                return this.ticketlessIndFieldSpecified;
            }
            set {
                this.ticketlessIndFieldSpecified = value;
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
                return this.secureFlightFieldSpecified;
            }
            set {
                this.secureFlightFieldSpecified = value;
            }
        }
    }
}
