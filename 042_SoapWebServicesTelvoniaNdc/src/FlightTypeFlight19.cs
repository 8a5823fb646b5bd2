namespace SoapWebServices.Telvonia.Ndc {
    
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRS")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FlightTypeFlight19 {
        
        private string segmentKeyField;

        /// <summary>
        /// IndicatorsFeatureGroupFeatureGroup : The group of indicators.
        /// </summary>
        private FlightTypeFlightIndicators19 indicatorsField;
        
        private FlightTypeFlightStatus19 statusField;
        
        private Departure20 departureField;

        /// <summary>
        /// ArrivalFlightArrivalType : The location where a flight arrives.
        /// </summary>
        private Arrival20 arrivalField;

        /// <summary>
        /// MarketingCarrierFlightMarketingCarrierFlightType : MarketingCarrier is the airline company whose name and flight number are prominently displayed, on signage, e.g., in the Flight Information Display System (FIDS), in aircraft inventory management systems, at gates, on itineraries, etc.
        /// </summary>
        private MarketingCarrierFlightType19 marketingCarrierField;
        
        private FlightTypeFlightOperatingCarrier19 operatingCarrierField;

        /// <summary>
        /// EquipmentEntity : Details about the aircraft
        /// </summary>
        private Equipment20 equipmentField;
        
        private CabinType19 cabinTypeField;
        
        private ClassOfService20 classOfServiceField;
        
        private FlightDetailType19 detailsField;
        
        private string refsField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="ID")]
        public string SegmentKey {
            get {
                return this.segmentKeyField;
            }
            set {
                this.segmentKeyField = value;
            }
        }
        
        /// <summary>
        /// IndicatorsFeatureGroupFeatureGroup : The group of indicators.
        /// </summary>
        public FlightTypeFlightIndicators19 Indicators {
            get {
                return this.indicatorsField;
            }
            set {
                this.indicatorsField = value;
            }
        }
        
        public FlightTypeFlightStatus19 Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        public Departure20 Departure {
            get {
                return this.departureField;
            }
            set {
                this.departureField = value;
            }
        }

        /// <summary>
        /// ArrivalFlightArrivalType : The location where a flight arrives.
        /// </summary>
        public Arrival20 Arrival {
            get {
                return this.arrivalField;
            }
            set {
                this.arrivalField = value;
            }
        }

        /// <summary>
        /// MarketingCarrierFlightMarketingCarrierFlightType : MarketingCarrier is the airline company whose name and flight number are prominently displayed, on signage, e.g., in the Flight Information Display System (FIDS), in aircraft inventory management systems, at gates, on itineraries, etc.
        /// </summary>
        public MarketingCarrierFlightType19 MarketingCarrier {
            get {
                return this.marketingCarrierField;
            }
            set {
                this.marketingCarrierField = value;
            }
        }
        
        public FlightTypeFlightOperatingCarrier19 OperatingCarrier {
            get {
                return this.operatingCarrierField;
            }
            set {
                this.operatingCarrierField = value;
            }
        }

        /// <summary>
        /// EquipmentEntity : Details about the aircraft
        /// </summary>
        public Equipment20 Equipment {
            get {
                return this.equipmentField;
            }
            set {
                this.equipmentField = value;
            }
        }
        
        public CabinType19 CabinType {
            get {
                return this.cabinTypeField;
            }
            set {
                this.cabinTypeField = value;
            }
        }
        
        public ClassOfService20 ClassOfService {
            get {
                return this.classOfServiceField;
            }
            set {
                this.classOfServiceField = value;
            }
        }
        
        public FlightDetailType19 Details {
            get {
                return this.detailsField;
            }
            set {
                this.detailsField = value;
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
    }
}
