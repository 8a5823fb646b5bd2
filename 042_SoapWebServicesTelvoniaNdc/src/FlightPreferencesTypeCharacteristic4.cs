namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OfferPriceRQ")]
    public partial class FlightPreferencesTypeCharacteristic4 {
        
        private FlightPreferencesTypeCharacteristicNonStopPreferences4 nonStopPreferencesField;
        
        private FlightPreferencesTypeCharacteristicDirectPreferences4 directPreferencesField;
        
        private FlightPreferencesTypeCharacteristicOvernightStopPreferences4 overnightStopPreferencesField;
        
        private FlightPreferencesTypeCharacteristicAirportChangePreferences4 airportChangePreferencesField;
        
        private FlightPreferencesTypeCharacteristicRedEyePreferences4 redEyePreferencesField;
        
        private string refsField;
        
        /// <remarks/>
        public FlightPreferencesTypeCharacteristicNonStopPreferences4 NonStopPreferences {
            get {
                return this.nonStopPreferencesField;
            }
            set {
                this.nonStopPreferencesField = value;
            }
        }
        
        /// <remarks/>
        public FlightPreferencesTypeCharacteristicDirectPreferences4 DirectPreferences {
            get {
                return this.directPreferencesField;
            }
            set {
                this.directPreferencesField = value;
            }
        }
        
        /// <remarks/>
        public FlightPreferencesTypeCharacteristicOvernightStopPreferences4 OvernightStopPreferences {
            get {
                return this.overnightStopPreferencesField;
            }
            set {
                this.overnightStopPreferencesField = value;
            }
        }
        
        /// <remarks/>
        public FlightPreferencesTypeCharacteristicAirportChangePreferences4 AirportChangePreferences {
            get {
                return this.airportChangePreferencesField;
            }
            set {
                this.airportChangePreferencesField = value;
            }
        }
        
        /// <remarks/>
        public FlightPreferencesTypeCharacteristicRedEyePreferences4 RedEyePreferences {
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
