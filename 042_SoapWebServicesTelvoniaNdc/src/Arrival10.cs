namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("Arrival", Namespace="http://eltatra.com/flx/OrderViewRS", IsNullable=false)]
    public partial class Arrival10 : IFlightArrivalType {
        
        private FlightArrivalTypeAirportCode10 airportCodeField;
        
        private string airportNameField;
        
        private string changeOfDayField;
        
        private System.DateTime dateField;
        
        private bool dateSpecifiedField;
        
        private string refsField;
        
        private FlightArrivalTypeTerminal10 terminalField;
        
        private string timeField;
        
        /// <remarks/>
        public FlightArrivalTypeAirportCode10 AirportCode {
            get {
                return this.airportCodeField;
            }
            set {
                this.airportCodeField = value;
            }
        }
        
        /// <remarks/>
        public string AirportName {
            get {
                return this.airportNameField;
            }
            set {
                this.airportNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string ChangeOfDay {
            get {
                return this.changeOfDayField;
            }
            set {
                this.changeOfDayField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime Date {
            get {
                return this.dateField;
            }
            set {
                this.dateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateSpecified {
            get {
                return this.dateSpecifiedField;
            }
            set {
                this.dateSpecifiedField = value;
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
        public FlightArrivalTypeTerminal10 Terminal {
            get {
                return this.terminalField;
            }
            set {
                this.terminalField = value;
            }
        }
        
        /// <remarks/>
        public string Time {
            get {
                return this.timeField;
            }
            set {
                this.timeField = value;
            }
        }

        IFlightArrivalTypeAirportCode IFlightArrivalType.AirportCode => this.AirportCode;

        IFlightTerminal IFlightArrivalType.Terminal => this.Terminal;
    }
}
