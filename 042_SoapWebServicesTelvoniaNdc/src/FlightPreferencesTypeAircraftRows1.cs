namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRS")]
    public partial class FlightPreferencesTypeAircraftRows1 {
        
        private FlightPreferencesTypeAircraftRowsFeature1[] featureField;
        
        private FlightPreferencesTypeAircraftRowsNumber1[] numberField;
        
        [System.Xml.Serialization.XmlElementAttribute("Feature")]
        public FlightPreferencesTypeAircraftRowsFeature1[] Feature {
            get {
                return this.featureField;
            }
            set {
                this.featureField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Number")]
        public FlightPreferencesTypeAircraftRowsNumber1[] Number {
            get {
                return this.numberField;
            }
            set {
                this.numberField = value;
            }
        }
    }
}
