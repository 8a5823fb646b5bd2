namespace SoapWebServices.Telvonia.Ndc {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Xml.Serialization.XmlRootAttribute("OriginDestination", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=false)]
    public partial class OriginDestination17 : OriginDestinationType17 {
        
        private TotalJourney17 totalJourneyField;
        
        private FlightReferences17 flightReferencesField;
        
        /// <remarks/>
        public TotalJourney17 TotalJourney {
            get {
                return this.totalJourneyField;
            }
            set {
                this.totalJourneyField = value;
            }
        }
        
        /// <remarks/>
        public FlightReferences17 FlightReferences {
            get {
                return this.flightReferencesField;
            }
            set {
                this.flightReferencesField = value;
            }
        }
    }
}
