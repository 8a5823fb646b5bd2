namespace SoapWebServices.Telvonia.Ndc {
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareRulesRS")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public partial class ServiceFulfillmentTypeLocation3 {
        
        private AirportFulfillmentLocation3 airportFulfillmentLocationField;
        
        private OtherFulfillmentLocation3 otherFulfillmentLocationField;
        
        /// <remarks/>
        public AirportFulfillmentLocation3 AirportFulfillmentLocation {
            get {
                return this.airportFulfillmentLocationField;
            }
            set {
                this.airportFulfillmentLocationField = value;
            }
        }
        
        /// <remarks/>
        public OtherFulfillmentLocation3 OtherFulfillmentLocation {
            get {
                return this.otherFulfillmentLocationField;
            }
            set {
                this.otherFulfillmentLocationField = value;
            }
        }
    }
}
