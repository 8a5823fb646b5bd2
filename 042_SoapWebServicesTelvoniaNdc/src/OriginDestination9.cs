namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("OriginDestination", Namespace="http://eltatra.com/flx/OrderViewRS", IsNullable=false)]
    public partial class OriginDestination9 : IOriginDestination {
        
        private FlightReferences9 flightReferencesField;
        
        private ArrivalCode9 arrivalCodeField;
        
        private DepartureCode9 departureCodeField;
        
        private string originDestinationKeyField;
        
        private string refsField;
        
        /// <remarks/>
        public FlightReferences9 FlightReferences {
            get {
                return this.flightReferencesField;
            }
            set {
                this.flightReferencesField = value;
            }
        }
        
        /// <remarks/>
        public ArrivalCode9 ArrivalCode {
            get {
                return this.arrivalCodeField;
            }
            set {
                this.arrivalCodeField = value;
            }
        }
        
        /// <remarks/>
        public DepartureCode9 DepartureCode {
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
