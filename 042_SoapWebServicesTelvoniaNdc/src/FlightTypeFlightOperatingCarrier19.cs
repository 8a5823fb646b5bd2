namespace SoapWebServices.Telvonia.Ndc {
    
    
    /// <summary>
    /// OperatingCarrierFlightType : This is the airline company that physically operates the flight.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRS")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FlightTypeFlightOperatingCarrier19 : OperatingCarrierFlightType19 {
        
        private Disclosures19 disclosuresField;
        
        /// <summary>
        /// Disclosures : To disclose specific details of a code share flight.
        /// </summary>
        public Disclosures19 Disclosures {
            get {
                return this.disclosuresField;
            }
            set {
                this.disclosuresField = value;
            }
        }
    }

    /// <summary>
    /// OperatingCarrierFlightType : This is the airline company that physically operates the flight.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OperatingCarrierFlightType", Namespace="http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("OperatingCarrierFlightType", Namespace="http://eltatra.com/flx/ServiceListRS", IsNullable=true)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class OperatingCarrierFlightType19 {
        
        private AirlineID19 airlineIDField;
        
        private string nameField;
        
        private FlightNumber20 flightNumberField;
        
        private string resBookDesigCodeField;
        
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
        
        public string ResBookDesigCode {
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
