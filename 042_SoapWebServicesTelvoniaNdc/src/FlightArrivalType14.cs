namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.ComponentModel;
    using System;
    
    
    /// <remarks/>
    [System.Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(TypeName="FlightArrivalType", Namespace="http://eltatra.com/flx/OrderReshopRS")]
    [XmlRoot("FlightArrivalType", Namespace="http://eltatra.com/flx/OrderReshopRS", IsNullable=true)]
    public class FlightArrivalType14 : IFlightArrivalType {
        
        private FlightArrivalTypeAirportCode14 airportCodeField;
        
        private System.DateTime dateField;
        
        private bool dateFieldSpecified;
        
        private string timeField;
        
        private string changeOfDayField;
        
        private string airportNameField;
        
        private FlightArrivalTypeTerminal14 terminalField;
        
        private string refsField;
        
        /// <remarks/>
        public FlightArrivalTypeAirportCode14 AirportCode {
            get {
                return this.airportCodeField;
            }
            set {
                this.airportCodeField = value;
            }
        }
        
        /// <remarks/>
        [XmlElement(DataType="date")]
        public System.DateTime Date {
            get {
                return this.dateField;
            }
            set {
                this.dateField = value;
            }
        }

        /// <remarks/>
        [XmlIgnore()]
        public bool DateSpecified {
            get {
                return this.dateFieldSpecified;
            }
            set {
                this.dateFieldSpecified = value;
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
        
        /// <remarks/>
        [XmlElement(DataType="integer")]
        public string ChangeOfDay {
            get {
                return this.changeOfDayField;
            }
            set {
                this.changeOfDayField = value;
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
        public FlightArrivalTypeTerminal14 Terminal {
            get {
                return this.terminalField;
            }
            set {
                this.terminalField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }

        IFlightArrivalTypeAirportCode IFlightArrivalType.AirportCode => this.AirportCode;

        IFlightTerminal IFlightArrivalType.Terminal => this.Terminal;
    }
    
    /// <remarks/>
    [System.Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRS")]
    public class FlightArrivalTypeAirportCode14 : IFlightArrivalTypeAirportCode {
        
        private string applicationField;
        
        private string areaField;
        
        private DistanceUnitListType14 uOMField;
        
        private bool uOMFieldSpecified;
        
        private string valueField;
        
        /// <remarks/>
        [XmlAttribute()]
        public string Application {
            get {
                return this.applicationField;
            }
            set {
                this.applicationField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttribute(DataType="positiveInteger")]
        public string Area {
            get {
                return this.areaField;
            }
            set {
                this.areaField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttribute()]
        public DistanceUnitListType14 UOM {
            get {
                return this.uOMField;
            }
            set {
                this.uOMField = value;
            }
        }

        /// <remarks/>
        [XmlIgnore()]
        public bool UOMSpecified {
            get {
                return this.uOMFieldSpecified;
            }
            set {
                this.uOMFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [XmlText()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRS")]
    public class FlightArrivalTypeTerminal14 : IFlightTerminal {
        
        private string nameField;
        
        private string gateField;
        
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
        public string Gate {
            get {
                return this.gateField;
            }
            set {
                this.gateField = value;
            }
        }
    }
}
