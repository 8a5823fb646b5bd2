namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRQ")]
    [System.Xml.Serialization.XmlRootAttribute("OriginDestination", Namespace="http://eltatra.com/flx/OrderReshopRQ", IsNullable=false)]
    public partial class OriginDestination13 : OriginDestinationType13 {
        
        private FlightReferences13 flightReferencesField;
        
        /// <remarks/>
        public FlightReferences13 FlightReferences {
            get {
                return this.flightReferencesField;
            }
            set {
                this.flightReferencesField = value;
            }
        }
    }
}
