namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRS")]
    public class FlightPreferencesTypeCharacteristic19 {
        
        private FlightPreferencesTypeCharacteristicNonStopPreferences19 nonStopPreferencesField;
        
        private FlightPreferencesTypeCharacteristicDirectPreferences19 directPreferencesField;
        
        private FlightPreferencesTypeCharacteristicOvernightStopPreferences19 overnightStopPreferencesField;
        
        private FlightPreferencesTypeCharacteristicAirportChangePreferences19 airportChangePreferencesField;
        
        private FlightPreferencesTypeCharacteristicRedEyePreferences19 redEyePreferencesField;
        
        private string refsField;

        public FlightPreferencesTypeCharacteristicNonStopPreferences19 NonStopPreferences {
            get {
                return this.nonStopPreferencesField;
            }
            set {
                this.nonStopPreferencesField = value;
            }
        }
        
        public FlightPreferencesTypeCharacteristicDirectPreferences19 DirectPreferences {
            get {
                return this.directPreferencesField;
            }
            set {
                this.directPreferencesField = value;
            }
        }
        
        public FlightPreferencesTypeCharacteristicOvernightStopPreferences19 OvernightStopPreferences {
            get {
                return this.overnightStopPreferencesField;
            }
            set {
                this.overnightStopPreferencesField = value;
            }
        }
        
        public FlightPreferencesTypeCharacteristicAirportChangePreferences19 AirportChangePreferences {
            get {
                return this.airportChangePreferencesField;
            }
            set {
                this.airportChangePreferencesField = value;
            }
        }
        
        public FlightPreferencesTypeCharacteristicRedEyePreferences19 RedEyePreferences {
            get {
                return this.redEyePreferencesField;
            }
            set {
                this.redEyePreferencesField = value;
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
