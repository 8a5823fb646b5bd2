namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRS")]
    [System.Xml.Serialization.XmlRootAttribute("OriginDestination", Namespace="http://eltatra.com/flx/AirShoppingRS", IsNullable=false)]
    public partial class OriginDestination1 : IOriginDestination {
        
        private FlightReferences1 flightReferencesField;
        
        private ArrivalCode1 arrivalCodeField;
        
        private DepartureCode1 departureCodeField;
        
        private string originDestinationKeyField;
        
        private string refsField;
        
        /// <remarks/>
        public FlightReferences1 FlightReferences {
            get {
                return this.flightReferencesField;
            }
            set {
                this.flightReferencesField = value;
            }
        }
        
        /// <remarks/>
        public ArrivalCode1 ArrivalCode {
            get {
                return this.arrivalCodeField;
            }
            set {
                this.arrivalCodeField = value;
            }
        }
        
        /// <remarks/>
        public DepartureCode1 DepartureCode {
            get {
                return this.departureCodeField;
            }
            set {
                this.departureCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute(DataType="ID")]
        public string OriginDestinationKey {
            get {
                return this.originDestinationKeyField;
            }
            set {
                this.originDestinationKeyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }

        IFlightReferences IOriginDestination.FlightReferences => this.FlightReferences;

        IFlightDepartureTypeAirportCode IOriginDestinationType.ArrivalCode => this.ArrivalCode;

        IDepartureCode IOriginDestinationType.DepartureCode => this.DepartureCode;
    }
}
