namespace SoapWebServices.Telvonia.Ndc {
    
    
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FlightDetailType", Namespace="http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("FlightDetailType", Namespace="http://eltatra.com/flx/ServiceListRS", IsNullable=true)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FlightDetailType19 {
        
        private string flightSegmentTypeField;
        
        private FlightDistance19 flightDistanceField;
        
        private FlightDuration19 flightDurationField;
        
        private FlightDetailTypeStops19 stopsField;
        
        private ResDateTime19 resDateTimeField;
        
        private string tourOperatorFlightIDField;
        
        private string refsField;
        
        public string FlightSegmentType {
            get {
                return this.flightSegmentTypeField;
            }
            set {
                this.flightSegmentTypeField = value;
            }
        }
        
        public FlightDistance19 FlightDistance {
            get {
                return this.flightDistanceField;
            }
            set {
                this.flightDistanceField = value;
            }
        }
        
        public FlightDuration19 FlightDuration {
            get {
                return this.flightDurationField;
            }
            set {
                this.flightDurationField = value;
            }
        }
        
        public FlightDetailTypeStops19 Stops {
            get {
                return this.stopsField;
            }
            set {
                this.stopsField = value;
            }
        }
        
        public ResDateTime19 ResDateTime {
            get {
                return this.resDateTimeField;
            }
            set {
                this.resDateTimeField = value;
            }
        }
        
        public string TourOperatorFlightID {
            get {
                return this.tourOperatorFlightIDField;
            }
            set {
                this.tourOperatorFlightIDField = value;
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

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("FlightDistance", Namespace="http://eltatra.com/flx/ServiceListRS", IsNullable=false)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FlightDistance19 : FlightDistanceType19 {
    }
}
