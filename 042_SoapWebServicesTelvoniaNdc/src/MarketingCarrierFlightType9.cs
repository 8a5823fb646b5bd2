namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MarketingCarrierFlightType", Namespace="http://eltatra.com/flx/OrderViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("MarketingCarrierFlightType", Namespace="http://eltatra.com/flx/OrderViewRS", IsNullable=true)]
    public partial class MarketingCarrierFlightType9 : IMarketingCarrierFlightType {
        
        private AirlineID9 airlineIDField;
        
        private FlightNumber10 flightNumberField;
        
        private string nameField;
        
        private string refsField;
        
        /// <remarks/>
        public AirlineID9 AirlineID {
            get {
                return this.airlineIDField;
            }
            set {
                this.airlineIDField = value;
            }
        }
        
        /// <remarks/>
        public FlightNumber10 FlightNumber {
            get {
                return this.flightNumberField;
            }
            set {
                this.flightNumberField = value;
            }
        }
        
        /// <remarks/>
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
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

        IAirlineID_Type ICarrierFlightType.AirlineID => this.AirlineID;

        IFlightNumber ICarrierFlightType.FlightNumber => this.FlightNumber;
    }
}
