namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRS")]
    public partial class FlightPreferencesTypeCharacteristic1 {
        
        private FlightPreferencesTypeCharacteristicNonStopPreferences1 nonStopPreferencesField;
        
        private FlightPreferencesTypeCharacteristicDirectPreferences1 directPreferencesField;
        
        private FlightPreferencesTypeCharacteristicOvernightStopPreferences1 overnightStopPreferencesField;
        
        private FlightPreferencesTypeCharacteristicAirportChangePreferences1 airportChangePreferencesField;
        
        private FlightPreferencesTypeCharacteristicRedEyePreferences1 redEyePreferencesField;
        
        private string refsField;
        
        public FlightPreferencesTypeCharacteristicNonStopPreferences1 NonStopPreferences {
            get {
                return this.nonStopPreferencesField;
            }
            set {
                this.nonStopPreferencesField = value;
            }
        }
        
        public FlightPreferencesTypeCharacteristicDirectPreferences1 DirectPreferences {
            get {
                return this.directPreferencesField;
            }
            set {
                this.directPreferencesField = value;
            }
        }
        
        public FlightPreferencesTypeCharacteristicOvernightStopPreferences1 OvernightStopPreferences {
            get {
                return this.overnightStopPreferencesField;
            }
            set {
                this.overnightStopPreferencesField = value;
            }
        }
        
        public FlightPreferencesTypeCharacteristicAirportChangePreferences1 AirportChangePreferences {
            get {
                return this.airportChangePreferencesField;
            }
            set {
                this.airportChangePreferencesField = value;
            }
        }
        
        public FlightPreferencesTypeCharacteristicRedEyePreferences1 RedEyePreferences {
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
