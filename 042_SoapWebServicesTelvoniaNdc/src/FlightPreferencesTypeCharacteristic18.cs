namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRQ")]
    public partial class FlightPreferencesTypeCharacteristic18 {
        
        private FlightPreferencesTypeCharacteristicNonStopPreferences18 nonStopPreferencesField;
        
        private FlightPreferencesTypeCharacteristicDirectPreferences18 directPreferencesField;
        
        private FlightPreferencesTypeCharacteristicOvernightStopPreferences18 overnightStopPreferencesField;
        
        private FlightPreferencesTypeCharacteristicAirportChangePreferences18 airportChangePreferencesField;
        
        private FlightPreferencesTypeCharacteristicRedEyePreferences18 redEyePreferencesField;
        
        private string refsField;
        
        /// <remarks/>
        public FlightPreferencesTypeCharacteristicNonStopPreferences18 NonStopPreferences {
            get {
                return this.nonStopPreferencesField;
            }
            set {
                this.nonStopPreferencesField = value;
            }
        }
        
        /// <remarks/>
        public FlightPreferencesTypeCharacteristicDirectPreferences18 DirectPreferences {
            get {
                return this.directPreferencesField;
            }
            set {
                this.directPreferencesField = value;
            }
        }
        
        /// <remarks/>
        public FlightPreferencesTypeCharacteristicOvernightStopPreferences18 OvernightStopPreferences {
            get {
                return this.overnightStopPreferencesField;
            }
            set {
                this.overnightStopPreferencesField = value;
            }
        }
        
        /// <remarks/>
        public FlightPreferencesTypeCharacteristicAirportChangePreferences18 AirportChangePreferences {
            get {
                return this.airportChangePreferencesField;
            }
            set {
                this.airportChangePreferencesField = value;
            }
        }
        
        /// <remarks/>
        public FlightPreferencesTypeCharacteristicRedEyePreferences18 RedEyePreferences {
            get {
                return this.redEyePreferencesField;
            }
            set {
                this.redEyePreferencesField = value;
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
    }
}
