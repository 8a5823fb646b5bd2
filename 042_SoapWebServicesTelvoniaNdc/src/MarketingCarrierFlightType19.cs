namespace SoapWebServices.Telvonia.Ndc {
    
    
    /// <summary>
    /// MarketingCarrierFlightType : MarketingCarrier is the airline company whose name and flight number are prominently displayed, on signage, e.g., in the Flight Information Display System (FIDS), in aircraft inventory management systems, at gates, on itineraries, etc.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MarketingCarrierFlightType", Namespace="http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("MarketingCarrierFlightType", Namespace="http://eltatra.com/flx/ServiceListRS", IsNullable=true)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MarketingCarrierFlightType19 {
        
        private AirlineID19 airlineIDField;
        
        private string nameField;
        
        private FlightNumber20 flightNumberField;
        
        private object resBookDesigCodeField;
        
        private string refsField;
        
        public AirlineID19 AirlineID {
            get {
                return this.airlineIDField;
            }
            set {
                this.airlineIDField = value;
            }
        }
        
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public FlightNumber20 FlightNumber {
            get {
                return this.flightNumberField;
            }
            set {
                this.flightNumberField = value;
            }
        }
        
        public object ResBookDesigCode {
            get {
                return this.resBookDesigCodeField;
            }
            set {
                this.resBookDesigCodeField = value;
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
